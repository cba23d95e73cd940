namespace Solsarel.Tech.Plasma.Gui.Selection.Winforms
{
	partial class MaterialSelectionView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbMaterial = new System.Windows.Forms.ComboBox();
			this.cmbThickness = new System.Windows.Forms.ComboBox();
			this.grpMaterial = new System.Windows.Forms.GroupBox();
			this.grpMaterial.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbMaterial
			// 
			this.cmbMaterial.DisplayMember = "Name";
			this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaterial.Location = new System.Drawing.Point(6, 19);
			this.cmbMaterial.Name = "cmbMaterial";
			this.cmbMaterial.Size = new System.Drawing.Size(163, 21);
			this.cmbMaterial.TabIndex = 0;
			this.cmbMaterial.ValueMember = "Name";
			// 
			// cmbThickness
			// 
			this.cmbThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbThickness.DisplayMember = "FriendlyName";
			this.cmbThickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbThickness.FormattingEnabled = true;
			this.cmbThickness.Location = new System.Drawing.Point(180, 19);
			this.cmbThickness.Name = "cmbThickness";
			this.cmbThickness.Size = new System.Drawing.Size(165, 21);
			this.cmbThickness.TabIndex = 1;
			this.cmbThickness.ValueMember = "FriendlyName";
			// 
			// grpMaterial
			// 
			this.grpMaterial.AutoSize = true;
			this.grpMaterial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grpMaterial.Controls.Add(this.cmbMaterial);
			this.grpMaterial.Controls.Add(this.cmbThickness);
			this.grpMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMaterial.Location = new System.Drawing.Point(0, 0);
			this.grpMaterial.Name = "grpMaterial";
			this.grpMaterial.Size = new System.Drawing.Size(351, 60);
			this.grpMaterial.TabIndex = 4;
			this.grpMaterial.TabStop = false;
			this.grpMaterial.Text = "Material Group Box";
			// 
			// MaterialSelectionView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.grpMaterial);
			this.Name = "MaterialSelectionView";
			this.Size = new System.Drawing.Size(351, 60);
			this.grpMaterial.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.ComboBox cmbMaterial;
		private System.Windows.Forms.ComboBox cmbThickness;
		private System.Windows.Forms.GroupBox grpMaterial;
	}
}
