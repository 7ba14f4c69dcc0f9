using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class UserProfilesAdministrator : Pritelor.Suite.Forms.TemplateForm
	{
		/// <summary>
		/// Protected fields can be reached from derived forms. Renaming or retyping them breaks
		/// subclasses as well as the designer code.
		/// </summary>
		protected System.Windows.Forms.Label lblName;
		protected System.Windows.Forms.Label lblID;
		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.RadioButton rdbStatus;
		protected System.Windows.Forms.RadioButton rdbStatusActivated;
		protected System.Windows.Forms.RadioButton rdbNotAvtivated;
		private System.Windows.Forms.TabPage tabPageNew;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPID;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.GroupBox groupBox2;
		private Pritelor.Next.Windows.MenuTreeView treeView5;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Panel panel20;
		private Pritelor.Next.Windows.MenuTreeView treeView2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkDPActivated;
		private System.Windows.Forms.GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDescription;
		private System.Windows.Forms.Label label1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnDPOk;
		private Pritelor.Next.Windows.MenuTreeView tvwDPProfileMenu;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPId;
		private System.Windows.Forms.TabPage tabPageEdit;
		private System.Windows.Forms.Panel panelEPMenuTree;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Button btnEPDefault;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.Button btnEPRemoveAll;
		private System.Windows.Forms.Button btnEPRemoveOne;
		private System.Windows.Forms.Button btnEPAddOne;
		private System.Windows.Forms.Button btnEPAddAll;
		private Pritelor.Next.Windows.MenuTreeView tvwEPProfileMenu;
		private Pritelor.Next.Windows.MenuTreeView tvwEPMenu;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.TabPage tabPageEPProfile;
		private System.Windows.Forms.TabPage tabPageEPPermissions;
		private System.Windows.Forms.Panel panelNPMenuTree;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Button btnNPRemoveAll;
		private System.Windows.Forms.Button btnNPRemoveOne;
		private System.Windows.Forms.Button btnNPAddOne;
		private System.Windows.Forms.Button btnNPAddAll;
		private Pritelor.Next.Windows.MenuTreeView tvwNPProfileMenu;
		private Pritelor.Next.Windows.MenuTreeView tvwNPMenu;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.TabPage tabPageNPProfile;
		private System.Windows.Forms.TabPage tabPageNPPermissions;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Button btnNPClean;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Button btnNPCancel;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Button btnNPSave;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnEPClean;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnEPCancel;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button btnEPSave;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel38;
		private System.Windows.Forms.Panel panelNPPTPProfileMenu;
		private System.Windows.Forms.Panel panelNPPermissions;
		private System.Windows.Forms.Panel panelNPPATPProfileMenu;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel panel39;
		private System.Windows.Forms.Panel panel40;
		private System.Windows.Forms.Panel panelEPPermissions;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.Panel panelEPPTPProfileMenu;
		private System.Windows.Forms.Panel panelEPAPTPProfileMenu;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TabControl tabControlNPProfile;
		private System.Windows.Forms.TabControl tabControlEPProfile;
		/// <summary>
		/// The six check boxes in each group map to the read, edit, create, delete, print and
		/// export rights of one screen. The EP, NP and DP groups each repeat the same six rights.
		/// </summary>
		private System.Windows.Forms.CheckBox chkEPAPTPExport;
		private System.Windows.Forms.CheckBox chkEPAPTPPrint;
		private System.Windows.Forms.CheckBox chkEPAPTPDelete;
		private System.Windows.Forms.CheckBox chkEPAPTPCreate;
		private System.Windows.Forms.CheckBox chkEPAPTPEdit;
		private System.Windows.Forms.CheckBox chkEPAPTPRead;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPFormName;
		private System.Windows.Forms.CheckBox chkDPExport;
		private System.Windows.Forms.CheckBox chkDPPrint;
		private System.Windows.Forms.CheckBox chkDPDelete;
		private System.Windows.Forms.CheckBox chkDPCreate;
		private System.Windows.Forms.CheckBox chkDPEdit;
		private System.Windows.Forms.CheckBox chkDPRead;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Panel panel22;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProfileId;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox chkNPActivated;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPDescription;
		private System.Windows.Forms.Label label17;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPName;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.GroupBox groupBox20;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPProfileId;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.CheckBox chkEPActivated;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPDescription;
		private System.Windows.Forms.Label label29;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPName;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.CheckBox chkNPAPTPExport;
		private System.Windows.Forms.CheckBox chkNPAPTPPrint;
		private System.Windows.Forms.CheckBox chkNPAPTPDelete;
		private System.Windows.Forms.CheckBox chkNPAPTPCreate;
		private System.Windows.Forms.CheckBox chkNPAPTPEdit;
		private System.Windows.Forms.CheckBox chkNPAPTPRead;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Button btnEPAPTPAssignToAll;
		private System.Windows.Forms.Button btnNPAPTPAssignToAll;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPName;

		/// <summary>
		/// Holds a menu tree node between events. It is null until first assigned, so any code
		/// reading it must allow for null.
		/// </summary>
		private MenuTreeNode mtnPreviousProfile;
		/// <summary>
		/// The node being edited on the edit page. It is null until a node is chosen.
		/// </summary>
		private MenuTreeNode mtnCurrentEditNode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPAPTPFormName;
		private System.Windows.Forms.Label label7;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPAPTPFormName;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClear;
		private TabPage tabPageEPEspecialPermissions;
		private DataGridTableStyle dataGridTableStyle13;
		private Panel pnlSPResult;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridSPResult;
		private DataGridTableStyle dataGridTableStyle14;
		/// <summary>
		/// The node being worked on in the new-profile page. It is null until a node is chosen.
		/// </summary>
		private MenuTreeNode mtnCurrentNewNode;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle22;
		/// <summary>
		/// The SQL text starts as an empty string, not null, so string operations on it do not need
		/// a null check before the first query is built.
		/// </summary>
		private string strSql = "";
		/// <summary>
		/// Each profile id is held as a string, and "-2" is the starting value before any profile
		/// is chosen. Code that compares against "-2" depends on these four fields keeping exactly
		/// that text.
		/// </summary>
		private string currentProfileId = "-2";
		private string currentNewProfileId = "-2";
		private string currentDetailProfileId = "-2";
		private string currentEditProfileId = "-2";
		/// <summary>
		/// The table is created with the form, so it is never null even before any
		/// special-permission data has been loaded into it.
		/// </summary>
		private DataTable dataTableSP = new DataTable();

		public UserProfilesAdministrator()
		{
			
			// Builds every control declared above. No field control can be used before this call.
			InitializeComponent();

		}

		/// <summary>
		/// Rolls back pending data changes before the base disposal runs, so edits that were never
		/// saved are discarded whenever the screen is disposed. Dispose can run more than once, and
		/// the rollback runs on every call, including finalizer-driven calls where disposing is
		/// false.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The rollback is wrapped so that a failure there can never stop the disposal below.
			// If it threw, the components and the base form would not be released.
			try
			{
				this.DataHelper.Rollback();
			}
			catch ( Exception exc )
			{
				// The exception is turned into a string and the result is dropped, so a failed
				// rollback is swallowed without any report and disposal carries on.
				exc.ToString();
			}

			// Managed components are released only on an explicit dispose. When disposing is false
			// they may already have been finalized and must not be touched.
			if(disposing)
			{
				// The components field starts as null and stays null unless the designer code
				// assigns it, so it needs this check before Dispose is called on it.
				if(components != null)
				{
					components.Dispose();
				}
			}				
			// The base call comes last so that the rollback and the component release happen while
			// the template form is still intact.
			base.Dispose(disposing);
		}
	}
}
