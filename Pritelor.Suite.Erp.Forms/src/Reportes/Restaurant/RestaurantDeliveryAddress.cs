/*
 * Runs a home-delivery order report on a template form that supplies the result grid, the filter
 * tabs and the data helper. When the form loads, the filter combos are filled from database
 * tables, and InitializeControls reads the configured hours, tax rate and display flags and sets
 * the starting date ranges. A search builds a parameter table from the selected filter tab and
 * runs the query through the shared rp object. It shows the order rows in dataGridResult, then
 * computes a totals table and shows it in dataGrid1. The two cached tables, tableReporte and
 * tableTotales, are the shared state that printing needs, and both an empty result and a tab
 * switch set them to null.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next.Collections;
using System.Collections;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
    /// <summary>
    /// Delivery report screen. Tab 0 lists orders with a grand total row. Tab 1 groups the amounts
    /// by payment and splits out tax and tips.
    /// </summary>
    public class RestaurantDeliveryAddress : Pritelor.Suite.Forms.TemplateForm
    {
        private Label label1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label6;
        private DateTimePicker dtpGenMaxDate;
        private DateTimePicker dtpGenMinDate;
        private Label lblGenMaxDate;
        private Label lblGenMinDate;
        private Label lblStore;
        private Label lblDeliverer;
        private Pritelor.Next.Windows.Forms.ComboBox cmdGenStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbGenDeliverer;
        private Label lblGenZone;
        private Pritelor.Next.Windows.Forms.ComboBox cmbGenZone;
        private Label lblDetStore;
        private Label lblDetPayType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetPayType;
        private DateTimePicker dtpDetMaxDate;
        private DateTimePicker dtpDetMinDate;
        private Label lblDetMaxDate;
        private Label lblDetMinDate;
        private TabPage tabPageFilterDetail;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One report object is kept for the form's lifetime. Each search and each print first
        /// points its DataHelper at the form's DataHelper, so its query results are the tables this
        /// form reads back.
        /// </summary>
        RestaurantRep rp = new RestaurantRep();
        /// <summary>
        /// Order rows from the last search that returned rows, captured before the totals query
        /// runs on the same helper. It is null after an empty result or a tab switch.
        /// </summary>
        DataTable tableReporte = null;
        DataGridTableStyle dataGridTableStyle13;
        DataGridTableStyle dataGridTableStyle14;
        DataGridTableStyle dataGridTableStyle15;
        DataGridTableStyle dataGridTableStyle16;
        private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;

        /// <summary>
        /// These hours are joined to the picker dates to form the query range and the initial
        /// picker values. They keep these defaults unless configuration overrides them.
        /// </summary>
        String initHour = "00:00:00";
        String finHour = "23:59:59";
        /// <summary>
        /// Number of days after today that the initial maximum date is set to. With the default of
        /// 0, both pickers start on today.
        /// </summary>
        int daysToAddFinalDate = 0;
        /// <summary>
        /// Days added to a newly chosen minimum date to give the maximum. With the default of 0,
        /// the range covers a single day.
        /// </summary>
        int addDayOnChange = 0;
        /// <summary>
        /// Totals table shown in dataGrid1. It is set together with tableReporte, and printing
        /// requires both to be non-null.
        /// </summary>
        DataTable tableTotales = null;
        private Button btnPrint;
        /// <summary>
        /// Used as a fraction, because totals are divided by 1 + taxPercent. The default of 0
        /// leaves totals unsplit.
        /// </summary>
        double taxPercent = 0;
        /// <summary>
        /// Chooses whether the date pickers show hours and minutes. It changes only the display;
        /// the query still uses initHour and finHour.
        /// </summary>
        bool showHours = true;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private Label lblCardTypeDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCardTypeDet;
        /// <summary>
        /// When false, the subtotal, tax and total-with-tips columns of the detail totals are
        /// hidden. The value is also passed to the detail print.
        /// </summary>
        bool showSubtTotalTaxs = false;
        /// <summary>
        /// Its checked state is passed to the report generator as printOnlyTotal.
        /// </summary>
        private CheckBox chbPrint;

        public RestaurantDeliveryAddress()
        {
            // All controls are created and the events are wired here. Configuration values and
            // combo contents are loaded later, in InitializeControls and the Load handler.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The components container also owns dataGrid1, because the grid is
                    // constructed with it, so disposing the container disposes that grid too.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Besides placing the controls, it wires the tab change, clear,
        /// search, print, minimum-date and payment-type handlers and the Load event. The layout
        /// suspends and BeginInit calls at the top are paired with the resumes and EndInit calls at
        /// the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpGenMaxDate = new System.Windows.Forms.DateTimePicker();
            this.dtpGenMinDate = new System.Windows.Forms.DateTimePicker();
            this.lblGenMaxDate = new System.Windows.Forms.Label();
            this.lblGenMinDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblDeliverer = new System.Windows.Forms.Label();
            this.cmdGenStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbGenDeliverer = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblGenZone = new System.Windows.Forms.Label();
            this.cmbGenZone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.tabPageFilterDetail = new System.Windows.Forms.TabPage();
            this.lblDetStore = new System.Windows.Forms.Label();
            this.lblDetPayType = new System.Windows.Forms.Label();
            this.cmbDetStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDetPayType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDetMaxDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDetMinDate = new System.Windows.Forms.DateTimePicker();
            this.lblDetMaxDate = new System.Windows.Forms.Label();
            this.lblDetMinDate = new System.Windows.Forms.Label();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblCardTypeDet = new System.Windows.Forms.Label();
            this.cmbCardTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
            this.chbPrint = new System.Windows.Forms.CheckBox();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabPageFilterDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(790, 551);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(782, 525);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 631);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(790, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageFilterDetail);
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(774, 136);
            this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterDetail, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(766, 110);
            this.tabPageFilterGeneral.Text = "General";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.lblGenZone);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.lblDeliverer);
            this.panelFilterGeneral.Controls.Add(this.dtpGenMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpGenMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblGenMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblGenMinDate);
            this.panelFilterGeneral.Controls.Add(this.cmbGenZone);
            this.panelFilterGeneral.Controls.Add(this.cmdGenStore);
            this.panelFilterGeneral.Controls.Add(this.cmbGenDeliverer);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Controls.Add(this.label1);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(766, 110);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(790, 303);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(702, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Cargar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(790, 136);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 271);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(790, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(774, 247);
            // 
            // labelResult
            // 
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(61, 16);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(694, 8);
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(390, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.chbPrint);
            this.panelDetailContent.Controls.Add(this.btnPrint);
            this.panelDetailContent.Controls.Add(this.dataGrid1);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(790, 160);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(678, 8);
            this.buttonEdit.Name = "buttonEdit";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(486, 8);
            this.buttonDelete.Name = "buttonDelete";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(782, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(0, 24);
            this.buttonAdd.Text = "Imprimir";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(694, 8);
            this.buttonDetail.Name = "buttonDetail";
            // 
            // dtpGenMaxDate
            // 
            this.dtpGenMaxDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpGenMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGenMaxDate.Location = new System.Drawing.Point(112, 56);
            this.dtpGenMaxDate.Name = "dtpGenMaxDate";
            this.dtpGenMaxDate.ShowCheckBox = true;
            this.dtpGenMaxDate.Size = new System.Drawing.Size(140, 20);
            this.dtpGenMaxDate.TabIndex = 18;
            // 
            // dtpGenMinDate
            // 
            this.dtpGenMinDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpGenMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGenMinDate.Location = new System.Drawing.Point(112, 31);
            this.dtpGenMinDate.Name = "dtpGenMinDate";
            this.dtpGenMinDate.ShowCheckBox = true;
            this.dtpGenMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpGenMinDate.TabIndex = 17;
            this.dtpGenMinDate.ValueChanged += new System.EventHandler(this.dtpGenMinDate_ValueChanged);
            // 
            // lblGenMaxDate
            // 
            this.lblGenMaxDate.AutoSize = true;
            this.lblGenMaxDate.Location = new System.Drawing.Point(12, 59);
            this.lblGenMaxDate.Name = "lblGenMaxDate";
            this.lblGenMaxDate.Size = new System.Drawing.Size(82, 16);
            this.lblGenMaxDate.TabIndex = 16;
            this.lblGenMaxDate.Text = "Fecha Máxima:";
            // 
            // lblGenMinDate
            // 
            this.lblGenMinDate.AutoSize = true;
            this.lblGenMinDate.Location = new System.Drawing.Point(12, 35);
            this.lblGenMinDate.Name = "lblGenMinDate";
            this.lblGenMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblGenMinDate.TabIndex = 15;
            this.lblGenMinDate.Text = "Fecha Mínima:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Filtros";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(48, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 3);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(280, 59);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 22;
            this.lblStore.Text = "Sucursal:";
            // 
            // lblDeliverer
            // 
            this.lblDeliverer.AutoSize = true;
            this.lblDeliverer.Location = new System.Drawing.Point(280, 35);
            this.lblDeliverer.Name = "lblDeliverer";
            this.lblDeliverer.Size = new System.Drawing.Size(60, 16);
            this.lblDeliverer.TabIndex = 21;
            this.lblDeliverer.Text = "Repartidor:";
            // 
            // cmdGenStore
            // 
            this.cmdGenStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdGenStore.Location = new System.Drawing.Point(368, 55);
            this.cmdGenStore.Name = "cmdGenStore";
            this.cmdGenStore.Size = new System.Drawing.Size(140, 21);
            this.cmdGenStore.TabIndex = 24;
            // 
            // cmbGenDeliverer
            // 
            this.cmbGenDeliverer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenDeliverer.Location = new System.Drawing.Point(368, 31);
            this.cmbGenDeliverer.Name = "cmbGenDeliverer";
            this.cmbGenDeliverer.Size = new System.Drawing.Size(140, 21);
            this.cmbGenDeliverer.TabIndex = 23;
            // 
            // lblGenZone
            // 
            this.lblGenZone.AutoSize = true;
            this.lblGenZone.Location = new System.Drawing.Point(544, 35);
            this.lblGenZone.Name = "lblGenZone";
            this.lblGenZone.Size = new System.Drawing.Size(33, 16);
            this.lblGenZone.TabIndex = 26;
            this.lblGenZone.Text = "Zona:";
            // 
            // cmbGenZone
            // 
            this.cmbGenZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenZone.Location = new System.Drawing.Point(600, 31);
            this.cmbGenZone.Name = "cmbGenZone";
            this.cmbGenZone.Size = new System.Drawing.Size(140, 21);
            this.cmbGenZone.TabIndex = 28;
            // 
            // tabPageFilterDetail
            // 
            this.tabPageFilterDetail.Controls.Add(this.lblCardTypeDet);
            this.tabPageFilterDetail.Controls.Add(this.cmbCardTypeDet);
            this.tabPageFilterDetail.Controls.Add(this.lblDetStore);
            this.tabPageFilterDetail.Controls.Add(this.lblDetPayType);
            this.tabPageFilterDetail.Controls.Add(this.cmbDetStore);
            this.tabPageFilterDetail.Controls.Add(this.cmbDetPayType);
            this.tabPageFilterDetail.Controls.Add(this.groupBox3);
            this.tabPageFilterDetail.Controls.Add(this.label6);
            this.tabPageFilterDetail.Controls.Add(this.dtpDetMaxDate);
            this.tabPageFilterDetail.Controls.Add(this.dtpDetMinDate);
            this.tabPageFilterDetail.Controls.Add(this.lblDetMaxDate);
            this.tabPageFilterDetail.Controls.Add(this.lblDetMinDate);
            this.tabPageFilterDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterDetail.Name = "tabPageFilterDetail";
            this.tabPageFilterDetail.Size = new System.Drawing.Size(766, 110);
            this.tabPageFilterDetail.TabIndex = 1;
            this.tabPageFilterDetail.Text = "Detalle";
            // 
            // lblDetStore
            // 
            this.lblDetStore.AutoSize = true;
            this.lblDetStore.Location = new System.Drawing.Point(536, 35);
            this.lblDetStore.Name = "lblDetStore";
            this.lblDetStore.Size = new System.Drawing.Size(51, 16);
            this.lblDetStore.TabIndex = 36;
            this.lblDetStore.Text = "Sucursal:";
            // 
            // lblDetPayType
            // 
            this.lblDetPayType.AutoSize = true;
            this.lblDetPayType.Location = new System.Drawing.Point(264, 35);
            this.lblDetPayType.Name = "lblDetPayType";
            this.lblDetPayType.Size = new System.Drawing.Size(85, 16);
            this.lblDetPayType.TabIndex = 35;
            this.lblDetPayType.Text = "Forma de Pago:";
            // 
            // cmbDetStore
            // 
            this.cmbDetStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStore.Location = new System.Drawing.Point(600, 31);
            this.cmbDetStore.Name = "cmbDetStore";
            this.cmbDetStore.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStore.TabIndex = 38;
            // 
            // cmbDetPayType
            // 
            this.cmbDetPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetPayType.Location = new System.Drawing.Point(360, 31);
            this.cmbDetPayType.Name = "cmbDetPayType";
            this.cmbDetPayType.Size = new System.Drawing.Size(140, 21);
            this.cmbDetPayType.TabIndex = 37;
            this.cmbDetPayType.SelectedValueChanged += new System.EventHandler(this.cmbDetPayType_SelectedValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(48, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(688, 3);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 33;
            this.label6.Text = "Filtros";
            // 
            // dtpDetMaxDate
            // 
            this.dtpDetMaxDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetMaxDate.Location = new System.Drawing.Point(112, 56);
            this.dtpDetMaxDate.Name = "dtpDetMaxDate";
            this.dtpDetMaxDate.ShowCheckBox = true;
            this.dtpDetMaxDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetMaxDate.TabIndex = 32;
            // 
            // dtpDetMinDate
            // 
            this.dtpDetMinDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetMinDate.Location = new System.Drawing.Point(112, 31);
            this.dtpDetMinDate.Name = "dtpDetMinDate";
            this.dtpDetMinDate.ShowCheckBox = true;
            this.dtpDetMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetMinDate.TabIndex = 31;
            this.dtpDetMinDate.ValueChanged += new System.EventHandler(this.dtpDetMinDate_ValueChanged);
            // 
            // lblDetMaxDate
            // 
            this.lblDetMaxDate.AutoSize = true;
            this.lblDetMaxDate.Location = new System.Drawing.Point(12, 59);
            this.lblDetMaxDate.Name = "lblDetMaxDate";
            this.lblDetMaxDate.Size = new System.Drawing.Size(82, 16);
            this.lblDetMaxDate.TabIndex = 30;
            this.lblDetMaxDate.Text = "Fecha Máxima:";
            // 
            // lblDetMinDate
            // 
            this.lblDetMinDate.AutoSize = true;
            this.lblDetMinDate.Location = new System.Drawing.Point(12, 35);
            this.lblDetMinDate.Name = "lblDetMinDate";
            this.lblDetMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblDetMinDate.TabIndex = 29;
            this.lblDetMinDate.Text = "Fecha Mínima:";
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGrid1;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dataGrid1;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.MappingName = "";
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowExport = true;
            this.dataGrid1.AllowImport = false;
            this.dataGrid1.AllowNewRow = true;
            this.dataGrid1.AllowPrint = false;
            this.dataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.ColumnHashTable = null;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DefaultName = null;
            this.dataGrid1.DeleteCommand = null;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.InsertCommand = null;
            this.dataGrid1.KeyColumnIndex = 0;
            this.dataGrid1.Location = new System.Drawing.Point(7, 10);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.PrintTemplate = null;
            this.dataGrid1.SingleSelect = false;
            this.dataGrid1.Size = new System.Drawing.Size(776, 110);
            this.dataGrid1.SqlCommand = null;
            this.dataGrid1.TabIndex = 1;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16});
            this.dataGrid1.UpdateCommand = null;
            this.dataGrid1.UseCheckBoxColumn = false;
            this.dataGrid1.VoidEdit = false;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGrid1;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.MappingName = "";
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dataGrid1;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.MappingName = "";
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGrid1;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.MappingName = "";
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dataGrid1;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGrid1;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGrid1;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrint.Location = new System.Drawing.Point(696, 128);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblCardTypeDet
            // 
            this.lblCardTypeDet.AutoSize = true;
            this.lblCardTypeDet.Location = new System.Drawing.Point(265, 59);
            this.lblCardTypeDet.Name = "lblCardTypeDet";
            this.lblCardTypeDet.Size = new System.Drawing.Size(83, 16);
            this.lblCardTypeDet.TabIndex = 39;
            this.lblCardTypeDet.Text = "Tipo de Tarjeta:";
            // 
            // cmbCardTypeDet
            // 
            this.cmbCardTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardTypeDet.Enabled = false;
            this.cmbCardTypeDet.Location = new System.Drawing.Point(361, 56);
            this.cmbCardTypeDet.Name = "cmbCardTypeDet";
            this.cmbCardTypeDet.Size = new System.Drawing.Size(140, 21);
            this.cmbCardTypeDet.TabIndex = 40;
            // 
            // chbPrint
            // 
            this.chbPrint.Location = new System.Drawing.Point(488, 128);
            this.chbPrint.Name = "chbPrint";
            this.chbPrint.Size = new System.Drawing.Size(200, 24);
            this.chbPrint.TabIndex = 20;
            this.chbPrint.Text = "Imprimir solamente acumulado";
            // 
            // RestaurantDeliveryAddress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(790, 653);
            this.HeightDetail = 160;
            this.Name = "RestaurantDeliveryAddress";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicio a Domicilio";
            this.Load += new System.EventHandler(this.RestaurantDeliveryAddress_Load);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageFilterDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();

        }

        /// <summary>
        /// Runs the query for the selected filter tab, shows the order rows, and builds the totals
        /// grid from them. It caches both tables for printing.
        /// </summary>
        private void DoDeliveryAddress()
        {
            // This must be set before the query, because the rows are then read back through
            // DataHelper.DataTable on the next lines.
            rp.DataHelper = this.DataHelper;
            // The same index selects the filter set in PrepareSearchParams, the query run by rp,
            // and which totals layout is built below.
            int tabSelected = this.tabControlFilter.SelectedIndex;
            Pritelor.Next.Collections.Hashtable seachParams = PrepareSearchParams(tabSelected);

            // A false result means the query itself failed, which is reported separately from an
            // empty result.
            if (rp.DeliveryAddress(seachParams, tabSelected))
            {
                // The grid is bound as read-only: the new-row line is turned off and editing is
                // voided.
                dataGridResult.DataSource = rp.DataHelper.DataTable;
                dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();
                dataGridResult.AllowNewRow = false;
                dataGridResult.VoidEdit = true;

                tableReporte = DataHelper.DataTable;

                // DbRecords is set before the empty check, so it is 0 when nothing matches.
                this.DbRecords = DataHelper.DataTable.Rows.Count;
                // CLEAR
                if (DataHelper.DataTable.Rows.Count == 0)
                {
                    MessageBox.Show("No hay registros con los filtros especificados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dataGridResult.DataSource = null;

                    if (dataGrid1.DataSource != null)
                        dataGrid1.DataSource = null;
                    tableReporte = null;
                    tableTotales = null;
                }
                else
                {
                    // These accumulators are local, so every search recomputes the totals from
                    // scratch.
                    double total_subtotal = 0;
                    double total_taxs = 0;
                    double total_total = 0;
                    double total_totalTips = 0;
                    double total_cash = 0;
                    double total_bal = 0;
                    double total_discount = 0;
                    // Maps each payment group key to a two-element array of total and tip. Only
                    // the detail tab fills it.
                    System.Collections.Hashtable tableOut = new System.Collections.Hashtable();
                    double[] tableRow;
                    // Holds the current row's group key, taken from the detail text or, when that
                    // is empty, from the payment name.
                    String tipCoverbancService = "";
                    // RECORRIENDO EL DATATABLE PARA OBTENER LOS TOTALES
                    foreach (DataRow row in (DataHelper.DataTable.Rows))
                    {
                        if (tabSelected == 1)
                        {
                            // A null tip counts as zero; a row whose total cannot be converted
                            // is left out of its payment group, but it still counts toward
                            // total_total below.
                            try
                            {
                                // Payment rows are grouped by their detail text, falling back to
                                // the payment name when the detail is an empty string. Rows with
                                // the same key, such as the same card type, add into one entry of
                                // tableOut.
                                if (row["detalle"].ToString() == "")
                                    tipCoverbancService = row["pago"].ToString();
                                else
                                    tipCoverbancService = row["detalle"].ToString();

                                if (tableOut.ContainsKey(tipCoverbancService))
                                {
                                    // The array already stored under the key is taken back and
                                    // changed in place. Index 0 accumulates the total and index 1
                                    // the tip.
                                    tableRow = new double[2];
                                    tableRow = (double[])tableOut[tipCoverbancService];
                                    tableRow[0] = Convert.ToDouble(tableRow[0]) + Convert.ToDouble(row["total"]);
                                    tableRow[1] = Convert.ToDouble(tableRow[1]) + (row["propina"] != System.DBNull.Value ? Convert.ToDouble(row["propina"]) : 0);
                                    tableOut[tipCoverbancService] = tableRow;

                                }
                                else
                                {
                                    tableRow = new double[2];
                                    tableRow[0] = Convert.ToDouble(row["total"]);
                                    tableRow[1] = (row["propina"] != System.DBNull.Value ? Convert.ToDouble(row["propina"]) : 0);
                                    tableOut.Add(tipCoverbancService, tableRow);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // The grand total is summed on both tabs and skips null totals. Subtotal,
                        // tax and discount are only summed for the general tab, because those
                        // columns are only read there.
                        if (row["total"] != System.DBNull.Value)
                            total_total += Convert.ToDouble(row["total"]);
                        if (tabSelected == 0)
                        {
                            if (row["subtotal"] != System.DBNull.Value)
                                total_subtotal += Convert.ToDouble(row["subtotal"]);
                            if (row["taxs"] != System.DBNull.Value)
                                total_taxs += Convert.ToDouble(row["taxs"]);
                            if (row["discount"] != System.DBNull.Value)
                                total_discount += Convert.ToDouble(row["discount"]);
                        }
                    }
                    // Holds the row values handed to DataTable.Rows.Add, which fills the columns
                    // by position.
                    Object[] valors;
                    if (tabSelected == 0)
                    {
                        // The column order is label, subtotal, discount, tax, total.
                        valors = new Object[]{
                           "GRAN TOTAL",
                           total_subtotal,
                           total_discount,
                           total_taxs,
                           total_total
                        };
                        // This call is made only to get the totals table and its column layout.
                        // Its rows are cleared straight away, so the Object[] rows added
                        // afterwards must match that column order.
                        rp.DeliveryAddressTotals(new Pritelor.Next.Collections.Hashtable(), tabSelected );
                        rp.DataHelper.DataTable.Clear();
                        rp.DataHelper.DataTable.Rows.Add(valors);
                        dataGrid1.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                        dataGrid1.DataSource = rp.DataHelper.DataTable;
                        dataGrid1.SetColumnFormat();
                    }
                    else
                    {

                        // This call, like the one on the general tab, is made only for the column
                        // layout; the six-column order used below must match what it returns.
                        rp.DeliveryAddressTotals(new Pritelor.Next.Collections.Hashtable(), tabSelected);
                        rp.DataHelper.DataTable.Clear();
                        try
                        {
                            // Hashtable enumeration order is not defined, so payment rows may
                            // appear in any order before the GRAN TOTAL row, which is always added
                            // last.
                            foreach (DictionaryEntry auxtable in tableOut)
                            {
                                // Splits each group's gross total into net and tax, assuming
                                // totals include tax at taxPercent. With taxPercent 0.16 and a
                                // total of 116, the subtotal is 100 and the tax 16. If taxPercent
                                // could not be read from the configuration it stays 0, so the
                                // subtotal equals the total and the tax is 0.
                                total_subtotal += Math.Round(((Double[])auxtable.Value)[0] / (1 + taxPercent), 4);
                                total_taxs += Math.Round(((Double[])auxtable.Value)[0] / (1 + taxPercent) * taxPercent, 4);
                                total_totalTips += ((Double[])auxtable.Value)[0] + ((Double[])auxtable.Value)[1];
                                total_bal += ((Double[])auxtable.Value)[1];


                                // The column order is key, subtotal, tax, total, tip, and total
                                // plus tip. The GRAN TOTAL row below fills the same six positions.
                                valors = new Object[]{
                                    auxtable.Key.ToString(),
                                    Math.Round(((Double[])auxtable.Value)[0]/ (1 + taxPercent),4),
                                    Math.Round(((Double[])auxtable.Value)[0]/ (1 + taxPercent) * taxPercent,4),
                                    ((Double[])auxtable.Value)[0],
                                    ((Double[])auxtable.Value)[1],
                                    ((Double[])auxtable.Value)[0]  + ((Double[])auxtable.Value)[1]
                                 };
                                rp.DataHelper.DataTable.Rows.Add(valors);
                            }
                        }
                        catch
                        {
                        }
                        // In the grand total row, total_total is the sum over all rows, while
                        // subtotal, tax and total-with-tips are sums of the per-group rounded
                        // values. For example, two cash rows with totals 116 and 58, tips 10 and
                        // null, and taxPercent 0.16 form one group [174, 10]. That group gives
                        // subtotal 150, tax 24, tip 10 and total-with-tips 184.
                        valors = new Object[]{
                           "GRAN TOTAL",
                           total_subtotal,
                           total_taxs,
                           total_total,
                           total_bal,
                           total_totalTips
                        };
                        rp.DataHelper.DataTable.Rows.Add(valors);
                        dataGrid1.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                        dataGrid1.DataSource = rp.DataHelper.DataTable;
                        dataGrid1.SetColumnFormat();
                        // The hidden columns are still present in the table that is cached for
                        // printing.
                        if (!showSubtTotalTaxs)
                        {
                            // Subtotal, tax and total-with-tips stay visible only when
                            // showSubtTotalTaxs is set in the configuration.
                            dataGrid1.HideColumn("subtotal");
                            dataGrid1.HideColumn("taxs");
                            dataGrid1.HideColumn("totaltips");
                        }
                    }
                    // The totals grid gets the same read-only settings as the result grid.
                    dataGrid1.AllowNewRow = false;
                    dataGrid1.VoidEdit = true;
                    // tableTotales is set only when rows were found. Together with tableReporte it
                    // enables printing.
                    tableTotales = rp.DataHelper.DataTable;
                }
            }
            else
            {
                MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
            }
        }

        /// <summary>
        /// Builds only the filters the user set. An unset filter is left out of the table rather
        /// than sent empty.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable PrepareSearchParams(int tab)
        {
            // The table stays empty when no filter is set on the selected tab, so the query then
            // runs without restrictions.
            Pritelor.Next.Collections.Hashtable searchParams = new Pritelor.Next.Collections.Hashtable();
            // Only store, deliverer, dates and zone filter the general tab. The detail tab uses
            // its own store, payment, card type and date controls instead.
            if (tab == 0)
            {
                // Index 0 and no selection add no filter, so the first entry of each combo means
                // no restriction.
                if ((cmdGenStore.SelectedIndex != -1) && (cmdGenStore.SelectedIndex != 0))
                    searchParams.Add("@store@", cmdGenStore.SelectedValue, "False");
                if ((cmbGenDeliverer.SelectedIndex != -1) && (cmbGenDeliverer.SelectedIndex != 0))
                    searchParams.Add("@deliverer@", cmbGenDeliverer.SelectedValue, "True");
                // Each date is sent as a yyyy-MM-dd day joined to the configured hour. With the
                // defaults the range runs from "00:00:00" on the minimum day to "23:59:59" on the
                // maximum day. The time part of the picker is not used.
                if (dtpGenMinDate.Checked)
                    searchParams.Add("@mindate@", dtpGenMinDate.Value.ToString("yyyy-MM-dd") + " " + initHour, "True");
                if (dtpGenMaxDate.Checked)
                    searchParams.Add("@maxdate@", dtpGenMaxDate.Value.ToString("yyyy-MM-dd") + " " + finHour, "True");
                // The zone filter is checked by value rather than index: "0" and "-1" mean no zone
                // filter.
                if ((cmbGenZone.SelectedValue.ToString() != "0") && (cmbGenZone.SelectedValue.ToString() != "-1"))
                    searchParams.Add("@zone@", cmbGenZone.SelectedValue, "False");
            }
            // This branch reads the control's current index rather than the tab argument; callers
            // pass SelectedIndex, so the two agree.
            if (this.tabControlFilter.SelectedIndex == 1)
            {
                if ((cmbDetStore.SelectedIndex != -1) && (cmbDetStore.SelectedIndex != 0))
                    searchParams.Add("@store@", cmbDetStore.SelectedValue, "False");
                // Payment type uses a greater-than-zero test, which excludes both no selection
                // (-1) and the first entry.
                if (cmbDetPayType.SelectedIndex > 0)
                    searchParams.Add("@payment_type_id@", cmbDetPayType.SelectedValue, "False");
                // The card type only filters while its combo is enabled, which happens only for
                // the payment type whose value is "7".
                if (cmbCardTypeDet.Enabled && cmbCardTypeDet.SelectedIndex > 0)
                    searchParams.Add("@card_type_id@", cmbCardTypeDet.SelectedValue, "False");
                if (dtpDetMinDate.Checked)
                    searchParams.Add("@mindate@", dtpDetMinDate.Value.ToString("yyyy-MM-dd") + " " + initHour, "True");
                if (dtpDetMaxDate.Checked)
                    searchParams.Add("@maxdate@", dtpDetMaxDate.Value.ToString("yyyy-MM-dd") + " " + finHour, "True");
            }

            return searchParams;
        }

        /// <summary>
        /// Only the combos of the visible tab are reset, to their first entry, which
        /// PrepareSearchParams treats as no filter. Date pickers and their check boxes are left
        /// unchanged.
        /// </summary>
        private void ClearFields()
        {
            if (this.tabControlFilter.SelectedIndex == 0)
            {
                cmbGenZone.SelectedIndex = 0;
                cmbGenDeliverer.SelectedIndex = 0;
                cmdGenStore.SelectedIndex = 0;
            }
            if (this.tabControlFilter.SelectedIndex == 1)
            {
                // Resetting the payment type raises SelectedValueChanged, which also resets and
                // disables the card type combo.
                cmbDetPayType.SelectedIndex = 0;
                cmbDetStore.SelectedIndex = 0;
            }
        }

        private void PrintReport()
        {
            // The helper is reassigned here as well, so the user-name query and report generation
            // use the form's current connection.
            rp.DataHelper = this.DataHelper;
            // Single quotes in the user id are doubled because the value is placed inside a quoted
            // SQL literal.
            String userId = Convert.ToString((object)AppSession.UserId).Replace("'", "''");
            // The user's name is looked up on each print and passed to the report generator for
            // the printed header.
            String userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + userId + "'").ToString();
            Report rpt = new Report();
            // When checked, the report generator is asked to print only the accumulated totals.
            bool printOnlyTotal =  chbPrint.Checked;

            // The tab that is selected when printing picks the template. The cached tables always
            // belong to that tab, because switching tabs clears them.
            if (this.tabControlFilter.SelectedIndex == 0)
            {
                // An unchecked minimum date prints as "Inicio" and an unchecked maximum as the
                // current time. These labels only describe the range; the query itself had no date
                // bound.
                rp.PrintDeliveryRep(tableReporte, tableTotales, userName, dtpGenMinDate.Checked ? dtpGenMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio", dtpGenMaxDate.Checked ? dtpGenMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"), printOnlyTotal);
                // The report generator must write this HTML file before it is loaded, so
                // generation comes before LoadFile.
                rpt.LoadFile("RestaurantDeliveryRep.html");
            }

            if (this.tabControlFilter.SelectedIndex == 1)
            {
                // Same date-label rule as the general report. The detail report also receives
                // showSubtTotalTaxs, so its column choice matches the on-screen totals grid.
                rp.PrintDeliveryDetRep(tableReporte, tableTotales, userName, dtpDetMinDate.Checked ? dtpDetMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio", dtpDetMaxDate.Checked ? dtpDetMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"), printOnlyTotal, showSubtTotalTaxs);
                rpt.LoadFile("RestaurantDeliveryDetRep.html");
            }
            // The wait cursor is set before the notice box and the print, and is restored only
            // after Print returns.
            this.Cursor = Cursors.WaitCursor;
            MessageBox.Show("El documento de impresion esta siendo generado.", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            rpt.Print();
            this.Cursor = Cursors.Default;

        }

        protected override void InitializeControls()
        {
            // The base setup runs first. The edit, delete and detail buttons are then hidden again
            // for this read-only report.
            base.InitializeControls();
            this.ShowButtonEdit = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            #region Ini&Fin-Hour
            // All configuration values are read in one try block. If one read fails, that value
            // and every value after it keep their field defaults.
            try
            {
                initHour = Convert.ToString(ThemeConfig.GetValue("initialHour", typeof(string)));
                finHour = Convert.ToString(ThemeConfig.GetValue("finalHour", typeof(string)));
                daysToAddFinalDate = Convert.ToInt32(ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                addDayOnChange = Convert.ToInt32(ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // showHours is read as text and converted with Convert.ToBoolean, so only true or
                // false in any case is accepted. Any other text throws, which leaves taxPercent
                // and showSubtTotalTaxs at their defaults.
                showHours = Convert.ToBoolean(ThemeConfig.GetValue("showHours", typeof(string)));
                taxPercent = Convert.ToDouble(ThemeConfig.GetValue("taxPercent"));
                showSubtTotalTaxs = Convert.ToBoolean(ThemeConfig.GetValue("showSubtTotalTaxs"));
            }
            catch
            {
            }
            // Only the displayed format changes here; the time part the user sees is not what the
            // query uses.
            if (showHours)
            {
                dtpDetMaxDate.CustomFormat = "dd/MMM/yyyy HH:mm";
                dtpDetMinDate.CustomFormat = "dd/MMM/yyyy HH:mm";
                dtpGenMaxDate.CustomFormat = "dd/MMM/yyyy HH:mm";
                dtpGenMinDate.CustomFormat = "dd/MMM/yyyy HH:mm";
            }
            else
            {
                dtpDetMaxDate.CustomFormat = "dd/MMM/yyyy";
                dtpDetMinDate.CustomFormat = "dd/MMM/yyyy";
                dtpGenMaxDate.CustomFormat = "dd/MMM/yyyy";
                dtpGenMinDate.CustomFormat = "dd/MMM/yyyy";
            }
            // The maximum date starts daysToAddFinalDate days from today at finHour, and the
            // minimum date starts today at initHour.
            dtpDetMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + initHour));
            dtpDetMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + finHour));

            // The general pickers follow the same order for the same reason, since dtpGenMinDate
            // has the same handler.
            dtpGenMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + initHour));
            dtpGenMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + finHour));
            #endregion
        }

        #region Events
        /// <summary>
        /// Each combo is filled from a table with a value column and a display column. The shown
        /// filters keep only activated, undeleted rows, and stores and card types are sorted by
        /// name.
        /// </summary>
        private void RestaurantDeliveryAddress_Load(object sender, EventArgs e)
        {
            // Only active, undeleted employees of employee type 9 are offered as delivery drivers.
            String deliverer_Where = "select e.employee_id,e.name " +
                                    "from employees e " +
                                    "inner join employee_type_relation etr on etr.employee_id = e.employee_id " +
                                    "where etr.employee_type_id = 9 AND e.activated = '1' AND e.deleted <> '1'";

            // The deliverer list comes from a join rather than a single table, so the row-based
            // fill with its own SQL is used.
            this.SqlHelper.ComboBoxDataRow(cmbGenDeliverer, deliverer_Where, "employee_id", "name", null);
            this.SqlHelper.ComboBox(cmdGenStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");

            this.SqlHelper.ComboBox(cmbDetStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
            this.SqlHelper.ComboBox(cmbGenZone, "delivery_sector", "delivery_sector_id", "name", null, "activated = '1' AND deleted <> '1'", null);
            this.SqlHelper.ComboBox(this.cmbCardTypeDet, "credit_card_type", "credit_card_type_id", "name", null, "activated LIKE '1' AND deleted <> '1'", "order by name ASC");
            // Filling the payment combo can raise SelectedValueChanged, which enables or disables
            // the card type combo that was filled on the line above.
            this.SqlHelper.ComboBox(cmbDetPayType, "payment_type", "payment_type_id", "name", null, "activated = '1' AND deleted <> '1'", null);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Each click runs a fresh query with the current filters and replaces both cached
            // tables.
            DoDeliveryAddress();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs both the order list and its totals from the last successful search on
            // the current tab.
            if ((tableTotales != null) && (tableReporte != null))
                PrintReport();
            else
                System.Windows.Forms.MessageBox.Show("No hay registros para imprimir", "Aviso",
                MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// This handler also fires when InitializeControls sets the starting minimum date, not only
        /// when the user picks a date.
        /// </summary>
        private void dtpDetMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, with addDayOnChange 1 and a minimum on day D, the maximum becomes
                // day D+1 at finHour, whatever maximum was set before.
                DateTime minDetdate = (DateTime)dtpDetMinDate.Value;
                // Changing the minimum date always moves the maximum to addDayOnChange days later
                // at finHour, replacing any maximum chosen before. A value that cannot be built as
                // a date leaves the maximum unchanged.
                DateTime maxDetdate = minDetdate.AddDays(addDayOnChange);
                dtpDetMaxDate.Value = Convert.ToDateTime(maxDetdate.ToString("yyyy/MM/dd " + finHour));
            }
            catch
            {
            }
        }

        private void dtpGenMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime minDetdate = (DateTime)dtpGenMinDate.Value;
                // Same rule as on the detail tab, applied to the general date pickers.
                DateTime maxDetdate = minDetdate.AddDays(addDayOnChange);
                // The time of the chosen minimum is dropped; only its date plus addDayOnChange
                // days is kept and joined to finHour.
                dtpGenMaxDate.Value = Convert.ToDateTime(maxDetdate.ToString("yyyy/MM/dd " + finHour));
            }
            catch
            {
            }

        }

        /// <summary>
        /// Se habilita o deshabilita el filtro de tipo de tarjeta.
        /// </summary>
        private void cmbDetPayType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the payment type always returns the card type to its first entry, so a card
            // filter chosen for one payment type is not carried over to another.
            this.cmbCardTypeDet.Enabled = this.cmbDetPayType.SelectedValue.ToString() == "7";
            // Resetting to the first entry happens even when the combo is being disabled, so a
            // disabled card combo never holds a choice that PrepareSearchParams could send.
            this.cmbCardTypeDet.SelectedIndex = 0;
        }

        /// <summary>
        /// Results stay cleared until the user searches again on the new tab.
        /// </summary>
        private void tabControlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching filter tabs drops the results and both cached tables. This keeps one tab's
            // data from being printed with the other tab's template.
            dataGridResult.DataSource = null;
            dataGrid1.DataSource = null;
            tableReporte = null;
            tableTotales = null;
        }
        #endregion


    }
}
