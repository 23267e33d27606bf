/*
 * Serializable holder for licence data: two values Dd and Mm, a contract type and a reference,
 * each readable and writable through a property.
 */
using System;

namespace ZalviRex.Constans
{
    [Serializable]
   internal class Licence
    {
        /// <summary>
        /// Type_contrat is a plain int; nothing in this class checks it against these constants.
        /// </summary>
        public const int A30JOURS = 30 ;
        public const int AAN = 365;
        private DateTime dd ;
        private string mm;
        private    int type_contrat;
        private string reference;

        public Licence(DateTime dd, string mm, int typC)
        {
            this.dd = dd;
           this.mm = mm;
            this.type_contrat = typC;
            // The reference is read from the application settings at construction, not passed in;
            // the parameterless constructor leaves it null.
            this.reference = ZalviRex.Properties.Settings.Default.reference;
        }

        public int Type_contrat
        {
            get
            {
                return type_contrat;
            }

            set
            {
                type_contrat = value;
            }
        }

        public DateTime Dd
        {
            get
            {
                return dd;
            }

            set
            {
                dd = value;
            }
        }

        public string Mm
        {
            get
            {
                return mm;
            }

            set
            {
                mm = value;
            }
        }

        public string Reference
        {
            get
            {
                return reference;
            }

            set
            {
                reference = value;
            }
        }

        public Licence() { }
    }
}
