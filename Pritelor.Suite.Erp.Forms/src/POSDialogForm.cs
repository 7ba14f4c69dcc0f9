using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's dialogs: a suite form without a frame shown over the point of sale,
	/// with a top band (panelTop: the logo in pictureBox, the minimise and close buttons) over
	/// the dialog's content (panelContent). The close button cancels the dialog.
	/// </summary>
	public class POSDialogForm : Pritelor.Suite.Forms.SuiteForm
	{
		protected System.Windows.Forms.Panel panelTop;
		protected System.Windows.Forms.PictureBox pictureBox;
		protected PictureButton butMinUp;
		protected PictureButton butCloseUp;
		protected System.Windows.Forms.Panel panelContent;

		public POSDialogForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.butMinUp = new PictureButton();
			this.butCloseUp = new PictureButton();
			this.panelContent = new System.Windows.Forms.Panel();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.BackColor = System.Drawing.Color.DarkBlue;
			this.panelTop.Controls.Add(this.pictureBox);
			this.panelTop.Controls.Add(this.butMinUp);
			this.panelTop.Controls.Add(this.butCloseUp);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(456, 48);
			this.panelTop.TabIndex = 0;
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(8, 4);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(64, 40);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// butMinUp
			// 
			this.butMinUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.butMinUp.ForeColor = System.Drawing.Color.White;
			this.butMinUp.Location = new System.Drawing.Point(392, 0);
			this.butMinUp.Name = "butMinUp";
			this.butMinUp.Size = new System.Drawing.Size(32, 32);
			this.butMinUp.Text = "_";
			this.butMinUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butMinUp.Click += new System.EventHandler(this.butMinUp_Click);
			// 
			// butCloseUp
			// 
			this.butCloseUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.butCloseUp.ForeColor = System.Drawing.Color.White;
			this.butCloseUp.Location = new System.Drawing.Point(424, 0);
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.Size = new System.Drawing.Size(32, 32);
			this.butCloseUp.Text = "X";
			this.butCloseUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// panelContent
			// 
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Name = "panelContent";
			this.panelContent.TabIndex = 1;
			// 
			// POSDialogForm
			// 
			this.ClientSize = new System.Drawing.Size(456, 240);
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.panelTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "POSDialogForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panelTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void butMinUp_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void butCloseUp_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			if (!this.Modal)
				this.Close();
		}
	}
}
