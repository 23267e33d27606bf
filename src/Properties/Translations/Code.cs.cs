/*
 * Exposes the application's localized text as read-only static string properties, and each
 * property looks up one fixed key in embedded .resx resources. Every property reads through the
 * shared ResourceManager property, which builds one ResourceManager on first use and keeps it in a
 * static field. The lookup culture comes from the static Culture property; while that is null,
 * lookups follow the calling thread's CurrentUICulture. No string is stored per property, so each
 * read does a fresh lookup and reflects the culture in effect at that moment. Most keys are the
 * property name with underscores turned into spaces, but several are not, and each key must match
 * its .resx entry exactly.
 */
namespace ZalviRex.Properties.Translations {
    using System;


    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres choses, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        /// <summary>
        /// Cached manager, null until the first read of ResourceManager creates it; every string
        /// property below goes through that getter, so this field is filled before any lookup runs.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call. It starts as null, and a null culture makes
        /// ResourceManager use the current thread's CurrentUICulture, so by default each thread
        /// sees text in its own UI language.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The class has no instance state and every member is static, so callers use the type
        /// itself; creating an instance gives access to nothing extra.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Lazily creates the manager on first access and returns the same one afterwards, so
            // the embedded resources are only located when text is first needed.
            get {
                // The check takes no lock, so two threads reading this for the first time at once
                // can each build a manager, and the later assignment replaces the earlier one;
                // both are built from the same base name and assembly, so lookups through either
                // give the same strings.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded neutral
                    // .resources file, and satellite assemblies are searched relative to this
                    // assembly. Construction does not open the resources, so a wrong name surfaces
                    // as a MissingManifestResourceException at the first GetString call rather
                    // than here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZalviRex.Properties.Translations.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                // Later reads reuse this instance, and ResourceManager keeps the resource sets it
                // has already loaded for each culture, so repeated lookups in the same culture do
                // not reload satellite assemblies.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, or null if nothing was, in which case lookups
            // are following each thread's CurrentUICulture rather than a fixed culture.
            get {
                return resourceCulture;
            }
            // The value is not checked. Because the field is static, one assignment changes the
            // language for every thread at once, unlike CurrentUICulture, which is set per thread.
            // Assigning null restores the per-thread behaviour.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Typical trace for every property below: the first read builds the manager, then with
        /// Culture null and a thread UI culture of fr-FR, GetString searches the fr-FR satellite,
        /// then fr, then the neutral resources in this assembly, and returns the first match. If no
        /// level has the key, the result is null rather than an exception.
        /// </summary>
        internal static string Address_title {
            get {
                return ResourceManager.GetString("Address title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Advance_state, Paid_state and Unpaid_state are three separate keys. Each read returns
        /// text for the culture current at that moment, so a value saved under one culture will not
        /// equal the same property read after Culture changes.
        /// </summary>
        internal static string Advance_state {
            get {
                return ResourceManager.GetString("Advance state", resourceCulture);
            }
        }
        
        internal static string Already_billed_delivery_message {
            get {
                return ResourceManager.GetString("Already billed delivery message", resourceCulture);
            }
        }
        
        internal static string Ask_name_message {
            get {
                return ResourceManager.GetString("Ask name message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key here has no spaces and is exactly the property name, so it does not follow the
        /// underscore-to-space rule used by most neighbouring properties.
        /// </summary>
        internal static string AskAllFields {
            get {
                return ResourceManager.GetString("AskAllFields", resourceCulture);
            }
        }
        
        internal static string Categories_title {
            get {
                return ResourceManager.GetString("Categories title", resourceCulture);
            }
        }
        
        internal static string Category_open_message {
            get {
                return ResourceManager.GetString("Category open message", resourceCulture);
            }
        }
        
        internal static string Check_information_message {
            get {
                return ResourceManager.GetString("Check information message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins with a lowercase c. ResourceManager compares names case-sensitively
        /// unless IgnoreCase is set, and it is not set here, so an entry named "Column delete name"
        /// would not be found and the property would return null.
        /// </summary>
        internal static string column_delete_name {
            get {
                return ResourceManager.GetString("column delete name", resourceCulture);
            }
        }
        
        internal static string Column_edit_name {
            get {
                return ResourceManager.GetString("Column edit name", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns the stored text unchanged; no formatting or substitution happens in
        /// this class, so any placeholders in the resource reach the caller as written.
        /// </summary>
        internal static string Confirm_payment_message {
            get {
                return ResourceManager.GetString("Confirm payment message", resourceCulture);
            }
        }
        
        internal static string Confirm_regulation_message {
            get {
                return ResourceManager.GetString("Confirm regulation message", resourceCulture);
            }
        }
        
        internal static string Continue_create_facture_message {
            get {
                return ResourceManager.GetString("Continue create facture message", resourceCulture);
            }
        }
        
        internal static string Country_form_open_message {
            get {
                return ResourceManager.GetString("Country form open message", resourceCulture);
            }
        }
        
        internal static string Country_title {
            get {
                return ResourceManager.GetString("Country title", resourceCulture);
            }
        }
        
        internal static string Create_delivery_message {
            get {
                return ResourceManager.GetString("Create delivery message", resourceCulture);
            }
        }
        
        internal static string Credit_title {
            get {
                return ResourceManager.GetString("Credit title", resourceCulture);
            }
        }
        
        internal static string Currency_open_message {
            get {
                return ResourceManager.GetString("Currency open message", resourceCulture);
            }
        }
        
        internal static string Currency_title {
            get {
                return ResourceManager.GetString("Currency title", resourceCulture);
            }
        }
        
        internal static string Customer_title_message {
            get {
                return ResourceManager.GetString("Customer title message", resourceCulture);
            }
        }
        
        internal static string Date_title {
            get {
                return ResourceManager.GetString("Date title", resourceCulture);
            }
        }
        
        internal static string Date_validation_message {
            get {
                return ResourceManager.GetString("Date validation message", resourceCulture);
            }
        }
        
        internal static string Delete_categories_message {
            get {
                return ResourceManager.GetString("Delete categories message", resourceCulture);
            }
        }
        
        internal static string Delete_country_message {
            get {
                return ResourceManager.GetString("Delete country message", resourceCulture);
            }
        }
        
        internal static string Delete_currency_message {
            get {
                return ResourceManager.GetString("Delete currency message", resourceCulture);
            }
        }
        
        internal static string Delete_customer_message {
            get {
                return ResourceManager.GetString("Delete customer message", resourceCulture);
            }
        }
        
        internal static string Delete_invoice_message {
            get {
                return ResourceManager.GetString("Delete invoice message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Delete_message is a separate key from the entity-specific delete messages that surround
        /// it; one does not fall back to the other, because fallback only moves across cultures,
        /// never across keys.
        /// </summary>
        internal static string Delete_message {
            get {
                return ResourceManager.GetString("Delete message", resourceCulture);
            }
        }
        
        internal static string Delete_paiement_message {
            get {
                return ResourceManager.GetString("Delete paiement message", resourceCulture);
            }
        }
        
        internal static string Delete_product_message {
            get {
                return ResourceManager.GetString("Delete product message", resourceCulture);
            }
        }
        
        internal static string Delete_tax_message {
            get {
                return ResourceManager.GetString("Delete tax message", resourceCulture);
            }
        }
        
        internal static string Delete_unit_message {
            get {
                return ResourceManager.GetString("Delete unit message", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with AskAllFields, the key matches the property name exactly, with no spaces inserted
        /// between the words.
        /// </summary>
        internal static string DeleteUsermessage {
            get {
                return ResourceManager.GetString("DeleteUsermessage", resourceCulture);
            }
        }
        
        internal static string Deliver_quantity_message {
            get {
                return ResourceManager.GetString("Deliver quantity message", resourceCulture);
            }
        }
        
        internal static string Delivery_form_title {
            get {
                return ResourceManager.GetString("Delivery form title", resourceCulture);
            }
        }
        
        internal static string Designations_title {
            get {
                return ResourceManager.GetString("Designations title", resourceCulture);
            }
        }
        
        internal static string Edit_delivery_message {
            get {
                return ResourceManager.GetString("Edit delivery message", resourceCulture);
            }
        }
        
        internal static string Edit_delivery_text {
            get {
                return ResourceManager.GetString("Edit delivery text", resourceCulture);
            }
        }
        
        internal static string Edit_product_title {
            get {
                return ResourceManager.GetString("Edit product title", resourceCulture);
            }
        }
        
        internal static string Email_exist_message {
            get {
                return ResourceManager.GetString("Email exist message", resourceCulture);
            }
        }
        
        internal static string Empty_field_message {
            get {
                return ResourceManager.GetString("Empty field message", resourceCulture);
            }
        }
        
        internal static string End_licence_message {
            get {
                return ResourceManager.GetString("End licence message", resourceCulture);
            }
        }
        
        internal static string End_subscription_message {
            get {
                return ResourceManager.GetString("End subscription message", resourceCulture);
            }
        }
        
        internal static string Enter_price_message {
            get {
                return ResourceManager.GetString("Enter price message", resourceCulture);
            }
        }
        
        internal static string Enter_quantity_message {
            get {
                return ResourceManager.GetString("Enter quantity message", resourceCulture);
            }
        }
        
        internal static string Enter_service_name_message {
            get {
                return ResourceManager.GetString("Enter service name message", resourceCulture);
            }
        }
        
        internal static string Enter_title_message {
            get {
                return ResourceManager.GetString("Enter title message", resourceCulture);
            }
        }
        
        internal static string First_name_message {
            get {
                return ResourceManager.GetString("First name message", resourceCulture);
            }
        }
        
        internal static string Greater_price_message {
            get {
                return ResourceManager.GetString("Greater price message", resourceCulture);
            }
        }
        
        internal static string Incorrect_login_message {
            get {
                return ResourceManager.GetString("Incorrect login message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and key carry the same spelling. Renaming only the property leaves the
        /// lookup unchanged, while renaming only the .resx entry makes this return null.
        /// </summary>
        internal static string Internect_connection_message {
            get {
                return ResourceManager.GetString("Internect connection message", resourceCulture);
            }
        }
        
        internal static string Invalid_email_message {
            get {
                return ResourceManager.GetString("Invalid email message", resourceCulture);
            }
        }
        
        internal static string Invalid_logo_message {
            get {
                return ResourceManager.GetString("Invalid logo message", resourceCulture);
            }
        }
        
        internal static string Invoice_title {
            get {
                return ResourceManager.GetString("Invoice title", resourceCulture);
            }
        }
        
        internal static string Less_quantity_product_message {
            get {
                return ResourceManager.GetString("Less quantity product message", resourceCulture);
            }
        }
        
        internal static string Licence_duration_text {
            get {
                return ResourceManager.GetString("Licence duration text", resourceCulture);
            }
        }
        
        internal static string List_of_invoices_text {
            get {
                return ResourceManager.GetString("List of invoices text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Login and Logout use single-word keys, so the property name and the key are the same
        /// text.
        /// </summary>
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string Logo_message_title {
            get {
                return ResourceManager.GetString("Logo message title", resourceCulture);
            }
        }
        
        internal static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        internal static string Mode_of_payment_title {
            get {
                return ResourceManager.GetString("Mode of payment title", resourceCulture);
            }
        }
        
        internal static string No_connection_message {
            get {
                return ResourceManager.GetString("No connection message", resourceCulture);
            }
        }
        
        internal static string Number_title {
            get {
                return ResourceManager.GetString("Number title", resourceCulture);
            }
        }
        
        internal static string Order_title {
            get {
                return ResourceManager.GetString("Order title", resourceCulture);
            }
        }
        
        internal static string Paid_state {
            get {
                return ResourceManager.GetString("Paid state", resourceCulture);
            }
        }
        
        internal static string Parametre_open_message {
            get {
                return ResourceManager.GetString("Parametre open message", resourceCulture);
            }
        }
        
        internal static string Path_does_not_exist_message {
            get {
                return ResourceManager.GetString("Path does not exist message", resourceCulture);
            }
        }
        
        internal static string Payment_date_title {
            get {
                return ResourceManager.GetString("Payment date title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spelling matches the property name word for word. Any change to the .resx entry
        /// name has to be made here too, or the lookup finds nothing in any culture.
        /// </summary>
        internal static string Payment_open_nessage {
            get {
                return ResourceManager.GetString("Payment open nessage", resourceCulture);
            }
        }
        
        internal static string Payments_title {
            get {
                return ResourceManager.GetString("Payments title", resourceCulture);
            }
        }
        
        internal static string Phone_title {
            get {
                return ResourceManager.GetString("Phone title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Price_purchase_range_message, Price_range_message and Price_sell_range_message are three
        /// independent keys. A culture's .resx that lacks one of them falls back for that key alone
        /// to the parent or neutral culture, so one dialog can mix languages.
        /// </summary>
        internal static string Price_purchase_range_message {
            get {
                return ResourceManager.GetString("Price purchase range message", resourceCulture);
            }
        }
        
        internal static string Price_range_message {
            get {
                return ResourceManager.GetString("Price range message", resourceCulture);
            }
        }
        
        internal static string Price_sell_range_message {
            get {
                return ResourceManager.GetString("Price sell range message", resourceCulture);
            }
        }
        
        internal static string Price_title {
            get {
                return ResourceManager.GetString("Price title", resourceCulture);
            }
        }
        
        internal static string Pricing_title {
            get {
                return ResourceManager.GetString("Pricing title", resourceCulture);
            }
        }
        
        internal static string Print_order_message {
            get {
                return ResourceManager.GetString("Print order message", resourceCulture);
            }
        }
        
        internal static string Print_pricing_message {
            get {
                return ResourceManager.GetString("Print pricing message", resourceCulture);
            }
        }
        
        internal static string Print_total_day_text {
            get {
                return ResourceManager.GetString("Print total day text", resourceCulture);
            }
        }
        
        internal static string Product_exist_message {
            get {
                return ResourceManager.GetString("Product exist message", resourceCulture);
            }
        }
        
        internal static string Product_name {
            get {
                return ResourceManager.GetString("Product name", resourceCulture);
            }
        }
        
        internal static string Product_quantity {
            get {
                return ResourceManager.GetString("Product quantity", resourceCulture);
            }
        }
        
        internal static string Product_reference {
            get {
                return ResourceManager.GetString("Product reference", resourceCulture);
            }
        }
        
        internal static string Product_reference_message {
            get {
                return ResourceManager.GetString("Product reference message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Product_reference, Product_reference_message and this title are three separate entries
        /// that share a prefix; the lookup matches the whole name, never a prefix.
        /// </summary>
        internal static string Product_reference_message_title {
            get {
                return ResourceManager.GetString("Product reference message title", resourceCulture);
            }
        }
        
        internal static string Provider_title_message {
            get {
                return ResourceManager.GetString("Provider title message", resourceCulture);
            }
        }
        
        internal static string Purchasing_price {
            get {
                return ResourceManager.GetString("Purchasing price", resourceCulture);
            }
        }
        
        internal static string Quantity_range_message {
            get {
                return ResourceManager.GetString("Quantity range message", resourceCulture);
            }
        }
        
        internal static string Quantity_to_be_delivered {
            get {
                return ResourceManager.GetString("Quantity to be delivered", resourceCulture);
            }
        }
        
        internal static string Quantity_to_order {
            get {
                return ResourceManager.GetString("Quantity to order", resourceCulture);
            }
        }
        
        internal static string Reference_not_found_message {
            get {
                return ResourceManager.GetString("Reference not found message", resourceCulture);
            }
        }
        
        internal static string Register_licence_title {
            get {
                return ResourceManager.GetString("Register licence title", resourceCulture);
            }
        }
        
        internal static string Register_title {
            get {
                return ResourceManager.GetString("Register title", resourceCulture);
            }
        }
        
        internal static string Regulation_title_message {
            get {
                return ResourceManager.GetString("Regulation title message", resourceCulture);
            }
        }
        
        internal static string Remove_city_message {
            get {
                return ResourceManager.GetString("Remove city message", resourceCulture);
            }
        }
        
        internal static string Sales_label_text {
            get {
                return ResourceManager.GetString("Sales label text", resourceCulture);
            }
        }
        
        internal static string Select_city_message {
            get {
                return ResourceManager.GetString("Select city message", resourceCulture);
            }
        }
        
        internal static string Select_customer_message {
            get {
                return ResourceManager.GetString("Select customer message", resourceCulture);
            }
        }
        
        internal static string Select_logo_message {
            get {
                return ResourceManager.GetString("Select logo message", resourceCulture);
            }
        }
        
        internal static string Select_payment_type_message {
            get {
                return ResourceManager.GetString("Select payment type message", resourceCulture);
            }
        }
        
        internal static string Select_product_message {
            get {
                return ResourceManager.GetString("Select product message", resourceCulture);
            }
        }
        
        internal static string Select_provider_message {
            get {
                return ResourceManager.GetString("Select provider message", resourceCulture);
            }
        }
        
        internal static string Select_tax_message {
            get {
                return ResourceManager.GetString("Select tax message", resourceCulture);
            }
        }
        
        internal static string Select_unit_message {
            get {
                return ResourceManager.GetString("Select unit message", resourceCulture);
            }
        }
        
        internal static string Selling_price {
            get {
                return ResourceManager.GetString("Selling price", resourceCulture);
            }
        }
        
        internal static string Subject_title {
            get {
                return ResourceManager.GetString("Subject title", resourceCulture);
            }
        }
        
        internal static string Success_edit_message {
            get {
                return ResourceManager.GetString("Success edit message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message and its title are looked up separately, so each can come from a different
        /// culture level if only one of them is translated.
        /// </summary>
        internal static string Success_register_message {
            get {
                return ResourceManager.GetString("Success register message", resourceCulture);
            }
        }
        
        internal static string Success_register_message_title {
            get {
                return ResourceManager.GetString("Success register message title", resourceCulture);
            }
        }
        
        internal static string Tax_open_message {
            get {
                return ResourceManager.GetString("Tax open message", resourceCulture);
            }
        }
        
        internal static string Tax_title {
            get {
                return ResourceManager.GetString("Tax title", resourceCulture);
            }
        }
        
        internal static string Title_enter_key {
            get {
                return ResourceManager.GetString("Title enter key", resourceCulture);
            }
        }
        
        internal static string Tooltip_price_text {
            get {
                return ResourceManager.GetString("Tooltip price text", resourceCulture);
            }
        }
        
        internal static string Total_excluding_tax_cell_title {
            get {
                return ResourceManager.GetString("Total excluding tax cell title", resourceCulture);
            }
        }
        
        internal static string Total_excluding_taxes_title {
            get {
                return ResourceManager.GetString("Total excluding taxes title", resourceCulture);
            }
        }
        
        internal static string Total_including_taxes_title {
            get {
                return ResourceManager.GetString("Total including taxes title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Total_tax_title and the other Total_ and Totals_ keys differ by a single letter or word.
        /// A one-character mismatch between a key and the .resx entry returns null rather than the
        /// similar entry.
        /// </summary>
        internal static string Total_tax_title {
            get {
                return ResourceManager.GetString("Total tax title", resourceCulture);
            }
        }
        
        internal static string Total_text {
            get {
                return ResourceManager.GetString("Total text", resourceCulture);
            }
        }
        
        internal static string Totals_excluding_taxes_text {
            get {
                return ResourceManager.GetString("Totals excluding taxes text", resourceCulture);
            }
        }
        
        internal static string Totals_including_taxes_text {
            get {
                return ResourceManager.GetString("Totals including taxes text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Totals_text and Total_text are distinct keys; each needs its own entry in every
        /// translated .resx.
        /// </summary>
        internal static string Totals_text {
            get {
                return ResourceManager.GetString("Totals text", resourceCulture);
            }
        }
        
        internal static string Try_change_invoice_message {
            get {
                return ResourceManager.GetString("Try change invoice message", resourceCulture);
            }
        }
        
        internal static string Type_payment_open_message {
            get {
                return ResourceManager.GetString("Type payment open message", resourceCulture);
            }
        }
        
        internal static string Unable_edit_delivery_message {
            get {
                return ResourceManager.GetString("Unable edit delivery message", resourceCulture);
            }
        }
        
        internal static string Unit_form_open_message {
            get {
                return ResourceManager.GetString("Unit form open message", resourceCulture);
            }
        }
        
        internal static string Unit_price_excluding_taxes_cell_title {
            get {
                return ResourceManager.GetString("Unit price excluding taxes cell title", resourceCulture);
            }
        }
        
        internal static string Unit_title {
            get {
                return ResourceManager.GetString("Unit title", resourceCulture);
            }
        }
        
        internal static string Unpaid_state {
            get {
                return ResourceManager.GetString("Unpaid state", resourceCulture);
            }
        }
        
        internal static string Unselected_country_message {
            get {
                return ResourceManager.GetString("Unselected country message", resourceCulture);
            }
        }
        
        internal static string Unselected_unit_message {
            get {
                return ResourceManager.GetString("Unselected unit message", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key keeps an underscore and is not lowercased or spaced like the others, so the
        /// usual property-to-key rule does not produce it.
        /// </summary>
        internal static string user_label {
            get {
                return ResourceManager.GetString("user_label", resourceCulture);
            }
        }
        
        internal static string Valid_licence_title {
            get {
                return ResourceManager.GetString("Valid licence title", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the resource stored under this name is not a string, GetString throws
        /// InvalidOperationException instead of returning a value.
        /// </summary>
        internal static string Validate_cancel_message {
            get {
                return ResourceManager.GetString("Validate cancel message", resourceCulture);
            }
        }
        
        internal static string Validate_empty_message {
            get {
                return ResourceManager.GetString("Validate empty message", resourceCulture);
            }
        }
        
        internal static string Validate_exit_form_message {
            get {
                return ResourceManager.GetString("Validate exit form message", resourceCulture);
            }
        }
        
        internal static string Validate_information_message {
            get {
                return ResourceManager.GetString("Validate information message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Validate_message is a separate key from the more specific Validate_ messages above it,
        /// and none of them substitutes for another when missing.
        /// </summary>
        internal static string Validate_message {
            get {
                return ResourceManager.GetString("Validate message", resourceCulture);
            }
        }
        
        internal static string Various_title {
            get {
                return ResourceManager.GetString("Various title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this reads the cached manager and the static culture at call
        /// time, so assigning Culture before a form loads is enough for its later reads to pick up
        /// the new language.
        /// </summary>
        internal static string Wrong_email_message {
            get {
                return ResourceManager.GetString("Wrong email message", resourceCulture);
            }
        }
    }
}
