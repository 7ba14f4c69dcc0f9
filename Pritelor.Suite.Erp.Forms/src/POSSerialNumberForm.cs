/*
 * Shows the serial numbers held in DataHelper's table in a grid with a checkbox column, and passes
 * the user's choice back through Variables. InitializeControls binds the grid. Grid events keep
 * only the checkbox column editable. The Apply button checks that exactly one row is ticked and
 * then stores "serialId" and "serialNumber". "Sin Serial" stores "-1" and null without any checks.
 * Cancel stores "cancelled". If the form closes without any of these choices, the closing handler
 * records "cancelled".
 */
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public class POSSerialNumberForm : TemplateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Declarations

        private Serial serial = new Serial();
        private DataTable dataTable = new DataTable();
        /// <summary>
        /// Starts as "-1", the same id the "Sin Serial" button returns for no serial.
        /// </summary>
        private string serialId = "-1";
        private string serialNumber = null;
        /// <summary>
        /// Se mantiene en true solo si requiere seleccionar un numero de serie
        /// </summary>
        private bool withSerials = false;
        /// <summary>
        /// Apply and "Sin Serial" set this to true, and Cancel sets it to false. The closing
        /// handler reads it to decide whether the close counts as a cancellation.
        /// </summary>
        private bool returningSerial = false;

        #endregion

        public POSSerialNumberForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Private Methods

        private void SearchSerials()
        {
            // The grid is bound to this same table, so checkbox edits land in dataTable, where
            // ValidateSelectedSerial counts them.
            dataTable = DataHelper.DataTable;

            dataGridResult.DataSource = dataTable;

            dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
            dataGridResult.SetColumnNames();
            dataGridResult.SetColumnSizes();
            dataGridResult.ReadOnly = true;
            dataGridResult.VoidEdit = true;
            dataGridResult.AllowNewRow = false;
            

            // Any existing "selected" style is removed before the new one is added, so a repeated
            // call never leaves two checkbox columns.
            if (dataGridResult.TableStyles[0].GridColumnStyles.Contains(dataGridResult.TableStyles[0].GridColumnStyles["selected"]))
            {
                dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["selected"]);
            }

            DataGridBoolColumn boolCol = new DataGridBoolColumn();
            boolCol.MappingName = "selected";
            boolCol.HeaderText = "Seleccionar";
            // The checkbox stores the strings "0" and "1", which must match the "1" that
            // ValidateSelectedSerial compares against.
            boolCol.FalseValue = "0";
            boolCol.TrueValue = "1";
            boolCol.AllowNull = false;
            boolCol.Width = 65;
            boolCol.NullValue = System.DBNull.Value;
            dataGridResult.TableStyles[0].GridColumnStyles.Add(boolCol);
        }

        /// <summary>
        /// Counts the non-deleted rows whose "selected" value is "1". With withSerials true, a
        /// count of zero is rejected. A count above one is always rejected; for example, two ticked
        /// rows show a warning and return false.
        /// </summary>
        private bool ValidateSelectedSerial()
        {
            int Count = 0;
            foreach (DataRow drview in dataTable.Rows)
            {
                if (drview.RowState != DataRowState.Deleted)
                {
                    if (drview["selected"].ToString() == "1")
                    {
                        Count++;
                    }
                }
            }

            if (withSerials == true)
            {
                if (Count == 0)
                {
                    MessageBox.Show("Favor de seleccionar un Número de Serie", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            if (Count > 1)
            {
                MessageBox.Show("Favor de seleccionar sólo un Número de Serie", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// The id and number are read from the grid's current row; the checkboxes only gate
        /// validation. If validation fails, the form stays open.
        /// </summary>
        private void ReturnSerialNumber()
        {
            // A CurrentRowIndex of -1 means there is no current row, so nothing is returned and
            // the form stays open.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (ValidateSelectedSerial())
                {
                    serialId = dataGridResult.GetCurrentCellValue("serial_id").ToString();
                    Variables.Add("serialId", serialId);

                    serialNumber = dataGridResult.GetCurrentCellValue("serial_number").ToString();
                    Variables.Add("serialNumber", serialNumber);

                    this.Close();
                }
            }
        }

        // Validates to allow write or not
        // for Checkboxes in DataGrid
        private void ValidateDataGridWriteProperties()
        {
            {
                // The grid becomes writable only while the current cell is in the "selected"
                // column, so the serial data columns cannot be edited.
                int CurrentCol = dataGridResult.CurrentCell.ColumnNumber;

                if (CurrentCol == dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["selected"]))
                {
                    dataGridResult.ReadOnly = false;
                    dataGridResult.VoidEdit = false;
                }
                else
                {
                    dataGridResult.ReadOnly = true;
                    dataGridResult.VoidEdit = true;
                }
            }
        }

        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Hides the delete, detail and edit buttons, then fills and formats the grid.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;

            SearchSerials();
        }

        #endregion Protected Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 246);
            this.panelBottom.Size = new System.Drawing.Size(444, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(428, 0);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(444, 246);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(356, 8);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(444, 0);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 214);
            this.panelResultContentBottom.Size = new System.Drawing.Size(444, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(428, 190);
            this.dataGridResult.CurrentCellChanged += new System.EventHandler(this.dataGridResult_CurrentCellChanged);
            this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(148, 13);
            this.labelResult.Text = "Números de Serie Disponibles";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(356, 8);
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(164, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(444, 0);
            // 
            // buttonAdd
            // 
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAdd.Location = new System.Drawing.Point(260, 8);
            this.buttonAdd.Text = "Sin Serial";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Sin Serial";

            // 
            // POSSerialNumberForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(444, 268);
            this.HeightFilter = 0;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POSSerialNumberForm";
            this.Share = true;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Números de Serie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.POSSerialNumberForm_FormClosing);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Events

        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            // Requires at least one ticked row before a serial is returned.
            withSerials = true;
            returningSerial = true;
            ReturnSerialNumber();
        }

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            returningSerial = true;
            // Returns the no-serial values without checking any ticks.
            Variables.Add("serialId", "-1");
            Variables.Add("serialNumber", null);
            this.Close();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            returningSerial = false;
            // An explicit "cancelled" entry tells the caller that nothing was chosen.
            Variables.Add("cancelled", "true");
            this.Close();
        }

        private void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs on mouse-down so that a click on a checkbox cell unlocks editing before the
            // toggle is applied.
            ValidateDataGridWriteProperties();
        }

        private void dataGridResult_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Keyboard moves between cells also switch the read-only state.
            ValidateDataGridWriteProperties();
        }

        // Called when the form is closing
        private void POSSerialNumberForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // If no option was selected, return cancelled
            if (!Variables.Contains("cancelled") && !returningSerial)
            {
                // A close with no button choice, such as the window's close box, is recorded as a
                // cancellation, unless a "cancelled" entry already exists.
                Variables.Add("cancelled", "true");
            }
            this.Close();
        }

        #endregion Events
    }
}
