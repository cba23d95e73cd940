namespace Synevan.App
{
    /// <summary>
    /// A user-interface language the program offers
    /// </summary>
    public class Language
    {
        /// <summary>Culture code, e.g. "en" or "pt-BR"</summary>
        public string Code { get; set; }

        /// <summary>Pack URI of the flag icon</summary>
        public string Icon { get; set; }

        /// <summary>Pack URI of the small flag icon</summary>
        public string SmallIcon { get; set; }

        /// <summary>Display name</summary>
        public string Name { get; set; }

        /// <summary>The language reads as its name (the language list shows the item itself)</summary>
        public override string ToString() => Name;
    }
}
