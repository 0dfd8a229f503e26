namespace TinyNotepad.Interface
{
	partial class HelpForm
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
			this.textArea = new System.Windows.Forms.RichTextBox();
			this.gettingStartedButton = new System.Windows.Forms.Button();
			this.extraToolsButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.containerPanel.SuspendLayout();
			this.motherPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// containerPanel
			// 
			this.containerPanel.BackColor = System.Drawing.Color.Black;
			this.containerPanel.Controls.Add(this.motherPanel);
			this.containerPanel.Location = new System.Drawing.Point(0, 100);
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.Size = new System.Drawing.Size(600, 400);
			this.containerPanel.TabIndex = 0;
			// 
			// motherPanel
			// 
			this.motherPanel.Controls.Add(this.closeButton);
			this.motherPanel.Controls.Add(this.textArea);
			this.motherPanel.Controls.Add(this.label1);
			this.motherPanel.Controls.Add(this.gettingStartedButton);
			this.motherPanel.Controls.Add(this.extraToolsButton);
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
			this.label1.Size = new System.Drawing.Size(186, 37);
			this.label1.TabIndex = 0;
			this.label1.Text = "choose a topic:";
			// 
			// textArea
			// 
			this.textArea.BackColor = System.Drawing.Color.White;
			this.textArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textArea.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textArea.Location = new System.Drawing.Point(12, 50);
			this.textArea.Name = "textArea";
			this.textArea.ReadOnly = true;
			this.textArea.Size = new System.Drawing.Size(576, 335);
			this.textArea.TabIndex = 2;
			this.textArea.TabStop = false;
			this.textArea.Text = "";
			// 
			// gettingStartedButton
			// 
			this.gettingStartedButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.gettingStartedButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.gettingStartedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gettingStartedButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gettingStartedButton.ForeColor = System.Drawing.Color.White;
			this.gettingStartedButton.Location = new System.Drawing.Point(202, 10);
			this.gettingStartedButton.Name = "gettingStartedButton";
			this.gettingStartedButton.Size = new System.Drawing.Size(159, 46);
			this.gettingStartedButton.TabIndex = 3;
			this.gettingStartedButton.Text = "getting started";
			this.gettingStartedButton.UseVisualStyleBackColor = true;
			this.gettingStartedButton.Click += new System.EventHandler(this.gettingStartedButton_Click);
			// 
			// extraToolsButton
			// 
			this.extraToolsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.extraToolsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.extraToolsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.extraToolsButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.extraToolsButton.Location = new System.Drawing.Point(367, 10);
			this.extraToolsButton.Name = "extraToolsButton";
			this.extraToolsButton.Size = new System.Drawing.Size(130, 46);
			this.extraToolsButton.TabIndex = 4;
			this.extraToolsButton.Text = "extra tools";
			this.extraToolsButton.UseVisualStyleBackColor = true;
			this.extraToolsButton.Click += new System.EventHandler(this.extraToolsButton_Click);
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
			this.closeButton.TabIndex = 5;
			this.closeButton.Text = "close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// HelpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lime;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(600, 600);
			this.Controls.Add(this.containerPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "HelpForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "HelpForm";
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.Resize += new System.EventHandler(this.HelpForm_Resize);
			this.containerPanel.ResumeLayout(false);
			this.motherPanel.ResumeLayout(false);
			this.motherPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Panel motherPanel;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.RichTextBox textArea;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button gettingStartedButton;
		private System.Windows.Forms.Button extraToolsButton;
	}
}
