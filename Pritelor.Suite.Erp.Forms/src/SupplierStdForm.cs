/*
 * Runs a supplier maintenance screen on the TemplateForm base, with three tabs: search, a
 * read-only detail view, and an editor for a supplier's product-price relations. Filter fields
 * feed SearchPurchaseSuppliers, which caches the result in dataTable and binds it to
 * dataGridResult. Edit calls SelectEditTab, which stores supplier_id and bpartner_id, loads a copy
 * of the relations into dtEPProducts and opens a transaction on the form's DataHelper. The line
 * panel adds, changes or deletes rows only in that copy, while PriceChangeCheck writes history at
 * once. Save sends the copy and commits; Cancel rolls back. fullMode, editMode and detailMode
 * switch tabs by removing and adding tab pages.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    #region SupplierStdForm Class

	/// <summary>
    /// Supplier standard form.
	/// </summary>
    public class SupplierStdForm : TemplateForm
    {
        #region Windows Control Variables
        /// <summary>
        /// Table style created in InitializeComponent and placed in dgdDP's TableStyles collection,
        /// one of forty attached to that grid.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;

        /// <summary>
        /// The BF text boxes are the search filters. SearchPurchaseSuppliers reads them into its
        /// token table, and ClearAllFilters empties them.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFBPartnerID;
        private System.Windows.Forms.Label lblBFBPartnerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFSupplierID;
        private System.Windows.Forms.Label lblBFSupplierID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFDescription;
        private System.Windows.Forms.Label lblBFDescription;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFName;
        private System.Windows.Forms.Label lblBFName;

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
        private System.Windows.Forms.Label lblBFCode;
        /// <summary>
        /// The DP controls form the read-only header of the detail tab. buttonDetail_Click fills
        /// them from the cached search row, and ClearDetail blanks most of them.
        /// </summary>
        private System.Windows.Forms.Label lblDPCode;
        private System.Windows.Forms.Label lblDPBPartnerID;
        private System.Windows.Forms.Label lblDPName;
        private System.Windows.Forms.Label lblDPSupplierID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDateTo;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDateFrom;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPType;
        private System.Windows.Forms.Label lblDPDateFrom;
        private System.Windows.Forms.Label lblDPDateTo;
        private System.Windows.Forms.Label lblDPDescription;
        private System.Windows.Forms.Label lblDPType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplierID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerID;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
        /// <summary>
        /// One of the five list buttons. The two ShowPanel methods disable it while a line is open,
        /// and buttonELPCancel_Click or a successful ProductApply enables it again.
        /// </summary>
        private System.Windows.Forms.Button buttonEPDeleteLine;
        private System.Windows.Forms.Panel panelEditLineList;
        /// <summary>
        /// Hidden in the designer. The two ShowPanel methods show it; line Cancel and a successful
        /// ProductApply hide it again.
        /// </summary>
        private System.Windows.Forms.Panel panelEditLineDetail;
        /// <summary>
        /// OEM code of the line being entered. Leaving it runs SearchByManCode, and its ReadOnly
        /// flag decides whether that lookup runs at all: it is editable only in add mode before a
        /// match.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPProductCode;
        private System.Windows.Forms.Label lblEPName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPName;
        private System.Windows.Forms.Label label1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSupplierName;
        /// <summary>
        /// Product id of the line. Leaving it runs SearhByProdID. lblBtnEPProductID names this box
        /// as its Control and is set up with ProductSearchForm and OpenToReturn. Later steps parse
        /// this text as a number.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPProductID;
        private Label label2;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnEPProductID;
        private Panel panelDataGridComponents;
        private Panel panel1;
        private Panel panelDataGrid;        
        private Label label3;
        private Label label4;
        private Label label6;
        private GroupBox groupBox2;
        private Button buttonEPEdit;
        private Button buttonELPApply;
        private Button buttonELPCancel;
        private Label label5;
        /// <summary>
        /// Added and removed at run time. noneMode takes it out of tabControlContent, and editMode
        /// puts it back, so it is present only while a supplier is being edited.
        /// </summary>
        private TabPage tabPageEdit;
        private Panel panelEPHeader;        
        private DataGridTableStyle dataGridTableStyle84;

        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTableStyle dataGridTableStyle110;                        
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle64;        
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle86;

        private DataGridTableStyle dataGridTableStyle83;

        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle62;
        private Panel panelPurchaseOrderDetail;        
        /// <summary>
        /// Enabled only by editMode. fullMode disables it again, which locks the editor whenever
        /// the form returns to the search tab.
        /// </summary>
        private Panel panelPurchaseOrderEdit;  
        private Panel panelDetailButtons;               
        private TabControl tabControlEdit;        
        private TabPage tabPageEditLineList;       
        private Panel panelEditButtons;
        private Panel panelGeneralFilters;
        /// <summary>
        /// ClearAllFilters resets both entry-date pickers to the current time. They have a check
        /// box, and the designer leaves them unchecked.
        /// </summary>
        private DateTimePicker dtpBFEntryDateTo;
        private Label lblBFEntryDateFrom;
        private Label lblBFEntryDateTo;
        private Label lblBFType;        		
        private Label lblBFGeneralData;
        /// <summary>
        /// Filled in PurchaseOrderStdForm_Load from the po_type table, ordered by name, with -1 as
        /// its first value.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbBFType;
        private DateTimePicker dtpBFEntryDateFrom;
        private GroupBox separatorBF;
        private Panel panelDetailHeader;
        private Label lblDPGeneralData;
        private GroupBox separatorDP;
        private Panel panelDetailLineList;
        private Button buttonEPCancel;
        private Button buttonEPAcept;
        private Label lblDPProductList;
        private GroupBox separatorDPProductList;
        private Button buttonDPAcept;
        /// <summary>
        /// Container passed to the constructors of dgdEP and dgdDP. Dispose releases it when the
        /// form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Custom Code Variables
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle57;

        /// <summary>
        /// Created in PurchaseOrderStdForm_Load and given the form's DataHelper. Both the supplier
        /// search and the product list of the detail tab run through it.
        /// </summary>
        private SupplierOperation supplierOperation;
        /// <summary>
        /// Cache of the last successful supplier search. It starts as an empty table on Load and is
        /// replaced by DataHelper.DataTable each time SearchPurchaseSuppliers succeeds.
        /// </summary>
        private DataTable dataTable;       
        #endregion
        /// <summary>
        /// Product grid of the detail tab. It is bound to DataHelper.DataTable itself, unlike
        /// dgdEP, which gets a copy.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdDP;
        /// <summary>
        /// Working copy of the supplier's product relations and dgdEP's data source. It stays null
        /// until GetAllSupplierProducts first succeeds. Add, modify and delete change only this
        /// table until ApplyAllToDataBase runs.
        /// </summary>
        private DataTable dtEPProducts;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle66;

        #region General operations
        /// <summary>
        /// Supplier standard form constructor
        /// </summary>
        public SupplierStdForm()
        {
            //            
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Removing zones
            HeightBottom            = 0;
            // The constructor runs after InitializeComponent, so these values override the
            // designer's settings: HeightFilter becomes 188 instead of 155, and ShowMultipleFilter
            // becomes true instead of false.
            HeightDetail            = 0;
            HeightFilter            = 188;
            HeightTop               = 0;

            ShowFilter              = true;
            ShowDataGridResult      = true;
            ShowMultipleContent     = true;
            ShowMultipleFilter      = true;            
            // Starts on the search tab with the edit and detail tabs removed from
            // tabControlContent.
            fullMode();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only when Dispose() is called directly, not from a finalizer. Only
            // then are the managed components released.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base class is disposed last, after this form's own container.
            base.Dispose( disposing );
        }
        #endregion
        #region Buttons Events
        /// <summary>
        /// Runs the search with whatever the filter fields hold at the moment of the click.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchPurchaseSuppliers();
        }

        

        /// <summary>
        /// Discards the edit session: it switches back to the master tab and rolls back the
        /// transaction begun in SelectEditTab. Any price-history entries written since then are
        /// rolled back too.
        /// </summary>
        private void buttonEPCancel_Click(object sender, EventArgs e)
        {
            fullMode();
            DataHelper.Rollback();
        }
        /// <summary>
        /// Errors from the save are swallowed, so the form then stays on the edit tab.
        /// </summary>
        private void buttonEPSave_Click(object sender, EventArgs e)
        {
            try
            {
                ApplyAllToDataBase();
                // Reached only when ApplyAllToDataBase returns normally, which means the commit
                // ran. On failure it throws before this line, so the edit tab and the open
                // transaction remain.
                fullMode();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        /// <summary>
        /// Only returns to the search tab. The detail tab never opens a transaction, so there is
        /// nothing to commit or roll back.
        /// </summary>
        private void buttonDPAccept_Click(object sender, EventArgs e)
        {
            fullMode();
        }

        /// <summary>
        /// Same effect as the accept button: the detail view is left without any write.
        /// </summary>
        private void buttonDPCancel_Click(object sender, EventArgs e)
        {
            fullMode();
        }

        /// <summary>
        /// Shows the selected supplier's header, taken from the last search result, and its product
        /// list on the detail tab.
        /// </summary>
        private void buttonDetail_Click(object sender, EventArgs e)
        {
            // Needs both a bound result and at least one selected row. Otherwise it shows the "no
            // record selected" message instead.
            if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
            {
                ClearDetail();
                // The id comes from the result grid's current row through GetSelectedSupplierId,
                // which returns -1 when the cell holds "-1".
                Int32 supplier_id = GetSelectedSupplierId();

                // The row is found again in the cached search table instead of the grid, so every
                // field of the supplier is available.
                DataRow[] drFound = dataTable.Select("supplier_id = " + supplier_id);
                // When the cached table has no such supplier, the header stays blank, but
                // ClearDetail has already switched to the detail tab.
                if (drFound.Length > 0)
                {
                    mskTxtDPBPartnerID.Text     = drFound[0]["bpartner_id"].ToString();
                    mskTxtDPSupplierID.Text     = drFound[0]["supplier_id"].ToString();
                    mskTxtDPName.Text           = drFound[0]["name"].ToString();
                    mskTxtDPDescription.Text    = drFound[0]["description"].ToString();
                    mskTxtDPCode.Text           = drFound[0]["code"].ToString();

                    // This custom Hashtable takes a token, a value and a "True"/"False" string.
                    // Here the supplier id is sent with "False", as every id is in this form.
                    Hashtable htbSearch = new Hashtable();
                    htbSearch.Add("@supplier_id@", supplier_id.ToString(), "False");
                    
                    // On success the product rows are in DataHelper.DataTable, and dgdDP is bound
                    // to that table directly.
                    if (supplierOperation.SearchProductId(htbSearch))
                    {
                        dgdDP.DataSource = DataHelper.DataTable;
                        // Sets the Spanish headers for the four columns the product query is
                        // expected to return.
                        dgdDP.SetColumnName("product_id", "ID");
                        dgdDP.SetColumnName("code","Código");
                        dgdDP.SetColumnName("name", "Nombre");
                        dgdDP.SetColumnName("price", "Precio");
                    }
                    else
                    {
                        // The failure message joins the helper's last query text and its
                        // exception, separated by a blank line.
                        string sMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                        MessageBox.Show(sMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    // ClearDetail set editDetails to true. Resetting it here lets
                    // PurchaseOrderStdForm_TextChanged restore combo text from Tag again.
                    editDetails = false;
                }
            }
            else
            {
                MessageBox.Show("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Both Cancel and Apply close the form. Neither touches the edit transaction, which
            // only the edit tab's own buttons commit or roll back.
            Close();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only empties the fields. The result grid keeps its rows until the next search.
            ClearAllFilters();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the search with the current filters, so the grid picks up changes saved from
            // the edit tab.
            SearchPurchaseSuppliers();
        }

        private void buttonELPAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // false selects the add branch of ProductApply, which runs the duplicate check and
                // AddProdToDataTable.
                is_ProdEdition = false;
                ShowPanelNewLineDetail();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        private void buttonEPEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // true selects ModifyProdOfDataTable in ProductApply. The panel is filled from
                // dgdEP's current row.
                is_ProdEdition = true;
                ShowPanelEditLineDetail();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // On success this begins a transaction. Save or Cancel on the edit tab must end it.
            SelectEditTab();
        }

        private void buttonELPCancel_Click(object sender, EventArgs e)
        {

            // Restores the five buttons that the ShowPanel methods disabled. dtEPProducts is left
            // untouched, so nothing typed in the line panel is kept.
            buttonELPAdd.Enabled = true;
            buttonEPAcept.Enabled = true;
            buttonEPCancel.Enabled = true;
            buttonEPDeleteLine.Enabled = true;
            buttonEPEdit.Enabled = true;

            panelEditLineDetail.Visible = false;
        }
        /// <summary>
        /// Marks the current product row as deleted in dtEPProducts. The DELETE reaches the
        /// database only when Save applies the changes.
        /// </summary>
        private void buttonEPDeleteLine_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row. The click then does nothing.
            if (dgdEP.CurrentRowIndex != -1)
            {
                // GetCurrentRowId reads the product_id column of the grid's current row.
                Int32 nProductId = dgdEP.GetCurrentRowId("product_id");

                // Select skips rows already marked deleted. A second delete of the same product
                // finds nothing and changes nothing.
                DataRow[] drFoundLine = dtEPProducts.Select("product_id = " + nProductId);

                if (drFoundLine.Length > 0)
                {
                    // With ADO.NET row states, a row added in this session but never saved is
                    // removed outright. A loaded row becomes Deleted and stays in the table until
                    // UpdateData sends its DELETE.
                    drFoundLine[0].Delete();
                }

                // Redraws so the removed or deleted row disappears from view.
                dgdEP.Refresh();
            }
        }
        private void buttonELPApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A validation failure returns normally. Exceptions, such as a non-numeric id or
                // price in PriceChangeCheck, are caught here and leave the panel open.
                ProductApply(); 
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        private void mskTxtEPProductID_Leave(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the lookup are caught here, and focus moves on as the user
                // chose.
                SearhByProdID();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }            
        }
        private void mskTxtEPProductCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The same catch-all wrapper is used for the OEM-code lookup.
                SearchByManCode();
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        #endregion

        #region Misc Events
        /// <summary>
        /// The operation objects share the form's DataHelper, so queries, Begin, Commit and
        /// Rollback all act on one connection.
        /// </summary>
        private void PurchaseOrderStdForm_Load(object sender, EventArgs e)
        {
            // The operation object must get the form's DataHelper before any search runs through
            // it, so searches share the connection used by Begin, Commit and Rollback.
            supplierOperation = new SupplierOperation();
            dataTable = new DataTable();
            supplierOperation.DataHelper = DataHelper;
            dataGridResult.VoidEdit = true;
            
            // The type combo's first entry is value -1.
            SqlHelper.ComboBox(cmbBFType, "po_type", "po_type_id", "name", "-1", null, "ORDER BY name");

            // Starts on the search tab. AllowNewRow false on both grids keeps the user from
            // appending rows straight into the grid.
            tabControlContent.SelectedTab = tabPageMaster;
            dgdDP.AllowNewRow           = false;
            dataGridResult.AllowNewRow  = false;

            // These settings match the designer's values; Load applies them again after the
            // constructor's settings.
            ShowButtonAdd = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;           
        }

        /// <summary>
        /// Set to true by ClearDetail and back to false at the end of buttonDetail_Click. It
        /// controls whether PurchaseOrderStdForm_TextChanged reverts combo text.
        /// </summary>
        private bool editDetails = false;
        /// <summary>
        /// Chosen by the button that opened the line panel. Add sets it false and Edit sets it
        /// true; ProductApply reads it.
        /// </summary>
        private bool is_ProdEdition = false;

        /// <summary>
        /// While editDetails is false, any change to a combo box's text is reverted to the value
        /// kept in its Tag, which makes the combo effectively read-only.
        /// </summary>
        private void PurchaseOrderStdForm_TextChanged(object sender, EventArgs e)
        {
            if (!editDetails)
            {
                // The comparison is against the Tag cast to string. A combo whose Tag is null is
                // reset to null text on any change while editDetails is false.
                if (((Pritelor.Next.Windows.Forms.ComboBox)sender).Text != (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag)
                {
                    ((Pritelor.Next.Windows.Forms.ComboBox)sender).Text = (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag;
                }
            }
        }
        #endregion
        int supplier_id;
        /// <summary>
        /// Set together with supplier_id. AddProdToDataTable is its only reader, and copies it into
        /// new rows.
        /// </summary>
        int bpartner_id;
        #region Private Methods       
        /// <summary>
        /// Sends every pending change in dtEPProducts to supplier_product_price through dgdEP, then
        /// commits the transaction opened by DataHelper.Begin() in SelectEditTab. The commit
        /// happens only when UpdateData reports success. On failure the error is shown and the
        /// transaction is left open, so the Cancel button's Rollback still applies.
        /// </summary>
        private void ApplyAllToDataBase()
        {
            
                // The grid's DataHelper from the designer is swapped for the form's own, so the
                // write runs on the connection that holds the open transaction.
                dgdEP.DataHelper = this.DataHelper;
                // Inserted rows always get deleted = '0' and a database-side created timestamp.
                // The @name@ tokens are filled from the row's columns by the grid.
                dgdEP.InsertCommand = "INSERT INTO supplier_product_price(supplier_id,product_id,price,deleted,created,bpartner_id,currency_id,supplier_code, is_default) VALUES (@supplier_id@,@product_id@,@price@,'0',CURRENT_TIMESTAMP,@bpartner_id@,@currency_id@,@supplier_code@, @is_default@)";
                // A relation is keyed by the pair (supplier_id, product_id). A delete removes the
                // database row for that pair.
                dgdEP.DeleteCommand = "DELETE FROM supplier_product_price WHERE supplier_id = @supplier_id@  AND product_id = @product_id@";
                // supplier_id is written into the text from the field set in SelectEditTab rather
                // than bound from the row. Updates therefore always target the supplier whose edit
                // tab was opened.
                dgdEP.UpdateCommand = "UPDATE supplier_product_price SET price = @price@, supplier_code = @supplier_code@, currency_id = @currency_id@, is_default = @is_default@ WHERE supplier_id = " + supplier_id + "  AND product_id = @product_id@";

                // UpdateData runs the three command templates over dtEPProducts' pending rows on
                // the transaction's connection and reports the outcome as a bool.
                if (!dgdEP.UpdateData())
                {
                    // The helper's last exception supplies both the message and the stack trace
                    // shown to the user.
                    MessageBox.Show("Error: " + DataHelper.exception.Message + "Trace " + DataHelper.exception.StackTrace, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The throw keeps buttonEPSave_Click from calling fullMode, so the user stays
                    // on the edit tab with the transaction still open.
                    throw new Exception("Supplier products update error!!!");
                }
                else
                {
                    // The success box is modal, so Commit runs only after the user closes it.
                    MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DataHelper.Commit();                    
                }            
        }
        /// <summary>
        /// Prepares the detail panel for a new line. The list buttons are disabled so the list
        /// cannot change while a line is open. Price, supplier code and currency stay locked until
        /// a product is found by OEM code or id.
        /// </summary>
        private void ShowPanelNewLineDetail()
        {
            // These five buttons cover add, edit, delete, save and cancel of the whole session.
            // Disabling them keeps the session from being saved or rolled back while a line is
            // half entered.
            buttonELPAdd.Enabled = false;
            buttonEPAcept.Enabled = false;
            buttonEPCancel.Enabled = false;
            buttonEPDeleteLine.Enabled = false;
            buttonEPEdit.Enabled = false;

            panelEditLineDetail.Visible = true;

            // Both identity fields start editable, so the user may look a product up either by OEM
            // code or by id.
            mskTxtEPProductCode.ReadOnly = false;
            mskTxtEPProductCode.Text = "";

            mskTxtEPProductID.ReadOnly = false;
            mskTxtEPProductID.Text = "";

            // The internal code is editable but is overwritten when either lookup matches.
            mskTxtEPCode.ReadOnly = false;
            mskTxtEPCode.Text = "";

            // The name comes only from a lookup, so it stays locked throughout add mode.
            mskTxtEPName.ReadOnly = true;
            mskTxtEPName.Text = "";

            // Price and supplier code stay read-only until SearchByManCode or SearhByProdID
            // unlocks them.
            mskTxtEPPrice.ReadOnly = true;
            mskTxtEPPrice.Text = "";

            mskTxtEPSupCode.ReadOnly = true;
            mskTxtEPSupCode.Text = "";

            cmbEPCurrency.Enabled = false;
            // Resets the currency to the placeholder at index 0. The SelectedIndexChanged handler
            // then disables the apply button until a real currency is chosen.
            cmbEPCurrency.SelectedIndex = 0;

            // Leaving this field runs SearchByManCode, so the focus here starts the lookup flow.
            mskTxtEPProductCode.Focus();

        }
        /// <summary>
        /// Fills the detail panel from the grid's current row for editing. The product identity
        /// fields are locked; only price, supplier code, currency and the default flag can change.
        /// </summary>
        private void ShowPanelEditLineDetail()
        {
            buttonELPAdd.Enabled = false;
            buttonEPAcept.Enabled = false;
            buttonEPCancel.Enabled = false;
            buttonEPDeleteLine.Enabled = false;
            buttonEPEdit.Enabled = false;
            panelEditLineDetail.Visible = true;



            // Setting the identity fields read-only also turns both Leave lookups into no-ops in
            // edit mode.
            mskTxtEPProductCode.ReadOnly = true;
            mskTxtEPProductCode.Text = dgdEP.GetCurrentCellValue("manufacturer_code").ToString();

            mskTxtEPProductID.ReadOnly = true;
            mskTxtEPProductID.Text = dgdEP.GetCurrentCellValue("product_id").ToString();

            mskTxtEPCode.ReadOnly = true;
            mskTxtEPCode.Text = dgdEP.GetCurrentCellValue("code").ToString();

            mskTxtEPName.ReadOnly = true;
            mskTxtEPName.Text = dgdEP.GetCurrentCellValue("name").ToString();

            mskTxtEPPrice.ReadOnly = false;
            // Price is editable in edit mode, and ProductApply compares it with the last history
            // price.
            mskTxtEPPrice.Text = dgdEP.GetCurrentCellValue("price").ToString();

            mskTxtEPSupCode.ReadOnly = false;
            mskTxtEPSupCode.Text = dgdEP.GetCurrentCellValue("supplier_code").ToString();

            cmbEPCurrency.Enabled = true;
            // The currency is selected by value, using the row's currency_id as a string.
            cmbEPCurrency.SelectedValue = dgdEP.GetCurrentCellValue("currency_id").ToString();
            // The flag is read as the string "1", the same encoding that AddProdToDataTable and
            // ModifyProdOfDataTable write.
            chkboxdefaultsupplier.Checked = ((dgdEP.GetCurrentCellValue("is_default").ToString() == "1") ? (true) : (false));         

            // Focus goes to the supplier code, the first editable field in edit mode.
            mskTxtEPSupCode.Focus();
        }
        /// <summary>
        /// This method makes a supplier search to populate the data grid by its bpartner_id given
        /// </summary>
        /// <param name="prmStrId">Bpartner_id to search (String)</param>
        public void SearchOnePurchaseSupplier(string prmStrId)
        {
            // Only the partner filter is set. The other filter fields keep their text and still
            // narrow the search.
            mskTxtBFBPartnerID.Text = prmStrId;
            SearchPurchaseSuppliers();
        }
        /// <summary>
        /// This method makes a supplier search using the panelFilterGeneral fields (code,name and bpartner_id)
        /// </summary>
        private void SearchPurchaseSuppliers()
        {
            // Each token maps to a filter field. The name is wrapped in percent signs, so "ac" is
            // sent as "%ac%". Ids go with "False" and texts with "True".
            Hashtable htbSearch = new Hashtable();
            htbSearch.Add("@supplier_id@",              mskTxtBFSupplierID.Text,            "False");
            htbSearch.Add("@bpartner_id@",              mskTxtBFBPartnerID.Text,            "False");
            htbSearch.Add("@code@",                     mskTxtBFCode.Text,                  "True");
            htbSearch.Add("@name@",                     "%"+mskTxtBFName.Text+"%",          "True");
            htbSearch.Add("@description@",              mskTxtBFDescription.Text,           "True");

            // On failure nothing changes: the grid and the cached dataTable keep the previous
            // result.
            if (supplierOperation.SearchSupplierGeneral(htbSearch))
            {
                // The result is cached so that buttonDetail_Click can read fields, such as
                // description, that the grid hides.
                dataTable = DataHelper.DataTable;
                // Both the cache and the grid point to the same helper table, so the detail view
                // reads exactly what the grid shows.
                dataGridResult.AllowNewRow = false;
                dataGridResult.DataSource = DataHelper.DataTable;
                SetDataGridTableStyle();

            }
        }

        public void SetDataGridTableStyle()
        {
            
            // Headers are set by column name, so they apply only to columns the query returns.
            dataGridResult.SetColumnName("supplier_id", "Id de Proveedor");
            dataGridResult.SetColumnName("bpartner_id", "Id de Socio");
            dataGridResult.SetColumnName("name", "Nombre");
            dataGridResult.SetColumnName("code", "Código");
            dataGridResult.SetColumnName("description", "Descripción");
            // bpartner_id stays in the data, because GetSelectedBPartnerId reads it, but it is
            // hidden from view.
            if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("bpartner_id")) dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["bpartner_id"]);  
        }
        /// <summary>
        /// Replaces the is_default column with a checkbox column that maps the strings "1" and "0"
        /// to checked and unchecked. It also hides the id columns that the user should not see.
        /// </summary>
        private void SetDgdEPTableStyle()
        {
            // The bool column maps the stored strings "1" and "0" to the check box, and DBNull to
            // the null state.
            DataGridBoolColumn isDefaultColumn = new DataGridBoolColumn();
            isDefaultColumn.MappingName = "is_default";
            isDefaultColumn.TrueValue = "1";
            isDefaultColumn.FalseValue = "0";
            isDefaultColumn.NullValue = System.DBNull.Value;
            // This assumes the column style "is_default" already exists. It is removed before the
            // bool column is added, so the grid never holds two styles with the same mapping name.
            dgdEP.TableStyles[0].GridColumnStyles.Remove(dgdEP.TableStyles[0].GridColumnStyles["is_default"]);
            // The new column is appended, so is_default appears as the last grid column.
            dgdEP.TableStyles[0].GridColumnStyles.Add(isDefaultColumn);

            // Each Contains check lets these lines run when the query did not return that id
            // column. A missing column is skipped.
            if (dgdEP.TableStyles[0].GridColumnStyles.Contains("currency_id")) dgdEP.TableStyles[0].GridColumnStyles.Remove(dgdEP.TableStyles[0].GridColumnStyles["currency_id"]);
            if (dgdEP.TableStyles[0].GridColumnStyles.Contains("supplier_id")) dgdEP.TableStyles[0].GridColumnStyles.Remove(dgdEP.TableStyles[0].GridColumnStyles["supplier_id"]);
            if (dgdEP.TableStyles[0].GridColumnStyles.Contains("bpartner_id")) dgdEP.TableStyles[0].GridColumnStyles.Remove(dgdEP.TableStyles[0].GridColumnStyles["bpartner_id"]); 
        }
        /// <summary>
        /// This method clears the detail panel 
        /// </summary>
        private void ClearDetail()
        {
            // detailMode runs first and selects the detail tab. editDetails turns true only
            // afterwards.
            detailMode();
            this.editDetails = true;

            mskTxtDPBPartnerID.Text = "";
            mskTxtDPCode.Text = "";
            mskTxtDPSupplierID.Text = "";
            mskTxtDPName.Text = "";
            mskTxtDPType.Text = "";
            // Unbinding the grid clears the previous supplier's products before a new query fills
            // it.
            dgdDP.DataSource = null;
        }

        /// <summary>
        /// This method returns the actual supplier id
        /// </summary>
        /// <returns>The actual supplier id (Int)</returns>
        private int GetSelectedSupplierId()
        {
            // The cell is read twice. An empty or non-numeric cell makes Convert.ToInt32 throw; in
            // SelectEditTab the catch turns that into the "select a supplier" message. Example:
            // "17" returns 17.
            if (dataGridResult.GetCurrentCellValue("supplier_id").ToString() != "-1") return Convert.ToInt32(dataGridResult.GetCurrentCellValue("supplier_id").ToString());
            return -1;
        }

        /// <summary>
        /// This method returns the actual bPartner id
        /// </summary>
        /// <returns>The actual bPartner id (Int)</returns>
        private int GetSelectedBPartnerId()
        {
            // Same rule for the partner column, which stays in the data although
            // SetDataGridTableStyle hides it from view.
            if (dataGridResult.GetCurrentCellValue("bpartner_id").ToString() != "-1") return Convert.ToInt32(dataGridResult.GetCurrentCellValue("bpartner_id").ToString());
            return -1;
        }                

        /// <summary>
        /// This method lets this form show with all the zones sized 0 except the master tab
        /// </summary>
        private void noneMode()
        {
            // ControlCollection.Remove does nothing for a control that is not present, so repeated
            // calls through fullMode are harmless.
            tabControlContent.Controls.Remove(tabPageEdit);
            tabControlContent.Controls.Remove(tabPageDetail);
        }

        /// <summary>
        /// This method lets this form show the edit tab
        /// </summary>
        private void editMode()
        {
            fullMode();
            // fullMode has just removed the edit tab, so this adds it exactly once before
            // selecting it.
            this.tabControlContent.Controls.Add(tabPageEdit);
            panelPurchaseOrderEdit.Enabled = true;
            this.tabControlContent.SelectedTab = tabPageEdit;
        }
        /// <summary>
        /// This method lets this form show the detail tab
        /// </summary>
        private void detailMode()
        {
            // Returns to the base layout before revealing the detail panels and selecting the
            // detail tab.
            fullMode();
            panelDetailHeader.Enabled = true;
            panelDetailHeader.Visible = true;
            panelDetailContent.Visible = true;
            panelDetailContent.Enabled = true;
            this.tabControlContent.SelectedTab = tabPageDetail;
        }
        /// <summary>
        /// This method lets this form show the master tab
        /// </summary>
        private void fullMode()
        {
            // Every mode switch begins here, so the edit tab is gone before any other tab is
            // selected.
            noneMode();
            panelPurchaseOrderEdit.Enabled = false;
            panelPurchaseOrderDetail.Enabled = true;
            panelPurchaseOrderDetail.Visible = true;
            // The search tab is always reselected, whatever tab was showing before.
            this.tabControlContent.SelectedTab = tabPageMaster;
        }

        private void ClearEPPOrderLine()
        {
            // Clears only the three identity text boxes; price, supplier code and currency keep
            // their values.
            mskTxtEPProductID.Text = "";
            mskTxtEPProductCode.Text = "";
            mskTxtEPName.Text = "";
        }

        /// <summary>
        /// Returns the index of the first row that is not deleted whose internal code equals the
        /// OEM code field, or -1 when there is none.
        /// </summary>
        private int IsDifferentLine()
        {
            // Walks every row, deleted ones included, so the returned index is a position in Rows
            // and not among visible rows.
            for (int i = 0; i < dtEPProducts.Rows.Count; i++)
            {
                // Deleted rows are skipped because reading a field from a deleted DataRow throws.
                if (dtEPProducts.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (mskTxtEPProductCode.Text == dtEPProducts.Rows[i]["code"].ToString())
                    {
                        // Example: rows [deleted, A, B] with B matching give 2.
                        return i;
                    }
                }
            }
            // -1 means no live row has that code.
            return -1;
        }
        private void ClearAllFilters()
        {
            // Texts become empty and both date pickers are set to the current time. No search is
            // run afterwards.
            mskTxtBFBPartnerID.Text = string.Empty;
            mskTxtBFCode.Text = string.Empty;
            mskTxtBFDescription.Text = string.Empty;
            mskTxtBFName.Text = string.Empty;
            mskTxtBFSupplierID.Text = string.Empty;
            dtpBFEntryDateFrom.Value = DateTime.Now;
            dtpBFEntryDateTo.Value = DateTime.Now;
        }

        /// <summary>
        /// Loads the supplier's product relations into dtEPProducts, a copy of the helper's result.
        /// Later helper queries, such as the product lookups, would otherwise overwrite the data
        /// the grid is bound to. The parameter is ignored; the field this.supplier_id is used.
        /// </summary>
        private void GetAllSupplierProducts(int supplier_id)
        {
            try
            {
                // A new operation object is created per load and tied to the form's DataHelper, so
                // the read uses the same connection.
                SupplierProductOperation supplierProductOperation = new SupplierProductOperation();
                Hashtable htbTemp = new Hashtable();
                htbTemp.Clear();
                // The token takes the field this.supplier_id, which SelectEditTab sets just before
                // this call.
                htbTemp.Add("@supplier_id@", this.supplier_id, "False");
                supplierProductOperation.DataHelper = DataHelper;

                // On failure dtEPProducts keeps its earlier value, which is null on the first
                // load.
                if (supplierProductOperation.GetAllSupplierProducts(htbTemp))
                {
                    dtEPProducts = new DataTable();
                    dtEPProducts = DataHelper.DataTable.Copy();
                    // Binding the copy keeps the grid's rows apart from later helper queries such
                    // as the product lookups.
                    dgdEP.DataSource = dtEPProducts;
                    // The helper's column table travels with the grid and is used by
                    // SetColumnNames and SetColumnSizes.
                    dgdEP.ColumnHashTable = DataHelper.ColumnHashTable;
                    // The table style is adjusted before the names and sizes are applied, so the
                    // columns that are swapped or removed here are the ones those calls see.
                    SetDgdEPTableStyle();
                    dgdEP.SetColumnNames();
                    dgdEP.SetColumnSizes();
                    // Edits happen through the line panel, and AllowNewRow false blocks typed-in
                    // rows.
                    dgdEP.VoidEdit = false;
                    dgdEP.AllowNewRow = false;
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Opens the edit tab for the supplier selected in the result grid and loads its product
        /// list. It begins a transaction that stays open until Save (commit) or Cancel (rollback).
        /// </summary>
        private void SelectEditTab()
        {
            try
            {
                // supplier_id and bpartner_id are kept in fields because the insert, update and
                // price-history steps read them later, after the grid selection may have moved.
                supplier_id = this.GetSelectedSupplierId();


                bpartner_id = this.GetSelectedBPartnerId();


                // A value of -1 means there is no valid selection. The exception below routes
                // straight to the "please select a supplier" message.
                if (supplier_id > -1)
                {
                    // The edit tab is shown before the data loads, so a load failure still leaves
                    // the user on the edit tab.
                    this.editMode();
                    // The supplier name shown in the header comes from the same current row as the
                    // ids.
                    mskTxtSupplierName.Text = dataGridResult.GetCurrentCellValue("name").ToString();
                    // The currency list is reloaded each time the tab opens. Index 0 is the
                    // placeholder entry that ValidateProductFields and
                    // cmbEPCurrency_SelectedIndexChanged both reject.
                    SqlHelper.ComboBox(cmbEPCurrency, "currency", "currency_id", "code", "-1", null, "ORDER BY code");
                    GetAllSupplierProducts(this.supplier_id);
                    // Begin is called after the product load, so that read is not part of the
                    // transaction.
                    DataHelper.Begin();
                }
                else
                {
                    // Thrown for a -1 id. The catch below shows the same message as for any other
                    // failure here.
                    throw new Exception("Supplier selection error!!!");
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method, including a failed Begin, ends in the "select a
                // supplier" message.
                ex.ToString();
                MessageBox.Show("Favor de seleccionar un proveedor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Looks up a product by OEM code when the field loses focus, but only while the field is
        /// editable, which means add mode. On a match it locks the identity fields and opens price
        /// entry. On no match it offers to search by product id instead.
        /// </summary>
        private void SearchByManCode()
        {
            // In edit mode the field is read-only, so leaving it never queries.
            if (!mskTxtEPProductCode.ReadOnly)
            {
                // An empty code is ignored, so tabbing past the field does nothing.
                if (mskTxtEPProductCode.Text.Length > 0)
                {
                    Hashtable htbSearch = new Hashtable();
                    ProductOperation poProduct = new ProductOperation();
                    poProduct.DataHelper = this.DataHelper;
                    // The OEM code is sent with "True", as texts are in the supplier search.
                    htbSearch.Add("@manufacturer_code@", mskTxtEPProductCode.Text, "True");
                    poProduct.SearchProductInfo(htbSearch);

                    // The result is read from the shared DataHelper, so the last query run on it
                    // decides this outcome.
                    if (DataHelper.Next())
                    {
                        // Only the first matching product is used when several share the OEM code.
                        mskTxtEPProductID.Text = DataHelper.FieldValue("product_id").ToString();
                        mskTxtEPCode.Text = DataHelper.FieldValue("code").ToString();
                        mskTxtEPName.Text = DataHelper.FieldValue("name").ToString();
                        // Locking all identity fields fixes the chosen product, so a later Leave
                        // cannot replace it.
                        mskTxtEPProductCode.ReadOnly        = true;
                        mskTxtEPProductID.ReadOnly          = true;                        
                        mskTxtEPCode.ReadOnly               = true;
                        mskTxtEPName.ReadOnly               = true;
                        // The fields that ValidateProductFields checks are unlocked only now.
                        mskTxtEPSupCode.ReadOnly            = false;
                        mskTxtEPPrice.ReadOnly              = false;
                        cmbEPCurrency.Enabled               = true;
                        mskTxtEPSupCode.Focus();
                    }
                    else
                    {
                        // Yes moves to the id field, whose Leave runs SearhByProdID. No returns to
                        // the OEM code field.
                        if (MessageBox.Show("El numero de parte proporcionado no fue encontrado.\nDesea buscar por el ID del producto?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            mskTxtEPProductID.Focus();
                        }
                        else
                        {
                            mskTxtEPProductCode.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Looks up a product by internal id in the same way when its field loses focus. On no
        /// match the focus goes back to the id field.
        /// </summary>
        private void SearhByProdID()
        {
            // The read-only check makes this a no-op in edit mode and after a successful OEM-code
            // match.
            if (!mskTxtEPProductID.ReadOnly)
            {
                if (mskTxtEPProductID.Text.Length > 0)
                {
                    Hashtable htbSearch = new Hashtable();
                    ProductOperation poProduct = new ProductOperation();
                    poProduct.DataHelper = this.DataHelper;
                    // The id is sent as typed, with "False" as for the other ids.
                    htbSearch.Add("@product_id@", mskTxtEPProductID.Text, "False");
                    poProduct.SearchProductInfo(htbSearch);

                    if (DataHelper.Next())
                    {
                        // A match fills the OEM code from the product, so both lookup routes leave
                        // the same fields set.
                        mskTxtEPProductCode.Text            = DataHelper.FieldValue("manufacturer_code").ToString();
                        mskTxtEPCode.Text                   = DataHelper.FieldValue("code").ToString();
                        mskTxtEPName.Text                   = DataHelper.FieldValue("name").ToString();
                        mskTxtEPProductCode.ReadOnly        = true;
                        mskTxtEPProductID.ReadOnly          = true;
                        mskTxtEPCode.ReadOnly               = true;
                        mskTxtEPName.ReadOnly               = true;
                        mskTxtEPSupCode.ReadOnly            = false;
                        mskTxtEPPrice.ReadOnly              = false;
                        cmbEPCurrency.Enabled               = true;
                        mskTxtEPSupCode.Focus();
                    }
                    else
                    {
                        // On no match the focus returns to the id field. Leaving it again repeats
                        // the lookup.
                        MessageBox.Show("No se encontro el producto con el ID proporcionado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskTxtEPProductID.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The product id text is placed directly into the Select filter, so it must be a valid
        /// numeric literal. An empty value makes the filter invalid and it throws. Rows marked as
        /// deleted are not returned by Select, so a deleted product can be added again.
        /// </summary>
        private bool IsProductRelationed()
        {
            // Example: id "12" builds the filter "product_id = 12".
            DataRow[] drFound = dtEPProducts.Select("product_id = " + mskTxtEPProductID.Text);

            // One live match is enough to count the product as already related.
            if (drFound.Length > 0) return true;
            else return false;
        }
        /// <summary>
        /// Adds a new, unsaved relation row for the entered product. The row reaches the database
        /// only on Save. A product that already appears in dtEPProducts is rejected with a message.
        /// </summary>
        private void AddProdToDataTable()
        {
            // The duplicate check runs against rows that are not deleted in the in-memory copy
            // only.
            if (!IsProductRelationed())
            {
                // NewRow gives the columns of the loaded query result, so every column named
                // below, code1 included, must exist in it.
                DataRow drToAdd = dtEPProducts.NewRow();
                // Text values are converted to each column's type on assignment. A value that does
                // not convert throws.
                drToAdd["product_id"]           = mskTxtEPProductID.Text;
                drToAdd["supplier_id"]          = supplier_id;
                drToAdd["bpartner_id"]          = bpartner_id;
                drToAdd["supplier_code"]        = mskTxtEPSupCode.Text;
                drToAdd["price"]                = mskTxtEPPrice.Text;
                // code1 holds the currency's display code so the grid can show it without a new
                // query.
                drToAdd["currency_id"]          = cmbEPCurrency.SelectedValue.ToString();
                drToAdd["code1"]                = cmbEPCurrency.Text;
                drToAdd["manufacturer_code"]    = mskTxtEPProductCode.Text;
                drToAdd["name"]                 = mskTxtEPName.Text;
                drToAdd["code"]                 = mskTxtEPCode.Text;
                // is_default is stored as the string "1" or "0", matching the checkbox column's
                // TrueValue and FalseValue.
                drToAdd["is_default"]           = (chkboxdefaultsupplier.Checked ? ("1") : ("0"));    

                // The row enters with RowState Added, which is how it differs from the loaded
                // rows.
                dtEPProducts.Rows.Add(drToAdd);
                dgdEP.Refresh();
            }
            else
            {
                // Nothing is added. ProductApply then returns before PriceChangeCheck, so no
                // history entry is written.
                MessageBox.Show("El producto que quiere agregar ya está relacionado con este proveedor", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Changes the row of the grid's current product in place. This assumes the row is present;
        /// an empty result makes drFound[0] throw.
        /// </summary>
        private void ModifyProdOfDataTable()
        {
            // The key comes from the grid's current row, which ShowPanelEditLineDetail used to
            // fill the panel. No current row gives an empty filter and Select throws.
            DataRow[] drFound = dtEPProducts.Select("product_id = " + dgdEP.GetCurrentCellValue("product_id").ToString());
            // Assigning fields changes an Unchanged row to Modified. A row still in the Added
            // state stays Added.
            drFound[0]["supplier_code"]     = mskTxtEPSupCode.Text;
            drFound[0]["price"]             = mskTxtEPPrice.Text;
            drFound[0]["currency_id"]       = cmbEPCurrency.SelectedValue.ToString();
            drFound[0]["is_default"]        = (chkboxdefaultsupplier.Checked ? ("1") : ("0"));  
            // Redraws the grid so the new values show.
            dgdEP.Refresh();
        }
        /// <summary>
        /// Checks the line-detail fields before a line is applied. An empty supplier code defaults
        /// to the OEM code. A price is required, and the placeholder currency at index 0 is
        /// refused.
        /// </summary>
        private bool ValidateProductFields()
        {
            // The supplier-code fallback is applied even when a later check fails, so the field
            // stays changed.
            if (mskTxtEPSupCode.Text == "" || mskTxtEPSupCode.Text == string.Empty) mskTxtEPSupCode.Text = mskTxtEPProductCode.Text;

            // Only the price is required; the other fields have no check here.
            if (mskTxtEPPrice.Text == "" || mskTxtEPPrice.Text == string.Empty)
            {
                MessageBox.Show("Favor de proporcionar el precio del producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtEPPrice.Focus();
                return false;
            }
            else if (cmbEPCurrency.SelectedIndex == 0)
            {
                MessageBox.Show("Favor de seleccionar el tipo de moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbEPCurrency.Focus();
                return false;
            }
            // true lets ProductApply write the row.
            return true;
        }

        /// <summary>
        /// Records a price-history entry when the entered price differs from the last recorded one
        /// for this supplier and product. It runs after the row is added or changed in
        /// dtEPProducts, but it writes through DataHelper right away, before the main save.
        /// </summary>
        private void PriceChangeCheck()
        {
            // The history operation uses the form's DataHelper, so its write joins the transaction
            // opened in SelectEditTab.
            SupplierPriceHistoryOperation sphOperation = new SupplierPriceHistoryOperation();
            sphOperation.DataHelper = DataHelper;            
            // mskTxtEPProductID.Text and mskTxtEPPrice.Text must parse as numbers here, or Convert
            // throws. The caller's try/catch in buttonELPApply_Click then swallows the exception,
            // and the detail panel stays open.
            double lastPrice = sphOperation.lastPrice(supplier_id, Convert.ToInt32(mskTxtEPProductID.Text));
            // An exact double comparison: last 99.5 and text "99.50" parse to equal values, so no
            // entry is written.
            if (lastPrice != Convert.ToDouble(mskTxtEPPrice.Text))
            {
                double currentPrice = Convert.ToDouble(mskTxtEPPrice.Text);
                // This is the percent change against the last price. For example, last 80 and
                // current 100 gives (100 - 80) * 100 / 80 = 25. A last price of 0 yields 0 and
                // avoids a division by zero.
                double priceDifference = (lastPrice == 0 ? 0 : ((currentPrice - lastPrice) * 100) / lastPrice);
                // This is the change since the first recorded price, divided by the last price
                // rather than the first. For example, first 50, last 80 and current 100 gives (100
                // - 50) * 100 / 80 = 62.5. It is also 0 when the last price is 0.
                double accumPriceDifference = (lastPrice == 0 ? 0 : ((currentPrice - sphOperation.firstPrice(supplier_id, Convert.ToInt32(mskTxtEPProductID.Text))) * 100) / lastPrice);
                Hashtable syncSupplierPriceHistParams = new Hashtable();
                // The tokens take the computed differences as doubles, and the current price as
                // the raw text.
                syncSupplierPriceHistParams.Add("@supplier_id@"         , supplier_id                         , "false");
                syncSupplierPriceHistParams.Add("@product_id@"          , mskTxtEPProductID.Text              , "false");
                syncSupplierPriceHistParams.Add("@last_price@"          , lastPrice                           , "false");
                syncSupplierPriceHistParams.Add("@current_price@"       , mskTxtEPPrice.Text                  , "false");
                syncSupplierPriceHistParams.Add("@price_difference@"    , priceDifference                     , "false");
                syncSupplierPriceHistParams.Add("@accum_difference@"    , accumPriceDifference                , "false");
                // The user logged into the session is recorded as the one who made the change.
                syncSupplierPriceHistParams.Add("@modified_by@"         , base.AppSession.BpartnerId          , "false");
                // This write is part of the edit transaction, so Cancel rolls it back along with
                // the rest.
                sphOperation.UpdatePrice(syncSupplierPriceHistParams);
            }
        }
        /// <summary>
        /// Applies the detail panel to dtEPProducts in add or edit mode, chosen by is_ProdEdition.
        /// It then logs any price change and unlocks the list buttons. When validation fails the
        /// panel stays open and the buttons stay disabled.
        /// </summary>
        private void ProductApply()
        {
            
            // On false, the validator has already shown its message and moved focus; the panel
            // stays open.
            if (ValidateProductFields())
            {
                if (!is_ProdEdition)
                {
                    // The check runs before the add because afterwards the product is always
                    // found. Its result tells a refused duplicate apart from a new row.
                    bool wasRelationed = IsProductRelationed();
                    AddProdToDataTable();
                    // A duplicate leaves the panel open and the five buttons disabled, so the user
                    // must change the line or cancel it.
                    if (wasRelationed) return;
                }
                else
                {
                    // Edit mode replaces the fields of the existing row with no duplicate check.
                    ModifyProdOfDataTable();
                }
                // In add mode this is skipped when the relation was a duplicate and
                // AddProdToDataTable refused it.
                PriceChangeCheck();
                // Re-enables the buttons only after the row and any history entry are written.
                buttonELPAdd.Enabled = true;
                buttonEPAcept.Enabled = true;
                buttonEPCancel.Enabled = true;
                buttonEPDeleteLine.Enabled = true;
                buttonEPEdit.Enabled = true;

                // Hiding the panel ends this line's entry; the next Add or Edit fills it again.
                panelEditLineDetail.Visible = false;
            }
        }
        #endregion
     

        /// <summary>
        /// The apply button stays disabled while the placeholder currency is selected.
        /// </summary>
        private void cmbEPCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires also when ShowPanelNewLineDetail sets index 0, which turns the apply button
            // off for every new line.
            if (cmbEPCurrency.SelectedIndex == 0)
            {
                buttonELPApply.Enabled = false;
            }
            else
            {
                buttonELPApply.Enabled = true;
            }
        }
        #region Windows Forms Designer Code
        /// <summary>
        /// Edit-tab grid bound to dtEPProducts. ApplyAllToDataBase gives it the form's DataHelper
        /// and the three command templates before UpdateData.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdEP;
        /// <summary>
        /// One of the five list buttons toggled by the ShowPanel methods and by ProductApply.
        /// </summary>
        private Button buttonELPAdd;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPCode;
        /// <summary>
        /// Refilled from the currency table each time SelectEditTab opens a supplier. Its
        /// placeholder at index 0 has value -1.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbEPCurrency;        
        /// <summary>
        /// The designer sets the DOUBLE mask on this box, and PriceChangeCheck converts its text to
        /// double.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPPrice;
        /// <summary>
        /// Supplier code of the line. ValidateProductFields copies the OEM code into it when it is
        /// left empty.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPSupCode;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle102;
        /// <summary>
        /// Default-supplier flag. It is written into is_default as "1" or "0", and
        /// ShowPanelEditLineDetail sets it from the row.
        /// </summary>
        private CheckBox chkboxdefaultsupplier;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle56;
        
        /// <summary>
        /// This method initializes the components
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierStdForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageEdit = new System.Windows.Forms.TabPage();
            this.panelPurchaseOrderEdit = new System.Windows.Forms.Panel();
            this.tabControlEdit = new System.Windows.Forms.TabControl();
            this.tabPageEditLineList = new System.Windows.Forms.TabPage();
            this.panelEditLineList = new System.Windows.Forms.Panel();
            this.panelDataGridComponents = new System.Windows.Forms.Panel();
            this.panelDataGrid = new System.Windows.Forms.Panel();
            this.dgdEP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonEPEdit = new System.Windows.Forms.Button();
            this.buttonEPDeleteLine = new System.Windows.Forms.Button();
            this.buttonELPAdd = new System.Windows.Forms.Button();
            this.panelEPHeader = new System.Windows.Forms.Panel();
            this.mskTxtSupplierName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEditLineDetail = new System.Windows.Forms.Panel();
            this.chkboxdefaultsupplier = new System.Windows.Forms.CheckBox();
            this.mskTxtEPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonELPCancel = new System.Windows.Forms.Button();
            this.buttonELPApply = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbEPCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtEPPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskTxtEPSupCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskTxtEPProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtEPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTxtEPProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnEPProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblEPName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelEditButtons = new System.Windows.Forms.Panel();
            this.buttonEPCancel = new System.Windows.Forms.Button();
            this.buttonEPAcept = new System.Windows.Forms.Button();
            this.panelPurchaseOrderDetail = new System.Windows.Forms.Panel();
            this.panelDetailLineList = new System.Windows.Forms.Panel();
            this.lblDPProductList = new System.Windows.Forms.Label();
            this.separatorDPProductList = new System.Windows.Forms.GroupBox();
            this.dgdDP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDetailHeader = new System.Windows.Forms.Panel();
            this.lblDPCode = new System.Windows.Forms.Label();
            this.mskTxtDPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPDateTo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPDateFrom = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPDateFrom = new System.Windows.Forms.Label();
            this.lblDPDateTo = new System.Windows.Forms.Label();
            this.lblDPDescription = new System.Windows.Forms.Label();
            this.lblDPType = new System.Windows.Forms.Label();
            this.mskTxtDPSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPBPartnerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPBPartnerID = new System.Windows.Forms.Label();
            this.lblDPName = new System.Windows.Forms.Label();
            this.lblDPSupplierID = new System.Windows.Forms.Label();
            this.lblDPGeneralData = new System.Windows.Forms.Label();
            this.separatorDP = new System.Windows.Forms.GroupBox();
            this.panelDetailButtons = new System.Windows.Forms.Panel();
            this.buttonDPAcept = new System.Windows.Forms.Button();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.panelGeneralFilters = new System.Windows.Forms.Panel();
            this.mskTxtBFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFCode = new System.Windows.Forms.Label();
            this.mskTxtBFDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFDescription = new System.Windows.Forms.Label();
            this.mskTxtBFSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFSupplierID = new System.Windows.Forms.Label();
            this.dtpBFEntryDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblBFEntryDateFrom = new System.Windows.Forms.Label();
            this.lblBFEntryDateTo = new System.Windows.Forms.Label();
            this.lblBFType = new System.Windows.Forms.Label();
            this.mskTxtBFName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtBFBPartnerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFBPartnerID = new System.Windows.Forms.Label();
            this.lblBFName = new System.Windows.Forms.Label();
            this.lblBFGeneralData = new System.Windows.Forms.Label();
            this.cmbBFType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpBFEntryDateFrom = new System.Windows.Forms.DateTimePicker();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabPageEdit.SuspendLayout();
            this.panelPurchaseOrderEdit.SuspendLayout();
            this.tabControlEdit.SuspendLayout();
            this.tabPageEditLineList.SuspendLayout();
            this.panelEditLineList.SuspendLayout();
            this.panelDataGridComponents.SuspendLayout();
            this.panelDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEP)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEPHeader.SuspendLayout();
            this.panelEditLineDetail.SuspendLayout();
            this.panelEditButtons.SuspendLayout();
            this.panelPurchaseOrderDetail.SuspendLayout();
            this.panelDetailLineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).BeginInit();
            this.panelDetailHeader.SuspendLayout();
            this.panelDetailButtons.SuspendLayout();
            this.panelGeneralFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageEdit);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEdit, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 123);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(784, 350);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Búsqueda";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(784, 123);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 318);
            this.dataGridResult.PrintTemplate = "TemplateForm";
            // 
            // dataGridResult
            // 
            ((System.Windows.Forms.DataGrid)(this.dataGridResult)).ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(768, 294);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(136, 13);
            this.labelResult.Text = "Resultados de la búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(504, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPurchaseOrderDetail);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(600, 8);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = null;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = null;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = null;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = null;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = null;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = null;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = null;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = null;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = null;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = null;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = null;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = null;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = null;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = null;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = null;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = null;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = null;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = null;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageEdit
            // 
            this.tabPageEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEdit.Controls.Add(this.panelPurchaseOrderEdit);
            this.tabPageEdit.Location = new System.Drawing.Point(4, 22);
            this.tabPageEdit.Name = "tabPageEdit";
            this.tabPageEdit.Size = new System.Drawing.Size(784, 505);
            this.tabPageEdit.TabIndex = 3;
            this.tabPageEdit.Text = "Editar";
            // 
            // panelPurchaseOrderEdit
            // 
            this.panelPurchaseOrderEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPurchaseOrderEdit.Controls.Add(this.tabControlEdit);
            this.panelPurchaseOrderEdit.Controls.Add(this.panelEditButtons);
            this.panelPurchaseOrderEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderEdit.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderEdit.Name = "panelPurchaseOrderEdit";
            this.panelPurchaseOrderEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panelPurchaseOrderEdit.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderEdit.TabIndex = 3;
            // 
            // tabControlEdit
            // 
            this.tabControlEdit.Controls.Add(this.tabPageEditLineList);
            this.tabControlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEdit.Location = new System.Drawing.Point(0, 0);
            this.tabControlEdit.Name = "tabControlEdit";
            this.tabControlEdit.SelectedIndex = 0;
            this.tabControlEdit.Size = new System.Drawing.Size(784, 465);
            this.tabControlEdit.TabIndex = 114;
            // 
            // tabPageEditLineList
            // 
            this.tabPageEditLineList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditLineList.Controls.Add(this.panelEditLineList);
            this.tabPageEditLineList.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditLineList.Name = "tabPageEditLineList";
            this.tabPageEditLineList.Size = new System.Drawing.Size(776, 439);
            this.tabPageEditLineList.TabIndex = 1;
            this.tabPageEditLineList.Text = "Listado de productos";
            // 
            // panelEditLineList
            // 
            this.panelEditLineList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEditLineList.Controls.Add(this.panelDataGridComponents);
            this.panelEditLineList.Controls.Add(this.panelEPHeader);
            this.panelEditLineList.Controls.Add(this.panelEditLineDetail);
            this.panelEditLineList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditLineList.Location = new System.Drawing.Point(0, -22);
            this.panelEditLineList.Name = "panelEditLineList";
            this.panelEditLineList.Size = new System.Drawing.Size(776, 461);
            this.panelEditLineList.TabIndex = 62;
            // 
            // panelDataGridComponents
            // 
            this.panelDataGridComponents.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDataGridComponents.Controls.Add(this.panelDataGrid);
            this.panelDataGridComponents.Controls.Add(this.panel1);
            this.panelDataGridComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGridComponents.Location = new System.Drawing.Point(0, 62);
            this.panelDataGridComponents.Name = "panelDataGridComponents";
            this.panelDataGridComponents.Size = new System.Drawing.Size(776, 270);
            this.panelDataGridComponents.TabIndex = 176;
            // 
            // panelDataGrid
            // 
            this.panelDataGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDataGrid.Controls.Add(this.dgdEP);
            this.panelDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGrid.Location = new System.Drawing.Point(0, 0);
            this.panelDataGrid.Name = "panelDataGrid";
            this.panelDataGrid.Padding = new System.Windows.Forms.Padding(5);
            this.panelDataGrid.Size = new System.Drawing.Size(776, 238);
            this.panelDataGrid.TabIndex = 1;
            // 
            // dgdEP
            // 
            this.dgdEP.AllowExport = true;
            this.dgdEP.AllowImport = false;
            this.dgdEP.AllowNewRow = true;
            this.dgdEP.AllowPrint = false;
            ((System.Windows.Forms.DataGrid)(this.dgdEP)).BackgroundColor = System.Drawing.Color.LightGray;
            ((System.Windows.Forms.DataGrid)(this.dgdEP)).CaptionVisible = false;
            this.dgdEP.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.DataBase;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Rewindable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdEP.DataHelper = dataHelper2;
            ((System.Windows.Forms.DataGrid)(this.dgdEP)).DataMember = "";
            this.dgdEP.DefaultName = null;
            this.dgdEP.DeleteCommand = null;
            this.dgdEP.Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.DataGrid)(this.dgdEP)).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEP.InsertCommand = null;
            this.dgdEP.KeyColumnIndex = 0;
            this.dgdEP.Location = new System.Drawing.Point(5, 5);
            this.dgdEP.Name = "dgdEP";
            this.dgdEP.PrintTemplate = null;
            this.dgdEP.SingleSelect = false;
            this.dgdEP.Size = new System.Drawing.Size(766, 228);
            this.dgdEP.SqlCommand = null;
            this.dgdEP.TabIndex = 0;
            this.dgdEP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle53,
            this.dataGridTableStyle47,
            this.dataGridTableStyle105,
            this.dataGridTableStyle100,
            this.dataGridTableStyle78,
            this.dataGridTableStyle66});
            this.dgdEP.UpdateCommand = null;
            this.dgdEP.UseCheckBoxColumn = false;
            this.dgdEP.VoidEdit = false;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdEP;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdEP;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdEP;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdEP;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdEP;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdEP;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.buttonEPEdit);
            this.panel1.Controls.Add(this.buttonEPDeleteLine);
            this.panel1.Controls.Add(this.buttonELPAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 238);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 32);
            this.panel1.TabIndex = 0;
            // 
            // buttonEPEdit
            // 
            this.buttonEPEdit.Location = new System.Drawing.Point(610, 4);
            this.buttonEPEdit.Name = "buttonEPEdit";
            this.buttonEPEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEPEdit.TabIndex = 1;
            this.buttonEPEdit.Text = "Editar";
            this.buttonEPEdit.Click += new System.EventHandler(this.buttonEPEdit_Click);
            // 
            // buttonEPDeleteLine
            // 
            this.buttonEPDeleteLine.Location = new System.Drawing.Point(526, 4);
            this.buttonEPDeleteLine.Name = "buttonEPDeleteLine";
            this.buttonEPDeleteLine.Size = new System.Drawing.Size(80, 23);
            this.buttonEPDeleteLine.TabIndex = 0;
            this.buttonEPDeleteLine.Text = "Borrar";
            this.buttonEPDeleteLine.Click += new System.EventHandler(this.buttonEPDeleteLine_Click);
            // 
            // buttonELPAdd
            // 
            this.buttonELPAdd.Location = new System.Drawing.Point(690, 4);
            this.buttonELPAdd.Name = "buttonELPAdd";
            this.buttonELPAdd.Size = new System.Drawing.Size(80, 23);
            this.buttonELPAdd.TabIndex = 2;
            this.buttonELPAdd.Text = "Agregar";
            this.buttonELPAdd.Click += new System.EventHandler(this.buttonELPAdd_Click);
            // 
            // panelEPHeader
            // 
            this.panelEPHeader.Controls.Add(this.mskTxtSupplierName);
            this.panelEPHeader.Controls.Add(this.label2);
            this.panelEPHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEPHeader.Location = new System.Drawing.Point(0, 0);
            this.panelEPHeader.Name = "panelEPHeader";
            this.panelEPHeader.Size = new System.Drawing.Size(776, 62);
            this.panelEPHeader.TabIndex = 175;
            // 
            // mskTxtSupplierName
            // 
            this.mskTxtSupplierName.AllowBlank = true;
            this.mskTxtSupplierName.AllowQuotes = false;
            this.mskTxtSupplierName.ExpErrorMessage = "";
            this.mskTxtSupplierName.Expression = "";
            this.mskTxtSupplierName.ForceValidation = false;
            this.mskTxtSupplierName.Location = new System.Drawing.Point(82, 34);
            this.mskTxtSupplierName.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtSupplierName.Max = 1.7976931348623157E+308;
            this.mskTxtSupplierName.Min = 0;
            this.mskTxtSupplierName.Name = "mskTxtSupplierName";
            this.mskTxtSupplierName.RangeValidator = false;
            this.mskTxtSupplierName.ReadOnly = true;
            this.mskTxtSupplierName.Size = new System.Drawing.Size(348, 20);
            this.mskTxtSupplierName.TabIndex = 175;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 174;
            this.label2.Text = "Proveedor:";
            // 
            // panelEditLineDetail
            // 
            this.panelEditLineDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEditLineDetail.Controls.Add(this.chkboxdefaultsupplier);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPCode);
            this.panelEditLineDetail.Controls.Add(this.label5);
            this.panelEditLineDetail.Controls.Add(this.buttonELPCancel);
            this.panelEditLineDetail.Controls.Add(this.buttonELPApply);
            this.panelEditLineDetail.Controls.Add(this.label6);
            this.panelEditLineDetail.Controls.Add(this.cmbEPCurrency);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPPrice);
            this.panelEditLineDetail.Controls.Add(this.label4);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPSupCode);
            this.panelEditLineDetail.Controls.Add(this.label3);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPProductCode);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPName);
            this.panelEditLineDetail.Controls.Add(this.label1);
            this.panelEditLineDetail.Controls.Add(this.mskTxtEPProductID);
            this.panelEditLineDetail.Controls.Add(this.lblBtnEPProductID);
            this.panelEditLineDetail.Controls.Add(this.lblEPName);
            this.panelEditLineDetail.Controls.Add(this.groupBox2);
            this.panelEditLineDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditLineDetail.Location = new System.Drawing.Point(0, 332);
            this.panelEditLineDetail.Name = "panelEditLineDetail";
            this.panelEditLineDetail.Size = new System.Drawing.Size(776, 129);
            this.panelEditLineDetail.TabIndex = 174;
            this.panelEditLineDetail.Visible = false;
            // 
            // chkboxdefaultsupplier
            // 
            this.chkboxdefaultsupplier.AutoSize = true;
            this.chkboxdefaultsupplier.Location = new System.Drawing.Point(364, 77);
            this.chkboxdefaultsupplier.Name = "chkboxdefaultsupplier";
            this.chkboxdefaultsupplier.Size = new System.Drawing.Size(142, 17);
            this.chkboxdefaultsupplier.TabIndex = 6;
            this.chkboxdefaultsupplier.Text = "Es proveedor por default";
            // 
            // mskTxtEPCode
            // 
            this.mskTxtEPCode.AllowBlank = true;
            this.mskTxtEPCode.AllowQuotes = false;
            this.mskTxtEPCode.ExpErrorMessage = "";
            this.mskTxtEPCode.Expression = "";
            this.mskTxtEPCode.ForceValidation = false;
            this.mskTxtEPCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtEPCode.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtEPCode.Max = 1.7976931348623157E+308;
            this.mskTxtEPCode.Min = 0;
            this.mskTxtEPCode.Name = "mskTxtEPCode";
            this.mskTxtEPCode.RangeValidator = false;
            this.mskTxtEPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPCode.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 16);
            this.label5.TabIndex = 194;
            this.label5.Text = "Código interno:";
            // 
            // buttonELPCancel
            // 
            this.buttonELPCancel.Location = new System.Drawing.Point(616, 104);
            this.buttonELPCancel.Name = "buttonELPCancel";
            this.buttonELPCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonELPCancel.TabIndex = 10;
            this.buttonELPCancel.Text = "Cancelar";
            this.buttonELPCancel.Click += new System.EventHandler(this.buttonELPCancel_Click);
            // 
            // buttonELPApply
            // 
            this.buttonELPApply.Location = new System.Drawing.Point(696, 104);
            this.buttonELPApply.Name = "buttonELPApply";
            this.buttonELPApply.Size = new System.Drawing.Size(75, 23);
            this.buttonELPApply.TabIndex = 9;
            this.buttonELPApply.Text = "Guardar";
            this.buttonELPApply.Click += new System.EventHandler(this.buttonELPApply_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 16);
            this.label6.TabIndex = 190;
            this.label6.Text = "Datos del Producto:";
            // 
            // cmbEPCurrency
            // 
            this.cmbEPCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEPCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEPCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEPCurrency.Location = new System.Drawing.Point(698, 53);
            this.cmbEPCurrency.Name = "cmbEPCurrency";
            this.cmbEPCurrency.Size = new System.Drawing.Size(56, 21);
            this.cmbEPCurrency.TabIndex = 8;
            this.cmbEPCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbEPCurrency_SelectedIndexChanged);
            // 
            // mskTxtEPPrice
            // 
            this.mskTxtEPPrice.AllowBlank = true;
            this.mskTxtEPPrice.AllowQuotes = false;
            this.mskTxtEPPrice.ExpErrorMessage = "";
            this.mskTxtEPPrice.Expression = "";
            this.mskTxtEPPrice.ForceValidation = false;
            this.mskTxtEPPrice.Location = new System.Drawing.Point(616, 53);
            this.mskTxtEPPrice.Masked = Pritelor.Next.Windows.Forms.Mask.DOUBLE;
            this.mskTxtEPPrice.Max = 1.7976931348623157E+308;
            this.mskTxtEPPrice.Min = 0;
            this.mskTxtEPPrice.Name = "mskTxtEPPrice";
            this.mskTxtEPPrice.RangeValidator = false;
            this.mskTxtEPPrice.Size = new System.Drawing.Size(80, 20);
            this.mskTxtEPPrice.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(516, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 186;
            this.label4.Text = "Precio:";
            // 
            // mskTxtEPSupCode
            // 
            this.mskTxtEPSupCode.AllowBlank = true;
            this.mskTxtEPSupCode.AllowQuotes = false;
            this.mskTxtEPSupCode.ExpErrorMessage = "";
            this.mskTxtEPSupCode.Expression = "";
            this.mskTxtEPSupCode.ForceValidation = false;
            this.mskTxtEPSupCode.Location = new System.Drawing.Point(364, 53);
            this.mskTxtEPSupCode.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtEPSupCode.Max = 1.7976931348623157E+308;
            this.mskTxtEPSupCode.Min = 0;
            this.mskTxtEPSupCode.Name = "mskTxtEPSupCode";
            this.mskTxtEPSupCode.RangeValidator = false;
            this.mskTxtEPSupCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPSupCode.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(264, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 184;
            this.label3.Text = "Código Proveedor:";
            // 
            // mskTxtEPProductCode
            // 
            this.mskTxtEPProductCode.AllowBlank = true;
            this.mskTxtEPProductCode.AllowQuotes = false;
            this.mskTxtEPProductCode.ExpErrorMessage = "";
            this.mskTxtEPProductCode.Expression = "";
            this.mskTxtEPProductCode.ForceValidation = false;
            this.mskTxtEPProductCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtEPProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtEPProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtEPProductCode.Min = 0;
            this.mskTxtEPProductCode.Name = "mskTxtEPProductCode";
            this.mskTxtEPProductCode.RangeValidator = false;
            this.mskTxtEPProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPProductCode.TabIndex = 0;
            this.mskTxtEPProductCode.Leave += new System.EventHandler(this.mskTxtEPProductCode_Leave);
            // 
            // mskTxtEPName
            // 
            this.mskTxtEPName.AllowBlank = true;
            this.mskTxtEPName.AllowQuotes = false;
            this.mskTxtEPName.ExpErrorMessage = "";
            this.mskTxtEPName.Expression = "";
            this.mskTxtEPName.ForceValidation = false;
            this.mskTxtEPName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtEPName.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtEPName.Max = 1.7976931348623157E+308;
            this.mskTxtEPName.Min = 0;
            this.mskTxtEPName.Name = "mskTxtEPName";
            this.mskTxtEPName.RangeValidator = false;
            this.mskTxtEPName.Size = new System.Drawing.Size(390, 20);
            this.mskTxtEPName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 183;
            this.label1.Tag = "Llave";
            this.label1.Text = "Código OEM:";
            // 
            // mskTxtEPProductID
            // 
            this.mskTxtEPProductID.AllowBlank = true;
            this.mskTxtEPProductID.AllowQuotes = false;
            this.mskTxtEPProductID.ExpErrorMessage = "";
            this.mskTxtEPProductID.Expression = "";
            this.mskTxtEPProductID.ForceValidation = false;
            this.mskTxtEPProductID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEPProductID.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtEPProductID.Max = 1.7976931348623157E+308;
            this.mskTxtEPProductID.Min = 0;
            this.mskTxtEPProductID.Name = "mskTxtEPProductID";
            this.mskTxtEPProductID.RangeValidator = false;
            this.mskTxtEPProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPProductID.TabIndex = 2;
            this.mskTxtEPProductID.Leave += new System.EventHandler(this.mskTxtEPProductID_Leave);
            // 
            // lblBtnEPProductID
            // 
            this.lblBtnEPProductID.Cancel = false;
            this.lblBtnEPProductID.Control = this.mskTxtEPProductID;
            this.lblBtnEPProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnEPProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnEPProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnEPProductID.Location = new System.Drawing.Point(12, 53);
            this.lblBtnEPProductID.Name = "lblBtnEPProductID";
            this.lblBtnEPProductID.ParentForm = this;
            this.lblBtnEPProductID.Size = new System.Drawing.Size(85, 20);
            this.lblBtnEPProductID.TabIndex = 1;
            this.lblBtnEPProductID.Tag = "Datos Generales";
            this.lblBtnEPProductID.Text = "Id Producto";
            // 
            // lblEPName
            // 
            this.lblEPName.AutoSize = true;
            this.lblEPName.Location = new System.Drawing.Point(264, 31);
            this.lblEPName.Name = "lblEPName";
            this.lblEPName.Size = new System.Drawing.Size(47, 13);
            this.lblEPName.TabIndex = 181;
            this.lblEPName.Tag = "Llave";
            this.lblEPName.Text = "Nombre:";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(100, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 3);
            this.groupBox2.TabIndex = 191;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // panelEditButtons
            // 
            this.panelEditButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEditButtons.Controls.Add(this.buttonEPCancel);
            this.panelEditButtons.Controls.Add(this.buttonEPAcept);
            this.panelEditButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditButtons.Location = new System.Drawing.Point(0, 465);
            this.panelEditButtons.Name = "panelEditButtons";
            this.panelEditButtons.Size = new System.Drawing.Size(784, 32);
            this.panelEditButtons.TabIndex = 111;
            // 
            // buttonEPCancel
            // 
            this.buttonEPCancel.Location = new System.Drawing.Point(485, 6);
            this.buttonEPCancel.Name = "buttonEPCancel";
            this.buttonEPCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonEPCancel.TabIndex = 1;
            this.buttonEPCancel.Text = "Cancelar";
            this.buttonEPCancel.Click += new System.EventHandler(this.buttonEPCancel_Click);
            // 
            // buttonEPAcept
            // 
            this.buttonEPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEPAcept.Location = new System.Drawing.Point(566, 6);
            this.buttonEPAcept.Name = "buttonEPAcept";
            this.buttonEPAcept.Size = new System.Drawing.Size(208, 23);
            this.buttonEPAcept.TabIndex = 0;
            this.buttonEPAcept.Text = "Guardar relación Producto - Proveedor";
            this.buttonEPAcept.Click += new System.EventHandler(this.buttonEPSave_Click);
            // 
            // panelPurchaseOrderDetail
            // 
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailLineList);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailHeader);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailButtons);
            this.panelPurchaseOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderDetail.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderDetail.Name = "panelPurchaseOrderDetail";
            this.panelPurchaseOrderDetail.Padding = new System.Windows.Forms.Padding(8, 0, 4, 8);
            this.panelPurchaseOrderDetail.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderDetail.TabIndex = 1;
            // 
            // panelDetailLineList
            // 
            this.panelDetailLineList.Controls.Add(this.lblDPProductList);
            this.panelDetailLineList.Controls.Add(this.separatorDPProductList);
            this.panelDetailLineList.Controls.Add(this.dgdDP);
            this.panelDetailLineList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailLineList.Location = new System.Drawing.Point(8, 130);
            this.panelDetailLineList.Name = "panelDetailLineList";
            this.panelDetailLineList.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailLineList.Size = new System.Drawing.Size(772, 333);
            this.panelDetailLineList.TabIndex = 116;
            // 
            // lblDPProductList
            // 
            this.lblDPProductList.AutoSize = true;
            this.lblDPProductList.Location = new System.Drawing.Point(7, 7);
            this.lblDPProductList.Name = "lblDPProductList";
            this.lblDPProductList.Size = new System.Drawing.Size(95, 13);
            this.lblDPProductList.TabIndex = 59;
            this.lblDPProductList.Tag = "Datos Generales";
            this.lblDPProductList.Text = "Lista de Productos";
            // 
            // separatorDPProductList
            // 
            this.separatorDPProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDPProductList.Location = new System.Drawing.Point(68, 12);
            this.separatorDPProductList.Name = "separatorDPProductList";
            this.separatorDPProductList.Size = new System.Drawing.Size(700, 4);
            this.separatorDPProductList.TabIndex = 60;
            this.separatorDPProductList.TabStop = false;
            // 
            // dgdDP
            // 
            this.dgdDP.AllowExport = true;
            this.dgdDP.AllowImport = false;
            this.dgdDP.AllowNewRow = true;
            this.dgdDP.AllowPrint = false;
            this.dgdDP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.DataGrid)(this.dgdDP)).BackgroundColor = System.Drawing.Color.LightGray;
            ((System.Windows.Forms.DataGrid)(this.dgdDP)).CaptionVisible = false;
            this.dgdDP.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.DataBase;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Rewindable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDP.DataHelper = dataHelper1;
            ((System.Windows.Forms.DataGrid)(this.dgdDP)).DataMember = "";
            this.dgdDP.DefaultName = null;
            this.dgdDP.DeleteCommand = null;
            ((System.Windows.Forms.DataGrid)(this.dgdDP)).HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDP.InsertCommand = null;
            this.dgdDP.KeyColumnIndex = 0;
            this.dgdDP.Location = new System.Drawing.Point(0, 24);
            this.dgdDP.Name = "dgdDP";
            this.dgdDP.PrintTemplate = null;
            ((System.Windows.Forms.DataGrid)(this.dgdDP)).ReadOnly = true;
            this.dgdDP.SingleSelect = false;
            this.dgdDP.Size = new System.Drawing.Size(768, 308);
            this.dgdDP.SqlCommand = null;
            this.dgdDP.TabIndex = 0;
            this.dgdDP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle56,
            this.dataGridTableStyle50,
            this.dataGridTableStyle106,
            this.dataGridTableStyle102,
            this.dataGridTableStyle90,
            this.dataGridTableStyle96,
            this.dataGridTableStyle84,
            this.dataGridTableStyle108,
            this.dataGridTableStyle99,
            this.dataGridTableStyle93,
            this.dataGridTableStyle69,
            this.dataGridTableStyle87,
            this.dataGridTableStyle75,
            this.dataGridTableStyle81,
            this.dataGridTableStyle141,
            this.dataGridTableStyle138,
            this.dataGridTableStyle133,
            this.dataGridTableStyle128,
            this.dataGridTableStyle125,
            this.dataGridTableStyle122,
            this.dataGridTableStyle119,
            this.dataGridTableStyle116,
            this.dataGridTableStyle113,
            this.dataGridTableStyle110,
            this.dataGridTableStyle107,
            this.dataGridTableStyle104,
            this.dataGridTableStyle101,
            this.dataGridTableStyle98,
            this.dataGridTableStyle95,
            this.dataGridTableStyle92,
            this.dataGridTableStyle89,
            this.dataGridTableStyle86,
            this.dataGridTableStyle83,
            this.dataGridTableStyle80,
            this.dataGridTableStyle77,
            this.dataGridTableStyle74,
            this.dataGridTableStyle71,
            this.dataGridTableStyle68,
            this.dataGridTableStyle65,
            this.dataGridTableStyle62});
            this.dgdDP.UpdateCommand = null;
            this.dgdDP.UseCheckBoxColumn = false;
            this.dgdDP.VoidEdit = false;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdDP;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDP;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdDP;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdDP;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdDP;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdDP;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdDP;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdDP;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdDP;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdDP;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdDP;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDP;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdDP;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdDP;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdDP;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdDP;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdDP;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdDP;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdDP;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdDP;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdDP;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdDP;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDP;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdDP;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdDP;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdDP;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdDP;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdDP;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdDP;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDP;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdDP;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdDP;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdDP;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDP;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdDP;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdDP;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDP;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDP;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDP;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDP;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDetailHeader
            // 
            this.panelDetailHeader.Controls.Add(this.lblDPCode);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDescription);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDateTo);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDateFrom);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPType);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPCode);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPName);
            this.panelDetailHeader.Controls.Add(this.lblDPDateFrom);
            this.panelDetailHeader.Controls.Add(this.lblDPDateTo);
            this.panelDetailHeader.Controls.Add(this.lblDPDescription);
            this.panelDetailHeader.Controls.Add(this.lblDPType);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPSupplierID);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPBPartnerID);
            this.panelDetailHeader.Controls.Add(this.lblDPBPartnerID);
            this.panelDetailHeader.Controls.Add(this.lblDPName);
            this.panelDetailHeader.Controls.Add(this.lblDPSupplierID);
            this.panelDetailHeader.Controls.Add(this.lblDPGeneralData);
            this.panelDetailHeader.Controls.Add(this.separatorDP);
            this.panelDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetailHeader.Location = new System.Drawing.Point(8, 0);
            this.panelDetailHeader.Name = "panelDetailHeader";
            this.panelDetailHeader.Size = new System.Drawing.Size(772, 130);
            this.panelDetailHeader.TabIndex = 115;
            // 
            // lblDPCode
            // 
            this.lblDPCode.AutoSize = true;
            this.lblDPCode.Location = new System.Drawing.Point(12, 103);
            this.lblDPCode.Name = "lblDPCode";
            this.lblDPCode.Size = new System.Drawing.Size(43, 13);
            this.lblDPCode.TabIndex = 127;
            this.lblDPCode.Tag = "Datos Generales";
            this.lblDPCode.Text = "Código:";
            // 
            // mskTxtDPDescription
            // 
            this.mskTxtDPDescription.AllowBlank = true;
            this.mskTxtDPDescription.AllowQuotes = false;
            this.mskTxtDPDescription.ExpErrorMessage = "";
            this.mskTxtDPDescription.Expression = "";
            this.mskTxtDPDescription.ForceValidation = false;
            this.mskTxtDPDescription.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDPDescription.Min = 0;
            this.mskTxtDPDescription.Name = "mskTxtDPDescription";
            this.mskTxtDPDescription.RangeValidator = false;
            this.mskTxtDPDescription.ReadOnly = true;
            this.mskTxtDPDescription.Size = new System.Drawing.Size(396, 20);
            this.mskTxtDPDescription.TabIndex = 13;
            // 
            // mskTxtDPDateTo
            // 
            this.mskTxtDPDateTo.AllowBlank = true;
            this.mskTxtDPDateTo.AllowQuotes = false;
            this.mskTxtDPDateTo.ExpErrorMessage = "";
            this.mskTxtDPDateTo.Expression = "";
            this.mskTxtDPDateTo.ForceValidation = false;
            this.mskTxtDPDateTo.Location = new System.Drawing.Point(364, 77);
            this.mskTxtDPDateTo.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPDateTo.Max = 1.7976931348623157E+308;
            this.mskTxtDPDateTo.Min = 0;
            this.mskTxtDPDateTo.Name = "mskTxtDPDateTo";
            this.mskTxtDPDateTo.RangeValidator = false;
            this.mskTxtDPDateTo.ReadOnly = true;
            this.mskTxtDPDateTo.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDateTo.TabIndex = 12;
            // 
            // mskTxtDPDateFrom
            // 
            this.mskTxtDPDateFrom.AllowBlank = true;
            this.mskTxtDPDateFrom.AllowQuotes = false;
            this.mskTxtDPDateFrom.ExpErrorMessage = "";
            this.mskTxtDPDateFrom.Expression = "";
            this.mskTxtDPDateFrom.ForceValidation = false;
            this.mskTxtDPDateFrom.Location = new System.Drawing.Point(364, 53);
            this.mskTxtDPDateFrom.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPDateFrom.Max = 1.7976931348623157E+308;
            this.mskTxtDPDateFrom.Min = 0;
            this.mskTxtDPDateFrom.Name = "mskTxtDPDateFrom";
            this.mskTxtDPDateFrom.RangeValidator = false;
            this.mskTxtDPDateFrom.ReadOnly = true;
            this.mskTxtDPDateFrom.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDateFrom.TabIndex = 11;
            // 
            // mskTxtDPType
            // 
            this.mskTxtDPType.AllowBlank = true;
            this.mskTxtDPType.AllowQuotes = false;
            this.mskTxtDPType.ExpErrorMessage = "";
            this.mskTxtDPType.Expression = "";
            this.mskTxtDPType.ForceValidation = false;
            this.mskTxtDPType.Location = new System.Drawing.Point(364, 29);
            this.mskTxtDPType.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPType.Max = 1.7976931348623157E+308;
            this.mskTxtDPType.Min = 0;
            this.mskTxtDPType.Name = "mskTxtDPType";
            this.mskTxtDPType.RangeValidator = false;
            this.mskTxtDPType.ReadOnly = true;
            this.mskTxtDPType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPType.TabIndex = 10;
            // 
            // mskTxtDPCode
            // 
            this.mskTxtDPCode.AllowBlank = true;
            this.mskTxtDPCode.AllowQuotes = false;
            this.mskTxtDPCode.ExpErrorMessage = "";
            this.mskTxtDPCode.Expression = "";
            this.mskTxtDPCode.ForceValidation = false;
            this.mskTxtDPCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPCode.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPCode.Min = 0;
            this.mskTxtDPCode.Name = "mskTxtDPCode";
            this.mskTxtDPCode.RangeValidator = false;
            this.mskTxtDPCode.ReadOnly = true;
            this.mskTxtDPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPCode.TabIndex = 3;
            // 
            // mskTxtDPName
            // 
            this.mskTxtDPName.AllowBlank = true;
            this.mskTxtDPName.AllowQuotes = false;
            this.mskTxtDPName.ExpErrorMessage = "";
            this.mskTxtDPName.Expression = "";
            this.mskTxtDPName.ForceValidation = false;
            this.mskTxtDPName.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPName.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPName.Max = 1.7976931348623157E+308;
            this.mskTxtDPName.Min = 0;
            this.mskTxtDPName.Name = "mskTxtDPName";
            this.mskTxtDPName.RangeValidator = false;
            this.mskTxtDPName.ReadOnly = true;
            this.mskTxtDPName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPName.TabIndex = 2;
            // 
            // lblDPDateFrom
            // 
            this.lblDPDateFrom.AutoSize = true;
            this.lblDPDateFrom.Location = new System.Drawing.Point(264, 55);
            this.lblDPDateFrom.Name = "lblDPDateFrom";
            this.lblDPDateFrom.Size = new System.Drawing.Size(40, 13);
            this.lblDPDateFrom.TabIndex = 69;
            this.lblDPDateFrom.Tag = "Llave";
            this.lblDPDateFrom.Text = "Fecha:";
            // 
            // lblDPDateTo
            // 
            this.lblDPDateTo.AutoSize = true;
            this.lblDPDateTo.Location = new System.Drawing.Point(264, 79);
            this.lblDPDateTo.Name = "lblDPDateTo";
            this.lblDPDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDPDateTo.TabIndex = 68;
            this.lblDPDateTo.Tag = "Llave";
            this.lblDPDateTo.Text = "Proyecto:";
            // 
            // lblDPDescription
            // 
            this.lblDPDescription.AutoSize = true;
            this.lblDPDescription.Location = new System.Drawing.Point(264, 103);
            this.lblDPDescription.Name = "lblDPDescription";
            this.lblDPDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDPDescription.TabIndex = 67;
            this.lblDPDescription.Tag = "Llave";
            this.lblDPDescription.Text = "Descripción:";
            // 
            // lblDPType
            // 
            this.lblDPType.AutoSize = true;
            this.lblDPType.Location = new System.Drawing.Point(264, 31);
            this.lblDPType.Name = "lblDPType";
            this.lblDPType.Size = new System.Drawing.Size(31, 13);
            this.lblDPType.TabIndex = 66;
            this.lblDPType.Tag = "Llave";
            this.lblDPType.Text = "Tipo:";
            // 
            // mskTxtDPSupplierID
            // 
            this.mskTxtDPSupplierID.AllowBlank = true;
            this.mskTxtDPSupplierID.AllowQuotes = false;
            this.mskTxtDPSupplierID.ExpErrorMessage = "";
            this.mskTxtDPSupplierID.Expression = "";
            this.mskTxtDPSupplierID.ForceValidation = false;
            this.mskTxtDPSupplierID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplierID.Min = 0;
            this.mskTxtDPSupplierID.Name = "mskTxtDPSupplierID";
            this.mskTxtDPSupplierID.RangeValidator = false;
            this.mskTxtDPSupplierID.ReadOnly = true;
            this.mskTxtDPSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPSupplierID.TabIndex = 1;
            // 
            // mskTxtDPBPartnerID
            // 
            this.mskTxtDPBPartnerID.AllowBlank = true;
            this.mskTxtDPBPartnerID.AllowQuotes = false;
            this.mskTxtDPBPartnerID.ExpErrorMessage = "";
            this.mskTxtDPBPartnerID.Expression = "";
            this.mskTxtDPBPartnerID.ForceValidation = false;
            this.mskTxtDPBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDPBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtDPBPartnerID.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerID.Min = 0;
            this.mskTxtDPBPartnerID.Name = "mskTxtDPBPartnerID";
            this.mskTxtDPBPartnerID.RangeValidator = false;
            this.mskTxtDPBPartnerID.ReadOnly = true;
            this.mskTxtDPBPartnerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerID.TabIndex = 0;
            // 
            // lblDPBPartnerID
            // 
            this.lblDPBPartnerID.AutoSize = true;
            this.lblDPBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblDPBPartnerID.Name = "lblDPBPartnerID";
            this.lblDPBPartnerID.Size = new System.Drawing.Size(64, 13);
            this.lblDPBPartnerID.TabIndex = 61;
            this.lblDPBPartnerID.Tag = "Llave";
            this.lblDPBPartnerID.Text = "Id de Socio:";
            // 
            // lblDPName
            // 
            this.lblDPName.AutoSize = true;
            this.lblDPName.Location = new System.Drawing.Point(12, 79);
            this.lblDPName.Name = "lblDPName";
            this.lblDPName.Size = new System.Drawing.Size(47, 13);
            this.lblDPName.TabIndex = 60;
            this.lblDPName.Tag = "Datos Generales";
            this.lblDPName.Text = "Nombre:";
            // 
            // lblDPSupplierID
            // 
            this.lblDPSupplierID.AutoSize = true;
            this.lblDPSupplierID.Location = new System.Drawing.Point(12, 55);
            this.lblDPSupplierID.Name = "lblDPSupplierID";
            this.lblDPSupplierID.Size = new System.Drawing.Size(86, 13);
            this.lblDPSupplierID.TabIndex = 59;
            this.lblDPSupplierID.Tag = "Datos Generales";
            this.lblDPSupplierID.Text = "Id de Proveedor:";
            // 
            // lblDPGeneralData
            // 
            this.lblDPGeneralData.AutoSize = true;
            this.lblDPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblDPGeneralData.Name = "lblDPGeneralData";
            this.lblDPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblDPGeneralData.TabIndex = 57;
            this.lblDPGeneralData.Tag = "Datos Generales";
            this.lblDPGeneralData.Text = "Datos Generales";
            // 
            // separatorDP
            // 
            this.separatorDP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDP.Location = new System.Drawing.Point(56, 12);
            this.separatorDP.Name = "separatorDP";
            this.separatorDP.Size = new System.Drawing.Size(696, 4);
            this.separatorDP.TabIndex = 58;
            this.separatorDP.TabStop = false;
            // 
            // panelDetailButtons
            // 
            this.panelDetailButtons.Controls.Add(this.buttonDPAcept);
            this.panelDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetailButtons.Location = new System.Drawing.Point(8, 463);
            this.panelDetailButtons.Name = "panelDetailButtons";
            this.panelDetailButtons.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailButtons.Size = new System.Drawing.Size(772, 34);
            this.panelDetailButtons.TabIndex = 112;
            // 
            // buttonDPAcept
            // 
            this.buttonDPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDPAcept.Location = new System.Drawing.Point(680, 7);
            this.buttonDPAcept.Name = "buttonDPAcept";
            this.buttonDPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonDPAcept.TabIndex = 0;
            this.buttonDPAcept.Text = "Aceptar";
            this.buttonDPAcept.Click += new System.EventHandler(this.buttonDPAccept_Click);
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = null;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = null;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = null;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = null;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = null;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = null;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = null;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = null;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = null;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = null;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = null;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = null;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = null;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = null;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = null;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = null;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = null;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = null;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelGeneralFilters
            // 
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFCode);
            this.panelGeneralFilters.Controls.Add(this.lblBFCode);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFDescription);
            this.panelGeneralFilters.Controls.Add(this.lblBFDescription);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFSupplierID);
            this.panelGeneralFilters.Controls.Add(this.lblBFSupplierID);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.lblBFType);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFName);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFName);
            this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
            this.panelGeneralFilters.Controls.Add(this.cmbBFType);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.separatorBF);
            this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
            this.panelGeneralFilters.Name = "panelGeneralFilters";
            this.panelGeneralFilters.Size = new System.Drawing.Size(768, 123);
            this.panelGeneralFilters.TabIndex = 83;
            // 
            // mskTxtBFCode
            // 
            this.mskTxtBFCode.AllowBlank = true;
            this.mskTxtBFCode.AllowQuotes = false;
            this.mskTxtBFCode.ExpErrorMessage = "";
            this.mskTxtBFCode.Expression = "";
            this.mskTxtBFCode.ForceValidation = false;
            this.mskTxtBFCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtBFCode.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtBFCode.Max = 1.7976931348623157E+308;
            this.mskTxtBFCode.Min = 0;
            this.mskTxtBFCode.Name = "mskTxtBFCode";
            this.mskTxtBFCode.RangeValidator = false;
            this.mskTxtBFCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFCode.TabIndex = 3;
            // 
            // lblBFCode
            // 
            this.lblBFCode.AutoSize = true;
            this.lblBFCode.Location = new System.Drawing.Point(12, 103);
            this.lblBFCode.Name = "lblBFCode";
            this.lblBFCode.Size = new System.Drawing.Size(43, 13);
            this.lblBFCode.TabIndex = 109;
            this.lblBFCode.Tag = "Datos Generales";
            this.lblBFCode.Text = "Código:";
            // 
            // mskTxtBFDescription
            // 
            this.mskTxtBFDescription.AllowBlank = true;
            this.mskTxtBFDescription.AllowQuotes = false;
            this.mskTxtBFDescription.ExpErrorMessage = "";
            this.mskTxtBFDescription.Expression = "";
            this.mskTxtBFDescription.ForceValidation = false;
            this.mskTxtBFDescription.Location = new System.Drawing.Point(364, 101);
            this.mskTxtBFDescription.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtBFDescription.Max = 1.7976931348623157E+308;
            this.mskTxtBFDescription.Min = 0;
            this.mskTxtBFDescription.Name = "mskTxtBFDescription";
            this.mskTxtBFDescription.RangeValidator = false;
            this.mskTxtBFDescription.Size = new System.Drawing.Size(388, 20);
            this.mskTxtBFDescription.TabIndex = 7;
            // 
            // lblBFDescription
            // 
            this.lblBFDescription.AutoSize = true;
            this.lblBFDescription.Location = new System.Drawing.Point(264, 103);
            this.lblBFDescription.Name = "lblBFDescription";
            this.lblBFDescription.Size = new System.Drawing.Size(66, 13);
            this.lblBFDescription.TabIndex = 107;
            this.lblBFDescription.Tag = "Datos Generales";
            this.lblBFDescription.Text = "Descripción:";
            // 
            // mskTxtBFSupplierID
            // 
            this.mskTxtBFSupplierID.AllowBlank = true;
            this.mskTxtBFSupplierID.AllowQuotes = false;
            this.mskTxtBFSupplierID.ExpErrorMessage = "";
            this.mskTxtBFSupplierID.Expression = "";
            this.mskTxtBFSupplierID.ForceValidation = false;
            this.mskTxtBFSupplierID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBFSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtBFSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtBFSupplierID.Min = 0;
            this.mskTxtBFSupplierID.Name = "mskTxtBFSupplierID";
            this.mskTxtBFSupplierID.RangeValidator = false;
            this.mskTxtBFSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFSupplierID.TabIndex = 1;
            // 
            // lblBFSupplierID
            // 
            this.lblBFSupplierID.AutoSize = true;
            this.lblBFSupplierID.Location = new System.Drawing.Point(12, 55);
            this.lblBFSupplierID.Name = "lblBFSupplierID";
            this.lblBFSupplierID.Size = new System.Drawing.Size(86, 13);
            this.lblBFSupplierID.TabIndex = 105;
            this.lblBFSupplierID.Tag = "Llave";
            this.lblBFSupplierID.Text = "Id de Proveedor:";
            // 
            // dtpBFEntryDateTo
            // 
            this.dtpBFEntryDateTo.Checked = false;
            this.dtpBFEntryDateTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateTo.Location = new System.Drawing.Point(364, 77);
            this.dtpBFEntryDateTo.Name = "dtpBFEntryDateTo";
            this.dtpBFEntryDateTo.ShowCheckBox = true;
            this.dtpBFEntryDateTo.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateTo.TabIndex = 6;
            // 
            // lblBFEntryDateFrom
            // 
            this.lblBFEntryDateFrom.AutoSize = true;
            this.lblBFEntryDateFrom.Location = new System.Drawing.Point(264, 55);
            this.lblBFEntryDateFrom.Name = "lblBFEntryDateFrom";
            this.lblBFEntryDateFrom.Size = new System.Drawing.Size(90, 13);
            this.lblBFEntryDateFrom.TabIndex = 103;
            this.lblBFEntryDateFrom.Tag = "Llave";
            this.lblBFEntryDateFrom.Text = "Fecha pedido de:";
            // 
            // lblBFEntryDateTo
            // 
            this.lblBFEntryDateTo.AutoSize = true;
            this.lblBFEntryDateTo.Location = new System.Drawing.Point(264, 79);
            this.lblBFEntryDateTo.Name = "lblBFEntryDateTo";
            this.lblBFEntryDateTo.Size = new System.Drawing.Size(84, 13);
            this.lblBFEntryDateTo.TabIndex = 102;
            this.lblBFEntryDateTo.Tag = "Llave";
            this.lblBFEntryDateTo.Text = "Fecha pedido a:";
            // 
            // lblBFType
            // 
            this.lblBFType.AutoSize = true;
            this.lblBFType.Location = new System.Drawing.Point(264, 31);
            this.lblBFType.Name = "lblBFType";
            this.lblBFType.Size = new System.Drawing.Size(31, 13);
            this.lblBFType.TabIndex = 94;
            this.lblBFType.Tag = "Llave";
            this.lblBFType.Text = "Tipo:";
            // 
            // mskTxtBFName
            // 
            this.mskTxtBFName.AllowBlank = true;
            this.mskTxtBFName.AllowQuotes = false;
            this.mskTxtBFName.ExpErrorMessage = "";
            this.mskTxtBFName.Expression = "";
            this.mskTxtBFName.ForceValidation = false;
            this.mskTxtBFName.Location = new System.Drawing.Point(112, 77);
            this.mskTxtBFName.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtBFName.Max = 1.7976931348623157E+308;
            this.mskTxtBFName.Min = 0;
            this.mskTxtBFName.Name = "mskTxtBFName";
            this.mskTxtBFName.RangeValidator = false;
            this.mskTxtBFName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFName.TabIndex = 2;
            // 
            // mskTxtBFBPartnerID
            // 
            this.mskTxtBFBPartnerID.AllowBlank = true;
            this.mskTxtBFBPartnerID.AllowQuotes = false;
            this.mskTxtBFBPartnerID.ExpErrorMessage = "";
            this.mskTxtBFBPartnerID.Expression = "";
            this.mskTxtBFBPartnerID.ForceValidation = false;
            this.mskTxtBFBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBFBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.ALL;
            this.mskTxtBFBPartnerID.Max = 1.7976931348623157E+308;
            this.mskTxtBFBPartnerID.Min = 0;
            this.mskTxtBFBPartnerID.Name = "mskTxtBFBPartnerID";
            this.mskTxtBFBPartnerID.RangeValidator = false;
            this.mskTxtBFBPartnerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFBPartnerID.TabIndex = 0;
            // 
            // lblBFBPartnerID
            // 
            this.lblBFBPartnerID.AutoSize = true;
            this.lblBFBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblBFBPartnerID.Name = "lblBFBPartnerID";
            this.lblBFBPartnerID.Size = new System.Drawing.Size(64, 13);
            this.lblBFBPartnerID.TabIndex = 86;
            this.lblBFBPartnerID.Tag = "Llave";
            this.lblBFBPartnerID.Text = "Id de Socio:";
            // 
            // lblBFName
            // 
            this.lblBFName.AutoSize = true;
            this.lblBFName.Location = new System.Drawing.Point(12, 79);
            this.lblBFName.Name = "lblBFName";
            this.lblBFName.Size = new System.Drawing.Size(47, 13);
            this.lblBFName.TabIndex = 84;
            this.lblBFName.Tag = "Datos Generales";
            this.lblBFName.Text = "Nombre:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 82;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // cmbBFType
            // 
            this.cmbBFType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBFType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFType.Location = new System.Drawing.Point(364, 29);
            this.cmbBFType.Name = "cmbBFType";
            this.cmbBFType.Size = new System.Drawing.Size(140, 21);
            this.cmbBFType.TabIndex = 4;
            // 
            // dtpBFEntryDateFrom
            // 
            this.dtpBFEntryDateFrom.Checked = false;
            this.dtpBFEntryDateFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateFrom.Location = new System.Drawing.Point(364, 53);
            this.dtpBFEntryDateFrom.Name = "dtpBFEntryDateFrom";
            this.dtpBFEntryDateFrom.ShowCheckBox = true;
            this.dtpBFEntryDateFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateFrom.TabIndex = 5;
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(58, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(700, 4);
            this.separatorBF.TabIndex = 83;
            this.separatorBF.TabStop = false;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = null;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = null;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = null;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = null;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = null;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = null;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = null;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = null;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = null;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = null;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = null;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = null;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = null;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // SupplierStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 155;
            this.Name = "SupplierStdForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowMultipleFilter = false;
            this.Text = "Proveedores";
            this.Load += new System.EventHandler(this.PurchaseOrderStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageEdit.ResumeLayout(false);
            this.panelPurchaseOrderEdit.ResumeLayout(false);
            this.tabControlEdit.ResumeLayout(false);
            this.tabPageEditLineList.ResumeLayout(false);
            this.panelEditLineList.ResumeLayout(false);
            this.panelDataGridComponents.ResumeLayout(false);
            this.panelDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdEP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelEPHeader.ResumeLayout(false);
            this.panelEPHeader.PerformLayout();
            this.panelEditLineDetail.ResumeLayout(false);
            this.panelEditLineDetail.PerformLayout();
            this.panelEditButtons.ResumeLayout(false);
            this.panelPurchaseOrderDetail.ResumeLayout(false);
            this.panelDetailLineList.ResumeLayout(false);
            this.panelDetailLineList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).EndInit();
            this.panelDetailHeader.ResumeLayout(false);
            this.panelDetailHeader.PerformLayout();
            this.panelDetailButtons.ResumeLayout(false);
            this.panelGeneralFilters.ResumeLayout(false);
            this.panelGeneralFilters.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
