/*
 * Shows one pre-order waiting for workflow authorization and turns an approval into purchase
 * orders. InitializeControls reads the workflow parameters, fills read-only text boxes from the
 * pre-order header and binds the grid to its lines, both through the form's shared DataHelper. The
 * grid's DataSource is the state the accept path reads later. On accept, the handler marks the
 * pre-order approved, checkCurrency replaces null currencies in the grid rows, and
 * purchaseOrderGenerator groups the rows into PurchaseOrder objects and saves them. On reject, a
 * status update is written. requisitionNPOrderGenerator is a separate generator that queries the
 * lines itself and inserts order headers, lines and totals through POrderOperation.
 */
#undef DEBUG

using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms.Compras.Classes;

namespace Pritelor.Suite.Erp.Forms.Compras.Flujo {
    /// <summary>
    /// Workflow approval screen for one pre-order. It is read-only, and all effects happen in the
    /// accept and reject handlers.
    /// </summary>
    public class PrePOAuthForm : AuthForm {

        #region Constructors
        /// <summary>
        /// No data is read here. The controls and the two workflow handler subscriptions come from
        /// InitializeComponent, and the fields and grid are filled in InitializeControls.
        /// </summary>
        public PrePOAuthForm() {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The designer container is disposed only when disposing is true. The base form is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Loads the workflow parameters, then fills the header fields and the lines grid for the
        /// pre-order whose local_code is in those parameters.
        /// </summary>
        protected override void InitializeControls() {
            // The base setup runs first. workFlowId, used just below, is not declared in this
            // class, so it comes from AuthForm.
            base.InitializeControls();
            // Convert.ToInt32 turns a missing preporder_id or type into 0, but a missing wrhs_code
            // makes ToString throw.
            System.Collections.Hashtable htParams = GetParameters(this.workFlowId);
            this.prePOrderID = Convert.ToInt32(htParams["preporder_id"]);
            this.type = Convert.ToInt32(htParams["type"]);
            this.wrhs_code = htParams["wrhs_code"].ToString();

            // Filters on local_code, not on preporder_id, for both the header and the lines
            // search.
            Hashtable htFilters = new Hashtable();
            // The unqualified Hashtable is not System.Collections.Hashtable, which is written out
            // in full elsewhere in this file, and its Add takes a third flag. Across this file
            // that flag is TrueString for text and date values and FalseString for numeric ones.
            htFilters.Add("@local_code@",htParams["local_code"],Boolean.TrueString);

            PrePOrderOperation prePOrderOperation = new PrePOrderOperation();
            prePOrderOperation.DataHelper = this.DataHelper;
            // If the header search reports failure, neither the text boxes nor the grid are
            // filled. The accept path then finds no grid data, fails inside its try, and builds no
            // orders.
            if(prePOrderOperation.SearchPrePOrderAll(htFilters)) {
                // The header must be read before SearchPrePOrderLines below, because both searches
                // share this DataHelper and the second one replaces its current result.
                if(DataHelper.Next()) {
                    // Only the first row the cursor yields is shown. Any further header rows for
                    // the same local_code are ignored.
                    mskTxtCode.Text = DataHelper.FieldValue("code").ToString();
                    // The month abbreviation in dd-MMM-yyyy follows the current culture.
                    mskTxtDate.Text = Convert.ToDateTime(DataHelper.FieldValue("date_ordered")).ToString("dd-MMM-yyyy");
                    mskTxtProject.Text = DataHelper.FieldValue("project_name").ToString();
                    mskTxtSeason.Text = DataHelper.FieldValue("season_name").ToString();
                    mskTxtStatus.Text = DataHelper.FieldValue("status").ToString();
                    mskTxtType.Text = DataHelper.FieldValue("type").ToString();
                    mskTxtDestWrhs.Text = DataHelper.FieldValue("name3").ToString();
                    // Unlike project_id below, wrhs_id has no DBNull check. Convert.ToInt32 throws
                    // on DBNull, and nothing in this method catches it.
                    this.warehouse_id = Convert.ToInt32(DataHelper.FieldValue("wrhs_id"));
                    // A null project becomes 0, and that 0 is later copied into every generated
                    // purchase order.
                    this.project_id = DataHelper.FieldValue("project_id") != System.DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("project_id")) : 0;
                }
                // Runs only when the header search succeeded, even if that search returned no row.
                if(prePOrderOperation.SearchPrePOrderLines(htFilters)) {
                    // This binding is the only input to order generation in the accept path.
                    // checkCurrency and purchaseOrderGenerator read the rows back through
                    // DataSource.
                    dgdPOrderDetails.DataSource = this.DataHelper.DataTable;
                    dgdPOrderDetails.ColumnHashTable = this.DataHelper.ColumnHashTable;
                    // Overrides the designer's AllowNewRow = true so the lines are shown for
                    // review only.
                    dgdPOrderDetails.VoidEdit = true;
                    dgdPOrderDetails.AllowNewRow = false;
                    dgdPOrderDetails.SetColumnNames();
                    dgdPOrderDetails.SetColumnSizes();
                }
            }
        }

        /// <summary>
        /// Keys must match the column names returned by the lines search.
        /// </summary>
        private void SetDataGridColumns() {
            // Each call maps one column of the lines result to a Spanish caption. A key with no
            // matching column has no visible effect on the other columns.
            dgdPOrderDetails.SetColumnName("ppotn_line_id","ID de Linea");
            dgdPOrderDetails.SetColumnName("product_id","ID de Producto");
            dgdPOrderDetails.SetColumnName("code","Código de Producto");
            dgdPOrderDetails.SetColumnName("name","Nombre de Producto");
            dgdPOrderDetails.SetColumnName("qty_ordered","Cantidad Ordenada");
            dgdPOrderDetails.SetColumnName("date_ordered","Fecha de Pre-Orden");
            dgdPOrderDetails.SetColumnName("date_promised","Fecha Prometida");
            dgdPOrderDetails.SetColumnName("name1","Nombre Proveedor");
            dgdPOrderDetails.SetColumnName("price_actual","Precio de Producto");
        }

        /// <summary>
        /// Accept runs in this order: mark the pre-order approved, default null currencies, then
        /// build and save purchase orders.
        /// </summary>
        private void PrePOAuthForm_BeforeAcceptWorkFlow(object sender, EventArgs e) {
            try {
                // The parameters are fetched again rather than reusing the fields set in
                // InitializeControls. Only local_code is read from them here.
                System.Collections.Hashtable htWorkFlowParams = GetParameters(this.workFlowId);
                // notificationMessage is set before any database work, so it is set even when
                // later steps fail.
                notificationMessage = "Autorización de Pre-Orden de Compra: " + mskTxtCode.Text;

                // The sync_date written is DateTime.MinValue plus one year, i.e. "0002/01/01
                // 00:00:00". The reject handler writes the same value.
                string sqlStatement = "UPDATE preporders SET status=4, updated = CURRENT_TIMESTAMP, updated_by = ";
                // Quotes in local_code are doubled so the value stays inside its SQL string
                // literal.
                sqlStatement = sqlStatement + this.AppSession.BpartnerId + ", approved_by_id = " + this.AppSession.BpartnerId + ", sync_date = '" + DateTime.MinValue.AddYears( 1 ).ToString( "yyyy/MM/dd HH:mm:ss" ) + "'" + ", is_approved = '1'  WHERE preporders.local_code = '" + Convert.ToString(htWorkFlowParams["local_code"]).Replace("'", "''") + "'";
                // Status 4 is also the status that requisitionNPOrderGenerator writes when it
                // marks the pre-order processed.
                this.DataHelper.Query(sqlStatement);

                // This must run before purchaseOrderGenerator. Convert.ToInt32 on DBNull throws,
                // so a line with no currency would abort the whole grouping pass.
                this.checkCurrency();
                // The pre-order is already marked approved by the time orders are built. If
                // generation fails part-way, the approval stays and only the orders saved so far
                // exist.
                this.purchaseOrderGenerator();
            }
            catch(Exception ex) {
                // Any exception ends the handler here without a message to the user.
                ex.ToString();
            }
        }

        /// <summary>
        /// Writes 0 into every null currency_id, so lines without a currency are grouped together
        /// under currency 0. It walks the underlying Table, so rows hidden by the view are patched
        /// too.
        /// </summary>
        private void checkCurrency() {
            // The loop re-reads the cast and Rows.Count on each pass. Assigning a cell does not
            // change the row count, so each row is visited exactly once.
            for( int row = 0; row < ((DataView)this.dgdPOrderDetails.DataSource).Table.Rows.Count; row++ ) {
                // Only DBNull is replaced. A currency that is already set, including 0, is left
                // unchanged.
                if( ((DataView)this.dgdPOrderDetails.DataSource).Table.Rows[row]["currency_id"] == System.DBNull.Value ) {
                    ((DataView)this.dgdPOrderDetails.DataSource).Table.Rows[row]["currency_id"] = 0;
                }
            }
        }

        /// <summary>
        /// Builds one PurchaseOrder per supplier and currency from the grid rows, then saves them
        /// all and reports how many were created.
        /// </summary>
        private void purchaseOrderGenerator() {
            try {
                // Counts successful saveNew calls, so it equals purchaseOrders.Count only if no
                // save throws.
                int ordenes = 0;
                System.Collections.ArrayList purchaseOrders = new System.Collections.ArrayList();
                POrderOperation pOrderOperation = new POrderOperation();
                pOrderOperation.DataHelper = this.DataHelper;

                // Reads the rows behind the grid as loaded in InitializeControls, after
                // checkCurrency has patched them.
                DataView dvResult = (DataView)this.dgdPOrderDetails.DataSource;
                
                // Rows are read from the view's underlying Table, so they come in table order
                // rather than the view's sort. Rows the view filters out still become order lines.
                for( int row = 0; row < dvResult.Table.Rows.Count; row++ ) {
                    bool founded = false;

                    POLine line = new POLine();
                    line.productCode = dvResult.Table.Rows[row]["code"].ToString();
                    // product_id, price_actual, qty_ordered and line_discount are converted with
                    // no DBNull check. A null in any of them throws before anything is saved,
                    // because saving starts only after this loop ends.
                    line.productID = Convert.ToInt32( dvResult.Table.Rows[row]["product_id"] );
                    line.productPrice = Convert.ToDouble( dvResult.Table.Rows[row]["price_actual"] );
                    line.qtyOrdered = Convert.ToDouble( dvResult.Table.Rows[row]["qty_ordered"] );
                    line.productDiscount = Convert.ToDouble( dvResult.Table.Rows[row]["line_discount"] );

                    // A purchase order's key is the pair (bpartner_id, currency_id). For example,
                    // rows (A,1), (A,1), (A,2), (B,1) give three orders: A/1 with two rows, A/2
                    // and B/1.
                    foreach( PurchaseOrder po in purchaseOrders ) {
                        // bpartner_id is converted again on every comparison. A null bpartner_id
                        // throws here once any order exists, or in the new-order branch below when
                        // none exists yet.
                        if( po.bpartnerID == Convert.ToInt32( dvResult.Table.Rows[row]["bpartner_id"] ) && po.currencyID == Convert.ToInt32( dvResult.Table.Rows[row]["currency_id"] ) ) {
                            // Whether a repeated product goes through addExistingLine or addLine
                            // is decided by PurchaseOrder. Only the first order matching the key
                            // is used, because of the break below.
                            if( po.hasLine( line ) ) {
                                po.addExistingLine( line );
                            }
                            else
                                po.addLine( line );

                            // Setting founded keeps the branch below from creating a second order
                            // with the same supplier and currency key.
                            founded = true;
                            break;
                        }
                    }
                    // Header values come from the first row of each supplier/currency group. These
                    // are po_discount_pct, the warehouse and the project; po_discount_pct on later
                    // rows of the same group is not read.
                    if( !founded ) {
                        // Both creator ids are the session's BpartnerId, and terminalID comes from
                        // the session environment.
                        PurchaseOrder new_PO = new PurchaseOrder( Convert.ToInt32( this.AppSession.BpartnerId ), Convert.ToInt32( this.AppSession.BpartnerId ), Convert.ToInt32( this.AppSession.EnvVariables["terminalID"] ), this.DataHelper );
                        new_PO.bpartnerID = Convert.ToInt32( dvResult.Table.Rows[row]["bpartner_id"] );
                        new_PO.currencyID = Convert.ToInt32( dvResult.Table.Rows[row]["currency_id"] );
                        // The warehouse comes from the header loaded in InitializeControls. If no
                        // header row was read, it is still the field's default of 0.
                        new_PO.warehouseID = this.warehouse_id;
                        // The order type comes from the supplier, not from this form's type field.
                        new_PO.POType = pOrderOperation.getSupplierType( new_PO.bpartnerID );
                        // Ordered and promised dates are both set to now, not taken from the
                        // pre-order.
                        new_PO.dateOrdered = DateTime.Now;
                        new_PO.datePromised = DateTime.Now;
                        // Generated orders start in the Editing status of the PurchaseOrderStatus
                        // catalog, even though the pre-order itself has just been approved.
                        new_PO.POStatus = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Editing;
                        // po_discount_pct has no null check. A DBNull here throws on the group's
                        // first row.
                        new_PO.discountPercent = Convert.ToDouble( dvResult.Table.Rows[row]["po_discount_pct"] );
                        new_PO.projectID = project_id;
                        // A group's first row is added with addLine directly. hasLine is checked
                        // only for later rows of the same group.
                        new_PO.addLine( line );
                        purchaseOrders.Add( new_PO );
                    }
                }
                // Nothing is saved until every row has been grouped. If a saveNew throws, orders
                // saved before it remain, the rest are skipped and the count message is not shown.
                foreach( PurchaseOrder po in purchaseOrders ) {
                    // Orders are saved in the order their keys first appear in the rows. For the
                    // example above that is A/1, then A/2, then B/1.
                    po.saveNew();
                    ++ordenes;
                }
                // For the A/1, A/2, B/1 example the message reports 3. With no rows, no order is
                // created and the message reports 0.
                MessageBox.Show( "Se han creado " + ordenes + " Órdenes de Compra", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
            catch( Exception ex ) {
                // As in the accept handler, an exception ends the method with no message. The
                // count box is not shown, and orders saved before the failure remain.
                ex.ToString();
            }
        }

        /// <summary>
        /// Alternative generator that reads lines straight from the database. It makes one order,
        /// or one per supplier, with currency and tax driven by type.
        /// </summary>
        private void requisitionNPOrderGenerator() {
            // Holds the untaxed sum of price × quantity for the order currently being built. It is
            // written later as the subtotal and is the base for tax and grand total.
            double dGrandTotal = 0;
            try {
                #region taxes
                DataTable dtTaxes = new DataTable();
                this.DataHelper.Query("SELECT tax_id, name FROM taxes");
                // Copy keeps the tax rows after later queries replace DataHelper.DataTable.
                // dtGeneral, dtLines and dtBPartners are protected the same way.
                dtTaxes = this.DataHelper.DataTable.Copy();

                // The tax row is chosen by type: tax_id 1 when type is 1, otherwise tax_id 0. If
                // that row is absent, drTaxes[0] throws when the first line is built.
                string condicion = "tax_id = ";
                condicion = condicion + (this.type == 1 ? "1" : "0");
                DataRow[] drTaxes = dtTaxes.Select(condicion);
                #endregion

                bool multipleBPartner = false;
                Hashtable htTable = new Hashtable();
                htTable.Clear();
                System.Collections.Hashtable htWorkFlowParams = GetParameters(this.workFlowId);
                // Unlike InitializeControls, which passes the raw parameter, this passes
                // local_code.ToString(). That call throws when local_code is missing, and the
                // outer catch ends generation.
                htTable.Add("@local_code@",htWorkFlowParams["local_code"].ToString(),Boolean.TrueString);

                DataTable dtLines = new DataTable();
                DataTable dtGeneral = new DataTable();
                PrePOrderOperation prePOrderOperation = new PrePOrderOperation();
                prePOrderOperation.DataHelper = this.DataHelper;

                // If the general search fails, dtGeneral stays empty, and the header's
                // dtGeneral.Rows[0] lookups below throw into the outer catch.
                if(prePOrderOperation.SearchPrePOrderGeneral(htTable)) {
                    dtGeneral = this.DataHelper.DataTable.Copy();
                }

                // The rest of the method reads these columns from dtLines: bpartner_id, code,
                // activated, product_id, qty_ordered, date_ordered and price_actual.
                if(prePOrderOperation.SearchAllPrePOrderLines(htTable)) {
                    dtLines = this.DataHelper.DataTable.Copy();
                }

                #region multipleBPartner
                // Every line is compared with the first one, and a single differing supplier
                // switches to the per-supplier branch. With no lines the flag stays false, and the
                // single-supplier branch then fails on dtLines.Rows[0].
                foreach(DataRow dr in dtLines.Rows) {
                    // The comparison is on string form. DBNull becomes an empty string, so two
                    // null suppliers count as equal, while a null and a number differ. The first
                    // row is also compared with itself, which always matches.
                    if(dtLines.Rows[0]["bpartner_id"].ToString() != dr["bpartner_id"].ToString()) {
                        multipleBPartner = true;
                        break;
                    }
                }
                #endregion

                #region generatePOrder
                if(!multipleBPartner) {
                    #region GeneratePOrderHeader
                    Hashtable htSubTable = new Hashtable();
                    htSubTable.Clear();
                    // The header id comes from the sq_pch_orders sequence before insert, so the
                    // lines can reference it.
                    int pch_order_id = this.SqlHelper.NextValue("sq_pch_orders");
                    // The local code has the form
                    // "PO-<terminalID>-<wrhs_code><ddMMyy>-<pch_order_id>". The @code@ below uses
                    // the same form without the terminal part.
                    string po_Local_Code = "PO-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id;

                    htSubTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                    htSubTable.Add("@code@","PO-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id.ToString(),Boolean.TrueString);
                    htSubTable.Add("@updated_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                    htSubTable.Add("@created_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                    htSubTable.Add("@status@","1",Boolean.FalseString);
                    // The ordered and promised dates are both the pre-order's date_ordered. The
                    // direct DateTime cast throws if that column is null.
                    htSubTable.Add("@date_ordered@",((DateTime)dtGeneral.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                    htSubTable.Add("@date_promised@",((DateTime)dtGeneral.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                    // The warehouse is read from dtGeneral here, not from the warehouse_id field
                    // that purchaseOrderGenerator uses.
                    htSubTable.Add("@wrhs_id@",dtGeneral.Rows[0]["wrhs_id"].ToString(),Boolean.FalseString);
                    // Taking the first line's supplier is valid because this branch runs only when
                    // every line has the same bpartner_id.
                    htSubTable.Add("@bpartner_id@",dtLines.Rows[0]["bpartner_id"].ToString(),Boolean.FalseString);
                    // total_lines counts every line in dtLines, including any whose insert later
                    // fails.
                    htSubTable.Add("@total_lines@",dtLines.Rows.Count.ToString(),Boolean.FalseString);
                    htSubTable.Add("@send_mail@","0",Boolean.TrueString);
                    // The header gets this form's type, while each line below is inserted with the
                    // fixed type 1.
                    htSubTable.Add("@type@",this.type,Boolean.FalseString);
                    htSubTable.Add("@is_printed@","0",Boolean.TrueString);
                    htSubTable.Add("@is_copy@","0",Boolean.TrueString);
                    htSubTable.Add("@is_invoiced@","0",Boolean.TrueString);
                    htSubTable.Add("@is_delivered@","0",Boolean.TrueString);
                    htSubTable.Add("@credit_approved@","0",Boolean.TrueString);
                    htSubTable.Add("@priority_rule@","0",Boolean.TrueString);
                    htSubTable.Add("@is_assigned@","0",Boolean.TrueString);
                    // Currency follows type: 1 when type is 1, otherwise 2. It is not taken from
                    // the lines.
                    htSubTable.Add("@currency_id@",(this.type == 1 ? 1 : 2),Boolean.FalseString);
                    htSubTable.Add("@is_approved@","0",Boolean.TrueString);
                    // The header is inserted with a zero total. The real totals are written by
                    // UpdatePOrderTotal after all lines are inserted.
                    htSubTable.Add("@grand_total@","0",Boolean.FalseString);
                    htSubTable.Add("@local_id@",pch_order_id,Boolean.FalseString);
                    htSubTable.Add("@local_code@",po_Local_Code,Boolean.TrueString);
                    // This is the same sync_date value that the accept and reject updates write.
                    htSubTable.Add("@sync_date@",DateTime.MinValue.AddYears( 1 ).ToString("yyyy/MM/dd HH:mm:ss"),Boolean.TrueString);

                    POrderOperation pOrderOperation = new POrderOperation();
                    pOrderOperation.DataHelper = this.DataHelper;

                    // Returning here leaves the pre-order without the final is_procesed update.
                    if(!pOrderOperation.InsertOrder(htSubTable)) {
                        MessageBox.Show("Se genero un error al intentar convertir\nla Requisicion en Orden de Compra","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        return;
                    }
                    #endregion

                    #region GeneratePOrderLines
                    Hashtable htLinesTable = new Hashtable();
                    htLinesTable.Clear();
                    int line_index = 0;
                    foreach(DataRow dr in dtLines.Rows) {
                        line_index = this.SqlHelper.NextValue("sq_pch_order_lines");
                        // Clearing first means the table passed to InsertPOrderLine holds only the
                        // current line's values.
                        htLinesTable.Clear();
                        htLinesTable.Add("@pch_order_line_id@",line_index.ToString(),Boolean.FalseString);
                        // line_index is the sequence value itself, not a 0-based position within
                        // the order.
                        htLinesTable.Add("@line_index@",line_index.ToString(),Boolean.FalseString);
                        htLinesTable.Add("@code@",dr["code"].ToString(),Boolean.TrueString);
                        htLinesTable.Add("@activated@",dr["activated"].ToString(),Boolean.TrueString);
                        htLinesTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                        htLinesTable.Add("@type@","1",Boolean.FalseString);
                        htLinesTable.Add("@created_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                        htLinesTable.Add("@updated_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                        htLinesTable.Add("@product_id@",dr["product_id"].ToString(),Boolean.FalseString);
                        htLinesTable.Add("@qty_ordered@",dr["qty_ordered"].ToString(),Boolean.FalseString);
                        htLinesTable.Add("@qty_reserved@","0",Boolean.FalseString);
                        // Line dates come from each line's own date_ordered, while the header used
                        // the pre-order's date from dtGeneral.
                        htLinesTable.Add("@date_ordered@",((DateTime)dr["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                        htLinesTable.Add("@date_promised@",((DateTime)dr["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                        htLinesTable.Add("@status@","1",Boolean.FalseString);
                        // Discounts are always written as 0. No discount column of dtLines is read
                        // in this method.
                        htLinesTable.Add("@discount_percent@",0,Boolean.FalseString);
                        htLinesTable.Add("@discount_amt@",0,Boolean.FalseString);
                        // The tax row is chosen once, before the branch, and the same tax_id goes
                        // on every line.
                        htLinesTable.Add("@tax_id@",drTaxes[0]["tax_id"].ToString(),Boolean.FalseString);
                        htLinesTable.Add("@price_actual@",dr["price_actual"].ToString(),Boolean.FalseString);
                        // Line total is price × quantity, e.g. 12.5 × 4 = 50.
                        htLinesTable.Add("@total@",(Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString())),Boolean.FalseString);
                        // For type 1 the tax is 15% of the line total, e.g. 50 → 7.5. Any other
                        // type gets 0.
                        htLinesTable.Add("@tax_amt@",(this.type == 1 ? Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString()) * 0.15 : 0),Boolean.FalseString);
                        htLinesTable.Add("@po_local_code@","PO-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id,Boolean.TrueString);
                        // The line code embeds the order's local code, e.g. "POLN-" +
                        // po_Local_Code + "-" + line_index.
                        htLinesTable.Add("@line_local_code@","POLN-" + po_Local_Code + "-" + line_index,Boolean.TrueString);
                        htLinesTable.Add("@sync_date@",DateTime.MinValue.AddYears( 1 ).ToString("yyyy/MM/dd HH:mm:ss"),Boolean.TrueString);
                        // The sum uses the same price × quantity as @total@. For example, lines of
                        // 50 and 150 give 200.
                        dGrandTotal = dGrandTotal + Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString());

                        // A failed line insert shows a message but the loop continues, and its
                        // amount has already been added to dGrandTotal.
                        if(!pOrderOperation.InsertPOrderLine(htLinesTable)) {
                            MessageBox.Show("Se Genero un error al intentar generar PO","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        }
                    }
                    #endregion

                    #region updatePOrderTotal
                    // The header table is cleared and reused so that it carries only the totals
                    // and the values that identify the order.
                    htSubTable.Clear();
                    htSubTable.Add("@subtotal@",dGrandTotal,Boolean.FalseString);
                    htSubTable.Add("@tax_amt@",(this.type == 1 ? dGrandTotal * 0.15 : 0),Boolean.FalseString);
                    // For type 1 a subtotal of 200 gives tax 30 and grand total 230. Otherwise the
                    // grand total equals the subtotal.
                    htSubTable.Add("@grand_total@",(this.type == 1 ? dGrandTotal * 1.15 : dGrandTotal),Boolean.FalseString);
                    htSubTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                    // updated_by here is the session's UserId, while the header insert used
                    // BpartnerId.
                    htSubTable.Add("@updated_by@",this.AppSession.UserId.ToString(),Boolean.FalseString);
                    // This branch also passes @local_code@ to UpdatePOrderTotal. The per-supplier
                    // update below does not.
                    htSubTable.Add("@local_code@",po_Local_Code,Boolean.TrueString);

                    if(!pOrderOperation.UpdatePOrderTotal(htSubTable)) {
                        MessageBox.Show("Se Genero un error al intentar calcular los\ntotales de la orden de compra.","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
                    #endregion
                }
                #endregion

                #region generatePOrderByBPartner
                else {
                    #region SearchDistictBPartner
                    // Suppliers are taken from preporder_lines by prePOrderID, but the lines come
                    // from dtLines. Both must describe the same pre-order for the per-supplier
                    // counts to match.
                    this.DataHelper.Query("SELECT bpartner_id FROM preporder_lines WHERE preporder_id = " + this.prePOrderID + " GROUP BY bpartner_id");
                    // Copied because the queries inside the loop replace the DataHelper's current
                    // table.
                    DataTable dtBPartners = this.DataHelper.DataTable.Copy();
                    #endregion

                    // Each supplier gets its own header, lines and totals, and dGrandTotal
                    // restarts at 0 per supplier.
                    foreach(DataRow drBPartners in dtBPartners.Rows) {
                        dGrandTotal = 0;

                        #region searchLineCount
                        // total_lines is the number of this supplier's rows in dtLines, e.g. 3 of
                        // 7 lines.
                        int linesCount = dtLines.Select("bpartner_id = " + drBPartners[0].ToString()).Length;
                        #endregion

                        #region GeneratePOrderHeader
                        // Each supplier gets a fresh parameter table and a fresh POrderOperation.
                        Hashtable htSubTable = new Hashtable();
                        htSubTable.Clear();
                        int pch_order_id = this.SqlHelper.NextValue("sq_pch_orders");
                        string po_Local_Code = "PO-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id;

                        htSubTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                        htSubTable.Add("@code@","PO-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id.ToString(),Boolean.TrueString);
                        htSubTable.Add("@updated_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                        htSubTable.Add("@created_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                        htSubTable.Add("@status@","1",Boolean.FalseString);
                        htSubTable.Add("@date_ordered@",((DateTime)dtGeneral.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                        htSubTable.Add("@date_promised@",((DateTime)dtGeneral.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                        htSubTable.Add("@wrhs_id@",dtGeneral.Rows[0]["wrhs_id"].ToString(),Boolean.FalseString);
                        // The supplier id is the grouped value from preporder_lines. It is the
                        // only selected column, so index 0 is used.
                        htSubTable.Add("@bpartner_id@",drBPartners[0].ToString(),Boolean.FalseString);
                        // total_lines uses the same filter as the lines inserted below, so the
                        // header count matches the rows that insert attempts.
                        htSubTable.Add("@total_lines@",linesCount.ToString(),Boolean.FalseString);
                        htSubTable.Add("@send_mail@","0",Boolean.TrueString);
                        htSubTable.Add("@type@",this.type,Boolean.FalseString);
                        htSubTable.Add("@is_printed@","0",Boolean.TrueString);
                        htSubTable.Add("@is_copy@","0",Boolean.TrueString);
                        htSubTable.Add("@is_invoiced@","0",Boolean.TrueString);
                        htSubTable.Add("@is_delivered@","0",Boolean.TrueString);
                        htSubTable.Add("@credit_approved@","0",Boolean.TrueString);
                        htSubTable.Add("@priority_rule@","0",Boolean.TrueString);
                        htSubTable.Add("@is_assigned@","0",Boolean.TrueString);
                        // The currency follows the same type rule as in the single-supplier
                        // branch, for every supplier.
                        htSubTable.Add("@currency_id@",(this.type == 1 ? 1 : 2),Boolean.FalseString);
                        htSubTable.Add("@is_approved@","0",Boolean.TrueString);
                        htSubTable.Add("@grand_total@","0",Boolean.FalseString);
                        htSubTable.Add("@local_id@",pch_order_id,Boolean.FalseString);
                        htSubTable.Add("@local_code@",po_Local_Code,Boolean.TrueString);
                        htSubTable.Add("@sync_date@",DateTime.MinValue.AddYears( 1 ).ToString("yyyy/MM/dd HH:mm:ss"),Boolean.TrueString);

                        POrderOperation pOrderOperation = new POrderOperation();
                        pOrderOperation.DataHelper = this.DataHelper;

                        // A failure here returns after earlier suppliers' orders were already
                        // created, and the pre-order is not marked processed.
                        if(!pOrderOperation.InsertOrder(htSubTable)) {
                            MessageBox.Show("Se genero un error al intentar convertir\nla Requisicion en Orden de Compra","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            return;
                        }
                        #endregion

                        #region GeneratePOrderLines
                        Hashtable htLinesTable = new Hashtable();
                        htLinesTable.Clear();
                        int line_index = 0;
                        // The filter is built from the supplier's string form. A null supplier
                        // gives the expression "bpartner_id = ", which Select cannot parse, so it
                        // throws into the outer catch.
                        DataRow[] drSubResult = dtLines.Select("bpartner_id = " + drBPartners[0].ToString());
                        foreach(DataRow dr in drSubResult) {
                            line_index = this.SqlHelper.NextValue("sq_pch_order_lines");
                            htLinesTable.Clear();
                            htLinesTable.Add("@pch_order_line_id@",line_index.ToString(),Boolean.FalseString);
                            htLinesTable.Add("@line_index@",line_index.ToString(),Boolean.FalseString);
                            htLinesTable.Add("@code@",dr["code"].ToString(),Boolean.TrueString);
                            htLinesTable.Add("@activated@",dr["activated"].ToString(),Boolean.TrueString);
                            htLinesTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                            htLinesTable.Add("@type@","1",Boolean.FalseString);
                            htLinesTable.Add("@created_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                            htLinesTable.Add("@updated_by@",this.AppSession.BpartnerId,Boolean.FalseString);
                            htLinesTable.Add("@product_id@",dr["product_id"].ToString(),Boolean.FalseString);
                            htLinesTable.Add("@qty_ordered@",dr["qty_ordered"].ToString(),Boolean.FalseString);
                            htLinesTable.Add("@qty_reserved@","0",Boolean.FalseString);
                            htLinesTable.Add("@date_ordered@",((DateTime)dr["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                            htLinesTable.Add("@date_promised@",((DateTime)dr["date_ordered"]).ToString("yyyy/MM/dd"),Boolean.TrueString);
                            htLinesTable.Add("@status@","1",Boolean.FalseString);
                            htLinesTable.Add("@discount_percent@",0,Boolean.FalseString);
                            htLinesTable.Add("@discount_amt@",0,Boolean.FalseString);
                            // The tax id chosen before the branch applies to every supplier's
                            // lines.
                            htLinesTable.Add("@tax_id@",drTaxes[0]["tax_id"].ToString(),Boolean.FalseString);
                            htLinesTable.Add("@price_actual@",dr["price_actual"].ToString(),Boolean.FalseString);
                            htLinesTable.Add("@total@",(Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString())),Boolean.FalseString);
                            htLinesTable.Add("@tax_amt@",(this.type == 1 ? Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString()) * 0.15 : 0),Boolean.FalseString);
                            htLinesTable.Add("@po_local_code@","PO-" + this.AppSession.EnvVariables["terminalID"].ToString() + "-" + this.wrhs_code + DateTime.Now.ToString("ddMMyy") + "-" + pch_order_id,Boolean.TrueString);
                            htLinesTable.Add("@line_local_code@","POLN-" + po_Local_Code + "-" + line_index,Boolean.TrueString);
                            htLinesTable.Add("@sync_date@",DateTime.MinValue.AddYears( 1 ).ToString("yyyy/MM/dd HH:mm:ss"),Boolean.TrueString);
                            dGrandTotal = dGrandTotal + Convert.ToDouble(dr["price_actual"].ToString()) * Convert.ToDouble(dr["qty_ordered"].ToString());

                            if(!pOrderOperation.InsertPOrderLine(htLinesTable)) {
                                MessageBox.Show("Se Genero un error al intentar generar PO","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            }
                        }
                        #endregion

                        #region updatePOrderTotal
                        htSubTable.Clear();
                        htSubTable.Add("@subtotal@",dGrandTotal,Boolean.FalseString);
                        htSubTable.Add("@tax_amt@",(this.type == 1 ? dGrandTotal * 0.15 : 0),Boolean.FalseString);
                        // The totals match the single-supplier branch: for type 1, a subtotal of
                        // 200 gives tax 30 and a grand total of 230. No @local_code@ is passed
                        // here.
                        htSubTable.Add("@grand_total@",(this.type == 1 ? dGrandTotal * 1.15 : dGrandTotal),Boolean.FalseString);
                        htSubTable.Add("@pch_order_id@",pch_order_id.ToString(),Boolean.FalseString);
                        htSubTable.Add("@updated_by@",this.AppSession.UserId.ToString(),Boolean.FalseString);

                        if(!pOrderOperation.UpdatePOrderTotal(htSubTable)) {
                            MessageBox.Show("Se Genero un error al intentar calcular los\ntotales de la orden de compra.","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        }
                        #endregion
                    }
                }
                #endregion
                // Runs only when every header insert succeeded, since both branches return on a
                // header failure.
                this.DataHelper.Query("UPDATE preporders SET status = 4, is_procesed = '1' WHERE preporders.local_code = '" + Convert.ToString(htWorkFlowParams["local_code"]).Replace("'", "''") + "'");
            }
            catch(Exception ex) {
                // Any exception, including a lookup on an empty table, ends generation with no
                // message. Orders and lines inserted before the exception remain.
                ex.ToString();
            }
        }

        /// <summary>
        /// Rejecting sets status 1 and is_approved '0'. approved_by_id is still set to the current
        /// partner, so it records who rejected.
        /// </summary>
        private void PrePOAuthForm_BeforeRejectWorkFlow(object sender, EventArgs e) {
            try {
                // As in the accept handler, the message is set before the update, so it is set
                // even if the update fails.
                notificationMessage = "Rechazo de Pre-Orden de Compra: " + mskTxtCode.Text;
                System.Collections.Hashtable htWorkFlowParams = GetParameters(this.workFlowId);

                // Reject writes status 1 where accept writes 4. updated, updated_by and sync_date
                // are written the same way in both.
                string sqlStatement = "UPDATE preporders SET status=1, updated = CURRENT_TIMESTAMP, updated_by = ";
                sqlStatement = sqlStatement + this.AppSession.BpartnerId + ", approved_by_id = " + this.AppSession.BpartnerId + ", sync_date = '" + DateTime.MinValue.AddYears( 1 ).ToString( "yyyy/MM/dd HH:mm:ss" ) + "'" + ", is_approved = '0'  WHERE preporders.local_code = '" + Convert.ToString(htWorkFlowParams["local_code"]).Replace("'", "''") + "'";
                this.DataHelper.Query(sqlStatement);
            }
            catch(Exception ex) {
                // Any exception ends the reject handler with no message, and the status is left as
                // it was.
                ex.ToString();
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer layout creates the labels, the read-only text boxes, the combo box and the
        /// grid, and attaches five empty table styles to the grid. It gives the grid a new
        /// DataHelper instance of its own and subscribes the reject and accept handlers at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrePOAuthForm));
            this.lblDatosGrales = new System.Windows.Forms.Label();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.lblMetodoLlenado = new System.Windows.Forms.Label();
            this.lblPOrderDate = new System.Windows.Forms.Label();
            this.lblProyect = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblAlmDest = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblTemporada = new System.Windows.Forms.Label();
            this.lblDetPOrden = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdPOrderDetails = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.cmbFillMethod = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProject = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSeason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDestWrhs = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPOrderDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.mskTxtDestWrhs);
            this.mainPanel.Controls.Add(this.mskTxtSeason);
            this.mainPanel.Controls.Add(this.mskTxtCode);
            this.mainPanel.Controls.Add(this.mskTxtStatus);
            this.mainPanel.Controls.Add(this.mskTxtDate);
            this.mainPanel.Controls.Add(this.mskTxtProject);
            this.mainPanel.Controls.Add(this.mskTxtType);
            this.mainPanel.Controls.Add(this.cmbFillMethod);
            this.mainPanel.Controls.Add(this.dgdPOrderDetails);
            this.mainPanel.Controls.Add(this.lblDetPOrden);
            this.mainPanel.Controls.Add(this.groupBox1);
            this.mainPanel.Controls.Add(this.lblTemporada);
            this.mainPanel.Controls.Add(this.lblCode);
            this.mainPanel.Controls.Add(this.lblAlmDest);
            this.mainPanel.Controls.Add(this.lblType);
            this.mainPanel.Controls.Add(this.lblStatus);
            this.mainPanel.Controls.Add(this.lblProyect);
            this.mainPanel.Controls.Add(this.lblPOrderDate);
            this.mainPanel.Controls.Add(this.lblMetodoLlenado);
            this.mainPanel.Controls.Add(this.lblDatosGrales);
            this.mainPanel.Controls.Add(this.separatorBF);
            this.mainPanel.Size = new System.Drawing.Size(600, 464);
            this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainPanel_Paint);
            // 
            // lblDatosGrales
            // 
            this.lblDatosGrales.Location = new System.Drawing.Point(7, 7);
            this.lblDatosGrales.Name = "lblDatosGrales";
            this.lblDatosGrales.Size = new System.Drawing.Size(88, 23);
            this.lblDatosGrales.TabIndex = 0;
            this.lblDatosGrales.Text = "Datos generales";
            // 
            // separatorBF
            // 
            this.separatorBF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorBF.Location = new System.Drawing.Point(88, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(506, 4);
            this.separatorBF.TabIndex = 126;
            this.separatorBF.TabStop = false;
            // 
            // lblMetodoLlenado
            // 
            this.lblMetodoLlenado.Location = new System.Drawing.Point(12, 31);
            this.lblMetodoLlenado.Name = "lblMetodoLlenado";
            this.lblMetodoLlenado.Size = new System.Drawing.Size(100, 23);
            this.lblMetodoLlenado.TabIndex = 127;
            this.lblMetodoLlenado.Text = "Método de llenado:";
            // 
            // lblPOrderDate
            // 
            this.lblPOrderDate.Location = new System.Drawing.Point(264, 79);
            this.lblPOrderDate.Name = "lblPOrderDate";
            this.lblPOrderDate.Size = new System.Drawing.Size(118, 23);
            this.lblPOrderDate.TabIndex = 128;
            this.lblPOrderDate.Text = "Fecha de pre-órden";
            // 
            // lblProyect
            // 
            this.lblProyect.Location = new System.Drawing.Point(12, 103);
            this.lblProyect.Name = "lblProyect";
            this.lblProyect.Size = new System.Drawing.Size(100, 23);
            this.lblProyect.TabIndex = 129;
            this.lblProyect.Text = "Proyecto:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 79);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(100, 23);
            this.lblStatus.TabIndex = 130;
            this.lblStatus.Text = "Estatus:";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 55);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(100, 23);
            this.lblType.TabIndex = 131;
            this.lblType.Text = "Tipo:";
            // 
            // lblAlmDest
            // 
            this.lblAlmDest.Location = new System.Drawing.Point(264, 55);
            this.lblAlmDest.Name = "lblAlmDest";
            this.lblAlmDest.Size = new System.Drawing.Size(100, 23);
            this.lblAlmDest.TabIndex = 132;
            this.lblAlmDest.Text = "Almacén Destino";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(264, 31);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(100, 23);
            this.lblCode.TabIndex = 133;
            this.lblCode.Text = "Código";
            // 
            // lblTemporada
            // 
            this.lblTemporada.Location = new System.Drawing.Point(264, 103);
            this.lblTemporada.Name = "lblTemporada";
            this.lblTemporada.Size = new System.Drawing.Size(100, 23);
            this.lblTemporada.TabIndex = 134;
            this.lblTemporada.Text = "Temporada";
            // 
            // lblDetPOrden
            // 
            this.lblDetPOrden.Location = new System.Drawing.Point(7, 127);
            this.lblDetPOrden.Name = "lblDetPOrden";
            this.lblDetPOrden.Size = new System.Drawing.Size(128, 23);
            this.lblDetPOrden.TabIndex = 136;
            this.lblDetPOrden.Text = "Detalles de la pre-orden";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(88, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 4);
            this.groupBox1.TabIndex = 137;
            this.groupBox1.TabStop = false;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdPOrderDetails;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdPOrderDetails
            // 
            this.dgdPOrderDetails.AllowExport = true;
            this.dgdPOrderDetails.AllowImport = false;
            this.dgdPOrderDetails.AllowNewRow = true;
            this.dgdPOrderDetails.AllowPrint = false;
            this.dgdPOrderDetails.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdPOrderDetails.CaptionVisible = false;
            this.dgdPOrderDetails.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ScrollInsensitive;
            dataHelper1.Status = Pritelor.Api.Database.Status.OK;
            this.dgdPOrderDetails.DataHelper = dataHelper1;
            this.dgdPOrderDetails.DataMember = "";
            this.dgdPOrderDetails.DefaultName = null;
            this.dgdPOrderDetails.DeleteCommand = null;
            this.dgdPOrderDetails.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdPOrderDetails.InsertCommand = null;
            this.dgdPOrderDetails.KeyColumnIndex = 0;
            this.dgdPOrderDetails.Location = new System.Drawing.Point(12, 145);
            this.dgdPOrderDetails.Name = "dgdPOrderDetails";
            this.dgdPOrderDetails.PrintTemplate = null;
            this.dgdPOrderDetails.SingleSelect = false;
            this.dgdPOrderDetails.Size = new System.Drawing.Size(582, 310);
            this.dgdPOrderDetails.SqlCommand = null;
            this.dgdPOrderDetails.TabIndex = 138;
            this.dgdPOrderDetails.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdPOrderDetails.UpdateCommand = null;
            this.dgdPOrderDetails.UseCheckBoxColumn = false;
            this.dgdPOrderDetails.VoidEdit = false;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdPOrderDetails;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdPOrderDetails;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdPOrderDetails;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdPOrderDetails;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // cmbFillMethod
            // 
            this.cmbFillMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFillMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFillMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillMethod.Location = new System.Drawing.Point(112, 29);
            this.cmbFillMethod.Name = "cmbFillMethod";
            this.cmbFillMethod.Size = new System.Drawing.Size(140, 21);
            this.cmbFillMethod.TabIndex = 148;
            // 
            // mskTxtType
            // 
            this.mskTxtType.AllowBlank = true;
            this.mskTxtType.AllowQuotes = false;
            this.mskTxtType.ExpErrorMessage = "";
            this.mskTxtType.Expression = "";
            this.mskTxtType.ForceValidation = false;
            this.mskTxtType.Location = new System.Drawing.Point(112, 53);
            this.mskTxtType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtType.Max = 1.7976931348623157E+308;
            this.mskTxtType.Min = 0;
            this.mskTxtType.Name = "mskTxtType";
            this.mskTxtType.RangeValidator = false;
            this.mskTxtType.ReadOnly = true;
            this.mskTxtType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtType.TabIndex = 149;
            // 
            // mskTxtProject
            // 
            this.mskTxtProject.AllowBlank = true;
            this.mskTxtProject.AllowQuotes = false;
            this.mskTxtProject.ExpErrorMessage = "";
            this.mskTxtProject.Expression = "";
            this.mskTxtProject.ForceValidation = false;
            this.mskTxtProject.Location = new System.Drawing.Point(112, 101);
            this.mskTxtProject.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProject.Max = 1.7976931348623157E+308;
            this.mskTxtProject.Min = 0;
            this.mskTxtProject.Name = "mskTxtProject";
            this.mskTxtProject.RangeValidator = false;
            this.mskTxtProject.ReadOnly = true;
            this.mskTxtProject.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProject.TabIndex = 150;
            // 
            // mskTxtDate
            // 
            this.mskTxtDate.AllowBlank = true;
            this.mskTxtDate.AllowQuotes = false;
            this.mskTxtDate.ExpErrorMessage = "";
            this.mskTxtDate.Expression = "";
            this.mskTxtDate.ForceValidation = false;
            this.mskTxtDate.Location = new System.Drawing.Point(372, 77);
            this.mskTxtDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDate.Max = 1.7976931348623157E+308;
            this.mskTxtDate.Min = 0;
            this.mskTxtDate.Name = "mskTxtDate";
            this.mskTxtDate.RangeValidator = false;
            this.mskTxtDate.ReadOnly = true;
            this.mskTxtDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDate.TabIndex = 151;
            // 
            // mskTxtStatus
            // 
            this.mskTxtStatus.AllowBlank = true;
            this.mskTxtStatus.AllowQuotes = false;
            this.mskTxtStatus.ExpErrorMessage = "";
            this.mskTxtStatus.Expression = "";
            this.mskTxtStatus.ForceValidation = false;
            this.mskTxtStatus.Location = new System.Drawing.Point(112, 77);
            this.mskTxtStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtStatus.Max = 1.7976931348623157E+308;
            this.mskTxtStatus.Min = 0;
            this.mskTxtStatus.Name = "mskTxtStatus";
            this.mskTxtStatus.RangeValidator = false;
            this.mskTxtStatus.ReadOnly = true;
            this.mskTxtStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtStatus.TabIndex = 152;
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(372, 29);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCode.Max = 1.7976931348623157E+308;
            this.mskTxtCode.Min = 0;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.ReadOnly = true;
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 153;
            // 
            // mskTxtSeason
            // 
            this.mskTxtSeason.AllowBlank = true;
            this.mskTxtSeason.AllowQuotes = false;
            this.mskTxtSeason.ExpErrorMessage = "";
            this.mskTxtSeason.Expression = "";
            this.mskTxtSeason.ForceValidation = false;
            this.mskTxtSeason.Location = new System.Drawing.Point(372, 101);
            this.mskTxtSeason.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSeason.Max = 1.7976931348623157E+308;
            this.mskTxtSeason.Min = 0;
            this.mskTxtSeason.Name = "mskTxtSeason";
            this.mskTxtSeason.RangeValidator = false;
            this.mskTxtSeason.ReadOnly = true;
            this.mskTxtSeason.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSeason.TabIndex = 154;
            // 
            // mskTxtDestWrhs
            // 
            this.mskTxtDestWrhs.AllowBlank = true;
            this.mskTxtDestWrhs.AllowQuotes = false;
            this.mskTxtDestWrhs.ExpErrorMessage = "";
            this.mskTxtDestWrhs.Expression = "";
            this.mskTxtDestWrhs.ForceValidation = false;
            this.mskTxtDestWrhs.Location = new System.Drawing.Point(372, 53);
            this.mskTxtDestWrhs.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDestWrhs.Max = 1.7976931348623157E+308;
            this.mskTxtDestWrhs.Min = 0;
            this.mskTxtDestWrhs.Name = "mskTxtDestWrhs";
            this.mskTxtDestWrhs.RangeValidator = false;
            this.mskTxtDestWrhs.ReadOnly = true;
            this.mskTxtDestWrhs.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDestWrhs.TabIndex = 155;
            // 
            // PrePOAuthForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "PrePOAuthForm";
            this.ShowWorkFlowPanel = true;
            this.Text = "Automatización Pre-Ordenes";
            this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.PrePOAuthForm_BeforeRejectWorkFlow);
            this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.PrePOAuthForm_BeforeAcceptWorkFlow);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPOrderDetails)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Events
        /// <summary>
        /// Subscribed to mainPanel.Paint in InitializeComponent. The body is empty, so drawing is
        /// left to the panel.
        /// </summary>
        private void mainPanel_Paint( object sender, PaintEventArgs e ) {

        }
        #endregion

        #region Fields
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox separatorBF;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPOrderDate;
        private System.Windows.Forms.Label lblProyect;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblAlmDest;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblTemporada;
        private System.Windows.Forms.Label lblMetodoLlenado;
        private System.Windows.Forms.Label lblDetPOrden;
        /// <summary>
        /// Its DataSource is the state shared between InitializeControls and the accept path. It is
        /// bound to the lines result and read back by checkCurrency and purchaseOrderGenerator.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdPOrderDetails;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbFillMethod;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProject;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtStatus;
        /// <summary>
        /// Filled from the header's code column. Its text is also embedded in the accept and reject
        /// notification messages.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSeason;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDestWrhs;
        private System.Windows.Forms.Label lblDatosGrales;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        /// <summary>
        /// Filled from the workflow parameters in InitializeControls. It selects the suppliers in
        /// the per-supplier branch.
        /// </summary>
        private int prePOrderID;
        /// <summary>
        /// Drives currency (1 or 2) and whether tax is applied in requisitionNPOrderGenerator.
        /// </summary>
        private int type;
        /// <summary>
        /// Warehouse code from the workflow parameters. It is read only when building order codes
        /// in requisitionNPOrderGenerator, and a missing value throws in InitializeControls.
        /// </summary>
        private string wrhs_code;
        /// <summary>
        /// Destination warehouse from the header row. It is copied into every generated purchase
        /// order.
        /// </summary>
        private int warehouse_id;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        /// <summary>
        /// 0 when the pre-order has no project.
        /// </summary>
        private int project_id;
        #endregion
    }
}
