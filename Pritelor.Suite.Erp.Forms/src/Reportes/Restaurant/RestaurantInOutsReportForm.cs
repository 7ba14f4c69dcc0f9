/*
 * Builds a report screen of entry and exit movements, filtered by user, entry or exit concept,
 * date range, movement type (all, deposits or withdrawals) and branch, with a detail grid and a
 * totals grid that can be printed. InitializeControls fills the branch combo and sets the date
 * pickers from ThemeConfig, and the Load handler fills the two concept combos. Search and Refresh
 * both call DoInOutReport. It turns the filters into a parameter table with PrepareSearchParams,
 * runs the detail query and then the totals query through rp, and binds each result to its grid.
 * The two results are also kept in tableReporte and tableTotales, which PrintReport reads, so
 * printing only has data after a search that found rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant 
{
	/// <summary>
	/// The filter and detail panels, dataGridResult, DataHelper and the search, clear and refresh
	/// buttons used below are inherited from TemplateForm. This class fills those panels with its
	/// own controls and handlers.
	/// </summary>
	public class RestaurantInOutsReportForm : TemplateForm
    {
        //Controls

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.DateTimePicker dtpMaxDate;
        private System.Windows.Forms.DateTimePicker dtpMinDate;
        private System.Windows.Forms.Label lblMaxDate;
        private System.Windows.Forms.Label lblMinDate;
        private System.Windows.Forms.Label lblUser;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskUser;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdbDeposits;
        private System.Windows.Forms.RadioButton rdbWithdraws;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.Label lblInConcept;
        private Pritelor.Next.Windows.Forms.ComboBox cmbInConcept;
        private System.Windows.Forms.Label lblOutConcept;
        private Pritelor.Next.Windows.Forms.ComboBox cmbOutConcept;
        /// <summary>
        /// Holds the detail result of the last search that found rows. It is set back to null when
        /// a search finds none, and it is passed to the printed report.
        /// </summary>
        private System.Data.DataTable tableReporte;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        /// <summary>
        /// Holds the totals result that goes with tableReporte. Both tables are always set together
        /// and cleared together.
        /// </summary>
        private System.Data.DataTable tableTotales;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One report object is reused for every search and print. Its DataHelper is reassigned to
        /// this form's helper before each use.
        /// </summary>
        private RestaurantRep rp = new RestaurantRep();
        /// <summary>
        /// Time text appended to a yyyy/MM/dd date and parsed back with Convert.ToDateTime, so it
        /// must be a time that parses, such as "08:00:00".
        /// </summary>
        string initHour = "00:00:00";
        string finHour = "23:59:59";
        /// <summary>
        /// Days added to today for the default maximum date, so 0 keeps the maximum on today.
        /// </summary>
        int daysToAddFinalDate = 0;
        /// <summary>
        /// Days added to the minimum date each time it changes, to place the maximum date.
        /// </summary>
        int addDayOnChange = 0;
        bool showHours = true;
		#region Constructor
		
		public RestaurantInOutsReportForm() 
		{
			// This call is required by the Windows Form Designer.
            InitializeComponent();

		}
		
		#endregion
		
		#region Dispose
    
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
		
		#endregion

        #region InitializeControls

        protected override void InitializeControls()
        {
            // The base setup runs first, and the visibility flags set after it hide the add,
            // apply, delete, detail and edit buttons.
            base.InitializeControls();

            ShowButtonAdd = false;
            ShowButtonApply = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;

            
            // The branch list is loaded here without a condition or ordering, unlike the concept
            // lists, which are loaded in the Load handler.
            SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, null, null);

            
            // These configured values replace the field defaults. If one read throws, the values
            // read before it are kept and the rest stay at their defaults, so the screen still
            // opens.
            try
            {
                initHour = Convert.ToString(ThemeConfig.GetValue("initialHour", typeof(string)));
                finHour = Convert.ToString(ThemeConfig.GetValue("finalHour", typeof(string)));
                daysToAddFinalDate = Convert.ToInt32(ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                addDayOnChange = Convert.ToInt32(ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // This value is read as text and converted. "True" or "False" in any letter case
                // works; any other text throws, which keeps the earlier values and leaves
                // showHours at true.
                showHours = Convert.ToBoolean(ThemeConfig.GetValue("showHours", typeof(string)));

            }
            catch { }

            // showHours only changes how the dates are displayed. The search values keep their
            // time part either way.
            if (showHours)
            {
                dtpMaxDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
                dtpMinDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            }
            else
            {
                dtpMaxDate.CustomFormat = "dd/MMM/yyyy";
                dtpMinDate.CustomFormat = "dd/MMM/yyyy";
            }
            // The picker values are built by formatting today's date with the configured hour
            // string and parsing the result back. For example, on 5 Mar with daysToAddFinalDate =
            // 1 and finHour "23:59:59", the maximum is 6 Mar 23:59:59 and the minimum is 5 Mar at
            // initHour. The minimum is set first: its change handler moves the maximum by
            // addDayOnChange, and the maximum set after it keeps daysToAddFinalDate.
            dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + initHour));
            dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + finHour));
           

        }
		#endregion InitializeControls
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestaurantInOutsReportForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
            this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
            this.mskUser = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblMaxDate = new System.Windows.Forms.Label();
            this.lblMinDate = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblInConcept = new System.Windows.Forms.Label();
            this.cmbInConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbDeposits = new System.Windows.Forms.RadioButton();
            this.rdbWithdraws = new System.Windows.Forms.RadioButton();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.lblOutConcept = new System.Windows.Forms.Label();
            this.cmbOutConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.lblOutConcept);
            this.panelFilterGeneral.Controls.Add(this.lblInConcept);
            this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
            this.panelFilterGeneral.Controls.Add(this.mskUser);
            this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblUser);
            this.panelFilterGeneral.Controls.Add(this.lblFilter);
            this.panelFilterGeneral.Controls.Add(this.cmbStore);
            this.panelFilterGeneral.Controls.Add(this.cmbOutConcept);
            this.panelFilterGeneral.Controls.Add(this.rdbAll);
            this.panelFilterGeneral.Controls.Add(this.rdbDeposits);
            this.panelFilterGeneral.Controls.Add(this.rdbWithdraws);
            this.panelFilterGeneral.Controls.Add(this.cmbInConcept);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 138);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 231);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 10;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.TabIndex = 9;
            this.buttonSearch.Text = "Generar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(792, 138);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 199);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            ((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(776, 175);
            ((System.Windows.Forms.Control)(this.dataGridResult)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.dataGridResult)).TabStop = false;
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.TabIndex = 0;
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.label1);
            this.panelDetailContent.Controls.Add(this.groupBox3);
            this.panelDetailContent.Controls.Add(this.lblTotal);
            this.panelDetailContent.Controls.Add(this.btnPrint);
            this.panelDetailContent.Controls.Add(this.dataGrid1);
            this.panelDetailContent.Size = new System.Drawing.Size(792, 130);
            this.panelDetailContent.TabIndex = 4;
            this.panelDetailContent.TabStop = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(48, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(720, 3);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(7, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(34, 13);
            this.lblFilter.TabIndex = 16;
            this.lblFilter.Text = "Filtros";
            // 
            // dtpMaxDate
            // 
            this.dtpMaxDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMaxDate.Location = new System.Drawing.Point(343, 53);
            this.dtpMaxDate.Name = "dtpMaxDate";
            this.dtpMaxDate.ShowCheckBox = true;
            this.dtpMaxDate.Size = new System.Drawing.Size(178, 20);
            this.dtpMaxDate.TabIndex = 5;
            // 
            // dtpMinDate
            // 
            this.dtpMinDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDate.Location = new System.Drawing.Point(343, 29);
            this.dtpMinDate.Name = "dtpMinDate";
            this.dtpMinDate.ShowCheckBox = true;
            this.dtpMinDate.Size = new System.Drawing.Size(178, 20);
            this.dtpMinDate.TabIndex = 4;
            this.dtpMinDate.ValueChanged += new System.EventHandler(this.dtpMinDate_ValueChanged);
            // 
            // mskUser
            // 
            this.mskUser.AllowBlank = true;
            this.mskUser.AllowQuotes = false;
            this.mskUser.ExpErrorMessage = "";
            this.mskUser.Expression = "";
            this.mskUser.ForceValidation = false;
            ((System.Windows.Forms.Control)(this.mskUser)).Location = new System.Drawing.Point(112, 29);
            this.mskUser.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskUser.Max = 1.7976931348623157E+308D;
            this.mskUser.Min = 0D;
            ((System.Windows.Forms.Control)(this.mskUser)).Name = "mskUser";
            this.mskUser.RangeValidator = false;
            ((System.Windows.Forms.Control)(this.mskUser)).Size = new System.Drawing.Size(140, 20);
            ((System.Windows.Forms.Control)(this.mskUser)).TabIndex = 1;
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(264, 55);
            this.lblMaxDate.Name = "lblMaxDate";
            this.lblMaxDate.Size = new System.Drawing.Size(79, 13);
            this.lblMaxDate.TabIndex = 20;
            this.lblMaxDate.Text = "Fecha Máxima:";
            // 
            // lblMinDate
            // 
            this.lblMinDate.AutoSize = true;
            this.lblMinDate.Location = new System.Drawing.Point(264, 31);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(78, 13);
            this.lblMinDate.TabIndex = 19;
            this.lblMinDate.Text = "Fecha Mínima:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 31);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(46, 13);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "Usuario:";
            // 
            // lblInConcept
            // 
            this.lblInConcept.AutoSize = true;
            this.lblInConcept.Location = new System.Drawing.Point(12, 55);
            this.lblInConcept.Name = "lblInConcept";
            this.lblInConcept.Size = new System.Drawing.Size(96, 13);
            this.lblInConcept.TabIndex = 24;
            this.lblInConcept.Text = "Concepto Entrada:";
            // 
            // cmbInConcept
            // 
            this.cmbInConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInConcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.Control)(this.cmbInConcept)).Location = new System.Drawing.Point(112, 53);
            ((System.Windows.Forms.Control)(this.cmbInConcept)).Name = "cmbInConcept";
            ((System.Windows.Forms.Control)(this.cmbInConcept)).Size = new System.Drawing.Size(140, 21);
            ((System.Windows.Forms.Control)(this.cmbInConcept)).TabIndex = 2;
            this.cmbInConcept.SelectedIndexChanged += new System.EventHandler(this.cmbInConcept_SelectedIndexChanged);
            // 
            // rdbAll
            // 
            this.rdbAll.Checked = true;
            this.rdbAll.Location = new System.Drawing.Point(536, 71);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(90, 16);
            this.rdbAll.TabIndex = 6;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "Todos";
            // 
            // rdbDeposits
            // 
            this.rdbDeposits.Location = new System.Drawing.Point(536, 51);
            this.rdbDeposits.Name = "rdbDeposits";
            this.rdbDeposits.Size = new System.Drawing.Size(90, 16);
            this.rdbDeposits.TabIndex = 7;
            this.rdbDeposits.Text = "Depósitos";
            // 
            // rdbWithdraws
            // 
            this.rdbWithdraws.Location = new System.Drawing.Point(536, 31);
            this.rdbWithdraws.Name = "rdbWithdraws";
            this.rdbWithdraws.Size = new System.Drawing.Size(90, 16);
            this.rdbWithdraws.TabIndex = 8;
            this.rdbWithdraws.Text = "Retiros";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 97);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGrid1;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowExport = true;
            this.dataGrid1.AllowImport = false;
            this.dataGrid1.AllowNewRow = true;
            this.dataGrid1.AllowPrint = false;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Static;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dataGrid1.DataHelper = dataHelper1;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DefaultName = null;
            this.dataGrid1.DeleteCommand = null;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.InsertCommand = null;
            this.dataGrid1.KeyColumnIndex = 0;
            ((System.Windows.Forms.Control)(this.dataGrid1)).Location = new System.Drawing.Point(8, 28);
            ((System.Windows.Forms.Control)(this.dataGrid1)).Name = "dataGrid1";
            this.dataGrid1.PrintTemplate = null;
            this.dataGrid1.SingleSelect = false;
            ((System.Windows.Forms.Control)(this.dataGrid1)).Size = new System.Drawing.Size(776, 56);
            this.dataGrid1.SqlCommand = null;
            ((System.Windows.Forms.Control)(this.dataGrid1)).TabIndex = 20;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle29,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
            ((System.Windows.Forms.Control)(this.dataGrid1)).TabStop = false;
            this.dataGrid1.UpdateCommand = null;
            this.dataGrid1.UseCheckBoxColumn = false;
            this.dataGrid1.VoidEdit = false;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dataGrid1;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dataGrid1;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGrid1;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dataGrid1;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGrid1;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dataGrid1;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGrid1;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGrid1;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGrid1;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dataGrid1;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblOutConcept
            // 
            this.lblOutConcept.AutoSize = true;
            this.lblOutConcept.Location = new System.Drawing.Point(12, 79);
            this.lblOutConcept.Name = "lblOutConcept";
            this.lblOutConcept.Size = new System.Drawing.Size(88, 13);
            this.lblOutConcept.TabIndex = 30;
            this.lblOutConcept.Text = "Concepto Salida:";
            // 
            // cmbOutConcept
            // 
            this.cmbOutConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOutConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOutConcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.Control)(this.cmbOutConcept)).Location = new System.Drawing.Point(112, 77);
            ((System.Windows.Forms.Control)(this.cmbOutConcept)).Name = "cmbOutConcept";
            ((System.Windows.Forms.Control)(this.cmbOutConcept)).Size = new System.Drawing.Size(140, 21);
            ((System.Windows.Forms.Control)(this.cmbOutConcept)).TabIndex = 3;
            this.cmbOutConcept.SelectedIndexChanged += new System.EventHandler(this.cmbOutConcept_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(56, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 3);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(10, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(42, 13);
            this.lblTotal.TabIndex = 18;
            this.lblTotal.Text = "Totales";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Nota: Imprimir este reporte en modo \'Landscape\'";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(12, 101);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 13);
            this.lblStore.TabIndex = 31;
            this.lblStore.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.Control)(this.cmbStore)).Location = new System.Drawing.Point(112, 101);
            ((System.Windows.Forms.Control)(this.cmbStore)).Name = "cmbStore";
            ((System.Windows.Forms.Control)(this.cmbStore)).Size = new System.Drawing.Size(140, 21);
            ((System.Windows.Forms.Control)(this.cmbStore)).TabIndex = 32;
            // 
            // RestaurantInOutsReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightDetail = 130;
            this.HeightFilter = 170;
            this.Name = "RestaurantInOutsReportForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte de Entradas y Salidas";
            this.Load += new System.EventHandler(this.RestaurantInOutsReportForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

        #region AfterDoSearch
        /// <summary>
        /// Results are bound only when WithDepRep succeeds. On failure only the message is shown,
        /// so the grids and cached tables keep whatever the previous search left in them.
        /// </summary>
        private void DoInOutReport()
        {
            // The report object runs its queries through this form's data helper.
            rp.DataHelper = DataHelper;

            Hashtable htb = PrepareSearchParams();

            if (rp.WithDepRep(htb))
            {
                // The detail grid becomes read-only: new rows are turned off and editing is
                // disabled.
                dataGridResult.DataSource = rp.DataHelper.DataTable;
                dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();
                dataGridResult.AllowNewRow = false;
                dataGridResult.VoidEdit = true;

                // The detail table is captured before the totals query runs, because that query
                // returns its results through the same helper.
                tableReporte = DataHelper.DataTable;
                
                DbRecords = DataHelper.DataTable.Rows.Count;

                // When nothing matches, both grids and both cached tables are cleared. The print
                // button then finds no totals grid source and refuses to print.
                if (DataHelper.DataTable.Rows.Count == 0)
                {
                    dataGridResult.DataSource = null;
                    if (dataGrid1.DataSource != null) dataGrid1.DataSource = null;
                    tableReporte = null;
                    tableTotales = null;
                    MessageBox.Show("No hay registros con los filtros especificados");
                }
                else
                {
                    // Totals are queried only when there are detail rows, using the same filter
                    // parameters.
                    rp.WithDepRepTotals(htb);

                    // The totals grid is bound only on this branch, so a non-null
                    // dataGrid1.DataSource is the sign that a search produced printable data.
                    dataGrid1.DataSource = rp.DataHelper.DataTable;
                    dataGrid1.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                    dataGrid1.SetColumnFormat();
                    dataGrid1.AllowNewRow = false;
                    dataGrid1.VoidEdit = true;

                    // This value is read after WithDepRepTotals, so it holds the totals result and
                    // not the detail table cached earlier.
                    tableTotales = DataHelper.DataTable;
                }
            }
            else
            {
                MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
            }
        }
        #endregion

        #region prepareSearchParams
        private Hashtable PrepareSearchParams()
        {
            Hashtable htb = new Hashtable();

            // The user filter is a pattern match: the upper-cased text is wrapped in % on both
            // sides. An empty box adds no filter.
            if (mskUser.Text != "") htb.Add("@user@", "%" + mskUser.Text.ToUpper() + "%", "True");
            // Index 0 of each concept combo means no concept filter.
            if (cmbInConcept.SelectedIndex > 0) htb.Add("@inconcept@", cmbInConcept.SelectedValue, "False");
            if (cmbOutConcept.SelectedIndex > 0) htb.Add("@outconcept@", cmbOutConcept.SelectedValue, "False");
            // Dates are always sent in 24-hour form, whatever display format the pickers use. An
            // unchecked picker leaves that bound open.
            if (dtpMinDate.Checked) htb.Add("@mindate@", dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            if (dtpMaxDate.Checked) htb.Add("@maxdate@", dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            if (rdbWithdraws.Checked) htb.Add("@with@", -1, "True");
            if (rdbDeposits.Checked) htb.Add("@dep@", -1, "False");
            // Both -1 (no selection) and 0 mean all branches.
            if (cmbStore.SelectedIndex != -1 && cmbStore.SelectedIndex != 0) htb.Add("@store@", cmbStore.SelectedValue, "false");
            
            return htb;
        }
        #endregion

        #region Fields

        /// <summary>
        /// The dates are left as they are. Only the text, combo and radio filters are reset.
        /// </summary>
        private void ClearFields()
        {
            mskUser.Text = "";
            // Setting index 0 raises the concept change handlers, but they act only on indexes
            // above 0, so these two resets don't undo each other.
            cmbInConcept.SelectedIndex = 0;
            cmbOutConcept.SelectedIndex = 0;
            rdbAll.Checked = true;
            cmbStore.SelectedIndex = 0;
        }
        #endregion Fields

        #region PrintReport
        /// <summary>
        /// Prints the results of the last search, not a fresh query, so filters changed after
        /// searching don't affect the printout. Any exception from the lookup, report building or
        /// printing is logged to the event log and shown to the user.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                rp.DataHelper = DataHelper;
                // The current session user id is placed in the SQL text with each single quote
                // doubled, so an id of ab'c is sent as 'ab''c'. The name that is returned goes on
                // the printed report.
                string user = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + (AppSession.UserId + "").Replace("'", "''") + "'").ToString();
                // The printed range shows "Inicio" when there is no minimum bound, and the current
                // time when there is no maximum bound.
                rp.PrintWithDepRep(tableReporte, tableTotales, user, dtpMinDate.Checked ? dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio", dtpMaxDate.Checked ? dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"));
                // The report file is loaded only after PrintWithDepRep has run with the cached
                // tables and the user name.
                Report report = new Report();
                report.LoadFile("RestaurantWithDepRep.html");
                
                // The wait cursor covers report generation.
                this.Cursor = Cursors.WaitCursor;
                MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                report.Print();
                // The default cursor is restored only when printing finishes without an exception.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                // The same text is written to the log and shown in the message box.
                Log.WriteEntry("Error al imprimir. \n" + exc.Message, EventLogEntryType.Error);
                MessageBox.Show("Error al imprimir. \n" + exc.Message);
            }
        }
        #endregion PrintReport

        #region RestaurantInOutsReportForm_Load
        /// <summary>
        /// The concept lists include only activated, non-deleted concepts, sorted by name.
        /// PrepareSearchParams treats index 0 of each list as no concept filter.
        /// </summary>
        private void RestaurantInOutsReportForm_Load(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbInConcept, "income_concept", "income_concept_id", "name", null, "activated = 1 AND deleted <> 1", "order by name ASC");
            SqlHelper.ComboBox(cmbOutConcept, "outcome_concept", "outcome_concept_id", "name", null, "activated = 1 AND deleted <> 1", "order by name ASC");

            rdbAll.Checked = true;

        }
        #endregion

        #region buttonSearch_Click
        /// <summary>
        /// Search and Refresh behave the same: each re-runs the full report with the current filter
        /// values.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            DoInOutReport();
        }
        #endregion

        #region buttonClear_Click
        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }
        #endregion

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs the totals grid to be bound, and it is bound only after a search with
            // results.
            if (this != null && dataGrid1.DataSource != null) PrintReport();
            else MessageBox.Show("No hay registros para ser impreso");
        }
        #endregion

        #region buttonRefresh_Click
        /// <summary>
        /// This has the same effect as Search. Nothing from the previous search's parameters is
        /// reused.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            DoInOutReport();
        }
        #endregion

        #region cmbInConcept_SelectedIndexChanged
        /// <summary>
        /// Only one concept filter can be active: choosing an entry concept resets the exit concept
        /// to its first entry.
        /// </summary>
        private void cmbInConcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( cmbInConcept.SelectedIndex > 0 ) cmbOutConcept.SelectedIndex = 0;
        }
        #endregion

        #region cmbOutConcept_SelectedIndexChanged
        /// <summary>
        /// This mirrors the entry-concept handler, so the two concept filters stay exclusive.
        /// </summary>
        private void cmbOutConcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOutConcept.SelectedIndex > 0) cmbInConcept.SelectedIndex = 0;

        }
        #endregion

        #region dtpMinDate_ValueChanged
        /// <summary>
        /// This handler runs both for user edits and for the value set in InitializeControls. Any
        /// exception, such as a finHour text that does not parse, is swallowed and leaves the
        /// maximum date unchanged.
        /// </summary>
        private void dtpMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = dtpMinDate.Value;
                // Only the date part of newDT is kept, because the format drops its time and
                // finHour supplies the time instead.
                DateTime newDT = dt.AddDays(addDayOnChange);


                // The maximum date follows the minimum date: the same day plus addDayOnChange, at
                // finHour. For example, a minimum of 10 Mar 08:00 with addDayOnChange = 1 gives a
                // maximum of 11 Mar 23:59:59.
                dtpMaxDate.Value = Convert.ToDateTime(newDT.ToString("yyyy/MM/dd " + finHour));
            }
            catch { }
        }
        #endregion

    }
}
