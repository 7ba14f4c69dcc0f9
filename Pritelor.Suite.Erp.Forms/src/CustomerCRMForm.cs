/*
 * Searches a customer's sales for one screen and shows them. The filter controls feed
 * PrepareSearchParameters, and SearchBalances runs two OrdersRep queries with those parameters: a
 * lines query bound to dataGridResult, then a totals query bound to dgdAdmnTotals. Both queries
 * share base.DataHelper, so each result must be read from DataHelper.DataTable before the next
 * query replaces it. The lines are coloured and counted toward a threshold of 5, and the remaining
 * count goes into salads and the parent form's Variables. Entering or leaving the customer ID box
 * runs FindCustomerInfo and then the search, and edited comments are written back to the database
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Reports;


namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Depends on members of TemplateForm2 that are not declared here: dataGridResult, DataHelper,
	/// SqlHelper, ParentForm, DbRecords and the standard buttons and panels.
	/// </summary>
	public class CustomerCRMForm : TemplateForm2	{

		/// <summary>
		/// After a successful lines query this table is the data source of dataGridResult, and the
		/// counting loop writes into its "number" column, so the grid shows those running counts.
		/// </summary>
		private System.Data.DataTable DataTableLines;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.TabPage tabPageNewNote;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.Label lblAdmnTotalSale;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomerID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
		private System.Windows.Forms.Label lblMaxDate;
		private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMax;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMin;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnTotals;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelDet;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Panel panelSchBasicInfo;
		private System.Windows.Forms.Label lblSchGeneralInfo;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private System.Windows.Forms.Label lblAdmnSellerID;
		/// <summary>
		/// Gets base.DataHelper at the start of every SearchBalances, so both report queries run on
		/// the form's current helper and leave their results in DataHelper.DataTable.
		/// </summary>
		private Pritelor.Suite.Core.Reports.OrdersRep ordRep = new Pritelor.Suite.Core.Reports.OrdersRep();
		private Pritelor.Suite.Core.Operations.UserOperation userOp = new Pritelor.Suite.Core.Operations.UserOperation();

		private Pritelor.Suite.Core.Operations.CustomerOperation customerOp = new Pritelor.Suite.Core.Operations.CustomerOperation();
		/// <summary>
		/// FindCustomerInfo gives this object base.DataHelper before loading, and then reads Name,
		/// CreditLimit and Phones from it.
		/// </summary>
		private Pritelor.Suite.Core.General.Customer customer = new Pritelor.Suite.Core.General.Customer();
		private System.Data.DataTable productDataTable = new System.Data.DataTable();
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;

		private System.Data.DataTable DataTableTotalLines = new System.Data.DataTable();
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.CheckBox chkDetail;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;

		/// <summary>
		/// Written by txtComments_TextChanged, cleared by SearchBalances after it fills the
		/// comments box, and read by OnClosing to decide whether to save.
		/// </summary>
		private bool changes = false;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchTelphones;
		private System.Windows.Forms.Label lblSchTelephones;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCreditLimit;
		private System.Windows.Forms.Label lblSchCreditLimit;
		private System.Windows.Forms.Label lblSchCustomerName;
		private System.Windows.Forms.Label lblSchGeneralData;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerName;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.CheckBox chkTipo;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.Label lblLimit;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskLimit;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox txtComments;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuClose;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		
		/// <summary>
		/// Holds 5 minus the last computed count, or 0 once the count reaches 5. It is copied into
		/// ParentForm.Variables["salads"] after every successful lines query.
		/// </summary>
		public int salads=0;
		
		public CustomerCRMForm() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each active filter adds a raw value key and an SQL fragment key. When a filter is off,
		/// its fragment key is still added as an empty string, so the query placeholder is replaced
		/// with nothing instead of being left in the text.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable PrepareSearchParameters() {
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();

			// customerId
			if (this.mskTxtSchCustomerID.Text!="") {
				// The ID is sent as a quoted, upper-cased literal with single quotes doubled. When
				// the box is empty, no customer key is added at all, unlike the store, date and
				// type filters, which add an empty fragment instead.
				hashtable.Add("@customer_id@", "'"+this.mskTxtSchCustomerID.Text.ToUpper().Replace("'", "''")+"'", "False");

			}
			// A store value of "-1" means all stores. SelectedValue must not be null here, or
			// ToString throws.
			if (this.cmbStore.SelectedValue.ToString()!="-1") {
				hashtable.Add("@store_id@", this.cmbStore.SelectedValue.ToString(), "True");
				hashtable.Add("@store@", " AND s.store_id="+this.cmbStore.SelectedValue.ToString(), "False");
			} else 	hashtable.Add("@store@", "", "False");


			if (this.dtpSchCreatedDateMax.Checked) {
				// Both date fragments use strict comparisons. With the maximum at 23:59:59, a line
				// created at exactly 23:59:59 is excluded, and the same holds for a line created
				// exactly at the minimum.
				hashtable.Add("@created_date_max@", this.dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				hashtable.Add("@createdmax@", "AND ol.created < '"+this.dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss")+"'", "False");
			}	else hashtable.Add("@createdmax@", "", "False");

			if (this.dtpSchCreatedDateMin.Checked) {
				hashtable.Add("@created_date_min@", this.dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				hashtable.Add("@createdmin@", "AND ol.created >'"+this.dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss")+"'", "False");
			}	else 	hashtable.Add("@createdmin@", "", "False");

			// If cmbType has no selection, neither @takeout@ nor @take@ is added.
			if (cmbType.SelectedValue!=null)
				if (this.cmbType.SelectedValue.ToString()!="-1") {
					hashtable.Add("@takeout@", this.cmbType.SelectedValue.ToString(), "True");
					hashtable.Add("@take@", " AND o.takeout="+this.cmbType.SelectedValue.ToString(), "False");
				} else 	hashtable.Add("@take@", "", "False");			
			
			
			// Text that is not an integer leaves @limit@ empty.
			string limitText = "";
			int limitValue;
			if (int.TryParse(this.mskLimit.Text, out limitValue))
				limitText = limitValue.ToString();
			hashtable.Add("@limit@",limitText,"False");
			return hashtable;
		}


		private void SearchBalances() {
			String errorText="";
			// Reassigned on each call so that the report uses whatever DataHelper the base form
			// holds now.
			this.ordRep.DataHelper= base.DataHelper;
			// Se extraen los parámetros de búsqueda
			Pritelor.Next.Collections.Hashtable searchParameters = PrepareSearchParameters();
			// Se lleva a cabo la búsqueda tomando los parámetros de búsqueda
			bool status = false;
			status = this.ordRep.SearchCustomerSalesCRM(searchParameters);
			if(status) {
				this.DataTableLines = DataHelper.DataTable;
				this.dataGridResult.DataSource=  DataTableLines;
				this.dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
				// DbRecords is set from the lines table only. The totals query later in this
				// method does not change it.
				base.DbRecords = DataTableLines.Rows.Count;
				this.dataGridResult.SetColumnFormat();
				this.dataGridResult.ReadOnly = true;
				int counter =0;
				// 100 is used only when mskLimit does not convert. The value is not read again in
				// this method.
				int limite = 100;
				try {
					limite = Convert.ToInt32(this.mskLimit.Text);
				} catch{}
				// This assignment fires TextChanged, which sets changes, so changes is cleared
				// afterwards and only typing marks the comments for saving on close.
				if (this.DataTableLines.Rows.Count>0)
					this.txtComments.Text = this.DataTableLines.Rows[0]["comments"].ToString();
				else
					this.txtComments.Text = "";
				this.changes = false;

				// Rows are walked from the last index down to 0. A row with product 109, 127, 129
				// or 130 resets the counter, so the final count covers only rows with a lower
				// index than the lowest-index reset row. The result therefore depends on the row
				// order the query returns.
				for (int i=this.DataTableLines.Rows.Count-1;i>=0;i--) {
					
					// Trace, with rows listed by index: row 3 has qty 2, row 2 has product 109,
					// row 1 has qty 1 and row 0 has qty 2, and all of them are counted rows except
					// row 2. Walking down gives counter 2, then 0 at the reset, then 1, then 3.
					// The final 3 shows "Faltan 2".
					if (DataTableLines.Rows[i]["product_id"].ToString()=="109" || 
					    DataTableLines.Rows[i]["product_id"].ToString()=="127" || 
					    DataTableLines.Rows[i]["product_id"].ToString()=="129"||
					    DataTableLines.Rows[i]["product_id"].ToString()=="130")
					{
						dataGridResult.SetRowBackgroundColor(Color.LightGreen,i);
						counter=0;
					}
					else if (DataTableLines.Rows[i]["takeout"].ToString()=="3" || DataTableLines.Rows[i]["discount_pct"].ToString()!="0.00"  ||
					         (DataTableLines.Rows[i]["category_id"].ToString()!="1" && DataTableLines.Rows[i]["category_id"].ToString()!="9")
					        )
					{
						// These tests compare text, so discount_pct must read exactly "0.00" to
						// count as no discount. Grey rows neither change counter nor get a
						// "number" value.
						dataGridResult.SetRowBackgroundColor(Color.LightGray,i);
					}
					else
					{
						// "promociones" above zero lowers the count by one less than its value.
						// For example, qty_ordered 4 with promociones 3 adds 4 - 2 = 2, and
						// promociones 0 or 1 adds the full quantity.
						int promos = 0;
						if (Convert.ToInt32(DataTableLines.Rows[i]["promociones"])>0) promos = Convert.ToInt32(DataTableLines.Rows[i]["promociones"])-1;
						counter = counter+ (Convert.ToInt32(DataTableLines.Rows[i]["qty_ordered"]))-promos;
						// Only rows that count get a running "number". Grey and green rows keep
						// whatever the query put there.
						this.DataTableLines.Rows[i]["number"]=counter;
					}
					
				}
				// The threshold is 5. A count of 3 shows "Faltan 2" and sets salads to 2, and any
				// count of 5 or more shows the free message and sets salads to 0.
				if ((5-counter)<=0)
				{
					this.lblMessage.Text="ESALADA GRATIS!!!";
					this.salads=0;
				}
				else
				{
					this.lblMessage.Text="Faltan "+(5-counter)+" para tu ensalada gratis";
					this.salads= (5)-counter;
				}
				// The remaining count is published to the parent form's shared Variables under
				// "salads", so other forms can read it.
				if(this.ParentForm.Variables.ContainsKey("salads"))
					this.ParentForm.Variables["salads"] = this.salads;
				else
					this.ParentForm.Variables.Add("salads", this.salads);
			} else {
				// A failed lines query leaves the grid, comments, message and salads as they were,
				// and the totals query below still runs with the same parameters.
				errorText = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
				MessageBox.Show(errorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// The totals query reuses the same DataHelper and overwrites DataTableLines. From here
			// on the field holds the totals, not the purchase lines.
			status = this.ordRep.SearchCustomerSalesCRMTotals(searchParameters);
			if(status) {
				this.DataTableLines = DataHelper.DataTable;
				// On success dgdAdmnTotals gets the totals result, along with the column map that
				// DataHelper produced for that query.
				this.dgdAdmnTotals.DataSource=  DataTableLines;
				this.dgdAdmnTotals.ColumnHashTable = base.DataHelper.ColumnHashTable;
				this.dgdAdmnTotals.SetColumnFormat();
				this.dgdAdmnTotals.ReadOnly = true;
			} else {
				errorText = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
				MessageBox.Show(errorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
		
		
		private void CalculateTotalLines() {}
		
		/// <summary>
		/// An empty or non-numeric ID makes Convert.ToInt32 throw, and the catch clears the fields
		/// without a message. A customer that cannot be loaded, or one without an account, clears
		/// the fields and shows an error.
		/// </summary>
		private void FindCustomerInfo() {
			
			try
			{
				System.Data.DataTable DataTableTemp = new System.Data.DataTable();
				Pritelor.Next.Collections.Hashtable searchParameters = new Hashtable();
				this.customer.DataHelper = base.DataHelper;
				// Both loads must succeed. Because || short-circuits, the account is not looked up
				// when LoadCustomer fails, and the ID text is parsed separately for each call.
				if (!this.customer.LoadCustomer(Convert.ToInt32(this.mskTxtSchCustomerID.Text)) || !this.customer.LoadCustomerAccount(this.customer.GetCustomerAccount(Convert.ToInt32(this.mskTxtSchCustomerID.Text)))) {
					// Clearing the ID means the SearchBalances call that follows runs with no
					// customer filter.
					this.mskTxtSchCustomerID.Text	= "";
					this.mskTxtCustomerName.Text	= "";
					this.mskTxtSchCreditLimit.Text	= "";
					this.mskTxtSchTelphones.Text	= "";
					MessageBox.Show("El cliente no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.mskTxtSchCustomerID.Focus();
					return;
				
				}
				// These fields are read-only in the layout, so only this method and the clearing
				// paths change them.
				this.mskTxtCustomerName.Text	= this.customer.Name;
				this.mskTxtSchCreditLimit.Text	= this.customer.CreditLimit.ToString();
				this.mskTxtSchTelphones.Text	= this.customer.Phones;
				
			} catch(Exception ex) {
				ex.ToString();
				this.mskTxtSchCustomerID.Text	= "";
				this.mskTxtCustomerName.Text	= "";
				this.mskTxtSchCreditLimit.Text	= "";
				this.mskTxtSchTelphones.Text	= "";
			}
		}

		/// <summary>
		/// Calls the base first, then hides the six standard action buttons. The same six flags are
		/// also set false in InitializeComponent.
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			ShowButtonAdd = false;
			ShowButtonApply = false;
			ShowButtonCancel = false;
			ShowButtonDelete = false;
			ShowButtonDetail = false;
			ShowButtonEdit = false;
		}	

		// INITIALIZE FORM
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCRMForm));
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			this.panelSchBasicInfo = new System.Windows.Forms.Panel();
			this.lblLimit = new System.Windows.Forms.Label();
			this.mskLimit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblType = new System.Windows.Forms.Label();
			this.chkTipo = new System.Windows.Forms.CheckBox();
			this.mskTxtSchTelphones = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchTelephones = new System.Windows.Forms.Label();
			this.mskTxtSchCreditLimit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchCreditLimit = new System.Windows.Forms.Label();
			this.lblSchCustomerName = new System.Windows.Forms.Label();
			this.lblSchGeneralData = new System.Windows.Forms.Label();
			this.mskTxtCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.chkDetail = new System.Windows.Forms.CheckBox();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnSellerID = new System.Windows.Forms.Label();
			this.lblBtnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.dtpSchCreatedDateMax = new System.Windows.Forms.DateTimePicker();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.dtpSchCreatedDateMin = new System.Windows.Forms.DateTimePicker();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblSchGeneralInfo = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tabPageNewNote = new System.Windows.Forms.TabPage();
			this.panelDet = new System.Windows.Forms.Panel();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdAdmnTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnTotalSale = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtComments = new System.Windows.Forms.TextBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.panelFilterTop.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelDetailContent.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			this.tabControlContent.SuspendLayout();
			this.panelSchBasicInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 658);
			this.panelBottom.Size = new System.Drawing.Size(900, 0);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(900, 148);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Text = "Datos Generales";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelSchBasicInfo);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(884, 148);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 0;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(812, 8);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(280, 8);
			this.buttonDelete.Size = new System.Drawing.Size(80, 133);
			this.buttonDelete.Text = "Borrar";
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(360, 8);
			this.buttonEdit.Size = new System.Drawing.Size(80, 133);
			this.buttonEdit.Text = "Editar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(440, 8);
			this.buttonAdd.Size = new System.Drawing.Size(80, 133);
			this.buttonAdd.Text = "Agregar";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(520, 8);
			this.buttonDetail.Size = new System.Drawing.Size(80, 133);
			this.buttonDetail.Text = "Detalle";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(600, 8);
			this.buttonApply.Size = new System.Drawing.Size(80, 133);
			this.buttonApply.Text = "Aceptar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelDet);
			this.panelDetailContent.Size = new System.Drawing.Size(900, 0);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Text = "Detalle";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(200, 8);
			this.buttonCancel.Size = new System.Drawing.Size(80, 133);
			this.buttonCancel.Text = "Cancelar";
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Text = "Busqueda";
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(900, 478);

			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.Text = "Resultados";
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.txtComments);
			this.panelResultContentBottom.Controls.Add(this.lblMessage);
			this.panelResultContentBottom.Controls.Add(this.btnAccept);
			this.panelResultContentBottom.Controls.Add(this.dgdAdmnTotals);
			this.panelResultContentBottom.Controls.Add(this.lblAdmnTotalSale);
			this.panelResultContentBottom.Controls.Add(this.groupBox16);
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 337);
			this.panelResultContentBottom.Size = new System.Drawing.Size(900, 141);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.groupBox16, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblAdmnTotalSale, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.dgdAdmnTotals, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnAccept, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblMessage, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.txtComments, 0);
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 117);
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.Text = "Refrescar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageNewNote);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNewNote, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// 
			// panelResultContentCenter
			// 
			this.panelResultContentCenter.Size = new System.Drawing.Size(900, 313);
			// 
			// panelSchBasicInfo
			// 
			this.panelSchBasicInfo.Controls.Add(this.lblLimit);
			this.panelSchBasicInfo.Controls.Add(this.mskLimit);
			this.panelSchBasicInfo.Controls.Add(this.cmbType);
			this.panelSchBasicInfo.Controls.Add(this.lblType);
			this.panelSchBasicInfo.Controls.Add(this.chkTipo);
			this.panelSchBasicInfo.Controls.Add(this.mskTxtSchTelphones);
			this.panelSchBasicInfo.Controls.Add(this.lblSchTelephones);
			this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCreditLimit);
			this.panelSchBasicInfo.Controls.Add(this.lblSchCreditLimit);
			this.panelSchBasicInfo.Controls.Add(this.lblSchCustomerName);
			this.panelSchBasicInfo.Controls.Add(this.lblSchGeneralData);
			this.panelSchBasicInfo.Controls.Add(this.mskTxtCustomerName);
			this.panelSchBasicInfo.Controls.Add(this.groupBox4);
			this.panelSchBasicInfo.Controls.Add(this.chkDetail);
			this.panelSchBasicInfo.Controls.Add(this.cmbStore);
			this.panelSchBasicInfo.Controls.Add(this.lblAdmnSellerID);
			this.panelSchBasicInfo.Controls.Add(this.lblBtnCustomerID);
			this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCustomerID);
			this.panelSchBasicInfo.Controls.Add(this.lblMaxDate);
			this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMax);
			this.panelSchBasicInfo.Controls.Add(this.lblMinDate);
			this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMin);
			this.panelSchBasicInfo.Controls.Add(this.groupBox2);
			this.panelSchBasicInfo.Controls.Add(this.lblSchGeneralInfo);
			this.panelSchBasicInfo.Controls.Add(this.groupBox3);
			this.panelSchBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSchBasicInfo.Location = new System.Drawing.Point(0, 0);
			this.panelSchBasicInfo.Name = "panelSchBasicInfo";
			this.panelSchBasicInfo.Size = new System.Drawing.Size(884, 148);
			this.panelSchBasicInfo.TabIndex = 3;
			// 
			// lblLimit
			// 
			this.lblLimit.AccessibleName = "";
			this.lblLimit.AutoSize = true;
			this.lblLimit.Location = new System.Drawing.Point(554, 57);
			this.lblLimit.Name = "lblLimit";
			this.lblLimit.Size = new System.Drawing.Size(49, 13);
			this.lblLimit.TabIndex = 1335;
			this.lblLimit.Tag = "Datos Generales";
			this.lblLimit.Text = "Limitar a:";
			// 
			// mskLimit
			// 
			this.mskLimit.AllowBlank = true;
			this.mskLimit.AllowQuotes = false;
			this.mskLimit.ExpErrorMessage = "";
			this.mskLimit.Expression = "";
			this.mskLimit.ForceValidation = false;
			this.mskLimit.Location = new System.Drawing.Point(651, 55);
			this.mskLimit.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskLimit.Max = 1.7976931348623157E+308;
			this.mskLimit.Min = 0;
			this.mskLimit.Name = "mskLimit";
			this.mskLimit.RangeValidator = false;
			this.mskLimit.Size = new System.Drawing.Size(73, 20);
			this.mskLimit.TabIndex = 1334;
			this.mskLimit.Text = "15";
			// 
			// cmbType
			// 
			this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.ItemHeight = 13;
			this.cmbType.Location = new System.Drawing.Point(364, 55);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(144, 21);
			this.cmbType.TabIndex = 1332;
			// 
			// lblType
			// 
			this.lblType.AccessibleName = "";
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point(269, 60);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(31, 13);
			this.lblType.TabIndex = 1333;
			this.lblType.Tag = "Datos Generales";
			this.lblType.Text = "Tipo:";
			// 
			// chkTipo
			// 
			this.chkTipo.AutoSize = true;
			this.chkTipo.Location = new System.Drawing.Point(750, 52);
			this.chkTipo.Name = "chkTipo";
			this.chkTipo.Size = new System.Drawing.Size(78, 17);
			this.chkTipo.TabIndex = 1331;
			this.chkTipo.Text = "Tipo Venta";
			this.chkTipo.UseVisualStyleBackColor = true;
			this.chkTipo.Visible = false;
			// 
			// mskTxtSchTelphones
			// 
			this.mskTxtSchTelphones.AllowBlank = true;
			this.mskTxtSchTelphones.AllowQuotes = false;
			this.mskTxtSchTelphones.ExpErrorMessage = "";
			this.mskTxtSchTelphones.Expression = "";
			this.mskTxtSchTelphones.ForceValidation = false;
			this.mskTxtSchTelphones.Location = new System.Drawing.Point(113, 125);
			this.mskTxtSchTelphones.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchTelphones.Max = 1.7976931348623157E+308;
			this.mskTxtSchTelphones.Min = 0;
			this.mskTxtSchTelphones.Name = "mskTxtSchTelphones";
			this.mskTxtSchTelphones.RangeValidator = false;
			this.mskTxtSchTelphones.ReadOnly = true;
			this.mskTxtSchTelphones.Size = new System.Drawing.Size(392, 20);
			this.mskTxtSchTelphones.TabIndex = 1330;
			// 
			// lblSchTelephones
			// 
			this.lblSchTelephones.AutoSize = true;
			this.lblSchTelephones.Location = new System.Drawing.Point(13, 125);
			this.lblSchTelephones.Name = "lblSchTelephones";
			this.lblSchTelephones.Size = new System.Drawing.Size(57, 13);
			this.lblSchTelephones.TabIndex = 1329;
			this.lblSchTelephones.Text = "Teléfonos:";
			// 
			// mskTxtSchCreditLimit
			// 
			this.mskTxtSchCreditLimit.AllowBlank = true;
			this.mskTxtSchCreditLimit.AllowQuotes = false;
			this.mskTxtSchCreditLimit.ExpErrorMessage = "";
			this.mskTxtSchCreditLimit.Expression = "";
			this.mskTxtSchCreditLimit.ForceValidation = false;
			this.mskTxtSchCreditLimit.Location = new System.Drawing.Point(617, 101);
			this.mskTxtSchCreditLimit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchCreditLimit.Max = 1.7976931348623157E+308;
			this.mskTxtSchCreditLimit.Min = 0;
			this.mskTxtSchCreditLimit.Name = "mskTxtSchCreditLimit";
			this.mskTxtSchCreditLimit.RangeValidator = false;
			this.mskTxtSchCreditLimit.ReadOnly = true;
			this.mskTxtSchCreditLimit.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCreditLimit.TabIndex = 1328;
			// 
			// lblSchCreditLimit
			// 
			this.lblSchCreditLimit.AutoSize = true;
			this.lblSchCreditLimit.Location = new System.Drawing.Point(517, 101);
			this.lblSchCreditLimit.Name = "lblSchCreditLimit";
			this.lblSchCreditLimit.Size = new System.Drawing.Size(87, 13);
			this.lblSchCreditLimit.TabIndex = 1327;
			this.lblSchCreditLimit.Text = "Límite de Crédito";
			// 
			// lblSchCustomerName
			// 
			this.lblSchCustomerName.AutoSize = true;
			this.lblSchCustomerName.Location = new System.Drawing.Point(13, 101);
			this.lblSchCustomerName.Name = "lblSchCustomerName";
			this.lblSchCustomerName.Size = new System.Drawing.Size(47, 13);
			this.lblSchCustomerName.TabIndex = 1326;
			this.lblSchCustomerName.Text = "Nombre:";
			// 
			// lblSchGeneralData
			// 
			this.lblSchGeneralData.AutoSize = true;
			this.lblSchGeneralData.Location = new System.Drawing.Point(13, 77);
			this.lblSchGeneralData.Name = "lblSchGeneralData";
			this.lblSchGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblSchGeneralData.TabIndex = 1324;
			this.lblSchGeneralData.Text = "Datos Generales";
			// 
			// mskTxtCustomerName
			// 
			this.mskTxtCustomerName.AllowBlank = true;
			this.mskTxtCustomerName.AllowQuotes = false;
			this.mskTxtCustomerName.ExpErrorMessage = "";
			this.mskTxtCustomerName.Expression = "";
			this.mskTxtCustomerName.ForceValidation = false;
			this.mskTxtCustomerName.Location = new System.Drawing.Point(113, 101);
			this.mskTxtCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCustomerName.Max = 1.7976931348623157E+308;
			this.mskTxtCustomerName.Min = 0;
			this.mskTxtCustomerName.Name = "mskTxtCustomerName";
			this.mskTxtCustomerName.RangeValidator = false;
			this.mskTxtCustomerName.ReadOnly = true;
			this.mskTxtCustomerName.Size = new System.Drawing.Size(392, 20);
			this.mskTxtCustomerName.TabIndex = 1323;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Location = new System.Drawing.Point(13, 85);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(858, 4);
			this.groupBox4.TabIndex = 1325;
			this.groupBox4.TabStop = false;
			// 
			// chkDetail
			// 
			this.chkDetail.AutoSize = true;
			this.chkDetail.Location = new System.Drawing.Point(750, 67);
			this.chkDetail.Name = "chkDetail";
			this.chkDetail.Size = new System.Drawing.Size(59, 17);
			this.chkDetail.TabIndex = 6;
			this.chkDetail.Text = "Detalle";
			this.chkDetail.UseVisualStyleBackColor = true;
			// 
			// cmbStore
			// 
			this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.ItemHeight = 13;
			this.cmbStore.Location = new System.Drawing.Point(112, 56);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(144, 21);
			this.cmbStore.TabIndex = 4;
			// 
			// lblAdmnSellerID
			// 
			this.lblAdmnSellerID.AccessibleName = "";
			this.lblAdmnSellerID.AutoSize = true;
			this.lblAdmnSellerID.Location = new System.Drawing.Point(16, 56);
			this.lblAdmnSellerID.Name = "lblAdmnSellerID";
			this.lblAdmnSellerID.Size = new System.Drawing.Size(51, 13);
			this.lblAdmnSellerID.TabIndex = 1322;
			this.lblAdmnSellerID.Tag = "Datos Generales";
			this.lblAdmnSellerID.Text = "Sucursal:";
			// 
			// lblBtnCustomerID
			// 
			this.lblBtnCustomerID.Cancel = false;
			this.lblBtnCustomerID.Control = this.mskTxtSchCustomerID;
			this.lblBtnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
			this.lblBtnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomerID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomerID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnCustomerID.Name = "lblBtnCustomerID";
			this.lblBtnCustomerID.ParentForm = this;
			this.lblBtnCustomerID.Size = new System.Drawing.Size(80, 20);
			this.lblBtnCustomerID.TabIndex = 0;
			this.lblBtnCustomerID.Text = "Id Cliente";
			// 
			// mskTxtSchCustomerID
			// 
			this.mskTxtSchCustomerID.AllowBlank = true;
			this.mskTxtSchCustomerID.AllowQuotes = false;
			this.mskTxtSchCustomerID.ExpErrorMessage = "";
			this.mskTxtSchCustomerID.Expression = "";
			this.mskTxtSchCustomerID.ForceValidation = false;
			this.mskTxtSchCustomerID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSchCustomerID.Max = 1.7976931348623157E+308;
			this.mskTxtSchCustomerID.Min = 0;
			this.mskTxtSchCustomerID.Name = "mskTxtSchCustomerID";
			this.mskTxtSchCustomerID.RangeValidator = false;
			this.mskTxtSchCustomerID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCustomerID.TabIndex = 1;
			this.mskTxtSchCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchCustomerID_KeyDown);
			this.mskTxtSchCustomerID.Leave += new System.EventHandler(this.mskTxtSchCustomerID_Leave);
			// 
			// lblMaxDate
			// 
			this.lblMaxDate.AutoSize = true;
			this.lblMaxDate.Location = new System.Drawing.Point(551, 31);
			this.lblMaxDate.Name = "lblMaxDate";
			this.lblMaxDate.Size = new System.Drawing.Size(91, 13);
			this.lblMaxDate.TabIndex = 1310;
			this.lblMaxDate.Text = "Creación Máxima:";
			// 
			// dtpSchCreatedDateMax
			// 
			this.dtpSchCreatedDateMax.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
			this.dtpSchCreatedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchCreatedDateMax.Location = new System.Drawing.Point(651, 29);
			this.dtpSchCreatedDateMax.Name = "dtpSchCreatedDateMax";
			this.dtpSchCreatedDateMax.ShowCheckBox = true;
			this.dtpSchCreatedDateMax.Size = new System.Drawing.Size(177, 20);
			this.dtpSchCreatedDateMax.TabIndex = 3;
			this.dtpSchCreatedDateMax.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
			// 
			// lblMinDate
			// 
			this.lblMinDate.AutoSize = true;
			this.lblMinDate.Location = new System.Drawing.Point(264, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(90, 13);
			this.lblMinDate.TabIndex = 1308;
			this.lblMinDate.Text = "Creación Mínima:";
			// 
			// dtpSchCreatedDateMin
			// 
			this.dtpSchCreatedDateMin.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
			this.dtpSchCreatedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchCreatedDateMin.Location = new System.Drawing.Point(364, 29);
			this.dtpSchCreatedDateMin.Name = "dtpSchCreatedDateMin";
			this.dtpSchCreatedDateMin.ShowCheckBox = true;
			this.dtpSchCreatedDateMin.Size = new System.Drawing.Size(181, 20);
			this.dtpSchCreatedDateMin.TabIndex = 2;
			this.dtpSchCreatedDateMin.Value = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(766, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(126, 4);
			this.groupBox2.TabIndex = 358;
			this.groupBox2.TabStop = false;
			// 
			// lblSchGeneralInfo
			// 
			this.lblSchGeneralInfo.AutoSize = true;
			this.lblSchGeneralInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchGeneralInfo.Name = "lblSchGeneralInfo";
			this.lblSchGeneralInfo.Size = new System.Drawing.Size(100, 13);
			this.lblSchGeneralInfo.TabIndex = 305;
			this.lblSchGeneralInfo.Text = "Filtros de Búsqueda";
			this.lblSchGeneralInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(858, 4);
			this.groupBox3.TabIndex = 306;
			this.groupBox3.TabStop = false;
			// 
			// tabPageNewNote
			// 
			this.tabPageNewNote.Location = new System.Drawing.Point(4, 22);
			this.tabPageNewNote.Name = "tabPageNewNote";
			this.tabPageNewNote.Size = new System.Drawing.Size(784, 505);
			this.tabPageNewNote.TabIndex = 2;
			this.tabPageNewNote.Text = "Nueva";
			// 
			// panelDet
			// 
			this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDet.Location = new System.Drawing.Point(0, 0);
			this.panelDet.Name = "panelDet";
			this.panelDet.Size = new System.Drawing.Size(900, 0);
			this.panelDet.TabIndex = 1;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = null;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = null;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = null;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = null;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmnTotals
			// 
			this.dgdAdmnTotals.AllowExport = true;
			this.dgdAdmnTotals.AllowImport = false;
			this.dgdAdmnTotals.AllowNewRow = true;
			this.dgdAdmnTotals.AllowPrint = false;
			this.dgdAdmnTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
			this.dgdAdmnTotals.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnTotals.CaptionVisible = false;
			this.dgdAdmnTotals.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Static;
			dataHelper1.Status = Pritelor.Api.Database.Status.Offline;
			this.dgdAdmnTotals.DataHelper = dataHelper1;
			this.dgdAdmnTotals.DataMember = "";
			this.dgdAdmnTotals.DefaultName = null;
			this.dgdAdmnTotals.DeleteCommand = null;
			this.dgdAdmnTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnTotals.InsertCommand = null;
			this.dgdAdmnTotals.KeyColumnIndex = 0;
			this.dgdAdmnTotals.Location = new System.Drawing.Point(8, 18);
			this.dgdAdmnTotals.Name = "dgdAdmnTotals";
			this.dgdAdmnTotals.PrintTemplate = null;
			this.dgdAdmnTotals.ReadOnly = true;
			this.dgdAdmnTotals.SingleSelect = false;
			this.dgdAdmnTotals.Size = new System.Drawing.Size(558, 45);
			this.dgdAdmnTotals.SqlCommand = null;
			this.dgdAdmnTotals.TabIndex = 70;
			this.dgdAdmnTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle13,
            this.dataGridTableStyle12,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1,
            this.dataGridTableStyle37,
            this.dataGridTableStyle36,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle28,
            this.dataGridTableStyle31,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle24,
            this.dataGridTableStyle23,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle4});
			this.dgdAdmnTotals.UpdateCommand = null;
			this.dgdAdmnTotals.UseCheckBoxColumn = false;
			this.dgdAdmnTotals.VoidEdit = false;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnTotalSale
			// 
			this.lblAdmnTotalSale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
			this.lblAdmnTotalSale.AutoSize = true;
			this.lblAdmnTotalSale.Location = new System.Drawing.Point(8, 3);
			this.lblAdmnTotalSale.Name = "lblAdmnTotalSale";
			this.lblAdmnTotalSale.Size = new System.Drawing.Size(42, 13);
			this.lblAdmnTotalSale.TabIndex = 71;
			this.lblAdmnTotalSale.Tag = "Datos Generales";
			this.lblAdmnTotalSale.Text = "Totales";
			// 
			// groupBox16
			// 
			this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox16.Location = new System.Drawing.Point(16, 7);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(914, 5);
			this.groupBox16.TabIndex = 72;
			this.groupBox16.TabStop = false;
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAccept.Location = new System.Drawing.Point(807, 116);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(85, 23);
			this.btnAccept.TabIndex = 1;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMessage.Location = new System.Drawing.Point(0, 66);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(486, 37);
			this.lblMessage.TabIndex = 73;
			this.lblMessage.Text = "Faltan x  para  tu ensalada gratis\r\n";
			this.lblMessage.Visible = false;
			// 
			// txtComments
			// 
			this.txtComments.Location = new System.Drawing.Point(572, 18);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.Size = new System.Drawing.Size(320, 95);
			this.txtComments.TabIndex = 74;
			this.txtComments.TextChanged += new System.EventHandler(this.txtComments_TextChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClose});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(900, 24);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuClose
			// 
			this.mnuClose.Name = "mnuClose";
			this.mnuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.mnuClose.Size = new System.Drawing.Size(48, 20);
			this.mnuClose.Text = "Close";
			this.mnuClose.Visible = false;
			this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
			// 
			// CustomerCRMForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(900, 680);
			this.Controls.Add(this.menuStrip1);
			this.HeightFilter = 180;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "CustomerCRMForm";
			this.Share = true;
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reporte Seguimiento Clientes";
			this.Load += new System.EventHandler(this.BalancesReportForm_Load);
			this.Controls.SetChildIndex(this.menuStrip1, 0);
			this.panelFilterTop.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelDetailContent.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			this.panelResultContentBottom.PerformLayout();
			this.tabControlContent.ResumeLayout(false);
			this.panelSchBasicInfo.ResumeLayout(false);
			this.panelSchBasicInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Only the picker values change. Their checked state and the other filters stay as they
		/// are, so unchecked pickers still apply no date filter.
		/// </summary>
		void buttonClear_Click(object sender, System.EventArgs e) {
			// Resets both pickers to cover the whole of the current day.
			this.dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
			this.dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
		}

		void BalancesReportForm_Load(object sender, EventArgs e) {
			
			// The note and detail tabs are removed, so only the search page is shown.
			this.tabControlContent.Controls.Remove(this.tabPageNewNote);
			this.tabControlContent.Controls.Remove(this.tabPageDetail);
			// Fills cmbStore with employees. The stores call below fills the same combo again.
			base.SqlHelper.ComboBox(this.cmbStore, "employees,employee_type_relation", "employees.employee_id","name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
			// The session comes from the parent form, so ParentForm must be set before Load runs.
			base.AppSession = base.ParentForm.AppSession;
			string userId = base.AppSession.UserId.ToString();
			
				
			base.SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");
			// PrepareSearchParameters treats a selected value of "-1" as no type filter. If no
			// type is selected, neither @takeout@ nor @take@ is sent.
			base.SqlHelper.ComboBox(this.cmbType, "order_type", "order_type_id", "name", null , null, "");
		
			// Today runs from 00:00:00 to 23:59:59, but the pickers start unchecked, so no date
			// filter applies until the user ticks them.
			this.dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
			this.dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
			this.dtpSchCreatedDateMax.Checked = false;
			this.dtpSchCreatedDateMin.Checked = false;
			// When the parent passes a customerID, the search runs straight away. FindCustomerInfo
			// is not called on this path, so the name, credit and phone fields stay empty.
			if (this.ParentForm.Variables.Contains("customerID"))
			{
				// The value is used as text, and the search below builds its customer filter from
				// it.
				this.mskTxtSchCustomerID.Text = this.ParentForm.Variables["customerID"].ToString();
				this.buttonSearch_Click(this.buttonSearch, EventArgs.Empty);
				
			}
			
		}

		/// <summary>
		/// Runs the full lines-and-totals search with the current filter values. The customer name
		/// fields are not refreshed here.
		/// </summary>
		void buttonSearch_Click(object sender, System.EventArgs e) {
			this.SearchBalances();
			this.CalculateTotalLines();
			
		}

		/// <summary>
		/// Runs the same two queries as buttonSearch_Click, again without a customer lookup.
		/// </summary>
		void buttonRefresh_Click(object sender, System.EventArgs e) {
			this.SearchBalances();
		}

		/// <summary>
		/// Wired to btnAccept in the layout. Closing runs OnClosing, which may save the comments.
		/// </summary>
		void btnPrint_Click(object sender, System.EventArgs e)
		{
				this.Close();
			}

		void mskTxtSchCustomerID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Enter looks up the customer and searches. If focus then leaves the box, the Leave
			// handler runs the same steps again.
			if(e.KeyCode == Keys.Return) {
				// The catch swallows any exception from the lookup or either query, so the only
				// feedback on Enter is the message boxes those methods show themselves.
				try
				{
					this.FindCustomerInfo();
					this.SearchBalances();
					this.CalculateTotalLines();
				}catch{}
			}
		}

		void mskTxtSchCustomerID_Leave(object sender, EventArgs e)
		{
			// Unlike the Enter path, nothing here catches exceptions, so an error thrown by the
			// lookup or search leaves this event handler.
			this.FindCustomerInfo();
			this.SearchBalances();
			this.CalculateTotalLines();
		}

		void panelSchBasicInfo_Paint(object sender, PaintEventArgs e)
		{
			
		}
		
		protected override void OnClosing(CancelEventArgs e)
		{
			int customerId;
			// Comments are saved only when the text changed and the ID parses as an integer. The
			// ID comes from the box at close time, not from the last search.
			if (this.mskTxtSchCustomerID.Text!="" & changes && int.TryParse(this.mskTxtSchCustomerID.Text, out customerId))
			{
				// The customer ID comes from int.TryParse, so only the integer text goes into the
				// statement, and quotes in the comments are doubled before being embedded.
				this.DataHelper.Update("update bpartner_fingerprints set comments='"+txtComments.Text.Replace("'", "''")+"' where customer_id="+customerId.ToString());
			}
			
			// The update has already run at this point, whatever the base handler does with e.
			base.OnClosing(e);
		}
		
		void txtComments_TextChanged(object sender, EventArgs e)
		{
			// Programmatic changes set the flag as well, which is why SearchBalances clears it
			// after loading the stored comments.
			changes = true;
		}
		
		void mnuClose_Click(object sender, EventArgs e)
		{
			// Closes the form the same way btnAccept does, so the comment save in OnClosing
			// applies here too.
			this.Close();
		}
	}
}
