namespace Solsarel.Tech.Plasma.Gui.Selection.Winforms
{
    partial class ConsumableSelectionView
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
            this.grpConsumables = new System.Windows.Forms.GroupBox();
            this.cmbShieldGas = new System.Windows.Forms.ComboBox();
            this.cmbPlasmaGas = new System.Windows.Forms.ComboBox();
            this.cmbConsumableGroup = new System.Windows.Forms.ComboBox();
            this.grpConsumables.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConsumables
            // 
            this.grpConsumables.AutoSize = true;
            this.grpConsumables.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpConsumables.Controls.Add(this.cmbShieldGas);
            this.grpConsumables.Controls.Add(this.cmbPlasmaGas);
            this.grpConsumables.Controls.Add(this.cmbConsumableGroup);
            this.grpConsumables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConsumables.Location = new System.Drawing.Point(0, 0);
            this.grpConsumables.Name = "grpConsumables";
            this.grpConsumables.Size = new System.Drawing.Size(443, 68);
            this.grpConsumables.TabIndex = 0;
            this.grpConsumables.TabStop = false;
            this.grpConsumables.Text = "Consumable Group Box";
            // 
            // cmbShieldGas
            // 
            this.cmbShieldGas.DisplayMember = "Name";
            this.cmbShieldGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShieldGas.FormattingEnabled = true;
            this.cmbShieldGas.Location = new System.Drawing.Point(316, 28);
            this.cmbShieldGas.Name = "cmbShieldGas";
            this.cmbShieldGas.Size = new System.Drawing.Size(121, 21);
            this.cmbShieldGas.TabIndex = 2;
            this.cmbShieldGas.ValueMember = "Name";
            // 
            // cmbPlasmaGas
            // 
            this.cmbPlasmaGas.DisplayMember = "Name";
            this.cmbPlasmaGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlasmaGas.FormattingEnabled = true;
            this.cmbPlasmaGas.Location = new System.Drawing.Point(189, 28);
            this.cmbPlasmaGas.Name = "cmbPlasmaGas";
            this.cmbPlasmaGas.Size = new System.Drawing.Size(121, 21);
            this.cmbPlasmaGas.TabIndex = 1;
            this.cmbPlasmaGas.ValueMember = "Name";
            // 
            // cmbConsumableGroup
            // 
            this.cmbConsumableGroup.DisplayMember = "Name";
            this.cmbConsumableGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConsumableGroup.FormattingEnabled = true;
            this.cmbConsumableGroup.Location = new System.Drawing.Point(6, 28);
            this.cmbConsumableGroup.Name = "cmbConsumableGroup";
            this.cmbConsumableGroup.Size = new System.Drawing.Size(177, 21);
            this.cmbConsumableGroup.TabIndex = 0;
            this.cmbConsumableGroup.ValueMember = "Name";
            // 
            // ConsumableSelectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.grpConsumables);
            this.Name = "ConsumableSelectionView";
            this.Size = new System.Drawing.Size(443, 68);
            this.grpConsumables.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpConsumables;
        private System.Windows.Forms.ComboBox cmbConsumableGroup;
        private System.Windows.Forms.ComboBox cmbShieldGas;
        private System.Windows.Forms.ComboBox cmbPlasmaGas;
    }
}
