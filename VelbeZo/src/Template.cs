using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelbeZo
{
	/// <summary>
	/// The updater's base window: a picture on the left and the Help, Back, Next and Cancel
	/// buttons along the bottom. The forms that derive from it show their content beside the
	/// picture and handle the buttons they keep visible.
	/// </summary>
	public class Template : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.PictureBox pictureBox1;
		protected System.Windows.Forms.Button butHelp;
		protected System.Windows.Forms.Button butBack;
		protected System.Windows.Forms.Button butNext;
		protected System.Windows.Forms.Button butCancel;

		public Template()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.butHelp = new System.Windows.Forms.Button();
			this.butBack = new System.Windows.Forms.Button();
			this.butNext = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(168, 320);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// butHelp
			// 
			this.butHelp.Location = new System.Drawing.Point(8, 326);
			this.butHelp.Name = "butHelp";
			this.butHelp.Size = new System.Drawing.Size(80, 23);
			this.butHelp.TabIndex = 1;
			this.butHelp.Text = "Ayuda";
			// 
			// butBack
			// 
			this.butBack.Location = new System.Drawing.Point(232, 326);
			this.butBack.Name = "butBack";
			this.butBack.Size = new System.Drawing.Size(80, 23);
			this.butBack.TabIndex = 2;
			this.butBack.Text = "< Atrás";
			// 
			// butNext
			// 
			this.butNext.Location = new System.Drawing.Point(320, 326);
			this.butNext.Name = "butNext";
			this.butNext.Size = new System.Drawing.Size(80, 23);
			this.butNext.TabIndex = 3;
			this.butNext.Text = "Siguiente >";
			// 
			// butCancel
			// 
			this.butCancel.Location = new System.Drawing.Point(408, 326);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(80, 23);
			this.butCancel.TabIndex = 4;
			this.butCancel.Text = "Cancelar";
			// 
			// Template
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(497, 357);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butNext);
			this.Controls.Add(this.butBack);
			this.Controls.Add(this.butHelp);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Template";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
