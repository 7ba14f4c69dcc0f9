/*
 * Declares a form, derived from TemplateForm, whose state is a set of labels, radio buttons, a
 * masked text box, checkboxes, tree-node references, string identifiers and a DataTable.
 * Construction only runs InitializeComponent, and disposal first rolls back the DataHelper before
 * releasing components and the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class UserProfilesAdministrator : Pritelor.Suite.Forms.TemplateForm
	{
		protected System.Windows.Forms.Label lblName;
		protected System.Windows.Forms.Label lblID;
		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.RadioButton rdbStatus;
		protected System.Windows.Forms.RadioButton rdbStatusActivated;
		protected System.Windows.Forms.RadioButton rdbNotAvtivated;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPID;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.CheckBox chkDPExport;
		private System.Windows.Forms.CheckBox chkDPPrint;
		private System.Windows.Forms.CheckBox chkDPDelete;
		private System.Windows.Forms.CheckBox chkDPCreate;
		private System.Windows.Forms.CheckBox chkDPEdit;
		private System.Windows.Forms.CheckBox chkDPRead;
		private System.Windows.Forms.GroupBox groupBox16;

		private MenuTreeNode mtnPreviousProfile;
		private MenuTreeNode mtnCurrentEditNode;
		private MenuTreeNode mtnCurrentNewNode;
		private string strSql = "";
		private string currentProfileId = "-2";
		private string currentNewProfileId = "-2";
		private string currentDetailProfileId = "-2";
		private string currentEditProfileId = "-2";
		/// <summary>
		/// Created together with the form, so it is never null before first use.
		/// </summary>
		private DataTable dataTableSP = new DataTable();

		public UserProfilesAdministrator()
		{
			
			InitializeComponent();

		}

		protected override void Dispose( bool disposing )
		{
			// Any exception from the rollback is caught, so the components and the base form are
			// still disposed.
			try
			{
				this.DataHelper.Rollback();
			}
			catch ( Exception exc )
			{
				exc.ToString();
			}

			// Components are released only on an explicit Dispose call, not on the finalizer path
			// where disposing is false.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}				
			base.Dispose(disposing);
		}
	}
}
