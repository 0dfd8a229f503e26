namespace TinyNotepad.Interface
{
	partial class SaveChangesForm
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
			this.yesButton = new System.Windows.Forms.Button();
			this.noButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.containerPanel.SuspendLayout();
			this.motherPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// containerPanel
			// 
			this.containerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.containerPanel.BackColor = System.Drawing.Color.Black;
			this.containerPanel.Controls.Add(this.motherPanel);
			this.containerPanel.Location = new System.Drawing.Point(0, 225);
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.Size = new System.Drawing.Size(600, 150);
			this.containerPanel.TabIndex = 0;
			// 
			// motherPanel
			// 
			this.motherPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.motherPanel.Controls.Add(this.label1);
			this.motherPanel.Controls.Add(this.yesButton);
			this.motherPanel.Controls.Add(this.noButton);
			this.motherPanel.Controls.Add(this.cancelButton);
			this.motherPanel.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.motherPanel.ForeColor = System.Drawing.Color.White;
			this.motherPanel.Location = new System.Drawing.Point(0, 0);
			this.motherPanel.Name = "motherPanel";
			this.motherPanel.Size = new System.Drawing.Size(600, 150);
			this.motherPanel.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(392, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "save the changes you have made?";
			// 
			// yesButton
			// 
			this.yesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.yesButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.yesButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.yesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.yesButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.yesButton.Location = new System.Drawing.Point(278, 90);
			this.yesButton.Name = "yesButton";
			this.yesButton.Size = new System.Drawing.Size(100, 46);
			this.yesButton.TabIndex = 1;
			this.yesButton.Text = "yes";
			this.yesButton.UseVisualStyleBackColor = true;
			// 
			// noButton
			// 
			this.noButton.DialogResult = System.Windows.Forms.DialogResult.No;
			this.noButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.noButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.noButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.noButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.noButton.Location = new System.Drawing.Point(384, 90);
			this.noButton.Name = "noButton";
			this.noButton.Size = new System.Drawing.Size(100, 46);
			this.noButton.TabIndex = 2;
			this.noButton.Text = "no";
			this.noButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancelButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelButton.Location = new System.Drawing.Point(490, 90);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(100, 46);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// SaveChangesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lime;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(600, 600);
			this.Controls.Add(this.containerPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SaveChangesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SaveChangesForm";
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.containerPanel.ResumeLayout(false);
			this.motherPanel.ResumeLayout(false);
			this.motherPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Panel motherPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button yesButton;
		private System.Windows.Forms.Button noButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
