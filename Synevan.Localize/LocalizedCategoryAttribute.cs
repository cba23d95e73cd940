using System.ComponentModel;

namespace Synevan.Localize
{
    /// <summary>
    /// Category given by a resource key and translated through the process localizer; an optional
    /// prefix is put before the translated text.
    /// </summary>
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key)
            : this(key, string.Empty)
        {
        }

        public LocalizedCategoryAttribute(string key, string prefix)
            : base(key)
        {
            Key = key;
            Prefix = prefix;
        }

        public string Key { get; }

        public string Prefix { get; }

        protected override string GetLocalizedString(string value) => Prefix + Synevan.Shared.Localizer.Tr(Key);
    }
}
