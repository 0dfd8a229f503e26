namespace TinyNotepad.Interface
{
	partial class AboutForm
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
			this.nameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.containerPanel.SuspendLayout();
			this.motherPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// containerPanel
			// 
			this.containerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.containerPanel.BackColor = System.Drawing.Color.Black;
			this.containerPanel.Controls.Add(this.motherPanel);
			this.containerPanel.Location = new System.Drawing.Point(0, 200);
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.Size = new System.Drawing.Size(600, 200);
			this.containerPanel.TabIndex = 0;
			// 
			// motherPanel
			// 
			this.motherPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.motherPanel.Controls.Add(this.nameLabel);
			this.motherPanel.Controls.Add(this.versionLabel);
			this.motherPanel.Controls.Add(this.closeButton);
			this.motherPanel.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.motherPanel.ForeColor = System.Drawing.Color.White;
			this.motherPanel.Location = new System.Drawing.Point(0, 0);
			this.motherPanel.Name = "motherPanel";
			this.motherPanel.Size = new System.Drawing.Size(600, 200);
			this.motherPanel.TabIndex = 0;
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Font = new System.Drawing.Font("Segoe UI Light", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.Location = new System.Drawing.Point(10, 10);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(0, 50);
			this.nameLabel.TabIndex = 0;
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.ForeColor = System.Drawing.Color.Silver;
			this.versionLabel.Location = new System.Drawing.Point(10, 70);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(0, 37);
			this.versionLabel.TabIndex = 1;
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.FlatAppearance.BorderSize = 0;
			this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeButton.Location = new System.Drawing.Point(503, 10);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(85, 37);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// AboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lime;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(600, 600);
			this.Controls.Add(this.containerPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "AboutForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "AboutForm";
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.containerPanel.ResumeLayout(false);
			this.motherPanel.ResumeLayout(false);
			this.motherPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Panel motherPanel;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Button closeButton;
	}
}
