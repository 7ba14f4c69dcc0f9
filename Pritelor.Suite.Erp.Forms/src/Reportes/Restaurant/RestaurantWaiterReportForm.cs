/*
 * Report screen that filters waiter records by waiter name, branch and a date range, shows the
 * result in the inherited grid and prints it as an HTML report. InitializeControls fills the
 * branch list, reads the hour and day settings, and sets the starting dates. "Generar" builds a
 * placeholder Hashtable in PrepareSearchParams and runs it through RestaurantRep against the
 * form's DataHelper. "Imprimir" then prints whatever tableReporte holds from the last search. The
 * time-of-day and day-offset fields are shared by initialization and the minimum-date handler.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
    public class RestaurantWaiterReportForm : Pritelor.Suite.Forms.TemplateForm
    {
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Data.DataTable tableReporte;
        private System.Windows.Forms.Label lblWaiterName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskWaiterName;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.DateTimePicker dtpMaxDate;
        private System.Windows.Forms.DateTimePicker dtpMinDate;
        private System.Windows.Forms.Label lblMaxDate;
        private System.Windows.Forms.Label lblMinDate;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Report helper used for both querying and printing; its DataHelper is reassigned from the
        /// form before each use.
        /// </summary>
        private RestaurantRep rp = new RestaurantRep();
        /// <summary>
        /// Time-of-day text appended to a "yyyy/MM/dd " date and parsed back, so it must parse as a
        /// time, such as 08:30:00.
        /// </summary>
        private string initHour = "00:00:00";
        private string finHour = "23:59:59";
        /// <summary>
        /// Days added to today for the maximum date shown when the form opens.
        /// </summary>
        private int daysToAddFinalDate = 0;
        /// <summary>
        /// Days added to the minimum date each time the user changes it, to produce the new
        /// maximum.
        /// </summary>
        private int addDayOnChange = 0;
        /// <summary>
        /// Chooses whether the date pickers show the time part; the values keep their time either
        /// way.
        /// </summary>
        private bool showHours = true;
        private System.Windows.Forms.Button btnPrint;

        public RestaurantWaiterReportForm()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (this.components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// The branch label and combo are created hidden (Visible = false), yet ClearFields and
        /// PrepareSearchParams still read and reset the combo. Only dtpMinDate gets a ValueChanged
        /// handler, so editing the maximum never moves the minimum.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWaiterName = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.mskWaiterName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
            this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
            this.lblMaxDate = new System.Windows.Forms.Label();
            this.lblMinDate = new System.Windows.Forms.Label();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(792, 553);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(784, 527);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(776, 108);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 82);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblMinDate);
            this.panelFilterGeneral.Controls.Add(this.mskWaiterName);
            this.panelFilterGeneral.Controls.Add(this.lblFilter);
            this.panelFilterGeneral.Controls.Add(this.lblWaiterName);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Controls.Add(this.cmbStore);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 108);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(792, 391);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Generar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(792, 108);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.btnPrint);
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 359);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnPrint, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(776, 335);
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
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(600, 8);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Text = "Aplicar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(360, 8);
            this.buttonEdit.Name = "buttonEdit";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(280, 8);
            this.buttonDelete.Name = "buttonDelete";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 8);
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(520, 8);
            this.buttonDetail.Name = "buttonDetail";
            // 
            // lblWaiterName
            // 
            this.lblWaiterName.AutoSize = true;
            this.lblWaiterName.Location = new System.Drawing.Point(12, 31);
            this.lblWaiterName.Name = "lblWaiterName";
            this.lblWaiterName.Size = new System.Drawing.Size(45, 16);
            this.lblWaiterName.TabIndex = 0;
            this.lblWaiterName.Text = "Mesero:";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(7, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 16);
            this.lblFilter.TabIndex = 5;
            this.lblFilter.Text = "Filtros";
            // 
            // mskWaiterName
            // 
            this.mskWaiterName.AllowBlank = true;
            this.mskWaiterName.AllowQuotes = false;
            this.mskWaiterName.ExpErrorMessage = "";
            this.mskWaiterName.Expression = "";
            this.mskWaiterName.ForceValidation = false;
            this.mskWaiterName.Location = new System.Drawing.Point(112, 31);
            this.mskWaiterName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskWaiterName.Max = 1.7976931348623157E+308;
            this.mskWaiterName.Min = 0;
            this.mskWaiterName.Name = "mskWaiterName";
            this.mskWaiterName.RangeValidator = false;
            this.mskWaiterName.Size = new System.Drawing.Size(140, 20);
            this.mskWaiterName.TabIndex = 6;
            this.mskWaiterName.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(48, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 3);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(12, 56);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 33;
            this.lblStore.Text = "Sucursal:";
            this.lblStore.Visible = false;
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(112, 56);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 34;
            this.cmbStore.Visible = false;
            // 
            // dtpMaxDate
            // 
            this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMaxDate.Location = new System.Drawing.Point(360, 58);
            this.dtpMaxDate.Name = "dtpMaxDate";
            this.dtpMaxDate.ShowCheckBox = true;
            this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
            this.dtpMaxDate.TabIndex = 38;
            // 
            // dtpMinDate
            // 
            this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDate.Location = new System.Drawing.Point(360, 34);
            this.dtpMinDate.Name = "dtpMinDate";
            this.dtpMinDate.ShowCheckBox = true;
            this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpMinDate.TabIndex = 37;
            this.dtpMinDate.ValueChanged += new System.EventHandler(this.dtpMinDate_ValueChanged);
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(264, 58);
            this.lblMaxDate.Name = "lblMaxDate";
            this.lblMaxDate.Size = new System.Drawing.Size(82, 16);
            this.lblMaxDate.TabIndex = 36;
            this.lblMaxDate.Text = "Fecha Máxima:";
            // 
            // lblMinDate
            // 
            this.lblMinDate.AutoSize = true;
            this.lblMinDate.Location = new System.Drawing.Point(264, 34);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblMinDate.TabIndex = 35;
            this.lblMinDate.Text = "Fecha Mínima:";
            // 
            // RestaurantWaiterReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 140;
            this.Name = "RestaurantWaiterReportForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte de Meseros";
            this.Load += new System.EventHandler(this.RestaurantWaiterReportForm_Load);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
        }
        #endregion

        private void RestaurantWaiterReportForm_Load(object sender, System.EventArgs e)
        {
        }
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            this.ClearFields();
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // tableReporte is null until a search returns rows.
            if(tableReporte!=null)
                this.PrintReport();
            else
                MessageBox.Show("No hay registros para ser impreso");
        }
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            this.DoWaiterRep();
        }
        /// <summary>
        /// Moves the maximum date whenever the minimum changes, so the range follows the start
        /// date. For example, with addDayOnChange = 1 and a minimum of 10/03 08:00, the maximum
        /// becomes 11/03 23:59:59. The time part of the minimum is dropped.
        /// </summary>
        private void dtpMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime initialDate = this.dtpMinDate.Value;
                DateTime dtFinal=initialDate.AddDays(this.addDayOnChange);
                // The date is formatted as "yyyy/MM/dd " followed by finHour and then parsed back.
                // If finHour does not parse, the exception is swallowed and the maximum keeps its
                // previous value.
                dtpMaxDate.Value = Convert.ToDateTime(dtFinal.ToString("yyyy/MM/dd " + this.finHour));
            }
            catch { }
        }
        private void ClearFields()
        {
            this.mskWaiterName.Text="";
            // Index 0 is the entry PrepareSearchParams treats as no branch filter, so this resets
            // the branch to all branches.
            cmbStore.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs the search and binds the result to the grid, keeping the table for printing. It is
        /// called from the "Generar" button.
        /// </summary>
        private void DoWaiterRep()
        {
            // The report helper is pointed at the form's data helper before every query.
            this.rp.DataHelper = base.DataHelper;

            Hashtable filter = this.PrepareSearchParams();

            // A false return means the query failed. In that case the grid and tableReporte are
            // left untouched, so a later print still uses the previous result.
            if (this.rp.WaitersRep(filter))
            {
                this.dataGridResult.DataSource = this.rp.DataHelper.DataTable;
                this.dataGridResult.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
                // Must follow the ColumnHashTable assignment, since the column formats come from
                // that map.
                this.dataGridResult.SetColumnFormat();

                // The result grid is read-only: no new-row line and no editing.
                this.dataGridResult.AllowNewRow = false;
                this.dataGridResult.VoidEdit = true;

                // This is the same table the grid is bound to, because rp.DataHelper was set to
                // base.DataHelper above.
                this.tableReporte = base.DataHelper.DataTable;


                // Row count handed to the base form; it is set before the empty check, so an empty
                // search records 0.
                this.DbRecords = base.DataHelper.DataTable.Rows.Count;
                // When there are no rows, tableReporte is cleared. btnPrint_Click then shows its
                // message instead of printing an empty report.
                if (base.DataHelper.DataTable.Rows.Count == 0)
                {
                    MessageBox.Show("No hay registros con los filtros especificados");
                    this.dataGridResult.DataSource = null;
                    this.tableReporte = null;
                }
            }
            else
            {
                MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
            }
        }
        /// <summary>
        /// Builds the placeholder map for the report query. The keys are delimited with @ and
        /// passed to RestaurantWaiterReportForm's RestaurantRep.WaitersRep. Each entry also carries
        /// a "True" or "False" flag.
        /// </summary>
        private Hashtable PrepareSearchParams()
        {
            Hashtable table = new Hashtable();

            // An empty name adds no waiter filter at all.
            if (this.mskWaiterName.Text != "")
                table.Add("@wname@", this.mskWaiterName.Text, "True");

            // Index 0 means no branch filter, and -1 means nothing is selected. Only a real branch
            // adds @store@.
            if (cmbStore.SelectedIndex != 0 && cmbStore.SelectedIndex!=-1)
                table.Add("@store@", this.cmbStore.SelectedValue.ToString(), "False");

            // The "intern" keys are added even when the picker is unchecked, with an empty value
            // in that case. This way the placeholder is always present in the filter and resolves
            // to no date condition.
            if (dtpMinDate.Checked)
            {
                // @mindate@ holds the bare timestamp. @mindateintern@ holds a whole condition on
                // o.created with the value quoted. Both use 24-hour "yyyy-MM-dd HH:mm:ss", for
                // example 08:05 PM becomes 20:05:00.
                table.Add("@mindate@", this.dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                table.Add("@mindateintern@", " AND o.created >= '" + this.dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss")+"'", "False");
            }
            else
                table.Add("@mindateintern@", "", "False");
            if (dtpMaxDate.Checked)
            {
                // Same pair as the minimum, using <= so a maximum of 23:59:59 still includes that
                // final second of the day.
                table.Add("@maxdate@", this.dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                table.Add("@maxdateintern@", " AND o.created <= '" + this.dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss")+"'", "False");
            }
            else
                table.Add("@maxdateintern@", "", "False");

            return table;
        }
        /// <summary>
        /// Looks up the session user's name, passes the saved table, user name and two range labels
        /// to PrintWaitersRep, then loads RestaurantWaitersRep.html into a Report and prints it.
        /// The labels use 12-hour "dd/MMM/yyyy hh:mm tt" with month abbreviations, unlike the
        /// 24-hour query values.
        /// </summary>
        private void PrintReport()
        {
            this.rp.DataHelper = base.DataHelper;

            // Single quotes are doubled so the user id stays inside the SQL string literal.
            string userId = Convert.ToString(base.AppSession.UserId).Replace("'", "''");
            string userName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + userId + "'").ToString();
            // An unchecked minimum is labelled "Inicio". An unchecked maximum is labelled with the
            // current time, because the query then has no upper bound.
            rp.PrintWaitersRep(tableReporte, userName, 
                dtpMinDate.Checked ? dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio",
                dtpMaxDate.Checked ? dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"));

            // PrintWaitersRep runs before this load, so the HTML file is read only after the
            // report helper has received the data.
            Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();

            report.LoadFile("RestaurantWaitersRep.html");

            // The message box blocks before printing starts. The wait cursor stays on until Print
            // returns, after which it is set back to Default.
            this.Cursor = Cursors.WaitCursor;
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            report.Print();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the base setup first, then hides the editing buttons, which the designer also hid,
        /// so they stay hidden after the base call.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;

            // Fills cmbStore from the stores table, using store_id as the value and name as the
            // text. Only rows with activated = 1 and deleted <> 1 are listed.
            this.SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, "activated = 1 AND deleted <> 1", null);

            try
            {
                // These values are read one after another inside a single try. Settings read
                // before a failure are kept, and the rest keep their field defaults: 00:00:00,
                // 23:59:59, 0, 0 and true.
                this.initHour = Convert.ToString(this.ThemeConfig.GetValue("initialHour", typeof(string)));
                this.finHour = Convert.ToString(this.ThemeConfig.GetValue("finalHour", typeof(string)));
                this.daysToAddFinalDate = Convert.ToInt32(this.ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                this.addDayOnChange = Convert.ToInt32(this.ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // showHours is read as a string and converted, so the stored text must be "True"
                // or "False".
                this.showHours = Convert.ToBoolean(this.ThemeConfig.GetValue("showHours", typeof(string)));
                
            }
            catch { }
            // With showHours false the pickers display only the date. The hidden time still comes
            // from initHour and finHour and goes into the query.
            if (this.showHours)
            {
                dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            }
            else
            {
                dtpMaxDate.CustomFormat = "dd/MM/yyyy";
                dtpMinDate.CustomFormat = "dd/MM/yyyy";
            }
            // The minimum is set before the maximum. Setting the minimum raises
            // dtpMinDate_ValueChanged, which overwrites the maximum with the minimum's date plus
            // addDayOnChange at finHour; the maximum set after it keeps the daysToAddFinalDate value.
            dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + this.initHour));
            // With the defaults, daysToAddFinalDate 0 and finHour 23:59:59, the maximum becomes
            // today at 23:59:59.
            dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(this.daysToAddFinalDate).ToString("yyyy/MM/dd " + this.finHour));

        }

    }
}
