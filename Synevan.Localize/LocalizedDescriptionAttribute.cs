using System.ComponentModel;

namespace Synevan.Localize
{
    /// <summary>
    /// Description given by a resource key and translated through the process localizer; an optional
    /// prefix is put before the translated text.
    /// </summary>
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key)
            : this(key, string.Empty)
        {
        }

        public LocalizedDescriptionAttribute(string key, string prefix)
            : base(key)
        {
            Key = key;
            Prefix = prefix;
        }

        public string Key { get; }

        public string Prefix { get; }

        public override string Description => Prefix + Synevan.Shared.Localizer.Tr(Key);
    }
}
