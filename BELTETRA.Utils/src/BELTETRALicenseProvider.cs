/*
 * Supplies licenses for a type. GetLicense starts from a demo license, and only when
 * IsRunningFromDebugger reports true does it look for an HKLM subkey named from Names.RegKey plus
 * the type's full name. If that subkey exists, LicenseFromRegistry checks the values stored there.
 * Otherwise ShowRegisterForm asks the user for a name and key and writes the subkey when they are
 * accepted. Both paths accept a key only when it equals the lowercase hex MD5 of the user name
 * followed by Names.BeltetraKey.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;


using Microsoft.Win32;


using BELTETRA.Utils;


namespace BELTETRA.Utils
{
    internal class BELTETRALicenseProvider : LicFileLicenseProvider
    {
        /// <summary>
        /// Shared constant strings; the registry path is completed by appending the licensed type's
        /// name.
        /// </summary>
        private static class Names
        {
            public static string BeltetraKey = "LICENSE_KEY_SALT_PLACEHOLDER";
            public static string RegKey = "Software\\beltetra\\";
            public static string User = "User";
            public static string LicenseKey = "LicenseKey";
            public static string InvalidKeyMessage = "Invalid license key";
        }

        [DllImport("kernel32.dll", SetLastError = true, ExactSpelling = true)]
        private static extern bool CheckRemoteDebuggerPresent(IntPtr hProcess, ref bool isDebuggerPresent);

        /// <summary>
        /// Wraps the two-argument overload with a fresh MD5 instance, which is disposed once the
        /// hash string is built.
        /// </summary>
        private static string GetMd5Hash(string source)
        {
            string hash = null;
            using (MD5 md5Hash = MD5.Create())
            {
                hash = GetMd5Hash(md5Hash, source);
            }

            return hash;
        }

        private static string GetMd5Hash(MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" writes each byte as two lowercase hex digits, so the 16-byte digest becomes
                // a 32-character string; for example, byte 0x0A becomes "0a".
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        // Verify a hash against a string.
        private static bool VerifyMd5Hash(string input, string hash)
        {
            bool result = false;
            // Hash the input.
            using (MD5 md5Hash = MD5.Create())
            {
                result = VerifyMd5Hash(md5Hash, input, hash);
            }

            return result;
        }

        // Verify a hash against a string.
        private static bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(md5Hash, input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // The comparison ignores case, so an uppercase hex hash still matches the lowercase
            // output of GetMd5Hash.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }

            return false;
        }


        protected override string GetKey(Type type)
        {
            var key = base.GetKey(type);
            return key;
        }

        protected override bool IsKeyValid(string key, Type type)
        {
            var valid = base.IsKeyValid(key, type);
            return valid;
        }


        /// <summary>
        /// Returns true if the main module's name contains "vshost"; otherwise it asks the
        /// operating system whether a debugger is attached to this process.
        /// </summary>
        public bool IsRunningFromDebugger()
        {
            Process process = Process.GetCurrentProcess();
            bool hosted = false;
            // MainModule is checked for null before its name is read.
            if (process.MainModule != null && process.MainModule.ModuleName.Contains("vshost"))
            {
                hosted = true;
            }
            if (!hosted)
            {
                bool debugged = false;
                // The call's return value is ignored, so debugged stays false unless the call sets
                // it.
                CheckRemoteDebuggerPresent(process.Handle, ref debugged);
                hosted = debugged;
            }
            return hosted;
        }


        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            // This demo license is returned unchanged when no debugger is detected.
            var license = CustomLicense.DemoLicence();
            if (IsRunningFromDebugger())
            {
                // read from registry for user name and license key
                var rk = Registry.LocalMachine.OpenSubKey(Names.RegKey + type.ToString());
                if (rk != null)
                {
                    license = LicenseFromRegistry(type, allowExceptions, rk);
                }
                else
                {
                    // try through the registration program
                    license = ShowRegisterForm(type, allowExceptions);
                }
            }
            return license;
        }

        private static CustomLicense ShowRegisterForm(Type type, bool allowExceptions)
        {
            var license = CustomLicense.DemoLicence();
            var rf = new RegisterForm();
            // Any dialog result other than Cancel goes on to validation.
            if (rf.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string userName = rf.EmailText();
                string keyPlaintext = userName + Names.BeltetraKey;
                var licenseKey = rf.LicenseKey();

                // Plain string equality is case-sensitive, so the entered key must use lowercase
                // hex digits to match.
                if (GetMd5Hash(keyPlaintext) == licenseKey)
                {
                    // write the registry
                    var rk = Registry.LocalMachine.CreateSubKey(Names.RegKey + type.ToString());
                    rk.SetValue(Names.LicenseKey, licenseKey);
                    rk.SetValue(Names.User, userName);
                    license = new CustomLicense(licenseKey);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Names.InvalidKeyMessage);
                }
            }
            return license;
        }

        private static CustomLicense LicenseFromRegistry(Type type, bool allowExceptions, RegistryKey rk)
        {
            var license = CustomLicense.DemoLicence();
            // A missing value falls back to an empty string, and a value that is not a string
            // becomes null through "as". Neither can equal a 32-character hash, so validation then
            // fails.
            var licenseKey = (rk.GetValue(Names.LicenseKey, "") as string);
            var userName = (rk.GetValue(Names.User, "") as string);
            string keyPlaintext = userName + Names.BeltetraKey;
            var licenseKeyAttempt = GetMd5Hash(keyPlaintext);
            if (licenseKeyAttempt == licenseKey)
            {
                license = new CustomLicense(licenseKey);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Names.InvalidKeyMessage);
                if (!allowExceptions)
                {
                    throw new LicenseException(type);
                }
            }
            return license;
        }
    }
}
