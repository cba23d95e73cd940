/*
 * Supplies the app name, file version, install date and a per-user installation GUID for IAppInfo.
 * The GUID is resolved once, on the first read of InstallationId, through a lazy field.
 */
using System;
using Synevan.Shared;
using Microsoft.Win32;

namespace SolviVia.GUI.Services
{
    public class G3AppInfo : IAppInfo
    {
        public string AppName => "SolviVia";
        public string Version => Synevan.AppInfo.FileVersion;

        public Guid InstallationId => _installId.Value;
        public DateTime InstallationDate => Synevan.AppInfo.InstallDate;

        static Guid RegSynevanInstallation()
        {
            const string keyName = @"HKEY_CURRENT_USER\Software\Synevan CE\SolviVia";
            const string valueName = @"InstallationID";

            var val = Registry.GetValue(keyName, valueName, null) as string;
            // A missing value means first run, so a new GUID is stored in "D" form for later runs
            // to read back.
            if (val == null)
            {
                var g = Guid.NewGuid();
                Registry.SetValue(keyName, valueName, g.ToString("D"), RegistryValueKind.String);
                return g;
            }

            return new Guid(val);
        }

        Lazy<Guid> _installId = new Lazy<Guid>(RegSynevanInstallation);
    }
}
