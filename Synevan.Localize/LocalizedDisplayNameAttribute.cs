using System.ComponentModel;

namespace Synevan.Localize
{
    /// <summary>
    /// DisplayName given by a resource key and translated through the process localizer; an optional
    /// prefix is put before the translated text.
    /// </summary>
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string key)
            : this(key, string.Empty)
        {
        }

        public LocalizedDisplayNameAttribute(string key, string prefix)
            : base(key)
        {
            Key = key;
            Prefix = prefix;
        }

        public string Key { get; }

        public string Prefix { get; }

        public override string DisplayName => Prefix + Synevan.Shared.Localizer.Tr(Key);
    }
}
