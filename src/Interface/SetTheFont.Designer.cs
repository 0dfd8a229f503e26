namespace TinyNotepad.Interface
{
	partial class SetTheFont
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.containerPanel = new System.Windows.Forms.Panel();
			this.motherPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.fontList = new System.Windows.Forms.ListBox();
			this.sizeBox = new System.Windows.Forms.NumericUpDown();
			this.setButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.containerPanel.SuspendLayout();
			this.motherPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sizeBox)).BeginInit();
			this.SuspendLayout();
			// 
			// containerPanel
			// 
			this.containerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.containerPanel.BackColor = System.Drawing.Color.Black;
			this.containerPanel.Controls.Add(this.motherPanel);
			this.containerPanel.Location = new System.Drawing.Point(0, 100);
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.Size = new System.Drawing.Size(600, 400);
			this.containerPanel.TabIndex = 0;
			// 
			// motherPanel
			// 
			this.motherPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.motherPanel.Controls.Add(this.label1);
			this.motherPanel.Controls.Add(this.fontList);
			this.motherPanel.Controls.Add(this.sizeBox);
			this.motherPanel.Controls.Add(this.setButton);
			this.motherPanel.Controls.Add(this.cancelButton);
			this.motherPanel.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.motherPanel.ForeColor = System.Drawing.Color.White;
			this.motherPanel.Location = new System.Drawing.Point(0, 0);
			this.motherPanel.Name = "motherPanel";
			this.motherPanel.Size = new System.Drawing.Size(600, 400);
			this.motherPanel.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Silver;
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "choose a font:";
			// 
			// fontList
			// 
			this.fontList.BackColor = System.Drawing.Color.White;
			this.fontList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.fontList.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fontList.ForeColor = System.Drawing.Color.Black;
			this.fontList.FormattingEnabled = true;
			this.fontList.Location = new System.Drawing.Point(12, 50);
			this.fontList.Name = "fontList";
			this.fontList.Size = new System.Drawing.Size(400, 335);
			this.fontList.Sorted = true;
			this.fontList.TabIndex = 1;
			// 
			// sizeBox
			// 
			this.sizeBox.BackColor = System.Drawing.Color.Black;
			this.sizeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sizeBox.DecimalPlaces = 2;
			this.sizeBox.ForeColor = System.Drawing.Color.White;
			this.sizeBox.Location = new System.Drawing.Point(424, 50);
			this.sizeBox.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.sizeBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.sizeBox.Name = "sizeBox";
			this.sizeBox.Size = new System.Drawing.Size(164, 43);
			this.sizeBox.TabIndex = 2;
			this.sizeBox.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
			// 
			// setButton
			// 
			this.setButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.setButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.setButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.setButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.setButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.setButton.Location = new System.Drawing.Point(424, 287);
			this.setButton.Name = "setButton";
			this.setButton.Size = new System.Drawing.Size(164, 46);
			this.setButton.TabIndex = 3;
			this.setButton.Text = "set";
			this.setButton.UseVisualStyleBackColor = true;
			this.setButton.Click += new System.EventHandler(this.setButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancelButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelButton.Location = new System.Drawing.Point(424, 339);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(164, 46);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// SetTheFont
			// 
			this.AcceptButton = this.setButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lime;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(600, 600);
			this.Controls.Add(this.containerPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SetTheFont";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SetTheFont";
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.containerPanel.ResumeLayout(false);
			this.motherPanel.ResumeLayout(false);
			this.motherPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sizeBox)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Panel motherPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox fontList;
		private System.Windows.Forms.NumericUpDown sizeBox;
		private System.Windows.Forms.Button setButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
