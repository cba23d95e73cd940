using Microsoft.Win32;

namespace WelviRel
{
    /// <summary>
    /// Makes the web browser controls of the named programs render as the installed Internet
    /// Explorer 11 does, rather than in IE7 mode: the browser emulation feature of the current
    /// user is set for each program's file name
    /// </summary>
    public static class IEEmulator
    {
        private const string FeatureKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        /// <summary>IE11 edge mode</summary>
        private const int Emulation = 11001;

        public static void Install(params string[] programs)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(FeatureKey))
            {
                if (key == null)
                    return;
                foreach (var program in programs)
                    key.SetValue(program, Emulation, RegistryValueKind.DWord);
            }
        }
    }
}
