namespace ZalviRex.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// The settings screen changes the language and the right-to-left layout for the next
        /// start, so each change is saved at once.
        /// </summary>
        public Settings() {
            this.PropertyChanged += (sender, e) => this.Save();
        }
    }
}
