/*
 * Runs the search, add and edit workflow for stock transfers between warehouses on a tabbed search
 * form. Search filters are read from the search controls into a parameter table, run through
 * invOp, and the grid is bound to whatever table DataHelper holds afterwards. PrepareToAdd and
 * PrepareToEdit switch between the new and edit tab pages, move the one shared panelAdmnMain into
 * the shown page, and set the adding/editing flags and transacId. AddTransaction saves the header,
 * then saves the lines through the detail grid, and can execute the transfer. SearchLines and
 * CalculateTotalLines rebind the line, total and print grids for the current transacId.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Collections;

using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for TransactionStdForm.
	/// </summary>
	public partial class TransactionStdForm : TemplateForm
	{
        
        private string actualAdmnSourceWrhsID = "";
        
        /// <summary>
        /// Holds the transaction being edited: LoadTransaction fills it and
        /// LoadAdmnFieldsFromTransaction copies its properties into the admin controls;
        /// AddTransaction and execution also go through it.
        /// </summary>
        private Core.Documents.Transaction transac = new Core.Documents.Transaction();
        /// <summary>
        /// Search and lookup helper shared by all searches here; every caller assigns DataHelper
        /// before using it, and results are read back from DataHelper afterwards.
        /// </summary>
        private Core.Operations.InventoryOperation invOp = new Core.Operations.InventoryOperation();
        #region variables
        private bool watching = false;
        /// <summary>
        /// Mode flags: PrepareToAdd sets adding and clears editing, and
        /// LoadAdmnFieldsFromTransaction does the reverse. While a flag is set, repeated calls only
        /// reselect the tab and do not reload it.
        /// </summary>
        private bool adding = false;
        private bool editing = false;
        /// <summary>
        /// When true, AddTransaction runs Execute right after a successful save, then sets it back
        /// to false whatever the outcome.
        /// </summary>
        private bool executing = false;
        /// <summary>
        /// Set to true after the first search that succeeds.
        /// </summary>
        private bool firstSearch = false;

        /// <summary>
        /// Id of the transaction shown in the admin panel. It is "-1" while adding or after a save,
        /// "" after a failed load, and otherwise the transac_id of the selected grid row.
        /// </summary>
        private string transacId = "";
        private string detTransacId = "";
        private string transacLineId = "";

        /// <summary>
        /// Cleared after a successful save, together with the line table.
        /// </summary>
        private bool linesChange = false;
        private bool addingLine = false;

        /// <summary>
        /// Warehouse that ResetSchFields preselects as the source filter.
        /// </summary>
        private int wrhsID = 0;
        #endregion

        private bool mailChkBoxVisible = true;
        private bool mailChkBoxEnabled = true;
        private bool mailChkBoxChecked = true;
        private bool mailBtnVisible = true;
        private bool mailBtnEnabled = true;
        private bool mailDetBtnVisible = true;
        private bool mailDetBtnEnabled = true;
        /// <summary>
        /// When true, the box_code column gets its label in the lines grid and boxes_number is kept
        /// in both totals grids; when false, boxes_number is removed.
        /// </summary>
        private bool boxFieldsVisible = true;

        /// <summary>
        /// Passed to transac.Execute together with the transaction id.
        /// </summary>
        private int terminalID = 0;
		private bool acceptQtyAsDecimal = true;

		public TransactionStdForm()
		{
			InitializeComponent();

			// Sets the window title, keeps only the filter area (190 high) with its result grid,
			// and shows the add, delete, detail and edit buttons.
			this.Text = "Transferencias";
			this.HeightBottom = 0;
			this.HeightDetail = 0;
			this.HeightFilter = 190;
			this.HeightTop = 0;

			this.ShowDataGridResult = true;
			this.ShowFilter = true;
			this.ShowMultipleContent = true;
			this.ShowMultipleFilter = true;

			this.ShowButtonAdd = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = true;
			this.ShowButtonDetail = true;
			this.ShowButtonEdit = true;

			// Admin date pickers start on today's date.
			dtpAdmnExpirationDate.Value = DateTime.Today;
			dtpAdmnPromissedReceptionDate.Value = DateTime.Today;

			// Unchecked create-date pickers add no date filter, so the first search is not limited
			// by date.
			if(dtpSchCreateDateMin.Checked)
			{
				dtpSchCreateDateMin.Checked = false;
			}

			if(dtpSchCreateDateMax.Checked)
			{
				dtpSchCreateDateMax.Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Managed designer components are released only on an explicit dispose, not during
			// finalization.
			if (disposing)
			{

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		

        /// <summary>
        /// This method resets all the search fields
        /// </summary>
        private void ResetSchFields()
        {
            // ComboBox
            cmbSchSourceWarehouseID.SelectedValue = wrhsID.ToString();
            // "-1" is the "no filter" value that PrepareSearchParameters skips, so each combo
            // reset this way adds no condition.
            cmbSchDestinatedWarehouseID.SelectedValue = "-1";

            // With neither radio checked, PrepareSearchParameters adds no @processed@ filter.
            rdbSchExecuted1.Checked = false;
            rdbSchExecuted2.Checked = false;

            cmbSchStatus.SelectedValue = "-1";
          
            // MaskedTextBox
            mskTxtSchCode.Text = "";

            // ComboBox
            cmbSchTransportID.SelectedValue = "-1";
            
            // DateTimePicker
            dtpSchCreateDateMin.Checked = false;
            // Unchecking the pickers removes the date range from the search; the values are also
            // set back to today, so that is what shows when a user checks one again.
            dtpSchCreateDateMax.Checked = false;

            dtpSchCreateDateMin.Value = DateTime.Today;
            dtpSchCreateDateMax.Value = DateTime.Today;

            // MaskedTextBox
            mskTxtSchTransportDocNumber.Text = "";
            mskTxtSchProductName.Text = "";
            mskTxtSchProductID.Text = "";
            mskTxtSchProductCode.Text = "";
            cmbSchProductStatusID.SelectedValue = "-1";
            cmbSchProductCondtionID.SelectedValue = "-1";

        }

        /// <summary>
        /// This method prepares the search parameters to be applied in the search
        /// of the entities
        /// </summary>
        /// <returns>The Hashtable object containing the search parameters</returns>
        private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
        {
            // Each control adds an entry only when it holds a value; empty text and "-1"
            // selections are left out, so an untouched filter panel gives an empty table.
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();

            // Status field
            if (cmbSchStatus.SelectedValue.ToString() != "" && cmbSchStatus.SelectedValue.ToString() != "-1")
            {
                // Ids and dates are passed bare with "True". Text values are wrapped in quotes
                // here, with embedded single quotes doubled, and passed with "False".
                parameters.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "True");
            }

            // Transport Document Number field
            if (mskTxtSchTransportDocNumber.Text != "")
            {
                // Example: O'Neil becomes 'O''NEIL'. The document number is upper-cased; product
                // id, name and code below keep their case.
                parameters.Add("@trnprt_doc_num@", "'" + mskTxtSchTransportDocNumber.Text.ToUpper().Replace("'", "''") + "'", "False");
            }

            // Transport field
            if (cmbSchTransportID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@trnprt_id@", cmbSchTransportID.SelectedValue.ToString(), "True");
            }

            // SourceWarehouse field
            if (cmbSchSourceWarehouseID.SelectedValue.ToString() != "" && cmbSchSourceWarehouseID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@source_wrhs_id@", cmbSchSourceWarehouseID.SelectedValue.ToString(), "True");
            }

            // DestinatedWarehouseID field
            if (cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "" && cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@destinated_wrhs_id@", cmbSchDestinatedWarehouseID.SelectedValue.ToString(), "True");
            }

            // Executed field
            if (rdbSchExecuted1.Checked == true && rdbSchExecuted2.Checked == false)
            {
                // @processed@ is "1" only when the first radio alone is checked and "0" only when
                // the second alone is; any other combination adds nothing.
                parameters.Add("@processed@", "1", "True");
            }
            if (rdbSchExecuted2.Checked == true && rdbSchExecuted1.Checked == false)
            {
                parameters.Add("@processed@", "0", "True");
            }

            // Code Field
            if (mskTxtSchCode.Text != "")
            {
                // The code becomes a substring pattern, for example "ab" turns into
                // TO_ASCII(UPPER('%AB%')).
                parameters.Add("@code@", "TO_ASCII(UPPER('%" + mskTxtSchCode.Text.ToUpper().Replace("'", "''") + "%'))", "False");
            }

            // Date field
            if (dtpSchCreateDateMin.Checked == true)
            {
                // Dates are sent as yyyy-MM-dd text and only from checked pickers, so either end
                // of the range can be left open.
                parameters.Add("@incoming_date_min@", dtpSchCreateDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }

            if (dtpSchCreateDateMax.Checked == true)
            {
                parameters.Add("@incoming_date_max@", dtpSchCreateDateMax.Value.ToString("yyyy-MM-dd"), "True");
            }

            // Product ID
            if (mskTxtSchProductID.Text != "")
            {
                // Product id is quoted as text, like the name and code.
                parameters.Add("@product_id@", "'" + mskTxtSchProductID.Text.Replace("'", "''") + "'", "False");
            }

            // Product Name
            if (mskTxtSchProductName.Text != "")
            {
                parameters.Add("@product_name@", "'" + mskTxtSchProductName.Text.Replace("'", "''") + "'", "False");
            }

            // Product Code
            if (mskTxtSchProductCode.Text != "")
            {
                parameters.Add("@product_code@", "'" + mskTxtSchProductCode.Text.Replace("'", "''") + "'", "False");
            }

            // Product Status ID
            if (cmbSchProductStatusID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@prod_status_id@", cmbSchProductStatusID.SelectedValue.ToString(), "True");
            }

            // Condition ID
            if (cmbSchProductCondtionID.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@condition_id@", cmbSchProductCondtionID.SelectedValue.ToString(), "True");
            }

            return parameters;
        }

        /// <summary>
        /// This method gets the parameters from all the search controls and applies 
        /// the search and fills the DataGrid with the results of the search
        /// </summary>
        private void SearchTransactions()
        {
            // The search result is read from DataHelper.DataTable right after the call, before any
            // other query on the same DataHelper can replace it.
            invOp.DataHelper = DataHelper;
            Pritelor.Next.Collections.Hashtable parameters;

            // Prepares the search parameters hastable object
            parameters = PrepareSearchParameters();

            if (invOp.SearchTransaction(parameters))
            {
                // The table is kept in DataTable and bound directly, so the grid shows the search
                // rows.
                DataTable = DataHelper.DataTable;

                dataGridResult.DataSource = DataTable;

                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;

                // SetDataGridTableStyle edits TableStyles[0], so it runs after the grid has its
                // source and column table, and before names and sizes are applied.
                SetDataGridTableStyle();

                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();

                // Marks that a search has succeeded at least once.
                firstSearch = true;
            }
            else
            {
                // On failure the dialog shows the query text followed by the exception.
                string displayErrorMsg = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(displayErrorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method takes the result DataGrid and applies the GridTableStyle to it
        /// </summary>
        private void SetDataGridTableStyle()
        {
            // DataGridBoolColumn
            DataGridBoolColumn colProcessed = new DataGridBoolColumn();
            // The processed column is shown as a check box: "1" is checked, "0" unchecked, and
            // DBNull maps to the null state.
            colProcessed.MappingName = "processed";
            colProcessed.FalseValue = "0";
            colProcessed.TrueValue = "1";
            colProcessed.NullValue = System.DBNull.Value;

            // Inserts the column in the grid
            int colIndex = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(
                dataGridResult.TableStyles[0].GridColumnStyles["processed"]);

            // The default processed column is removed, and the bool column is inserted at the
            // index recorded before removal, so the column keeps its place.
            if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("processed"))
            {
                dataGridResult.TableStyles[0].GridColumnStyles.Remove(
                    dataGridResult.TableStyles[0].GridColumnStyles["processed"]);
            }

            // We add the new column where the previous one was
            dataGridResult.InsertColumnAt(colProcessed, colIndex);

            // We remove also the transac_id column
            int transacIdIndex = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(
                dataGridResult.TableStyles[0].GridColumnStyles["transac_id"]);

            // transac_id is hidden from view but stays in the data; PrepareToEdit still reads it
            // by name from the current row.
            dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(transacIdIndex);

        }

        /// <summary>
        /// This method enables or disables some Admin Fields
        /// </summary>
        /// <param name="status">Whether it should enable or disable an Admin Field</param>
        private void EnableDisableFields(bool status)
        {
            // Source and destination warehouses and the IO document code can be edited only while
            // adding; PrepareToEdit locks them.
            cmbAdmnSourceWarehouseID.Enabled = status;
            cmbAdmnDestinatedWarehouseID.Enabled = status;
            mskTxtAdmnIODocCode.Enabled = status;
        }

        /// <summary>
        /// This method prepares the Tab fields to add a new record
        /// </summary>
        private void PrepareToAdd()
        {
            // Only the first call sets up the add mode; later calls just bring the tab forward, so
            // data already typed is kept.
            if (!adding)
            {
                adding = true;
                editing = false;

                // Swaps the edit page for the new page and moves the one shared admin panel into
                // it.
                tabControlContent.Controls.Remove(tabPageEditOut);
                tabControlContent.Controls.Add(tabPageNewOut);

                tabPageNewOut.Controls.Add(panelAdmnMain);

                ResetAdmnFields();
                
                tabControlContent.SelectedTab = tabPageNewOut;
                tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;

                ShowAdmnLineFields(false);
                EnableDisableFields(true);

                // Setting transacId to "-1" before SearchLines binds the line and total grids for
                // that id instead of a transaction edited earlier.
                transacId = "-1";

                SearchLines();
            }
            else
            {
                tabControlContent.SelectedTab = tabPageNewOut;
            }
        }

        /// <summary>
        /// This method adds a new transaction with the values taken from the UserInterOut 
        /// Fields
        /// </summary>
        private void AddTransaction()
        {
            string displayMsg;
            object code = null;

            // A current row index of -1 is taken to mean the detail grid has no lines; the save is
            // refused and the product detail tab is shown.
            if (dgdAdmnProductDetail.CurrentRowIndex == -1)
            {
                displayMsg = "No se puede guardar la Transferencia si no hay ningun producto en el detalle de la misma";
                MessageBox.Show(displayMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControlAdmnOut.SelectedTab = tabPageAdmnProductDetail;
            }
            else
            {
                Pritelor.Next.Collections.Hashtable transacs = new Pritelor.Next.Collections.Hashtable();
                Pritelor.Next.Collections.Hashtable ordParameters = new Pritelor.Next.Collections.Hashtable();

                transac.DataHelper = DataHelper;
                SqlHelper.DataHelper = DataHelper;

                // Prepares the Transaction parameters hastable object
                PrepareTransactionParameters(transacs);

                // Gets the transacId
                transacId = SqlHelper.NextValue("sq_transactions").ToString();

                // Getting the Server DateTime
                string sDateTime = DataHelper.QueryScalar("SELECT DISTINCT TO_CHAR(CURRENT_DATE,'ddMMyy') FROM out_type").ToString();

                invOp.DataHelper = DataHelper;

                string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue.ToString()));

                // Example: warehouse code W1 and id 57 give "TR-W1" followed by the six date
                // digits, then "-57".
                mskTxtAdmnCode.Text = "TR-" + wrhsCode + sDateTime + "-" + transacId;

                transacs.Add("@transac_id@", transacId, "True");
                transacs.Add("@code@", mskTxtAdmnCode.Text, "True");

                ordParameters.Add("code", mskTxtAdmnCode.Text, "True");

                // Looks up a transac_id whose code equals the new code; any result means the code
                // is taken, and nothing is saved.
                code = SqlHelper.TableOf("transactions", "transac_id", ordParameters);

                if (code == null)
                {

                    // Header is inserted first; the lines are written only if this succeeds.
                    if (transac.AddTransaction(transacs))
                    {
                        string val_userId = AppSession.UserId;

                        // The insert command has the new transacId and the user id built in.
                        // qty_delivered and status are fixed at 0, and the remaining values come
                        // from each grid row through the @...@ placeholders.
                        dgdAdmnProductDetail.InsertCommand = "INSERT INTO transaction_lines (transacln_id,transac_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,currency_id,status,created,created_by,updated,updated_by,extended_cost) VALUES(@transacln_id@,'"
                            + transacId + "',@product_id@,@qty_ordered@,0,@line_index@,@prod_status_id@,@condition_id@,@loctn_id@,@expiration_date@,@unitary_cost@,@currency_id@,0,CURRENT_TIMESTAMP,"
                            + val_userId + ",CURRENT_TIMESTAMP," + val_userId + ",@extended_cost@)";

                        dgdAdmnProductDetail.DataHelper = DataHelper;

                        // UpdateData is called after the insert command and DataHelper are set, so
                        // the grid's rows are written under the new header.
                        dgdAdmnProductDetail.UpdateData();

                        // Execution runs only after both header and lines are saved. On success
                        // the line and save buttons are disabled, and mail is sent if its box is
                        // checked.
                        if (executing)
                        {
                            if (transac.Execute(Convert.ToInt32(transacId), terminalID))
                            {
                                MessageBox.Show("La transferencia ha sido ejecutada y las respectivas ordenes de entrada y de salida han sido generadas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                mskTxtAdmnExecuted.Text = "Si";

                                if (chkBoxAdmnSendMail.Checked)
                                {
                                    MailDocument(transacId);
                                }

                                btnAdmnAddLine.Enabled = false;
                                btnAdmnEditLine.Enabled = false;
                                btnAdmnDeleteLine.Enabled = false;
                                btnAdmnSave.Enabled = false;
                                btnAdmnSaveAndExecute.Enabled = false;
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error al momento de ejecutar la Transferencia", "Error", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            // Cleared even when execution fails, so a later plain save does not
                            // execute.
                            executing = false;
                        }


                        // Print prompt follows every successful save, whether or not execution ran
                        // or succeeded.
                        if (MessageBox.Show("El registro ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text + "'\n ¿Desea Mandar Imprimir?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            PrintDocument(transacId);
                        }

                        // Clears the form for another new transfer. adding stays true, transacId
                        // goes back to "-1", and the line table is replaced before SearchLines
                        // rebinds it.
                        ResetAdmnFields();
                        transacId = "-1";
                        ShowAdmnLineFields(false);
                        tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;

                        dgdAdmnProductDetail.DataSource = null;
                        DataTableLines = new DataTable();
                        linesChange = false;
                        SearchLines();
                    }
                    else
                    {
                        // Header insert failed; the exception text from DataHelper is added to the
                        // message.
                        displayMsg = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString();
                        MessageBox.Show(displayMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    displayMsg = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Transaccion con el Código " + mskTxtAdmnCode.Text;
                    MessageBox.Show(displayMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// This method prepares the fields to make an edition of the selected transaction
        /// </summary>
        private void PrepareToEdit()
        {
            string displayMsg = "";

            // Nothing happens when no result row is selected.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                // First edit: load the row's transaction, swap the new page for the edit page,
                // move the admin panel into it, and lock the key fields.
                if (!editing)
                {
                    transac.DataHelper = DataHelper;
                    transacId = dataGridResult.GetCurrentRowId("transac_id").ToString();

                    if (transac.LoadTransaction(Convert.ToInt32(transacId)))
                    {
                        tabControlContent.Controls.Remove(tabPageNewOut);
                        tabControlContent.Controls.Add(tabPageEditOut);

                        tabPageEditOut.Controls.Add(panelAdmnMain);

                        tabControlContent.SelectedTab = tabPageEditOut;

                        // LoadAdmnFieldsFromTransaction sets editing to true, so later calls take
                        // the else branch.
                        LoadAdmnFieldsFromTransaction();
                        tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                        SearchLines();
                        ShowAdmnLineFields(false);

                        EnableDisableFields(false);

                    }
                    else
                    {
                        // On load failure transacId is cleared and the tab pages are left as they
                        // were.
                        transacId = "";
                        displayMsg = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(displayMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Already editing: reload only when a different row is selected; otherwise
                    // only the edit tab is brought forward.
                    if (transacId != dataGridResult.GetCurrentRowId("transac_id").ToString())
                    {
                        transacId = dataGridResult.GetCurrentRowId("transac_id").ToString();

                        if (transac.LoadTransaction(Convert.ToInt32(transacId)))
                        {
                            tabControlContent.SelectedTab = tabPageEditOut;

                            LoadAdmnFieldsFromTransaction();
                            SearchLines();
                            ShowAdmnLineFields(false);

                            tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                        }
                        else
                        {
                            displayMsg = "Hubo un error cargando el registro de la base de datos";
                            MessageBox.Show(displayMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // A failed reload leaves both modes, removes both admin tabs and
                            // returns to the master tab.
                            transacId = "";
                            adding = false;
                            editing = false;
                            tabControlContent.Controls.Remove(tabPageNewOut);
                            tabControlContent.Controls.Remove(tabPageEditOut);

                            tabControlContent.SelectedTab = tabPageMaster;
                        }
                    }
                    else
                    {
                        tabControlContent.SelectedTab = tabPageEditOut;
                    }
                }
            }
        }

        /// <summary>
        /// This method loads the General Transaction fields with the Transaction properties
        /// </summary>
        public void LoadAdmnFieldsFromTransaction()
        {
            // Fields are reset before the flags and values are set, so nothing from a previous
            // record remains.
            ResetAdmnFields();

            editing = true;
            adding = false;

            mskTxtAdmnCode.Text = transac.Code;
            mskTxtAdmnRemark.Text = transac.Comments;
            panelAdmnMain.Enabled = true;

            cmbAdmnTransportID.SelectedValue = transac.TransportID.ToString();
            mskTxtAdmnTransportDocNumber.Text = transac.TransportDocNumber;

            cmbAdmnStatus.SelectedValue = transac.Status.ToString();

            dtpAdmnPromissedReceptionDate.Value = transac.PromRecepDate;

            string sourceWrhsID = transac.SourceWarehouseID.ToString();
            string destWrhsID = transac.DestinatedWarehouseID.ToString();

            // Warehouse and other combo values are assigned as strings, the same type
            // ResetSchFields and the search code use.
            cmbAdmnSourceWarehouseID.SelectedValue = sourceWrhsID;
            cmbAdmnDestinatedWarehouseID.SelectedValue = destWrhsID;

            // An executed transfer is read-only: line editing and saving are disabled and printing
            // and mailing enabled. An unexecuted one only disables print and mail and leaves the
            // other buttons as they were.
            if (transac.Processed)
            {
                mskTxtAdmnExecuted.Text = "Si";
                btnAdmnPrint.Enabled = true;
                btnAdmnSendMail.Enabled = true;
                btnAdmnAddLine.Enabled = false;
                btnAdmnEditLine.Enabled = false;
                btnAdmnDeleteLine.Enabled = false;
                btnAdmnSave.Enabled = false;
                btnAdmnSaveAndExecute.Enabled = false;
            }
            else
            {
                mskTxtAdmnExecuted.Text = "No";
                btnAdmnPrint.Enabled = false;
                btnAdmnSendMail.Enabled = false;
            }

        }

        /// <summary>
        /// This method search for the lines that belong to the transaction we 
        /// selected with transacId
        /// </summary>
        private void SearchLines()
        {
            invOp.DataHelper = DataHelper;
            // Loads the lines of transacId into DataHelper; the table is taken from it right away
            // and shared by the detail and print grids.
            invOp.SearchTransactionLines(transacId);

            DataTableLines = DataHelper.DataTable;

            dgdAdmnProductDetail.DataSource = DataTableLines;

            dgdAdmnProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;

            
            dgdAdmnProductDetail.SetColumnNames();
            // box_code gets a label and width only when box fields are shown.
            if (boxFieldsVisible)
            {
                dgdAdmnProductDetail.SetColumnName("box_code", "Código de Caja");
                dgdAdmnProductDetail.SetColumnSize("box_code", 120);
            }
            dgdAdmnProductDetail.SetColumnSizes();

            SetLinesDataGridTableStyle(dgdAdmnProductDetail);

            // Totals are computed after DataTableLines is replaced, because CalculateTotalLines
            // reads it.
            CalculateTotalLines();

            // DataGrid Temporal para Imprimir
            dgdAdmnProductListTemp.DataSource = DataTableLines;
            
            // DataGrid Temporal para Imprimir
            SetLinesDataGridTableStyle(dgdAdmnProductListTemp);
            // The hidden print grids get the same line style, and their own names and sizes.
            SetColumnNamesAndSizes(dgdAdmnProductListTemp, true);
            SetColumnNamesAndSizes(dgdAdmnProductListTotalsTemp, false);
        }

        /// <summary>
        /// This method calculates the totals for the transaction with transacId
        /// </summary>
        private void CalculateTotalLines()
        {
            invOp.DataHelper = DataHelper;

            // The returned totals table supplies the columns; one row per currency is appended to
            // it below.
            invOp.SearchTotalLines(transacId);

            DataTableTotalLines = DataHelper.DataTable;

            dgdAdmnProductTotal.DataSource = DataTableTotalLines;

            dgdAdmnProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;

            dgdAdmnProductTotal.SetColumnNames();
            dgdAdmnProductTotal.SetColumnSizes();

            // currency_id and total_cost_show are never shown in the totals grid, and boxes_number
            // is hidden when box fields are off.
            if (dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id"))
            {
                dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(
                    dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
            }

            if (dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
            {
                dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(
                    dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);
            }

            if (!boxFieldsVisible)
            {
                if (dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Contains("boxes_number"))
                {
                    dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(
                        dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);
                }
            }

            int totalLines = 0;
            float totalQty = 0;
            float totalCost = 0;
            // Boxes
            int totalBoxes = 0;
            string prevBox = "";

            ArrayList currencies = new ArrayList();

            // Collects the distinct currency codes of the rows not deleted; deleted rows are
            // skipped because reading their fields raises an exception.
            for (int j = 0; j < DataTableLines.Rows.Count; j++)
            {
                if (DataTableLines.Rows[j].RowState != DataRowState.Deleted &&
                    !currencies.Contains(DataTableLines.Rows[j]["currency_code"].ToString()))
                {
                    currencies.Add(DataTableLines.Rows[j]["currency_code"].ToString());
                }
            }

            // Sorting makes the total rows appear in currency code order.
            currencies.Sort();

            for (int j = 0; j < currencies.Count; j++)
            {
                // Counters restart for each currency, so each total row covers only lines in that
                // currency.
                totalLines = 0;
                totalQty = 0;
                totalCost = 0;
                totalBoxes = 0;
                prevBox = "";

                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["currency_code"].ToString() == currencies[j].ToString())
                    {
                        totalLines += 1;
                        // Quantity and cost go through string conversion to float; cost per line
                        // is qty_ordered times unitary_cost.
                        totalQty += Convert.ToSingle(DataTableLines.Rows[i]["qty_ordered"].ToString());
                        totalCost += Convert.ToSingle(DataTableLines.Rows[i]["qty_ordered"].ToString()) * Convert.ToSingle(DataTableLines.Rows[i]["unitary_cost"].ToString());
                        // A box is counted when box_code is set and differs from the last counted
                        // box, so consecutive lines in one box count once. Boxes A, A, B, A count
                        // as 3.
                        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["box_code"] is System.DBNull == false && DataTableLines.Rows[i]["box_code"].ToString() != "" && DataTableLines.Rows[i]["box_code"].ToString() != prevBox)
                        {
                            totalBoxes++;
                            prevBox = DataTableLines.Rows[i]["box_code"].ToString();
                        }
                    }
                }

                DataRow newDataRowLines = DataTableTotalLines.NewRow();
                newDataRowLines["total_lines"] = totalLines.ToString();
                // Formatted for display: 1234.5 gives "1,234.5" and a cost of 1234.5 gives
                // "$1,234.50"; a cost of 0.5 shows as "$.50".
                newDataRowLines["total_qty_ordered"] = totalQty.ToString("###,###,###,###.##");
                newDataRowLines["total_cost"] = totalCost.ToString("$###,###,###,###.00");
                newDataRowLines["boxes_number"] = totalBoxes.ToString();
                newDataRowLines["currency_code"] = currencies[j].ToString();
                DataTableTotalLines.Rows.Add(newDataRowLines);
            }

            // DataGrid Temporal para Imprimir
            dgdAdmnProductListTotalsTemp.DataSource = DataTableTotalLines;

            // The hidden print totals grid drops the same columns as the visible totals grid.
            if (dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("currency_id"))
            {
                dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(
                    dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
            }

            if (dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
            {
                dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(
                    dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
            }

            if (!boxFieldsVisible)
            {
                if (dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Contains("boxes_number"))
                {
                    dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(
                        dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
                }
            }

            // Names and sizes are applied once the columns are removed.
            SetColumnNamesAndSizes(dgdAdmnProductListTotalsTemp, false);
        }

    }
}
