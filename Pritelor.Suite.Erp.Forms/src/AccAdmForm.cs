/*
 * Lets a user pick a store and a date range, list its accounts (folios) in a check-box grid, mark
 * checked rows as disabled or enabled, and then save. InitializeControls fills the store list.
 * Search runs LoadAccountInitial, which fills the grid and sets the two amount boxes. The Disable
 * and Enable buttons run SelectedAccounts, which records each accepted row in accList and moves
 * its total between the boxes. Save runs UpdateAccounts, which writes the grouped changes,
 * restarts a database sequence and renumbers accounts, using storeID and strFinDate from the last
 * search, so a search must come first.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;

	using Pritelor.Suite.Core;
	using Pritelor.Suite.Core.General;

	using Pritelor.Next.Collections;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Forms;
	using Hashtable = Pritelor.Next.Collections.Hashtable;

	/// <summary>
	/// Administrador de Folios
	/// </summary>
	public class AccAdmForm : Pritelor.Suite.Forms.SuiteForm
	{
		/// <summary>
		/// These eleven table styles are all attached to dgdAccounts with an empty MappingName.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAccounts;
		private System.Windows.Forms.Label lblAcc;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnDisableAcc;
		/// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;

		/// <summary>
		/// Stays -1 until a search runs with a store picked. The update parameters reuse this
		/// value.
		/// </summary>
		private int storeID = -1;
		/// <summary>
		/// Both are set by LoadAccountInitial as "yyyy-MM-dd HH:mm:ss" strings. UpdateAccounts
		/// reuses strFinDate as its account date.
		/// </summary>
		private string strInitDate = "";
		private string strFinDate = "";
		/// <summary>
		/// These strings are passed as query parameters, and some are also compared with row
		/// values. strOther is matched against paymenttype, strInvoiced against row_invoice, and
		/// statusDel and statusNotDel against row_status.
		/// </summary>
		private string strCash = "EFECTIVO";
		private string strOther = "OTROS";
		private string statusDel = "DESACTIVADO";
		private string strInvoiced = "FACTURADO";
		private string strNotInvoiced = "NO FACTURADO";
		/// <summary>
		/// An empty string is the status of an active account, so a row whose row_status is empty
		/// counts as not disabled.
		/// </summary>
		private string statusNotDel = "";

		/// <summary>
		/// One instance serves both loading and saving. Its DataHelper holds the table from
		/// whichever query ran last.
		/// </summary>
		private Pritelor.Suite.Core.General.POSAccountAdm objAccAdm = new POSAccountAdm();
		/// <summary>
		/// Maps order_id to 1 for disable or 0 for enable. It is filled by SelectedAccounts and
		/// read by UpdateAccounts.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable accList = new Hashtable();
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.GroupBox gbxSearch;
		private Pritelor.Next.Windows.Forms.ComboBox cbStore;
		private System.Windows.Forms.Label lblStore;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.DateTimePicker dtpInitialDate;
		private System.Windows.Forms.Label lblInitialDate;
		private System.Windows.Forms.Label lblFinalDate;
		private System.Windows.Forms.DateTimePicker dtpFinalDate;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.Button btnEnableAcc;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.Label lblTotalNoDel;
		private System.Windows.Forms.Label lblTotalDel;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotalDel;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotalNoDel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		/// <summary>
		/// This is rebuilt before each query. The third argument of Add is "True" for text and
		/// dates and "False" for numbers, parenthesised id lists and CURRENT_TIMESTAMP.
		/// </summary>
		private Hashtable posParams;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		
		public AccAdmForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdAccounts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAcc = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnDisableAcc = new System.Windows.Forms.Button();
			this.btnEnableAcc = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.gbxSearch = new System.Windows.Forms.GroupBox();
			this.dtpFinalDate = new System.Windows.Forms.DateTimePicker();
			this.lblFinalDate = new System.Windows.Forms.Label();
			this.lblInitialDate = new System.Windows.Forms.Label();
			this.dtpInitialDate = new System.Windows.Forms.DateTimePicker();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblStore = new System.Windows.Forms.Label();
			this.cbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblTotalNoDel = new System.Windows.Forms.Label();
			this.lblTotalDel = new System.Windows.Forms.Label();
			this.mskTxtTotalDel = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtTotalNoDel = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dgdAccounts)).BeginInit();
			this.gbxSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dgdAccounts
			// 
			this.dgdAccounts.AllowExport = true;
			this.dgdAccounts.AllowImport = false;
			this.dgdAccounts.AllowNewRow = true;
			this.dgdAccounts.AllowPrint = false;
			this.dgdAccounts.BackgroundColor = System.Drawing.Color.White;
			this.dgdAccounts.CaptionVisible = false;
			this.dgdAccounts.ColumnHashTable = null;
			this.dgdAccounts.DataMember = "";
			this.dgdAccounts.DefaultName = null;
			this.dgdAccounts.DeleteCommand = null;
			this.dgdAccounts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAccounts.InsertCommand = null;
			this.dgdAccounts.KeyColumnIndex = 0;
			this.dgdAccounts.Location = new System.Drawing.Point(8, 120);
			this.dgdAccounts.Name = "dgdAccounts";
			this.dgdAccounts.PrintTemplate = null;
			this.dgdAccounts.SingleSelect = false;
			this.dgdAccounts.Size = new System.Drawing.Size(800, 488);
			this.dgdAccounts.SqlCommand = null;
			this.dgdAccounts.TabIndex = 4;
			this.dgdAccounts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									this.dataGridTableStyle11,
																									this.dataGridTableStyle10,
																									this.dataGridTableStyle9,
																									this.dataGridTableStyle8,
																									this.dataGridTableStyle7,
																									this.dataGridTableStyle6,
																									this.dataGridTableStyle5,
																									this.dataGridTableStyle4,
																									this.dataGridTableStyle3,
																									this.dataGridTableStyle2,
																									this.dataGridTableStyle1});
			this.dgdAccounts.UpdateCommand = null;
			this.dgdAccounts.UseCheckBoxColumn = true;
			this.dgdAccounts.VoidEdit = false;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// lblAcc
			// 
			this.lblAcc.Location = new System.Drawing.Point(8, 96);
			this.lblAcc.Name = "lblAcc";
			this.lblAcc.Size = new System.Drawing.Size(48, 23);
			this.lblAcc.TabIndex = 1;
			this.lblAcc.Text = "Folios";
			this.lblAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(32, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(776, 8);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(736, 666);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Cerrar";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDisableAcc
			// 
			this.btnDisableAcc.BackColor = System.Drawing.SystemColors.Control;
			this.btnDisableAcc.Location = new System.Drawing.Point(8, 664);
			this.btnDisableAcc.Name = "btnDisableAcc";
			this.btnDisableAcc.Size = new System.Drawing.Size(104, 27);
			this.btnDisableAcc.TabIndex = 5;
			this.btnDisableAcc.Text = "Deshabilitar";
			this.btnDisableAcc.Click += new System.EventHandler(this.btnDisableAcc_Click);
			// 
			// btnEnableAcc
			// 
			this.btnEnableAcc.BackColor = System.Drawing.SystemColors.Control;
			this.btnEnableAcc.Location = new System.Drawing.Point(120, 664);
			this.btnEnableAcc.Name = "btnEnableAcc";
			this.btnEnableAcc.Size = new System.Drawing.Size(96, 27);
			this.btnEnableAcc.TabIndex = 6;
			this.btnEnableAcc.Text = "Habilitar";
			this.btnEnableAcc.Click += new System.EventHandler(this.btnEnableAcc_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(656, 666);
			this.btnSave.Name = "btnSave";
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// gbxSearch
			// 
			this.gbxSearch.Controls.Add(this.dtpFinalDate);
			this.gbxSearch.Controls.Add(this.lblFinalDate);
			this.gbxSearch.Controls.Add(this.lblInitialDate);
			this.gbxSearch.Controls.Add(this.dtpInitialDate);
			this.gbxSearch.Controls.Add(this.btnSearch);
			this.gbxSearch.Controls.Add(this.lblStore);
			this.gbxSearch.Controls.Add(this.cbStore);
			this.gbxSearch.Location = new System.Drawing.Point(8, 0);
			this.gbxSearch.Name = "gbxSearch";
			this.gbxSearch.Size = new System.Drawing.Size(800, 96);
			this.gbxSearch.TabIndex = 7;
			this.gbxSearch.TabStop = false;
			this.gbxSearch.Text = "Búsqueda";
			// 
			// dtpFinalDate
			// 
			this.dtpFinalDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpFinalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFinalDate.Location = new System.Drawing.Point(136, 56);
			this.dtpFinalDate.Name = "dtpFinalDate";
			this.dtpFinalDate.Size = new System.Drawing.Size(136, 22);
			this.dtpFinalDate.TabIndex = 1;
			// 
			// lblFinalDate
			// 
			this.lblFinalDate.Location = new System.Drawing.Point(16, 56);
			this.lblFinalDate.Name = "lblFinalDate";
			this.lblFinalDate.Size = new System.Drawing.Size(88, 23);
			this.lblFinalDate.TabIndex = 5;
			this.lblFinalDate.Text = "Fecha Final:";
			this.lblFinalDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInitialDate
			// 
			this.lblInitialDate.Location = new System.Drawing.Point(16, 24);
			this.lblInitialDate.Name = "lblInitialDate";
			this.lblInitialDate.Size = new System.Drawing.Size(96, 23);
			this.lblInitialDate.TabIndex = 4;
			this.lblInitialDate.Text = "Fecha Inicial:";
			this.lblInitialDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpInitialDate
			// 
			this.dtpInitialDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInitialDate.Location = new System.Drawing.Point(136, 24);
			this.dtpInitialDate.Name = "dtpInitialDate";
			this.dtpInitialDate.Size = new System.Drawing.Size(136, 22);
			this.dtpInitialDate.TabIndex = 0;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(712, 64);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Text = "Buscar";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblStore
			// 
			this.lblStore.Location = new System.Drawing.Point(336, 24);
			this.lblStore.Name = "lblStore";
			this.lblStore.Size = new System.Drawing.Size(72, 23);
			this.lblStore.TabIndex = 1;
			this.lblStore.Text = "Tienda:";
			this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbStore
			// 
			this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStore.Location = new System.Drawing.Point(416, 24);
			this.cbStore.Name = "cbStore";
			this.cbStore.Size = new System.Drawing.Size(160, 22);
			this.cbStore.TabIndex = 2;
			// 
			// lblTotalNoDel
			// 
			this.lblTotalNoDel.Location = new System.Drawing.Point(8, 616);
			this.lblTotalNoDel.Name = "lblTotalNoDel";
			this.lblTotalNoDel.TabIndex = 9;
			this.lblTotalNoDel.Text = "Monto Activo:";
			this.lblTotalNoDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTotalDel
			// 
			this.lblTotalDel.Location = new System.Drawing.Point(280, 616);
			this.lblTotalDel.Name = "lblTotalDel";
			this.lblTotalDel.Size = new System.Drawing.Size(144, 23);
			this.lblTotalDel.TabIndex = 10;
			this.lblTotalDel.Text = "Monto Desactivado:";
			this.lblTotalDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mskTxtTotalDel
			// 
			this.mskTxtTotalDel.AllowBlank = true;
			this.mskTxtTotalDel.Enabled = false;
			this.mskTxtTotalDel.ExpErrorMessage = "";
			this.mskTxtTotalDel.Expression = "";
			this.mskTxtTotalDel.ForceValidation = false;
			this.mskTxtTotalDel.Location = new System.Drawing.Point(432, 616);
			this.mskTxtTotalDel.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
			this.mskTxtTotalDel.Max = 1.7976931348623157E+308;
			this.mskTxtTotalDel.Min = 0;
			this.mskTxtTotalDel.Name = "mskTxtTotalDel";
			this.mskTxtTotalDel.RangeValidator = false;
			this.mskTxtTotalDel.Size = new System.Drawing.Size(112, 22);
			this.mskTxtTotalDel.TabIndex = 11;
			this.mskTxtTotalDel.Text = "";
			this.mskTxtTotalDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mskTxtTotalNoDel
			// 
			this.mskTxtTotalNoDel.AllowBlank = true;
			this.mskTxtTotalNoDel.Enabled = false;
			this.mskTxtTotalNoDel.ExpErrorMessage = "";
			this.mskTxtTotalNoDel.Expression = "";
			this.mskTxtTotalNoDel.ForceValidation = false;
			this.mskTxtTotalNoDel.Location = new System.Drawing.Point(128, 616);
			this.mskTxtTotalNoDel.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
			this.mskTxtTotalNoDel.Max = 1.7976931348623157E+308;
			this.mskTxtTotalNoDel.Min = 0;
			this.mskTxtTotalNoDel.Name = "mskTxtTotalNoDel";
			this.mskTxtTotalNoDel.RangeValidator = false;
			this.mskTxtTotalNoDel.Size = new System.Drawing.Size(104, 22);
			this.mskTxtTotalNoDel.TabIndex = 12;
			this.mskTxtTotalNoDel.Text = "";
			this.mskTxtTotalNoDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 648);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(800, 8);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			// 
			// AccAdmForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(816, 694);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.mskTxtTotalNoDel);
			this.Controls.Add(this.mskTxtTotalDel);
			this.Controls.Add(this.lblTotalDel);
			this.Controls.Add(this.lblTotalNoDel);
			this.Controls.Add(this.gbxSearch);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblAcc);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dgdAccounts);
			this.Controls.Add(this.btnEnableAcc);
			this.Controls.Add(this.btnDisableAcc);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(824, 728);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(824, 728);
			this.Name = "AccAdmForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Administrador de Folios";
			((System.ComponentModel.ISupportInitialize)(this.dgdAccounts)).EndInit();
			this.gbxSearch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods
		/// <summary>
		/// This adds the store list to the base control setup.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// The combo is filled after the base setup, so DataHelper and the rest of the base
			// setup are already in place.
			InitializeCombos();
		}

		private void InitializeCombos()
		{
			try
			{
				// Stores are listed in store_id order, with store_id as the value and name as the
				// text shown.
				SqlHelper.ComboBox(cbStore, "stores", "store_id", "name", null,null, "ORDER BY store_id");
			}
			catch (Exception ex)
			{
				// A failure is swallowed and the combo stays empty. A later search then reaches
				// the pick-a-store warning.
				ex.ToString();
			}
		}

		private void LoadAccountInitial()
		{
			// Only the date part of each picker is kept. The start becomes 00:00:00 and the end
			// 23:59:59, so both whole days are included.
			strInitDate = dtpInitialDate.Value.ToString("yyyy-MM-dd HH:mm:ss"); 
			strInitDate = strInitDate.Substring(0, 10);
			strInitDate = strInitDate.Trim() + " 00:00:00";

			strFinDate = dtpFinalDate.Value.ToString("yyyy-MM-dd HH:mm:ss"); 
			strFinDate = strFinDate.Substring(0, 10);
			strFinDate = strFinDate.Trim() + " 23:59:59";

			// Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo also falls into
			// the warning branch below.
			storeID = Convert.ToInt32(cbStore.SelectedValue);

			// A value of zero or below means no store is picked, so nothing is loaded.
			if(storeID <= 0)
			{
				MessageBox.Show("Favor de seleccionar una sucursal de la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				cbStore.Focus();
			}
			else
			{
				// The form's own DataHelper is handed to the account object before any query runs
				// on it.
				objAccAdm.DataHelper = DataHelper;

				posParams = new Hashtable();
				posParams.Add("@store_id@", storeID.ToString(), "False");
				posParams.Add("@initial_date@", strInitDate, "True");
				posParams.Add("@final_date@", strFinDate, "True");
				posParams.Add("@cash@", strCash, "True");
				posParams.Add("@others@", strOther, "True");
				posParams.Add("@statusdel@", statusDel, "True");
				posParams.Add("@statusnotdel@", statusNotDel, "True");
				posParams.Add("@invoiced@", strInvoiced, "True");
				posParams.Add("@not_invoiced@", strNotInvoiced, "True");

				if(objAccAdm.SelectAccountInitial(posParams))
				{
					dgdAccounts.DataSource = objAccAdm.DataHelper.DataTable;
					dgdAccounts.ColumnHashTable = objAccAdm.DataHelper.ColumnHashTable;
					dgdAccounts.SetColumnNames();
					dgdAccounts.SetColumnSizes();
					// The grid is left editable so the check-box column can be ticked, but users
					// cannot add rows.
					dgdAccounts.VoidEdit = false;
					dgdAccounts.AllowNewRow = false;
					dgdAccounts.ReadOnly = false;

					double totalAmount = 0;

					// Every loaded row counts toward the active amount, and the disabled amount
					// starts at zero. The enable and disable steps then shift amounts between the
					// two boxes.
					foreach (DataRow dr in ((DataView)dgdAccounts.DataSource).Table.Rows)
					{
						totalAmount += Convert.ToDouble(dr["total"]);
					}

					// The "c" format writes the amount with the culture's currency symbol in
					// front. SelectedAccounts relies on that symbol when it parses the text back.
					mskTxtTotalNoDel.Text = totalAmount.ToString("c");

					totalAmount = 0;

					mskTxtTotalDel.Text = totalAmount.ToString("c");
				}
				else
				{
					MessageBox.Show("No se pudo cargar la informacion de las cuentas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// If the load fails, the form closes.
					Dispose();
				}
			}
		}


		/// <summary>
		/// Deshabilitar/Habilitar cuenta
		/// </summary>
		/// <param name="disable">disable</param>
		/// <returns>boolean</returns>
		private bool SelectedAccounts(bool disable)
		{
			try
			{
				// The value 1 marks a disable and 0 an enable. UpdateAccounts splits accList on
				// this value.
				int bool_value = 0;
				string status = "";
				string status_str = "";

				int order_id = -1;
				double totalDel = 0;
				double totalNoDel = 0;

				if(disable)
				{
					bool_value = 1;
					status = statusDel;
				}
				else
				{
					bool_value = 0;
					status = statusNotDel;
				}

				// This returns the rows ticked in the grid's check-box column, which is turned on
				// by UseCheckBoxColumn.
				System.Collections.ArrayList selectedRows = dgdAccounts.GetSelectedCheckBoxColumnRows();
				foreach(DataRow row in selectedRows)
				{
					order_id = Convert.ToInt32(row["order_id"]);
					status_str = row["row_status"].ToString();
						
					// Each total is read back from its box by dropping the first character, the
					// currency symbol that the "c" format puts in front. The boxes must keep that
					// one-symbol form for the parse to work.
					totalDel = Convert.ToDouble(mskTxtTotalDel.Text.Substring(1));
					// The boxes are read again for every row, so each accepted row builds on the
					// totals written by the one before it. For example, with 100 active and two
					// disabled rows of 30 and 20, the boxes go 70/30 and then 50/50.
					totalNoDel = Convert.ToDouble(mskTxtTotalNoDel.Text.Substring(1));

					// Invoiced accounts and accounts not paid in cash are rejected one by one with
					// a message. The other selected rows are still processed.
					if(row["row_invoice"].ToString() == strInvoiced)
					{
						MessageBox.Show("No se puede cambiar el estatus de una cuenta que haya sido facturada parcialmente o totalmente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if(row["paymenttype"].ToString() == strOther)
					{
						MessageBox.Show("No se puede cambiar el estatus de una cuenta que no haya sido pagada con efectivo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						// Removing before adding keeps one entry per order_id, so the latest
						// disable or enable on an account is the one that gets saved.
						if(accList.ContainsKey(order_id))
						{
							accList.Remove(order_id);
						}

						// The totals move only when the row's status actually changes. Disabling
						// an account that is already disabled leaves both amounts as they are.
						if((status_str == statusNotDel) && (disable))
						{
							totalDel += Convert.ToDouble(row["total"]);
							totalNoDel -= Convert.ToDouble(row["total"]);
						}

						if((status_str == statusDel) && (!disable))
						{
							totalDel -= Convert.ToDouble(row["total"]);
							totalNoDel += Convert.ToDouble(row["total"]);
						}

						// The row shows its new status at once, but nothing is written until Save.
						row["row_status"] = status;

						// Here order_id is the key and bool_value the value, so a disable followed
						// by an enable of the same account leaves a 0 in accList.
						accList.Add(order_id, bool_value);
						mskTxtTotalDel.Text = totalDel.ToString("c");
						mskTxtTotalNoDel.Text = totalNoDel.ToString("c");
						
						// This clears the row's check box so the next action starts with nothing
						// selected.
						row["bool"] = "0";
					}
				}

				// This also returns true when every selected row was rejected. The click handlers
				// ignore the result in any case.
				return true;
			}
			catch (Exception ex)
			{
				// Rows handled before the failure keep their new status and their entries in
				// accList.
				ex.ToString();
				MessageBox.Show("Las cuentas no pudieron ser habilitadas/deshabilitadas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		/// <summary>
		/// Guardar cuentas modificadas
		/// </summary>
		/// <returns>Boolean</returns>
		private bool UpdateAccounts()
		{
			string accDis = "";
			string accEna = "";

			// Each order_id in accList goes into exactly one of the two comma lists, depending on
			// its stored value.
			foreach (DictionaryEntry item in accList)
			{
				// Entries with the value 1 become disables. Any other value becomes an enable.
				if(Convert.ToInt32(item.Value)==1)
				{
					accDis = accDis + item.Key.ToString() + ",";
				}
				else
				{
					accEna = accEna + item.Key.ToString() + ",";
				}
			}

			// This drops the trailing comma. For example, keys 5 and 9 build "5,9,", which becomes
			// "5,9" and is sent as "(5,9)".
			if(accDis.Length > 0)
				accDis = accDis.Substring(0, accDis.Length - 1);

			if(accEna.Length > 0)
				accEna = accEna.Substring(0, accEna.Length - 1);

			if(accDis.Length > 0)
			{
				// DataHelper is assigned here and also in LoadAccountInitial. The enable block
				// below relies on it already being set.
				objAccAdm.DataHelper = DataHelper;

				posParams = new Hashtable();
				// The list is sent already wrapped in parentheses and marked "False", so it goes
				// into the query unquoted.
				posParams.Add("@order_id@", "(" + accDis + ")","False");
				posParams.Add("@disabled@", "1", "True");
				posParams.Add("@store_id@", storeID.ToString(), "False");

				// A failed update stops the save here, and the later renumbering steps do not run.
				if(!objAccAdm.UpdateAccount(posParams))
					return false;
			}

			if(accEna.Length > 0)
			{
				posParams = new Hashtable();
				posParams.Add("@order_id@", "(" + accEna + ")","False");
				posParams.Add("@disabled@", "0", "True");
				posParams.Add("@store_id@", storeID.ToString(), "False");

				if(!objAccAdm.UpdateAccount(posParams))
					return false;
			}

			posParams = new Hashtable();
			// Only the store filters the last-number query.
			posParams.Add("@store_id@", storeID.ToString(), "False");

			// Numbering restarts at 1 when the last account number cannot be read.
			int lastAccountNumber = 1;

			if(objAccAdm.GetLastUpdatedAccNumber(posParams))
			{
				// Only the first row of the result is read, and its acc_number becomes the restart
				// value.
				lastAccountNumber = Convert.ToInt32(objAccAdm.DataHelper.DataTable.Rows[0]["acc_number"]);
			}

			try
			{
				// The sequence is restarted before the reorder update, so the renumbered folios
				// continue from lastAccountNumber.
				DataHelper.Query("ALTER SEQUENCE sq_restaurant_account_admin RESTART WITH " + lastAccountNumber.ToString());
			}
			catch
			{
				// If the sequence restart fails, the enable and disable updates above have already
				// been sent, and Save reports failure.
				return false;
			}

			posParams = new Hashtable();
			// The reorder and the final update are keyed on the end date of the last search, so
			// Save depends on a search having run.
			posParams.Add("@account_date@", strFinDate, "True");
			posParams.Add("@store_id@", storeID.ToString(), "False");

			if(!objAccAdm.UpdateReorderedAccount(posParams))
				return false;
			else
			{
				posParams = new Hashtable();
				posParams.Add("@account_date@", strFinDate, "True");
				// The value goes in as the expression CURRENT_TIMESTAMP, not as a quoted date
				// string.
				posParams.Add("@disabled_date@", "CURRENT_TIMESTAMP", "False");
				posParams.Add("@store_id@", storeID.ToString(), "False");

				// This third UpdateAccount call differs from the earlier ones: it passes
				// account_date and disabled_date instead of order ids and a disabled flag.
				if(objAccAdm.UpdateAccount(posParams))
					return true;
				else
					return false;
			}
		}
		#endregion

		#region Events
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing throws away any pending changes in accList, because nothing has been written
			// yet.
			Dispose();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Each search replaces the grid contents and resets both amount boxes.
			LoadAccountInitial();
		}

		private void btnDisableAcc_Click(object sender, EventArgs e)
		{
			// Failures are reported inside SelectedAccounts with a message, so the result is not
			// checked here.
			SelectedAccounts(true);
		}

		private void btnEnableAcc_Click(object sender, EventArgs e)
		{
			SelectedAccounts(false);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// UpdateAccounts reads storeID and strFinDate from the last search. Before any search
			// they are still -1 and empty.
			if(UpdateAccounts())
			{
				MessageBox.Show("Los cambios se guardaron correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The form closes only after a successful save. After a failure it stays open so
				// the user can try again.
				Dispose();
			}
			else
			{
				MessageBox.Show("No se pudo guardar la información.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		#endregion
	}
}
