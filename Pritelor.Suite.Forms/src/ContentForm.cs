/*
 * A SuiteForm whose visible content sits inside a StyledContentPanel that fills the form. The
 * constructor builds the designer controls and then places mainPanel into the styled panel through
 * its Add method. Derived forms put their controls into that panel. Setting the form's Text also
 * sets the styled panel's Text, so the form title and panel caption stay the same.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// Summary description for ContentForm.
	/// </summary>
	public class ContentForm : SuiteForm
	{
		public Pritelor.Next.Windows.Forms.StyledContentPanel styledContentPanel1;
		private System.Windows.Forms.Panel mainPanel;

		private System.ComponentModel.IContainer components = null;

		public override String Text
		{
			set
			{
				base.Text = value;
				// SuiteForm's constructor runs first and sets Text through this override before
				// styledContentPanel1 is created, so the field can be null here.
				if(styledContentPanel1 != null)
				{
					this.styledContentPanel1.Text = value;
				}
			}
			get {return base.Text;}
		}

		public ContentForm()
		{
			InitializeComponent();
			styledContentPanel1.Add(mainPanel);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContentForm));
			this.styledContentPanel1 = new Pritelor.Next.Windows.Forms.StyledContentPanel();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// styledContentPanel1
			// 
			this.styledContentPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.styledContentPanel1.Image = null;
			this.styledContentPanel1.Location = new System.Drawing.Point(0, 0);
			this.styledContentPanel1.Name = "styledContentPanel1";
			this.styledContentPanel1.Size = new System.Drawing.Size(744, 405);
			this.styledContentPanel1.TabIndex = 0;

			// 
			// mainPanel
			// 
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(744, 405);
			this.mainPanel.TabIndex = 2;
			// 
			// ContentForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(744, 405);
			this.Controls.Add(this.styledContentPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ContentForm";
			this.Text = "ContentForm";
			this.Load += new System.EventHandler(this.ContentForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void ContentForm_Load(object sender, System.EventArgs e)
		{

		}
				
		public Panel MainPanel
		{
			get
			{
				return mainPanel;
			}

			// Replacing the field does not move the new panel into styledContentPanel1; only the
			// constructor calls Add.
			set
			{
				mainPanel = value;
			}
		}

	}
}
