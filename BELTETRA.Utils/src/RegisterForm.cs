/*
 * Shows a borderless, always-on-top dialog that collects an email address and a registration key.
 * Register closes it with OK and the demo button with Cancel; the caller then reads both texts
 * through EmailText and LicenseKey. The Register button stays disabled until both boxes hold text.
 * Since the form has no title bar, a left drag anywhere on it moves it. The link opens a mail
 * message when the registry lists a mail client, and a web page otherwise.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELTETRA.Utils
{
  //! Registration form for CAD Applications
  /*! Form to let customers enter their registration
      
      Using the form without the registration key, will result in a 
      demo license.
   */
  internal partial class RegisterForm : Form
  {
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as one on a title
    /// bar, so the system's drag loop moves the window.
    /// </summary>
    public const int WM_NCLBUTTONDOWN = 0xA1;
    public const int HT_CAPTION = 0x2;

    public RegisterForm()
    {
      InitializeComponent();
      // Runs after InitializeComponent so the Register button starts disabled while both boxes are
      // empty.
      UpdateButtonState();
      this.textBoxEmail.Focus();
      this.textBoxEmail.SelectionStart = 0;
      this.ActiveControl = this.textBoxEmail;
    }

    private void buttonUseDemo_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void UpdateButtonState()
    {
      // Whitespace-only text still counts as filled; only null or empty text disables the button.
      buttonRegister.Enabled = !string.IsNullOrEmpty(textBoxRegisterKey.Text)
          && !string.IsNullOrEmpty(textBoxEmail.Text);
    }
    
    private void buttonRegister_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void textBoxEmail_TextChanged(object sender, EventArgs e)
    {
      UpdateButtonState();
    }

    private void textBoxRegisterKey_TextChanged(object sender, EventArgs e)
    {
      UpdateButtonState();
    }

    internal string EmailText()
    {
      return this.textBoxEmail.Text;
    }

    internal string LicenseKey()
    {
      return this.textBoxRegisterKey.Text;
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      string outlookPath = null;
      try
      {
        //Only if a mail client is present
        Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
        Microsoft.Win32.RegistryKey clientsKey = localMachine.OpenSubKey("SOFTWARE\\Clients\\Mail");

        if (clientsKey != null)
        {
          // Get the default mail client
          String[] mailClientList = clientsKey.GetSubKeyNames();
          if (mailClientList != null && mailClientList.Length > 0)
          {
            // Reads the unnamed default value of the Mail key; a non-string value becomes null
            // through the cast, which leads to the web page.
            outlookPath = clientsKey.GetValue("") as string;
          }
        }

      }
      catch
      {
        // Any registry failure falls back to opening the web page.
        outlookPath = null;
      }
      if (outlookPath == null)
      {
        System.Diagnostics.Process.Start("www.vendor.example");
      }
      else
      {
        string url = "mailto:licensing@vendor.example?subject=BELTETRA License";
        System.Diagnostics.Process.Start(url);
      }
    }

    private void Form1_MouseDown(object sender, MouseEventArgs e)
    {
      //Allows moving the form
      if (e.Button == MouseButtons.Left)
      {
        // Releases the mouse capture taken by the click so the following message can start the
        // move.
        ReleaseCapture();
        SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }
  }
}
