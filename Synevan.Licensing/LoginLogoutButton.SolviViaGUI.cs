using System;

namespace Synevan.Licensing
{
    /// <summary>
    /// A login/logout control over the licence service: with a licence it logs out (releases the
    /// licence); its text follows the licence state. A derived class writes the text onto its
    /// control and calls Trigger when the control is clicked.
    /// </summary>
    public abstract class LoginLogoutButton
    {
        private readonly ILicenseService _lix;

        protected LoginLogoutButton(object element, ILicenseService lix)
        {
            Element = element;
            _lix = lix;
            _lix.Changed += (s, a) => Load();
        }

        protected object Element { get; }

        /// <summary>
        /// Shows the text for the current licence state.
        /// </summary>
        public void Load()
        {
            UpdateText(_lix.HasLicense ? "Logout" : "Login");
        }

        /// <summary>
        /// Logs out when a licence is held; the licence service alone grants one.
        /// </summary>
        public void Trigger()
        {
            if (_lix.HasLicense)
                _lix.Release(true);
            Load();
        }

        protected abstract void UpdateText(string t);
    }
}
