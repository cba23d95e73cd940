namespace BELTETRA.Utils
{
  partial class RegisterForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
      this.buttonUseDmo = new System.Windows.Forms.Button();
      this.buttonRegister = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxEmail = new System.Windows.Forms.TextBox();
      this.textBoxRegisterKey = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // buttonUseDmo
      // 
      this.buttonUseDmo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.buttonUseDmo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonUseDmo.Location = new System.Drawing.Point(15, 149);
      this.buttonUseDmo.Name = "buttonUseDmo";
      this.buttonUseDmo.Size = new System.Drawing.Size(152, 23);
      this.buttonUseDmo.TabIndex = 1;
      this.buttonUseDmo.TabStop = false;
      this.buttonUseDmo.Text = "Continue use demo license";
      this.buttonUseDmo.UseVisualStyleBackColor = true;
      this.buttonUseDmo.Click += new System.EventHandler(this.buttonUseDemo_Click);
      // 
      // buttonRegister
      // 
      this.buttonRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonRegister.Location = new System.Drawing.Point(258, 149);
      this.buttonRegister.Name = "buttonRegister";
      this.buttonRegister.Size = new System.Drawing.Size(134, 23);
      this.buttonRegister.TabIndex = 0;
      this.buttonRegister.Text = "Register";
      this.buttonRegister.UseVisualStyleBackColor = true;
      this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 66);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(90, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Your email adress";
      // 
      // textBoxEmail
      // 
      this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxEmail.Location = new System.Drawing.Point(123, 66);
      this.textBoxEmail.Name = "textBoxEmail";
      this.textBoxEmail.Size = new System.Drawing.Size(269, 20);
      this.textBoxEmail.TabIndex = 3;
      this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
      // 
      // textBoxRegisterKey
      // 
      this.textBoxRegisterKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxRegisterKey.Location = new System.Drawing.Point(123, 92);
      this.textBoxRegisterKey.Name = "textBoxRegisterKey";
      this.textBoxRegisterKey.Size = new System.Drawing.Size(269, 20);
      this.textBoxRegisterKey.TabIndex = 5;
      this.textBoxRegisterKey.TextChanged += new System.EventHandler(this.textBoxRegisterKey_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 92);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(83, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Registration key";
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(12, 22);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(249, 30);
      this.label3.TabIndex = 6;
      this.label3.Text = "This is an unregistered version of the BELTETRA libraries\r\nPlease register license\r\n\r\n";
      // 
      // linkLabel1
      // 
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.Location = new System.Drawing.Point(12, 120);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(94, 13);
      this.linkLabel1.TabIndex = 7;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Obtain license key";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // RegisterForm
      // 
      this.AcceptButton = this.linkLabel1;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.linkLabel1;
      this.ClientSize = new System.Drawing.Size(404, 184);
      this.ControlBox = false;
      this.Controls.Add(this.linkLabel1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.textBoxRegisterKey);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.textBoxEmail);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.buttonRegister);
      this.Controls.Add(this.buttonUseDmo);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "RegisterForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "RegisterForm";
      this.TopMost = true;
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button buttonUseDmo;
    private System.Windows.Forms.Button buttonRegister;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxEmail;
    private System.Windows.Forms.TextBox textBoxRegisterKey;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.LinkLabel linkLabel1;
  }
}
