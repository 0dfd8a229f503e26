namespace TinyNotepad.Interface
{
	partial class ResizingForm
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
			this.doneButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// doneButton
			// 
			this.doneButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.doneButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.doneButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.doneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.doneButton.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.doneButton.ForeColor = System.Drawing.Color.White;
			this.doneButton.Location = new System.Drawing.Point(220, 377);
			this.doneButton.Name = "doneButton";
			this.doneButton.Size = new System.Drawing.Size(160, 46);
			this.doneButton.TabIndex = 0;
			this.doneButton.Text = "Im done";
			this.doneButton.UseVisualStyleBackColor = true;
			this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
			// 
			// ResizingForm
			// 
			this.AcceptButton = this.doneButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(600, 800);
			this.Controls.Add(this.doneButton);
			this.MinimumSize = new System.Drawing.Size(600, 600);
			this.Name = "ResizingForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "resize this window, then click 'Im done'";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ResizingForm_FormClosed);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button doneButton;
	}
}
