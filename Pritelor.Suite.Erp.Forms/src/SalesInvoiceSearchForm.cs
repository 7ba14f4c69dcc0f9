/*
 * Lets the user search sale invoices and hand a chosen one back to the form that opened it.
 * PrepareSearchParameters reads the general filter controls into a parameter table. SearchInvoice
 * passes that table to SaleInvoiceOperation and binds the result, which it reads back from the
 * shared DataHelper, to the result grid. InitializeControls fills the lookup combos, may pre-fill
 * the customer from the parent form's Variables, and runs the first search, so the combos are
 * filled before any search reads them. On Accept, the selected rows, a "bpartner_id" value and the
 * invoice folio are written to the parent's Variables and the linked Control before the form
 * closes.
 */
namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Relies on TemplateForm for the result grid, DataHelper, SqlHelper, ParentForm, AppSession
	/// and the linked Control, none of which are declared here.
	/// </summary>
	public class SalesInvoiceSearchForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.TabPage tabPageProductInfo;
		private System.Windows.Forms.Panel panelBasicInfoInt;
		private System.Windows.Forms.GroupBox separator2;
		private System.Windows.Forms.GroupBox separator3;
		private System.Windows.Forms.Panel panelEntryInfoInt;
		private System.Windows.Forms.GroupBox separator9;
		private System.Windows.Forms.GroupBox separator10;
		private System.Windows.Forms.GroupBox separator6;
		private System.Windows.Forms.GroupBox separator8;
		private System.Windows.Forms.GroupBox separator7;
		private System.Windows.Forms.GroupBox separator11;
		private System.Windows.Forms.Label lblSchActionBy3;
		private System.Windows.Forms.Label lblSchActionBy2;
		private System.Windows.Forms.Label lblSchActionBy1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInvoiceDocCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
		private System.Windows.Forms.Label lblSchBasicInfo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchStatus;
		private System.Windows.Forms.Label lblSchCode;
		private System.Windows.Forms.Label lblSchStatus;
		private System.Windows.Forms.Panel panelDetAccept;
		private System.Windows.Forms.Panel panelDetHeader;
		private System.Windows.Forms.Button btnDetAccept;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchWarehouseID;
		private System.Windows.Forms.Label lblSchSourceWarehouseID;
		private System.Windows.Forms.Label lblSchSaleOrderCode;
		private System.Windows.Forms.Panel panelDocumentProductsInt;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSerialNumber;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductID;
		private System.Windows.Forms.Label lblSchProductBasicInfo;
		private System.Windows.Forms.GroupBox separator5;
		private System.Windows.Forms.Label lblSchProductCode;
		private System.Windows.Forms.Label lblSchSerialNumber;
		private System.Windows.Forms.Label lblSchInvoicedDate;
		private System.Windows.Forms.Label lblSchInvoicedDateMin;
		private System.Windows.Forms.DateTimePicker dtpSchInvoicedDateMax;
		private System.Windows.Forms.DateTimePicker dtpSchInvoicedDateMin;
		private System.Windows.Forms.Label lblSchInvoicedDateMax;
		private System.Windows.Forms.TabPage tabPageInvoiceInfo;
		private System.Windows.Forms.Label lblSchPackingDate;
		private System.Windows.Forms.Label lblSchPackingDateMin;
		private System.Windows.Forms.Label lblSchPackingDateMax;
		private System.Windows.Forms.Label lblSchSeekedDate;
		private System.Windows.Forms.Label lblSchSeekedDateMin;
		private System.Windows.Forms.DateTimePicker dtpSchSeekedDateMax;
		private System.Windows.Forms.DateTimePicker dtpSchSeekedDateMin;
		private System.Windows.Forms.Label lblSchSeekedDateMax;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchPackedByID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchSeekedByID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchCustomerID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchShippedByID;
		private System.Windows.Forms.Label lblSchShippedByID;
		private System.Windows.Forms.Label lblSchPackedByID;
		private System.Windows.Forms.Label lblSchSeekedByID;
		private System.Windows.Forms.Label lblSchShippedDate;
		private System.Windows.Forms.Label lblSchShippedDateMin;
		private System.Windows.Forms.DateTimePicker dtpSchShippedDateMax;
		private System.Windows.Forms.DateTimePicker dtpSchShippedDateMin;
		private System.Windows.Forms.Label lblSchShippedDateMax;
		private System.Windows.Forms.DateTimePicker dtpSchSchPackedDateMax;
		private System.Windows.Forms.DateTimePicker dtpSchPackedDateMin;
		private System.Windows.Forms.Label lblSchGroupID;
		private System.Windows.Forms.Label lblSchCategoryID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchGroupID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchCategoryID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchInvoicedByID;
		private System.Windows.Forms.Label lblSchInvoicedByID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchBrandID;
		/// <summary>
		/// Holds the table from the last successful search. SearchInvoice replaces it and binds it
		/// to the grid, and a failed search leaves it unchanged.
		/// </summary>
		private System.Data.DataTable DataTable;
		private System.Windows.Forms.Label lblSchBrandID;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		Pritelor.Suite.Core.Documents.InOut inOut = new Pritelor.Suite.Core.Documents.InOut();
		Pritelor.Suite.Core.Documents.SaleInvoice salInvo = new Pritelor.Suite.Core.Documents.SaleInvoice();
		Pritelor.Suite.Core.Documents.InOutLine inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();

		/// <summary>
		/// Both operation objects get this form's DataHelper just before each use rather than once,
		/// so their queries run through the same helper the grid reads from.
		/// </summary>
		Pritelor.Suite.Core.Operations.SaleInvoiceOperation invoiceOp = new Pritelor.Suite.Core.Operations.SaleInvoiceOperation();
		Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
		Pritelor.Suite.Core.Reports.SaleInvoiceDoc invoiceRep = new Pritelor.Suite.Core.Reports.SaleInvoiceDoc();

		private Pritelor.Suite.Core.Operations.CustomerOperation customerOp = new Pritelor.Suite.Core.Operations.CustomerOperation();
		/// <summary>
		/// Filled from the session environment and an employee lookup at the end of
		/// InitializeControls, so they stay 0 until then.
		/// </summary>
		int wrhsID = 0;
		int terminalID = 0;
		int employeeID = 0;

		public SalesInvoiceSearchForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These run after InitializeComponent, so they override the designer values. For
			// example, the designer sets ShowMultipleContent to false, and after this block it is
			// true.
			this.HeightBottom = 0;
			this.HeightDetail = 0;
			this.HeightFilter = 190;
			this.HeightTop = 0;

			this.ShowDataGridResult = true;
			this.ShowFilter = true;
			this.ShowMultipleContent = true;
			this.ShowMultipleFilter = true;

			// The minimum date starts checked at today and the maximum starts unchecked. By
			// default the search therefore covers invoices from today onward.
			this.dtpSchInvoicedDateMin.Value = System.DateTime.Today;
			if( !this.dtpSchInvoicedDateMin.Checked )
			{
				this.dtpSchInvoicedDateMin.Checked = true;
			}
			this.dtpSchInvoicedDateMax.Value = System.DateTime.Today;
			if( this.dtpSchInvoicedDateMax.Checked )
			{
				this.dtpSchInvoicedDateMax.Checked = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The child controls are disposed by the
			// base Form through base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
		{
			Pritelor.Next.Collections.Hashtable hshParameters = new Pritelor.Next.Collections.Hashtable();

			// This type parameter is added on every search, whatever the other filters are.
			hshParameters.Add("@type@","0","True");

			// The test is against "" only. A box holding only spaces still adds a parameter, here
			// the quoted spaces.
			if(this.mskTxtSchCode.Text != "" )
			{
				// Text values are upper-cased and have single quotes doubled, then wrapped in
				// quotes, and the third argument is "False". Numeric ids are passed as-is with
				// "True", so the third argument appears to tell the two kinds apart.
				hshParameters.Add("@code@","'" + this.mskTxtSchCode.Text.ToUpper().Replace("'","''") + "'","False");
			}

			// "-1" stands for no selection in these combos, and then the parameter is omitted
			// entirely. SelectedValue is read with ToString, so the combo must already be
			// populated before a search runs.
			if(this.cmbSchWarehouseID.SelectedValue.ToString()!= "-1" )
			{
				hshParameters.Add("@wrhs_id@",this.cmbSchWarehouseID.SelectedValue.ToString(),"True");
			}

			long customerId;
			string customerIdText = "";
			// The customer id is parsed with the invariant culture and written back in canonical
			// form. Text that does not parse, such as an empty box or "12a", is sent as an empty
			// value rather than skipped. The key is added on every search.
			if( long.TryParse(this.mskTxtSchCustomerID.Text.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out customerId) )
			{
				customerIdText = customerId.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			hshParameters.Add("@customer_id@",customerIdText,"True");

			if(this.cmbSchStatus.SelectedValue.ToString() != "-1" )
			{
				hshParameters.Add("@status@",this.cmbSchStatus.SelectedValue.ToString(),"True");
			}

			if(this.mskTxtSchInvoiceDocCode.Text != "" )
			{
				// This uses the same quoting as @code@, so o'neil is sent as 'O''NEIL'.
				hshParameters.Add("@invoice_doc_code@","'" + this.mskTxtSchInvoiceDocCode.Text.ToUpper().Replace("'","''") + "'","False");
			}

			if(this.cmbSchInvoicedByID.SelectedValue.ToString() != "-1" )
			{
				hshParameters.Add("@invoicer_id@",this.cmbSchInvoicedByID.SelectedValue.ToString(),"True");
			}

			// Both ends checked on the same calendar day collapse into one exact-date parameter
			// instead of a min/max pair. Comparing the "yyyy/MM/dd" text drops the time part, so
			// 09:00 and 17:30 on one day still count as equal.
			if( this.dtpSchInvoicedDateMin.Checked && this.dtpSchInvoicedDateMax.Checked && this.dtpSchInvoicedDateMin.Value.ToString("yyyy/MM/dd") == this.dtpSchInvoicedDateMax.Value.ToString("yyyy/MM/dd") )
			{
				// Both comparison strings use the same format, so the culture's date separator
				// behind "/" cannot make one day compare unequal. The value sent uses literal
				// hyphens, so the parameter text does not depend on culture separators.
				hshParameters.Add("@date_invoiced@",this.dtpSchInvoicedDateMin.Value.ToString("yyyy-MM-dd"),"True");
			}
			else
			{
				// Otherwise each checked end adds its own bound, so an unchecked end leaves that
				// side of the range open. If both are unchecked, no invoice-date filter is sent.
				if( this.dtpSchInvoicedDateMin.Checked )
				{
					hshParameters.Add("@date_invoiced_min@",this.dtpSchInvoicedDateMin.Value.ToString("yyyy-MM-dd"),"True");
				}

				if( this.dtpSchInvoicedDateMax.Checked )
				{
					hshParameters.Add("@date_invoiced_max@",this.dtpSchInvoicedDateMax.Value.ToString("yyyy-MM-dd"),"True");
				}
			}

			return hshParameters;
		}

		/// <summary>
		/// The operation returns only success or failure. The rows, column captions, query text and
		/// exception are all read back from the shared DataHelper afterwards, so it must be the
		/// same helper assigned on the first line.
		/// </summary>
		private void SearchInvoice()
		{
			invoiceOp.DataHelper = this.DataHelper;

			Pritelor.Next.Collections.Hashtable hshParameters = this.PrepareSearchParameters();

			if(invoiceOp.SearchSOInvoices(hshParameters))
			{
				this.DataTable = this.DataHelper.DataTable;
				this.dataGridResult.DataSource = this.DataTable;
				this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
				// Supress sale_invoice_id
				int iCol = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["sale_invoice_id"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(iCol);
				// Names and sizes are applied only after the column removal, so they match the
				// remaining columns.
				this.dataGridResult.SetColumnNames();
				this.dataGridResult.SetColumnSizes();
			}
			else
			{
				// On failure the query text and the exception are shown together. The grid keeps
				// whatever it showed before.
				string message = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
				System.Windows.Forms.MessageBox.Show(message,"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Base initialization runs first, so the grid, helpers and tab controls exist before they
		/// are changed here. ParentForm and its AppSession must be set before this runs.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();
			
			this.ShowButtonAdd = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;

			// CONTENTS
			this.tabControlContent.Controls.Remove( this.tabPageDetail );

			// Inicializa variables
			this.AppSession = this.ParentForm.AppSession;
			string userId = this.AppSession.UserId.ToString();

			this.SqlHelper.DataHelper = this.DataHelper;

			// The combos are filled here, after base.InitializeControls and after SqlHelper gets
			// DataHelper. PrepareSearchParameters depends on them, so any search has to come after
			// this block.
			this.SqlHelper.ComboBox( this.cmbSchWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name" );
			this.SqlHelper.ComboBox( this.cmbSchStatus, "sale_invoice_status", "invoice_status_id", "name", null, null, "ORDER BY invoice_status_id" );
			// The four employee combos share one join, and only the employee type constant
			// changes. It is cast to int and quoted, so each combo lists only employees linked to
			// that single type.
			this.SqlHelper.ComboBox( this.cmbSchPackedByID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + ((int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Packer) + "' ", "ORDER BY name" );
			this.SqlHelper.ComboBox( this.cmbSchSeekedByID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + ((int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Seeker) + "' ", "ORDER BY name" );

			this.SqlHelper.ComboBox( this.cmbSchInvoicedByID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + ((int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Invoicer) + "' ", "ORDER BY name" );
			this.SqlHelper.ComboBox( this.cmbSchShippedByID, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + ((int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Shipper) + "' ", "ORDER BY name" );


			try
			{
				// A customer id passed in by the calling form pre-fills the filter before the
				// first automatic search, so the results open already narrowed to that customer.
				if( this.ParentForm.Variables.Contains("customerID") && this.ParentForm.Variables["customerID"].ToString() != "" )
				{
					this.mskTxtSchCustomerID.Text = this.ParentForm.Variables["customerID"].ToString();
				}

				// The initial search runs before wrhsID is read and the warehouse combo is set
				// below. Exceptions here are swallowed, so a failed first load leaves the form
				// open with an empty grid.
				this.SearchInvoice();
			}
			catch(System.Exception ex)
			{
				ex.ToString();
			}

			// SEASON WAREHOUSE
			wrhsID = System.Convert.ToInt32(this.AppSession.EnvVariables["whrsID"].ToString());
			terminalID = System.Convert.ToInt32(this.AppSession.EnvVariables["terminalID"].ToString());
			// Setting the warehouse combo here affects later searches only, not the initial one
			// above.
			this.cmbSchWarehouseID.SelectedValue = wrhsID.ToString();

			// Convert.ToInt32 turns a null scalar into 0, so an unmatched partner id leaves
			// employeeID at 0.
			employeeID = System.Convert.ToInt32(this.DataHelper.QueryScalar("SELECT employee_id FROM employees WHERE bpartner_id = '" + this.AppSession.BpartnerId + "'"));		}

		#region Designer Code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesInvoiceSearchForm));
			this.tabPageProductInfo = new System.Windows.Forms.TabPage();
			this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
			this.lblSchBrandID = new System.Windows.Forms.Label();
			this.cmbSchBrandID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchGroupID = new System.Windows.Forms.Label();
			this.lblSchCategoryID = new System.Windows.Forms.Label();
			this.cmbSchGroupID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchCategoryID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchProductBasicInfo = new System.Windows.Forms.Label();
			this.separator5 = new System.Windows.Forms.GroupBox();
			this.lblSchProductCode = new System.Windows.Forms.Label();
			this.lblSchSerialNumber = new System.Windows.Forms.Label();
			this.tabPageInvoiceInfo = new System.Windows.Forms.TabPage();
			this.panelEntryInfoInt = new System.Windows.Forms.Panel();
			this.cmbSchShippedByID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchPackedByID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchSeekedByID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchShippedByID = new System.Windows.Forms.Label();
			this.lblSchPackedByID = new System.Windows.Forms.Label();
			this.lblSchSeekedByID = new System.Windows.Forms.Label();
			this.lblSchActionBy3 = new System.Windows.Forms.Label();
			this.separator9 = new System.Windows.Forms.GroupBox();
			this.lblSchShippedDate = new System.Windows.Forms.Label();
			this.separator10 = new System.Windows.Forms.GroupBox();
			this.lblSchShippedDateMin = new System.Windows.Forms.Label();
			this.dtpSchShippedDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpSchShippedDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblSchShippedDateMax = new System.Windows.Forms.Label();
			this.lblSchActionBy2 = new System.Windows.Forms.Label();
			this.separator6 = new System.Windows.Forms.GroupBox();
			this.lblSchPackingDate = new System.Windows.Forms.Label();
			this.separator8 = new System.Windows.Forms.GroupBox();
			this.lblSchPackingDateMin = new System.Windows.Forms.Label();
			this.dtpSchSchPackedDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpSchPackedDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblSchPackingDateMax = new System.Windows.Forms.Label();
			this.lblSchActionBy1 = new System.Windows.Forms.Label();
			this.separator7 = new System.Windows.Forms.GroupBox();
			this.lblSchSeekedDate = new System.Windows.Forms.Label();
			this.separator11 = new System.Windows.Forms.GroupBox();
			this.lblSchSeekedDateMin = new System.Windows.Forms.Label();
			this.dtpSchSeekedDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpSchSeekedDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblSchSeekedDateMax = new System.Windows.Forms.Label();
			this.panelBasicInfoInt = new System.Windows.Forms.Panel();
			this.cmbSchInvoicedByID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchInvoicedByID = new System.Windows.Forms.Label();
			this.mskTxtSchCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBtnSchCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblSchSaleOrderCode = new System.Windows.Forms.Label();
			this.mskTxtSchInvoiceDocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchInvoicedDate = new System.Windows.Forms.Label();
			this.separator2 = new System.Windows.Forms.GroupBox();
			this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.lblSchInvoicedDateMin = new System.Windows.Forms.Label();
			this.dtpSchInvoicedDateMax = new System.Windows.Forms.DateTimePicker();
			this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpSchInvoicedDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblSchInvoicedDateMax = new System.Windows.Forms.Label();
			this.lblSchCode = new System.Windows.Forms.Label();
			this.lblSchStatus = new System.Windows.Forms.Label();
			this.cmbSchWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchSourceWarehouseID = new System.Windows.Forms.Label();
			this.panelDetAccept = new System.Windows.Forms.Panel();
			this.btnDetAccept = new System.Windows.Forms.Button();
			this.panelDetHeader = new System.Windows.Forms.Panel();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.tabPageFilterGeneral.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.tabPageProductInfo.SuspendLayout();
			this.panelDocumentProductsInt.SuspendLayout();
			this.tabPageInvoiceInfo.SuspendLayout();
			this.panelEntryInfoInt.SuspendLayout();
			this.panelBasicInfoInt.SuspendLayout();
			this.panelDetAccept.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Text = "Detalle";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 525);
			this.panelBottom.Size = new System.Drawing.Size(800, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
			this.tabControlFilter.Controls.Add(this.tabPageInvoiceInfo);
			this.tabControlFilter.Size = new System.Drawing.Size(784, 158);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageInvoiceInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 132);
			this.tabPageFilterGeneral.Text = "Datos Generales";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 132);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(800, 335);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(712, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Size = new System.Drawing.Size(800, 158);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 303);
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(784, 279);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 2;
			this.buttonRefresh.Text = "Refrescar";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.TabIndex = 0;
			this.buttonApply.Text = "Aceptar";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(616, 8);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelDetHeader);
			this.panelDetailContent.Controls.Add(this.panelDetAccept);
			this.panelDetailContent.Dock = System.Windows.Forms.DockStyle.None;
			this.panelDetailContent.Size = new System.Drawing.Size(792, 499);
			// 
			// buttonEdit
			// 
			this.buttonEdit.TabIndex = 0;
			this.buttonEdit.Text = "Editar";
			// 
			// buttonDelete
			// 
			this.buttonDelete.TabIndex = 1;
			this.buttonDelete.Text = "Borrar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Text = "Nueva";
			// 
			// buttonDetail
			// 
			this.buttonDetail.TabIndex = 3;
			this.buttonDetail.Text = "Detalle";
			// 
			// tabPageProductInfo
			// 
			this.tabPageProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageProductInfo.Controls.Add(this.panelDocumentProductsInt);
			this.tabPageProductInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageProductInfo.Name = "tabPageProductInfo";
			this.tabPageProductInfo.Size = new System.Drawing.Size(776, 132);
			this.tabPageProductInfo.TabIndex = 1;
			this.tabPageProductInfo.Text = "Productos del Documento";
			// 
			// panelDocumentProductsInt
			// 
			this.panelDocumentProductsInt.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDocumentProductsInt.Controls.Add(this.lblSchBrandID);
			this.panelDocumentProductsInt.Controls.Add(this.cmbSchBrandID);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchGroupID);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchCategoryID);
			this.panelDocumentProductsInt.Controls.Add(this.cmbSchGroupID);
			this.panelDocumentProductsInt.Controls.Add(this.cmbSchCategoryID);
			this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchSerialNumber);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductCode);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductID);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchProductBasicInfo);
			this.panelDocumentProductsInt.Controls.Add(this.separator5);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCode);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchSerialNumber);
			this.panelDocumentProductsInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDocumentProductsInt.Location = new System.Drawing.Point(0, 0);
			this.panelDocumentProductsInt.Name = "panelDocumentProductsInt";
			this.panelDocumentProductsInt.Size = new System.Drawing.Size(776, 132);
			this.panelDocumentProductsInt.TabIndex = 3;
			// 
			// lblSchBrandID
			// 
			this.lblSchBrandID.AutoSize = true;
			this.lblSchBrandID.Location = new System.Drawing.Point(516, 31);
			this.lblSchBrandID.Name = "lblSchBrandID";
			this.lblSchBrandID.Size = new System.Drawing.Size(37, 13);
			this.lblSchBrandID.TabIndex = 121;
			this.lblSchBrandID.Tag = "Llave";
			this.lblSchBrandID.Text = "Marca";
			// 
			// cmbSchBrandID
			// 
			this.cmbSchBrandID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchBrandID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchBrandID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchBrandID.Location = new System.Drawing.Point(616, 29);
			this.cmbSchBrandID.Name = "cmbSchBrandID";
			this.cmbSchBrandID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchBrandID.TabIndex = 5;
			// 
			// lblSchGroupID
			// 
			this.lblSchGroupID.AutoSize = true;
			this.lblSchGroupID.Location = new System.Drawing.Point(264, 55);
			this.lblSchGroupID.Name = "lblSchGroupID";
			this.lblSchGroupID.Size = new System.Drawing.Size(36, 13);
			this.lblSchGroupID.TabIndex = 119;
			this.lblSchGroupID.Tag = "Llave";
			this.lblSchGroupID.Text = "Grupo";
			// 
			// lblSchCategoryID
			// 
			this.lblSchCategoryID.AutoSize = true;
			this.lblSchCategoryID.Location = new System.Drawing.Point(264, 31);
			this.lblSchCategoryID.Name = "lblSchCategoryID";
			this.lblSchCategoryID.Size = new System.Drawing.Size(57, 13);
			this.lblSchCategoryID.TabIndex = 118;
			this.lblSchCategoryID.Tag = "Llave";
			this.lblSchCategoryID.Text = "Categoría:";
			// 
			// cmbSchGroupID
			// 
			this.cmbSchGroupID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchGroupID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchGroupID.Location = new System.Drawing.Point(364, 53);
			this.cmbSchGroupID.Name = "cmbSchGroupID";
			this.cmbSchGroupID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchGroupID.TabIndex = 4;
			// 
			// cmbSchCategoryID
			// 
			this.cmbSchCategoryID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchCategoryID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchCategoryID.Location = new System.Drawing.Point(364, 29);
			this.cmbSchCategoryID.Name = "cmbSchCategoryID";
			this.cmbSchCategoryID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchCategoryID.TabIndex = 3;
			// 
			// lblBtnSchProductID
			// 
			this.lblBtnSchProductID.Cancel = false;
			this.lblBtnSchProductID.Control = this.mskTxtSchProductID;
			this.lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSchProductID.Location = new System.Drawing.Point(12, 28);
			this.lblBtnSchProductID.Name = "lblBtnSchProductID";
			this.lblBtnSchProductID.ParentForm = this;
			this.lblBtnSchProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnSchProductID.TabIndex = 0;
			this.lblBtnSchProductID.Text = "Id Producto";
			// 
			// mskTxtSchProductID
			// 
			this.mskTxtSchProductID.AllowBlank = true;
			this.mskTxtSchProductID.AllowQuotes = false;
			this.mskTxtSchProductID.ExpErrorMessage = "";
			this.mskTxtSchProductID.Expression = "";
			this.mskTxtSchProductID.ForceValidation = false;
			this.mskTxtSchProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
			this.mskTxtSchProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductID.Min = 0;
			this.mskTxtSchProductID.Name = "mskTxtSchProductID";
			this.mskTxtSchProductID.RangeValidator = false;
			this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductID.TabIndex = 1;
			this.mskTxtSchProductID.Leave += new System.EventHandler(this.mskTxtSchProductID_Leave);
			this.mskTxtSchProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductID_KeyDown);
			// 
			// mskTxtSchSerialNumber
			// 
			this.mskTxtSchSerialNumber.AllowBlank = true;
			this.mskTxtSchSerialNumber.AllowQuotes = false;
			this.mskTxtSchSerialNumber.ExpErrorMessage = "";
			this.mskTxtSchSerialNumber.Expression = "";
			this.mskTxtSchSerialNumber.ForceValidation = false;
			this.mskTxtSchSerialNumber.Location = new System.Drawing.Point(616, 53);
			this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtSchSerialNumber.Max = 1.7976931348623157E+308;
			this.mskTxtSchSerialNumber.Min = 0;
			this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
			this.mskTxtSchSerialNumber.RangeValidator = false;
			this.mskTxtSchSerialNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSerialNumber.TabIndex = 6;
			// 
			// mskTxtSchProductCode
			// 
			this.mskTxtSchProductCode.AllowBlank = true;
			this.mskTxtSchProductCode.AllowQuotes = false;
			this.mskTxtSchProductCode.ExpErrorMessage = "";
			this.mskTxtSchProductCode.Expression = "";
			this.mskTxtSchProductCode.ForceValidation = false;
			this.mskTxtSchProductCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtSchProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductCode.Min = 0;
			this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
			this.mskTxtSchProductCode.RangeValidator = false;
			this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductCode.TabIndex = 2;
			this.mskTxtSchProductCode.Leave += new System.EventHandler(this.mskTxtSchProductCode_Leave);
			this.mskTxtSchProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductCode_KeyDown);
			// 
			// lblSchProductBasicInfo
			// 
			this.lblSchProductBasicInfo.AutoSize = true;
			this.lblSchProductBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchProductBasicInfo.Name = "lblSchProductBasicInfo";
			this.lblSchProductBasicInfo.Size = new System.Drawing.Size(149, 13);
			this.lblSchProductBasicInfo.TabIndex = 72;
			this.lblSchProductBasicInfo.Text = "Datos Generales del Producto";
			// 
			// separator5
			// 
			this.separator5.Location = new System.Drawing.Point(55, 12);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(705, 4);
			this.separator5.TabIndex = 71;
			this.separator5.TabStop = false;
			// 
			// lblSchProductCode
			// 
			this.lblSchProductCode.AutoSize = true;
			this.lblSchProductCode.Location = new System.Drawing.Point(12, 55);
			this.lblSchProductCode.Name = "lblSchProductCode";
			this.lblSchProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblSchProductCode.TabIndex = 76;
			this.lblSchProductCode.Text = "Código del Prod.:";
			// 
			// lblSchSerialNumber
			// 
			this.lblSchSerialNumber.AutoSize = true;
			this.lblSchSerialNumber.Location = new System.Drawing.Point(516, 55);
			this.lblSchSerialNumber.Name = "lblSchSerialNumber";
			this.lblSchSerialNumber.Size = new System.Drawing.Size(77, 13);
			this.lblSchSerialNumber.TabIndex = 80;
			this.lblSchSerialNumber.Text = "Núm. de Serie:";
			// 
			// tabPageInvoiceInfo
			// 
			this.tabPageInvoiceInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageInvoiceInfo.Controls.Add(this.panelEntryInfoInt);
			this.tabPageInvoiceInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageInvoiceInfo.Name = "tabPageInvoiceInfo";
			this.tabPageInvoiceInfo.Size = new System.Drawing.Size(776, 132);
			this.tabPageInvoiceInfo.TabIndex = 2;
			this.tabPageInvoiceInfo.Text = "Datos de la Factura";
			// 
			// panelEntryInfoInt
			// 
			this.panelEntryInfoInt.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelEntryInfoInt.Controls.Add(this.cmbSchShippedByID);
			this.panelEntryInfoInt.Controls.Add(this.cmbSchPackedByID);
			this.panelEntryInfoInt.Controls.Add(this.cmbSchSeekedByID);
			this.panelEntryInfoInt.Controls.Add(this.lblSchShippedByID);
			this.panelEntryInfoInt.Controls.Add(this.lblSchPackedByID);
			this.panelEntryInfoInt.Controls.Add(this.lblSchSeekedByID);
			this.panelEntryInfoInt.Controls.Add(this.lblSchActionBy3);
			this.panelEntryInfoInt.Controls.Add(this.separator9);
			this.panelEntryInfoInt.Controls.Add(this.lblSchShippedDate);
			this.panelEntryInfoInt.Controls.Add(this.separator10);
			this.panelEntryInfoInt.Controls.Add(this.lblSchShippedDateMin);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchShippedDateMax);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchShippedDateMin);
			this.panelEntryInfoInt.Controls.Add(this.lblSchShippedDateMax);
			this.panelEntryInfoInt.Controls.Add(this.lblSchActionBy2);
			this.panelEntryInfoInt.Controls.Add(this.separator6);
			this.panelEntryInfoInt.Controls.Add(this.lblSchPackingDate);
			this.panelEntryInfoInt.Controls.Add(this.separator8);
			this.panelEntryInfoInt.Controls.Add(this.lblSchPackingDateMin);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchSchPackedDateMax);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchPackedDateMin);
			this.panelEntryInfoInt.Controls.Add(this.lblSchPackingDateMax);
			this.panelEntryInfoInt.Controls.Add(this.lblSchActionBy1);
			this.panelEntryInfoInt.Controls.Add(this.separator7);
			this.panelEntryInfoInt.Controls.Add(this.lblSchSeekedDate);
			this.panelEntryInfoInt.Controls.Add(this.separator11);
			this.panelEntryInfoInt.Controls.Add(this.lblSchSeekedDateMin);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchSeekedDateMax);
			this.panelEntryInfoInt.Controls.Add(this.dtpSchSeekedDateMin);
			this.panelEntryInfoInt.Controls.Add(this.lblSchSeekedDateMax);
			this.panelEntryInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEntryInfoInt.Location = new System.Drawing.Point(0, 0);
			this.panelEntryInfoInt.Name = "panelEntryInfoInt";
			this.panelEntryInfoInt.Size = new System.Drawing.Size(776, 132);
			this.panelEntryInfoInt.TabIndex = 1;
			// 
			// cmbSchShippedByID
			// 
			this.cmbSchShippedByID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchShippedByID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchShippedByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchShippedByID.ItemHeight = 13;
			this.cmbSchShippedByID.Location = new System.Drawing.Point(616, 101);
			this.cmbSchShippedByID.Name = "cmbSchShippedByID";
			this.cmbSchShippedByID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchShippedByID.TabIndex = 8;
			// 
			// cmbSchPackedByID
			// 
			this.cmbSchPackedByID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchPackedByID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchPackedByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchPackedByID.ItemHeight = 13;
			this.cmbSchPackedByID.Location = new System.Drawing.Point(364, 101);
			this.cmbSchPackedByID.Name = "cmbSchPackedByID";
			this.cmbSchPackedByID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchPackedByID.TabIndex = 5;
			// 
			// cmbSchSeekedByID
			// 
			this.cmbSchSeekedByID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchSeekedByID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchSeekedByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchSeekedByID.ItemHeight = 13;
			this.cmbSchSeekedByID.Location = new System.Drawing.Point(112, 101);
			this.cmbSchSeekedByID.Name = "cmbSchSeekedByID";
			this.cmbSchSeekedByID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchSeekedByID.TabIndex = 2;
			// 
			// lblSchShippedByID
			// 
			this.lblSchShippedByID.AutoSize = true;
			this.lblSchShippedByID.Location = new System.Drawing.Point(520, 103);
			this.lblSchShippedByID.Name = "lblSchShippedByID";
			this.lblSchShippedByID.Size = new System.Drawing.Size(82, 13);
			this.lblSchShippedByID.TabIndex = 138;
			this.lblSchShippedByID.Text = "Embarcada por:";
			// 
			// lblSchPackedByID
			// 
			this.lblSchPackedByID.AutoSize = true;
			this.lblSchPackedByID.Location = new System.Drawing.Point(264, 103);
			this.lblSchPackedByID.Name = "lblSchPackedByID";
			this.lblSchPackedByID.Size = new System.Drawing.Size(79, 13);
			this.lblSchPackedByID.TabIndex = 137;
			this.lblSchPackedByID.Text = "Empacada por:";
			// 
			// lblSchSeekedByID
			// 
			this.lblSchSeekedByID.AutoSize = true;
			this.lblSchSeekedByID.Location = new System.Drawing.Point(12, 103);
			this.lblSchSeekedByID.Name = "lblSchSeekedByID";
			this.lblSchSeekedByID.Size = new System.Drawing.Size(61, 13);
			this.lblSchSeekedByID.TabIndex = 136;
			this.lblSchSeekedByID.Text = "Surtida por:";
			// 
			// lblSchActionBy3
			// 
			this.lblSchActionBy3.AutoSize = true;
			this.lblSchActionBy3.Location = new System.Drawing.Point(511, 79);
			this.lblSchActionBy3.Name = "lblSchActionBy3";
			this.lblSchActionBy3.Size = new System.Drawing.Size(94, 13);
			this.lblSchActionBy3.TabIndex = 129;
			this.lblSchActionBy3.Text = "Autor de la Acción";
			// 
			// separator9
			// 
			this.separator9.Location = new System.Drawing.Point(559, 84);
			this.separator9.Name = "separator9";
			this.separator9.Size = new System.Drawing.Size(200, 4);
			this.separator9.TabIndex = 130;
			this.separator9.TabStop = false;
			// 
			// lblSchShippedDate
			// 
			this.lblSchShippedDate.AutoSize = true;
			this.lblSchShippedDate.Location = new System.Drawing.Point(511, 7);
			this.lblSchShippedDate.Name = "lblSchShippedDate";
			this.lblSchShippedDate.Size = new System.Drawing.Size(103, 13);
			this.lblSchShippedDate.TabIndex = 123;
			this.lblSchShippedDate.Text = "Fecha de Embarque";
			// 
			// separator10
			// 
			this.separator10.Location = new System.Drawing.Point(559, 12);
			this.separator10.Name = "separator10";
			this.separator10.Size = new System.Drawing.Size(200, 4);
			this.separator10.TabIndex = 124;
			this.separator10.TabStop = false;
			// 
			// lblSchShippedDateMin
			// 
			this.lblSchShippedDateMin.AutoSize = true;
			this.lblSchShippedDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblSchShippedDateMin.Name = "lblSchShippedDateMin";
			this.lblSchShippedDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchShippedDateMin.TabIndex = 125;
			this.lblSchShippedDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchShippedDateMax
			// 
			this.dtpSchShippedDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchShippedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchShippedDateMax.Location = new System.Drawing.Point(616, 53);
			this.dtpSchShippedDateMax.Name = "dtpSchShippedDateMax";
			this.dtpSchShippedDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchShippedDateMax.TabIndex = 7;
			this.dtpSchShippedDateMax.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// dtpSchShippedDateMin
			// 
			this.dtpSchShippedDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchShippedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchShippedDateMin.Location = new System.Drawing.Point(616, 29);
			this.dtpSchShippedDateMin.Name = "dtpSchShippedDateMin";
			this.dtpSchShippedDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchShippedDateMin.TabIndex = 6;
			this.dtpSchShippedDateMin.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// lblSchShippedDateMax
			// 
			this.lblSchShippedDateMax.AutoSize = true;
			this.lblSchShippedDateMax.Location = new System.Drawing.Point(516, 55);
			this.lblSchShippedDateMax.Name = "lblSchShippedDateMax";
			this.lblSchShippedDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchShippedDateMax.TabIndex = 126;
			this.lblSchShippedDateMax.Text = "Fecha Máxima:";
			// 
			// lblSchActionBy2
			// 
			this.lblSchActionBy2.AutoSize = true;
			this.lblSchActionBy2.Location = new System.Drawing.Point(259, 79);
			this.lblSchActionBy2.Name = "lblSchActionBy2";
			this.lblSchActionBy2.Size = new System.Drawing.Size(94, 13);
			this.lblSchActionBy2.TabIndex = 119;
			this.lblSchActionBy2.Text = "Autor de la Acción";
			// 
			// separator6
			// 
			this.separator6.Location = new System.Drawing.Point(307, 84);
			this.separator6.Name = "separator6";
			this.separator6.Size = new System.Drawing.Size(200, 4);
			this.separator6.TabIndex = 120;
			this.separator6.TabStop = false;
			// 
			// lblSchPackingDate
			// 
			this.lblSchPackingDate.AutoSize = true;
			this.lblSchPackingDate.Location = new System.Drawing.Point(259, 7);
			this.lblSchPackingDate.Name = "lblSchPackingDate";
			this.lblSchPackingDate.Size = new System.Drawing.Size(106, 13);
			this.lblSchPackingDate.TabIndex = 113;
			this.lblSchPackingDate.Text = "Fecha de Empacado";
			// 
			// separator8
			// 
			this.separator8.Location = new System.Drawing.Point(307, 11);
			this.separator8.Name = "separator8";
			this.separator8.Size = new System.Drawing.Size(200, 4);
			this.separator8.TabIndex = 114;
			this.separator8.TabStop = false;
			// 
			// lblSchPackingDateMin
			// 
			this.lblSchPackingDateMin.AutoSize = true;
			this.lblSchPackingDateMin.Location = new System.Drawing.Point(264, 31);
			this.lblSchPackingDateMin.Name = "lblSchPackingDateMin";
			this.lblSchPackingDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchPackingDateMin.TabIndex = 115;
			this.lblSchPackingDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchSchPackedDateMax
			// 
			this.dtpSchSchPackedDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchSchPackedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchSchPackedDateMax.Location = new System.Drawing.Point(364, 53);
			this.dtpSchSchPackedDateMax.Name = "dtpSchSchPackedDateMax";
			this.dtpSchSchPackedDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchSchPackedDateMax.TabIndex = 4;
			this.dtpSchSchPackedDateMax.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// dtpSchPackedDateMin
			// 
			this.dtpSchPackedDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchPackedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchPackedDateMin.Location = new System.Drawing.Point(364, 29);
			this.dtpSchPackedDateMin.Name = "dtpSchPackedDateMin";
			this.dtpSchPackedDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchPackedDateMin.TabIndex = 3;
			this.dtpSchPackedDateMin.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// lblSchPackingDateMax
			// 
			this.lblSchPackingDateMax.AutoSize = true;
			this.lblSchPackingDateMax.Location = new System.Drawing.Point(264, 55);
			this.lblSchPackingDateMax.Name = "lblSchPackingDateMax";
			this.lblSchPackingDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchPackingDateMax.TabIndex = 116;
			this.lblSchPackingDateMax.Text = "Fecha Máxima:";
			// 
			// lblSchActionBy1
			// 
			this.lblSchActionBy1.AutoSize = true;
			this.lblSchActionBy1.Location = new System.Drawing.Point(7, 79);
			this.lblSchActionBy1.Name = "lblSchActionBy1";
			this.lblSchActionBy1.Size = new System.Drawing.Size(94, 13);
			this.lblSchActionBy1.TabIndex = 109;
			this.lblSchActionBy1.Text = "Autor de la Acción";
			// 
			// separator7
			// 
			this.separator7.Location = new System.Drawing.Point(55, 84);
			this.separator7.Name = "separator7";
			this.separator7.Size = new System.Drawing.Size(200, 4);
			this.separator7.TabIndex = 110;
			this.separator7.TabStop = false;
			// 
			// lblSchSeekedDate
			// 
			this.lblSchSeekedDate.AutoSize = true;
			this.lblSchSeekedDate.Location = new System.Drawing.Point(7, 7);
			this.lblSchSeekedDate.Name = "lblSchSeekedDate";
			this.lblSchSeekedDate.Size = new System.Drawing.Size(88, 13);
			this.lblSchSeekedDate.TabIndex = 103;
			this.lblSchSeekedDate.Text = "Fecha de Surtido";
			// 
			// separator11
			// 
			this.separator11.Location = new System.Drawing.Point(55, 11);
			this.separator11.Name = "separator11";
			this.separator11.Size = new System.Drawing.Size(200, 4);
			this.separator11.TabIndex = 104;
			this.separator11.TabStop = false;
			// 
			// lblSchSeekedDateMin
			// 
			this.lblSchSeekedDateMin.AutoSize = true;
			this.lblSchSeekedDateMin.Location = new System.Drawing.Point(12, 31);
			this.lblSchSeekedDateMin.Name = "lblSchSeekedDateMin";
			this.lblSchSeekedDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchSeekedDateMin.TabIndex = 105;
			this.lblSchSeekedDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchSeekedDateMax
			// 
			this.dtpSchSeekedDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchSeekedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchSeekedDateMax.Location = new System.Drawing.Point(112, 53);
			this.dtpSchSeekedDateMax.Name = "dtpSchSeekedDateMax";
			this.dtpSchSeekedDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchSeekedDateMax.TabIndex = 1;
			this.dtpSchSeekedDateMax.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// dtpSchSeekedDateMin
			// 
			this.dtpSchSeekedDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchSeekedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchSeekedDateMin.Location = new System.Drawing.Point(112, 29);
			this.dtpSchSeekedDateMin.Name = "dtpSchSeekedDateMin";
			this.dtpSchSeekedDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchSeekedDateMin.TabIndex = 0;
			this.dtpSchSeekedDateMin.Value = new System.DateTime(2005, 6, 20, 0, 0, 0, 0);
			// 
			// lblSchSeekedDateMax
			// 
			this.lblSchSeekedDateMax.AutoSize = true;
			this.lblSchSeekedDateMax.Location = new System.Drawing.Point(12, 55);
			this.lblSchSeekedDateMax.Name = "lblSchSeekedDateMax";
			this.lblSchSeekedDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchSeekedDateMax.TabIndex = 106;
			this.lblSchSeekedDateMax.Text = "Fecha Máxima:";
			// 
			// panelBasicInfoInt
			// 
			this.panelBasicInfoInt.Controls.Add(this.cmbSchInvoicedByID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoicedByID);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCustomerID);
			this.panelBasicInfoInt.Controls.Add(this.lblBtnSchCustomerID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchSaleOrderCode);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInvoiceDocCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoicedDate);
			this.panelBasicInfoInt.Controls.Add(this.separator2);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo);
			this.panelBasicInfoInt.Controls.Add(this.separator3);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoicedDateMin);
			this.panelBasicInfoInt.Controls.Add(this.dtpSchInvoicedDateMax);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchStatus);
			this.panelBasicInfoInt.Controls.Add(this.dtpSchInvoicedDateMin);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoicedDateMax);
			this.panelBasicInfoInt.Controls.Add(this.lblSchCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchStatus);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchWarehouseID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchSourceWarehouseID);
			this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
			this.panelBasicInfoInt.Name = "panelBasicInfoInt";
			this.panelBasicInfoInt.Size = new System.Drawing.Size(776, 132);
			this.panelBasicInfoInt.TabIndex = 49;
			// 
			// cmbSchInvoicedByID
			// 
			this.cmbSchInvoicedByID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchInvoicedByID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchInvoicedByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchInvoicedByID.ItemHeight = 13;
			this.cmbSchInvoicedByID.Location = new System.Drawing.Point(364, 77);
			this.cmbSchInvoicedByID.Name = "cmbSchInvoicedByID";
			this.cmbSchInvoicedByID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchInvoicedByID.TabIndex = 6;
			// 
			// lblSchInvoicedByID
			// 
			this.lblSchInvoicedByID.AutoSize = true;
			this.lblSchInvoicedByID.Location = new System.Drawing.Point(264, 79);
			this.lblSchInvoicedByID.Name = "lblSchInvoicedByID";
			this.lblSchInvoicedByID.Size = new System.Drawing.Size(76, 13);
			this.lblSchInvoicedByID.TabIndex = 242;
			this.lblSchInvoicedByID.Text = "Facturada por:";
			// 
			// mskTxtSchCustomerID
			// 
			this.mskTxtSchCustomerID.AllowBlank = false;
			this.mskTxtSchCustomerID.AllowQuotes = false;
			this.mskTxtSchCustomerID.ExpErrorMessage = "";
			this.mskTxtSchCustomerID.Expression = "";
			this.mskTxtSchCustomerID.ForceValidation = true;
			this.mskTxtSchCustomerID.Location = new System.Drawing.Point(112, 77);
			this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
			this.mskTxtSchCustomerID.Max = 1.7976931348623157E+308;
			this.mskTxtSchCustomerID.Min = 0;
			this.mskTxtSchCustomerID.Name = "mskTxtSchCustomerID";
			this.mskTxtSchCustomerID.RangeValidator = false;
			this.mskTxtSchCustomerID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCustomerID.TabIndex = 3;
			// 
			// lblBtnSchCustomerID
			// 
			this.lblBtnSchCustomerID.Cancel = false;
			this.lblBtnSchCustomerID.Control = this.mskTxtSchCustomerID;
			this.lblBtnSchCustomerID.DialogAssemblyClass = "CustomerSearchForm";
			this.lblBtnSchCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSchCustomerID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSchCustomerID.Location = new System.Drawing.Point(12, 77);
			this.lblBtnSchCustomerID.Name = "lblBtnSchCustomerID";
			this.lblBtnSchCustomerID.ParentForm = this;
			this.lblBtnSchCustomerID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnSchCustomerID.TabIndex = 2;
			this.lblBtnSchCustomerID.Text = "Id Cliente";
			// 
			// lblSchSaleOrderCode
			// 
			this.lblSchSaleOrderCode.AutoSize = true;
			this.lblSchSaleOrderCode.Location = new System.Drawing.Point(264, 55);
			this.lblSchSaleOrderCode.Name = "lblSchSaleOrderCode";
			this.lblSchSaleOrderCode.Size = new System.Drawing.Size(98, 13);
			this.lblSchSaleOrderCode.TabIndex = 199;
			this.lblSchSaleOrderCode.Text = "Pedido/Venta Rel.:";
			// 
			// mskTxtSchInvoiceDocCode
			// 
			this.mskTxtSchInvoiceDocCode.AllowBlank = true;
			this.mskTxtSchInvoiceDocCode.AllowQuotes = false;
			this.mskTxtSchInvoiceDocCode.ExpErrorMessage = "";
			this.mskTxtSchInvoiceDocCode.Expression = "";
			this.mskTxtSchInvoiceDocCode.ForceValidation = false;
			this.mskTxtSchInvoiceDocCode.Location = new System.Drawing.Point(364, 53);
			this.mskTxtSchInvoiceDocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtSchInvoiceDocCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchInvoiceDocCode.Min = 0;
			this.mskTxtSchInvoiceDocCode.Name = "mskTxtSchInvoiceDocCode";
			this.mskTxtSchInvoiceDocCode.RangeValidator = false;
			this.mskTxtSchInvoiceDocCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchInvoiceDocCode.TabIndex = 5;
			// 
			// lblSchInvoicedDate
			// 
			this.lblSchInvoicedDate.AutoSize = true;
			this.lblSchInvoicedDate.Location = new System.Drawing.Point(511, 7);
			this.lblSchInvoicedDate.Name = "lblSchInvoicedDate";
			this.lblSchInvoicedDate.Size = new System.Drawing.Size(111, 13);
			this.lblSchInvoicedDate.TabIndex = 60;
			this.lblSchInvoicedDate.Text = "Fecha de Facturación";
			// 
			// separator2
			// 
			this.separator2.Location = new System.Drawing.Point(558, 12);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(202, 4);
			this.separator2.TabIndex = 61;
			this.separator2.TabStop = false;
			// 
			// mskTxtSchCode
			// 
			this.mskTxtSchCode.AllowBlank = true;
			this.mskTxtSchCode.AllowQuotes = false;
			this.mskTxtSchCode.ExpErrorMessage = "";
			this.mskTxtSchCode.Expression = "";
			this.mskTxtSchCode.ForceValidation = false;
			this.mskTxtSchCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtSchCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchCode.Min = 0;
			this.mskTxtSchCode.Name = "mskTxtSchCode";
			this.mskTxtSchCode.RangeValidator = false;
			this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCode.TabIndex = 0;
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(6, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 49;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(44, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(462, 4);
			this.separator3.TabIndex = 48;
			this.separator3.TabStop = false;
			// 
			// lblSchInvoicedDateMin
			// 
			this.lblSchInvoicedDateMin.AutoSize = true;
			this.lblSchInvoicedDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblSchInvoicedDateMin.Name = "lblSchInvoicedDateMin";
			this.lblSchInvoicedDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchInvoicedDateMin.TabIndex = 62;
			this.lblSchInvoicedDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchInvoicedDateMax
			// 
			this.dtpSchInvoicedDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchInvoicedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchInvoicedDateMax.Location = new System.Drawing.Point(616, 53);
			this.dtpSchInvoicedDateMax.Name = "dtpSchInvoicedDateMax";
			this.dtpSchInvoicedDateMax.ShowCheckBox = true;
			this.dtpSchInvoicedDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchInvoicedDateMax.TabIndex = 8;
			this.dtpSchInvoicedDateMax.Value = new System.DateTime(2005, 7, 17, 0, 0, 0, 0);
			// 
			// cmbSchStatus
			// 
			this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchStatus.Location = new System.Drawing.Point(364, 29);
			this.cmbSchStatus.Name = "cmbSchStatus";
			this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbSchStatus.TabIndex = 4;
			// 
			// dtpSchInvoicedDateMin
			// 
			this.dtpSchInvoicedDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchInvoicedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchInvoicedDateMin.Location = new System.Drawing.Point(616, 29);
			this.dtpSchInvoicedDateMin.Name = "dtpSchInvoicedDateMin";
			this.dtpSchInvoicedDateMin.ShowCheckBox = true;
			this.dtpSchInvoicedDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchInvoicedDateMin.TabIndex = 7;
			this.dtpSchInvoicedDateMin.Value = new System.DateTime(2005, 7, 17, 0, 0, 0, 0);
			// 
			// lblSchInvoicedDateMax
			// 
			this.lblSchInvoicedDateMax.AutoSize = true;
			this.lblSchInvoicedDateMax.Location = new System.Drawing.Point(516, 55);
			this.lblSchInvoicedDateMax.Name = "lblSchInvoicedDateMax";
			this.lblSchInvoicedDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchInvoicedDateMax.TabIndex = 63;
			this.lblSchInvoicedDateMax.Text = "Fecha Máxima:";
			// 
			// lblSchCode
			// 
			this.lblSchCode.AutoSize = true;
			this.lblSchCode.Location = new System.Drawing.Point(12, 31);
			this.lblSchCode.Name = "lblSchCode";
			this.lblSchCode.Size = new System.Drawing.Size(71, 13);
			this.lblSchCode.TabIndex = 51;
			this.lblSchCode.Text = "Folio Factura:";
			// 
			// lblSchStatus
			// 
			this.lblSchStatus.AutoSize = true;
			this.lblSchStatus.Location = new System.Drawing.Point(264, 31);
			this.lblSchStatus.Name = "lblSchStatus";
			this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
			this.lblSchStatus.TabIndex = 54;
			this.lblSchStatus.Text = "Estatus:";
			// 
			// cmbSchWarehouseID
			// 
			this.cmbSchWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchWarehouseID.DropDownWidth = 280;
			this.cmbSchWarehouseID.Location = new System.Drawing.Point(112, 53);
			this.cmbSchWarehouseID.Name = "cmbSchWarehouseID";
			this.cmbSchWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchWarehouseID.TabIndex = 1;
			// 
			// lblSchSourceWarehouseID
			// 
			this.lblSchSourceWarehouseID.AutoSize = true;
			this.lblSchSourceWarehouseID.Location = new System.Drawing.Point(12, 55);
			this.lblSchSourceWarehouseID.Name = "lblSchSourceWarehouseID";
			this.lblSchSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
			this.lblSchSourceWarehouseID.TabIndex = 198;
			this.lblSchSourceWarehouseID.Text = "Almacén Origen:";
			// 
			// panelDetAccept
			// 
			this.panelDetAccept.Controls.Add(this.btnDetAccept);
			this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDetAccept.Location = new System.Drawing.Point(0, 459);
			this.panelDetAccept.Name = "panelDetAccept";
			this.panelDetAccept.Size = new System.Drawing.Size(792, 40);
			this.panelDetAccept.TabIndex = 5;
			// 
			// btnDetAccept
			// 
			this.btnDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetAccept.Location = new System.Drawing.Point(704, 8);
			this.btnDetAccept.Name = "btnDetAccept";
			this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
			this.btnDetAccept.TabIndex = 0;
			this.btnDetAccept.Text = "Aceptar";
			// 
			// panelDetHeader
			// 
			this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
			this.panelDetHeader.Name = "panelDetHeader";
			this.panelDetHeader.Size = new System.Drawing.Size(792, 459);
			this.panelDetHeader.TabIndex = 6;
			// 
			// SalesInvoiceSearchForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightFilter = 190;
			this.Name = "SalesInvoiceSearchForm";
			this.Share = true;
			this.ShowButtonAdd = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.Text = "Búsqueda de Facturas";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.tabPageFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.tabPageProductInfo.ResumeLayout(false);
			this.panelDocumentProductsInt.ResumeLayout(false);
			this.panelDocumentProductsInt.PerformLayout();
			this.tabPageInvoiceInfo.ResumeLayout(false);
			this.panelEntryInfoInt.ResumeLayout(false);
			this.panelEntryInfoInt.PerformLayout();
			this.panelBasicInfoInt.ResumeLayout(false);
			this.panelBasicInfoInt.PerformLayout();
			this.panelDetAccept.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each click rebuilds the parameters from the current control values and replaces the grid
		/// contents only if the search succeeds.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			this.SearchInvoice();
		}

		/// <summary>
		/// Return in the product id box goes through the Leave handler, so both ways give the same
		/// lookup and messages.
		/// </summary>
		private void mskTxtSchProductID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == System.Windows.Forms.Keys.Return )
			{
				// Pressing Return runs the same lookup as leaving the field, passing null for
				// sender and args.
				this.mskTxtSchProductID_Leave(null,null);
			}
		}

		/// <summary>
		/// The product id and product code boxes are kept in step. A known value fills the other
		/// box, an unknown one clears it and returns focus, and an empty one clears the other box.
		/// </summary>
		private void mskTxtSchProductID_Leave(object sender, System.EventArgs e)
		{
			if( this.mskTxtSchProductID.Text != "" )
			{
				invOp.DataHelper = this.DataHelper;

				// Convert.ToInt32 throws on text outside the int range even though the mask allows
				// digits.
				object warehouseCode = invOp.GetProductCode(System.Convert.ToInt32(this.mskTxtSchProductID.Text));

				// A null result means no product matched the id. Any non-null value is copied as
				// text into the code box.
				if( warehouseCode != null )
				{
					this.mskTxtSchProductCode.Text = warehouseCode.ToString();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.","Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
					// Focus goes back to the id box for correction, and the code box is cleared so
					// no code from an earlier lookup stays next to an id that does not exist.
					this.mskTxtSchProductID.Focus();
					this.mskTxtSchProductCode.Text = "";
				}

			}
			else
			{
				// Emptying the id also empties the code, so the two boxes are never left
				// describing different products.
				this.mskTxtSchProductCode.Text = "";
			}

		}

		private void mskTxtSchProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == System.Windows.Forms.Keys.Return )
			{
				this.mskTxtSchProductCode_Leave(null,null);
			}
		}

		/// <summary>
		/// This mirrors the product id handler in the other direction, resolving a code to an id
		/// and clearing or refocusing the same way.
		/// </summary>
		private void mskTxtSchProductCode_Leave(object sender, System.EventArgs e)
		{
			if( this.mskTxtSchProductCode.Text != "" )
			{
				invOp.DataHelper = this.DataHelper;

				// The code text is passed as typed, without the upper-casing or quote doubling
				// used for search parameters.
				object warehouseID = invOp.GetProductID(this.mskTxtSchProductCode.Text);

				if( warehouseID != null )
				{
					this.mskTxtSchProductID.Text = warehouseID.ToString();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.","Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
					this.mskTxtSchProductCode.Focus();
					this.mskTxtSchProductID.Text = "";
				}

			}
			else
			{
				this.mskTxtSchProductID.Text = "";
			}
		}

		/// <summary>
		/// Closing here writes nothing to the parent's Variables, so the caller keeps whatever
		/// values it had before.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			// These defaults survive when the grid has no current row with an invoice id. The
			// folio is then written as "" and "bpartner_id" as -1.
			int selectedId = -1;
			string selectedCode = "";

			// The folio is read from the grid's view at CurrentRowIndex, so the row follows the
			// grid's current sort order.
			if(this.dataGridResult.GetCurrentRowId("sale_invoice_id") >= 0)
			{
				selectedId = this.dataGridResult.GetCurrentRowId("sale_invoice_id");
				// CurrentRowIndex indexes the grid's view, and Row maps it back to the underlying
				// table row, so "code" is read even though only some columns are shown.
				System.Data.DataRow dr = this.dataGridResult.View[this.dataGridResult.CurrentRowIndex].Row;
				selectedCode = dr["code"].ToString();
			}

			if( this.dataGridResult.VisibleRowCount > 0 )
			{
				if( this.dataGridResult.SelectedDataRows.Count > 0 )
				{
					// The selected rows are handed back only when the grid has visible rows and at
					// least one row is selected. Any earlier value is overwritten.
					if( this.ParentForm.Variables.ContainsKey("selected_rows") )
						this.ParentForm.Variables["selected_rows"] = this.dataGridResult.SelectedDataRows;
					else
						this.ParentForm.Variables.Add("selected_rows",this.dataGridResult.SelectedDataRows);
				}
			}

			// The folio is written to the linked control only when its exact type is one of these
			// two. A subclass does not match GetType.
			if( this.Control != null && this.Control.GetType() == typeof ( Pritelor.Next.Windows.Forms.ComboBox ) )
				((Pritelor.Next.Windows.Forms.ComboBox)this.Control).SelectedValue=selectedCode;

			if( this.Control != null && this.Control.GetType() == typeof ( Pritelor.Next.Windows.Forms.MaskedTextBox ) )
				((Pritelor.Next.Windows.Forms.MaskedTextBox)this.Control).Text=selectedCode;

			// selectedId is reused for the customer. If the row has no bpartner_id, the invoice id
			// or -1 is returned under the "bpartner_id" key instead.
			if(this.dataGridResult.GetCurrentRowId("bpartner_id") >= 0)
			{
				// Example: a current row with sale_invoice_id 42 and bpartner_id 7 stores 7. A row
				// with no bpartner_id keeps 42.
				selectedId = this.dataGridResult.GetCurrentRowId("bpartner_id");
			}

			// The key is written on every Accept, even with no row, so a caller can rely on
			// "bpartner_id" being present after this form closes.
			if( this.ParentForm.Variables.ContainsKey("bpartner_id") )
			{
				this.ParentForm.Variables["bpartner_id"] = selectedId;
			}
			else
			{
				this.ParentForm.Variables.Add("bpartner_id",selectedId);
			}

			// All values are written before Close, so the caller can read Variables as soon as the
			// form has closed.
			this.Close();
		}

	}
}
