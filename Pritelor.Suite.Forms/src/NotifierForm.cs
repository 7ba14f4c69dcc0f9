/*
 * A ContentForm titled "Notificaciones" that shows a CollapsableListView filling its own
 * white-backed panel. ContentForm's constructor runs first and adds its panel to the styled
 * content panel. This constructor then builds a second mainPanel holding listView1 and adds that
 * panel as well. ListView1 and MainPanel expose these controls to callers, and listView1 starts
 * with no notification document.
 */
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// Summary description for NotifierForm.
	/// </summary>
	public class NotifierForm : ContentForm
	{
		/// <summary>
		/// This field is separate from ContentForm's private mainPanel of the same name.
		/// </summary>
		private System.Windows.Forms.Panel mainPanel;
		private Pritelor.Next.Windows.Forms.CollapsableListView listView1;
		
		private System.ComponentModel.IContainer components = null;

		public NotifierForm()
		{
			InitializeComponent();
			// This is the second panel added, after the one added by ContentForm's constructor.
			styledContentPanel1.Add(this.mainPanel);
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainPanel = new System.Windows.Forms.Panel();
			this.listView1 = new Pritelor.Next.Windows.Forms.CollapsableListView();
			this.mainPanel.SuspendLayout();
			this.styledContentPanel1.Name = "styledContentPanel1";
			this.mainPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.mainPanel.Controls.Add(this.listView1);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(744, 405);
			this.mainPanel.TabIndex = 2;
			this.listView1.BackColor = System.Drawing.Color.White;
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;	
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(744, 405);
			this.listView1.TabIndex = 2;
			this.listView1.XmlNotificationDoc = null;
			// 
			// NotifierForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 405);
			this.Name = "NotifierForm";
            this.Text = "Notificaciones";
			this.mainPanel.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Property Controls.Collapsable ListView.
		/// </summary>
		public Pritelor.Next.Windows.Forms.CollapsableListView ListView1
		{
			get
			{
				return this.listView1;
			}

			set
			{
				listView1 = value;
			}
		}
		/// <summary>
		/// This property hides ContentForm.MainPanel, so a caller using a ContentForm reference
		/// gets the base panel instead.
		/// </summary>
		public Panel MainPanel
		{
			get
			{
				return mainPanel;
			}

			set
			{
				mainPanel = value;
			}
		}
	}
}
