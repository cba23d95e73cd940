using Microsoft.Win32;

namespace Synevan.Shared.Utilities
{
    /// <summary>
    /// Makes the web browser control in the named programs render as Internet Explorer 11 rather
    /// than the IE 7 it falls back to (the user's FEATURE_BROWSER_EMULATION setting)
    /// </summary>
    public static class IEEmulator
    {
        private const string Key = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        public static void Install(params string[] programs)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(Key))
                foreach (var program in programs)
                    key.SetValue(program, 11001, RegistryValueKind.DWord);
        }
    }
}
