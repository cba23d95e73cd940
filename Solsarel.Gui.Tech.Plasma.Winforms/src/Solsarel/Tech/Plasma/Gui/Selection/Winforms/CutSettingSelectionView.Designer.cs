namespace Solsarel.Tech.Plasma.Gui.Selection.Winforms
{
    partial class CutSettingSelectionView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCutSetting = new System.Windows.Forms.GroupBox();
            this.cmbQuality = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.cmbProcess = new System.Windows.Forms.ComboBox();
            this.lblProcess = new System.Windows.Forms.Label();
            this.grpCutSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCutSetting
            // 
            this.grpCutSetting.AutoSize = true;
            this.grpCutSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCutSetting.Controls.Add(this.cmbQuality);
            this.grpCutSetting.Controls.Add(this.lblQuality);
            this.grpCutSetting.Controls.Add(this.cmbProcess);
            this.grpCutSetting.Controls.Add(this.lblProcess);
            this.grpCutSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCutSetting.Location = new System.Drawing.Point(0, 0);
            this.grpCutSetting.Name = "grpCutSetting";
            this.grpCutSetting.Size = new System.Drawing.Size(263, 73);
            this.grpCutSetting.TabIndex = 0;
            this.grpCutSetting.TabStop = false;
            this.grpCutSetting.Text = "CutSetting";
            // 
            // cmbQuality
            // 
            this.cmbQuality.DisplayMember = "DisplayValue";
            this.cmbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuality.FormattingEnabled = true;
            this.cmbQuality.Location = new System.Drawing.Point(136, 33);
            this.cmbQuality.Name = "cmbQuality";
            this.cmbQuality.Size = new System.Drawing.Size(121, 21);
            this.cmbQuality.TabIndex = 3;
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(133, 16);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(37, 13);
            this.lblQuality.TabIndex = 2;
            this.lblQuality.Text = "quality";
            // 
            // cmbProcess
            // 
            this.cmbProcess.DisplayMember = "Name";
            this.cmbProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcess.FormattingEnabled = true;
            this.cmbProcess.Location = new System.Drawing.Point(9, 33);
            this.cmbProcess.Name = "cmbProcess";
            this.cmbProcess.Size = new System.Drawing.Size(121, 21);
            this.cmbProcess.TabIndex = 1;
            this.cmbProcess.ValueMember = "Name";
            // 
            // lblProcess
            // 
            this.lblProcess.AutoSize = true;
            this.lblProcess.Location = new System.Drawing.Point(6, 16);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(44, 13);
            this.lblProcess.TabIndex = 0;
            this.lblProcess.Text = "process";
            // 
            // CutSettingSelectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grpCutSetting);
            this.Name = "CutSettingSelectionView";
            this.Size = new System.Drawing.Size(263, 73);
            this.grpCutSetting.ResumeLayout(false);
            this.grpCutSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCutSetting;
        private System.Windows.Forms.Label lblProcess;
        private System.Windows.Forms.ComboBox cmbQuality;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.ComboBox cmbProcess;
    }
}
