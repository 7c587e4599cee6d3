/*
 * A fixed-size dialog with a title label and an OK button; OK is also the AcceptButton and returns
 * DialogResult.OK, closing a ShowDialog call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dessin
{
	public class AboutForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label labelNom;
		private Button buttonOK;
		
		public AboutForm()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.labelNom = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelNom
			// 
			this.labelNom.AutoSize = true;
			this.labelNom.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNom.Location = new System.Drawing.Point(20, 20);
			this.labelNom.Name = "labelNom";
			this.labelNom.Size = new System.Drawing.Size(70, 25);
			this.labelNom.TabIndex = 0;
			this.labelNom.Text = "Dessin";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(155, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 27);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 110);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelNom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "À propos";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
