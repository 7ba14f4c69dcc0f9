/*
 * Runs a point-of-sale dialog that moves a quantity of one product from a source warehouse to a
 * destination warehouse and prints a receipt for it. Load creates the SqlHelper.
 * InitializeControls then fills both warehouse lists with defaults and reads terminal and store
 * values. The product lookup stores the product, location and unit cost in fields. The accept
 * handler checks the choices against that stock, adds a transaction row, inserts its one line,
 * executes it and, on success, prints and closes. All database work goes through the form's
 * DataHelper, which the receipt header lookup replaces with its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Api.IO.Devices;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;

using Pritelor.Next;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Handles one transfer per form instance. The product lookup leaves its result in the labels
    /// and in prodID, loctnID and unitarCost, and the accept handler reads them back, so a lookup
    /// has to run before accepting.
    /// </summary>
    public class POSTransferForm : POSDialogForm
    {
        private System.Windows.Forms.Button butAccept;
        private System.Windows.Forms.Label lblTitle;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWrhsOrig;
        private Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWrhsDest;
        private Label label1;
        private Label label3;
        private Label lblQuantity;
        private Label label6;
        private Label lblProduct;
        private Label label4;
        private MaskedTextBox mskProdCode;
        private Button butCancel;
        private Button butAcceptProd;
        private MaskedTextBox mskQuantity;
        private Label label5;
        private System.ComponentModel.IContainer components = null;
        public int sellerID = -1;
        public string sellerName = "";
        /// <summary>
        /// A single message box instance is reused for every warning and confirmation on this form.
        /// </summary>
        private POSMessageBox posMessageBox = new POSMessageBox();
        public bool forceCoaster = true;
        /// <summary>
        /// Set to 2 in InitializeControls when the terminal's whrsID is "2", and otherwise left at
        /// 1.
        /// </summary>
        int Wrhs = 1;
        /// <summary>
        /// Default source and destination warehouse ids as strings, passed as the initial selection
        /// to the combo boxes.
        /// </summary>
        String WrhsOrig = "2";
        String WrhsDest = "1";
        /// <summary>
        /// Both helpers live as long as the form and are given the form's DataHelper just before
        /// each use in butAccept_Click.
        /// </summary>
        Transaction transac = new Transaction();
        InventoryOperation invOp = new InventoryOperation();
        /// <summary>
        /// Filled from the sq_transactions sequence on each accept, and used as transaction id,
        /// local id and code suffix.
        /// </summary>
        String transacId = "";
        /// <summary>
        /// Stays 0 until InitializeControls reads it from the session, and is then sent with the
        /// transaction and to Execute.
        /// </summary>
        int terminalID = 0;
       
        /// <summary>
        /// These three values are only used in the store and register line of the printed receipt.
        /// </summary>
        string storeName = "";
        string posName = "";
        int posID = -1;
       
        public POSTransferForm()
        {
            InitializeComponent();            
        }
       
        /// <summary>
        /// Disposes the designer container when one exists, then lets the base dialog release its
        /// own controls.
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
        /// <summary>
        /// Builds the controls inside the inherited panelContent and wires the close, accept,
        /// cancel, product accept, Enter key and Load handlers. Both warehouse lists are
        /// DropDownList, so only listed warehouses can be picked, and the quantity box starts at
        /// "1".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSTransferForm));
            this.lblTitle = new System.Windows.Forms.Label();
            this.butAccept = new System.Windows.Forms.Button();
            this.cmbWrhsOrig = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbWrhsDest = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskProdCode = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.butCancel = new System.Windows.Forms.Button();
            this.butAcceptProd = new System.Windows.Forms.Button();
            this.mskQuantity = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelContent.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.mskQuantity);
            this.panelContent.Controls.Add(this.label5);
            this.panelContent.Controls.Add(this.butAcceptProd);
            this.panelContent.Controls.Add(this.butCancel);
            this.panelContent.Controls.Add(this.lblQuantity);
            this.panelContent.Controls.Add(this.label6);
            this.panelContent.Controls.Add(this.lblProduct);
            this.panelContent.Controls.Add(this.label4);
            this.panelContent.Controls.Add(this.mskProdCode);
            this.panelContent.Controls.Add(this.label3);
            this.panelContent.Controls.Add(this.label2);
            this.panelContent.Controls.Add(this.cmbWrhsDest);
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.Add(this.cmbWrhsOrig);
            this.panelContent.Controls.Add(this.butAccept);
            this.panelContent.Controls.Add(this.lblTitle);
            // 
            // butCloseUp
            // 
            this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(152, -1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(377, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Transferencia de Almacen";
            // 
            // butAccept
            // 
            this.butAccept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAccept.BackgroundImage")));
            this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAccept.ForeColor = System.Drawing.Color.White;
            this.butAccept.Location = new System.Drawing.Point(233, 241);
            this.butAccept.Name = "butAccept";
            this.butAccept.Size = new System.Drawing.Size(128, 32);
            this.butAccept.TabIndex = 76;
            this.butAccept.Text = "ACEPTAR";
            this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
            // 
            // cmbWrhsOrig
            // 
            this.cmbWrhsOrig.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWrhsOrig.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWrhsOrig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWrhsOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWrhsOrig.Location = new System.Drawing.Point(151, 30);
            this.cmbWrhsOrig.Name = "cmbWrhsOrig";
            this.cmbWrhsOrig.Size = new System.Drawing.Size(349, 32);
            this.cmbWrhsOrig.TabIndex = 322;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 28);
            this.label1.TabIndex = 323;
            this.label1.Text = "Origen";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 28);
            this.label2.TabIndex = 325;
            this.label2.Text = "Destino";
            // 
            // cmbWrhsDest
            // 
            this.cmbWrhsDest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWrhsDest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWrhsDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWrhsDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWrhsDest.Location = new System.Drawing.Point(151, 68);
            this.cmbWrhsDest.Name = "cmbWrhsDest";
            this.cmbWrhsDest.Size = new System.Drawing.Size(349, 32);
            this.cmbWrhsDest.TabIndex = 324;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(23, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 28);
            this.label3.TabIndex = 326;
            this.label3.Text = "Codigo:";
            // 
            // mskProdCode
            // 
            this.mskProdCode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskProdCode.Location = new System.Drawing.Point(151, 107);
            this.mskProdCode.Name = "mskProdCode";
            this.mskProdCode.Size = new System.Drawing.Size(227, 29);
            this.mskProdCode.TabIndex = 327;
            this.mskProdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskProdCode_KeyDown);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(23, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 28);
            this.label4.TabIndex = 328;
            this.label4.Text = "Producto:";
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Location = new System.Drawing.Point(149, 175);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(410, 28);
            this.lblProduct.TabIndex = 329;
            this.lblProduct.Text = "Producto";
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity.Location = new System.Drawing.Point(147, 204);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(342, 28);
            this.lblQuantity.TabIndex = 331;
            this.lblQuantity.Text = "0";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(21, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 28);
            this.label6.TabIndex = 330;
            this.label6.Text = "Existencia:";
            // 
            // butCancel
            // 
            this.butCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butCancel.BackgroundImage")));
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCancel.ForeColor = System.Drawing.Color.White;
            this.butCancel.Location = new System.Drawing.Point(12, 241);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(128, 32);
            this.butCancel.TabIndex = 332;
            this.butCancel.Text = "CANCELAR";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butAcceptProd
            // 
            this.butAcceptProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAcceptProd.BackgroundImage")));
            this.butAcceptProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAcceptProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAcceptProd.ForeColor = System.Drawing.Color.White;
            this.butAcceptProd.Location = new System.Drawing.Point(381, 104);
            this.butAcceptProd.Name = "butAcceptProd";
            this.butAcceptProd.Size = new System.Drawing.Size(128, 32);
            this.butAcceptProd.TabIndex = 333;
            this.butAcceptProd.Text = "ACEPTAR";
            this.butAcceptProd.Click += new System.EventHandler(this.butAcceptProd_Click);
            // 
            // mskQuantity
            // 
            this.mskQuantity.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskQuantity.Location = new System.Drawing.Point(151, 143);
            this.mskQuantity.Name = "mskQuantity";
            this.mskQuantity.Size = new System.Drawing.Size(227, 29);
            this.mskQuantity.TabIndex = 335;
            this.mskQuantity.Text = "1";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(23, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 28);
            this.label5.TabIndex = 334;
            this.label5.Text = "Cantidad:";
            // 
            // POSTransferForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Name = "POSTransferForm";
            this.Share = true;
            this.Load += new System.EventHandler(this.POSSellerForm_Load);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Returns 21 slots indexed by row_id minus one. Slots with no matching row stay null,
        /// which is not equal to "" in the print loops. Any exception leaves the array partly
        /// filled.
        /// </summary>
        string[] GetNewTicketHeaders(int storeID)
        {
            string[] headers = new string[21];
            try
            {
                // The third argument of Add is the quoting flag: "False" puts the store id into
                // the query as a bare number.
                Hashtable values = new Hashtable();
                TicketConfigOperation ticketConfigOperation = new TicketConfigOperation();
                ticketConfigOperation.DataHelper = this.DataHelper;
                values.Add("@store_id@", storeID, "False");
                if (ticketConfigOperation.SelectTicketRows(values))
                {
                    // The shared DataHelper is swapped for the one holding the ticket rows, so
                    // later calls on this form read from it.
                    this.DataHelper = ticketConfigOperation.DataHelper;
                    if (this.DataHelper.DataTable.Rows.Count > 0)
                    {
                        while (this.DataHelper.Next())
                        {
                            // row_id is compared as text, so only "1" to "21" fill a slot. Other
                            // ids are ignored, and when a row_id repeats the last row read wins.
                            switch (this.DataHelper.FieldValue("row_id").ToString())
                            {
                                // Slots 0 to 7 hold the receipt's top header lines.
                                case "1":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[0] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[0] = "";
                                    break;
                                case "2":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[1] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[1] = "";
                                    break;
                                case "3":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[2] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[2] = "";
                                    break;
                                case "4":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[3] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[3] = "";
                                    break;
                                case "5":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[4] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[4] = "";
                                    break;
                                case "6":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[5] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[5] = "";
                                    break;
                                case "7":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[6] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[6] = "";
                                    break;
                                case "8":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[7] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[7] = "";
                                    break;
                                case "9":
                                    // Rows 9 to 18 have no DBNull check, so a NULL name becomes ""
                                    // through DBNull.ToString().
                                    headers[8] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "10":
                                    headers[9] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "11":
                                    headers[10] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "12":
                                    headers[11] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "13":
                                    headers[12] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "14":
                                    headers[13] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "15":
                                    headers[14] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "16":
                                    headers[15] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "17":
                                    headers[16] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "18":
                                    headers[17] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                // Slots 18 to 20 hold the receipt's footer lines.
                                case "19":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[18] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[18] = "";
                                    break;
                                case "20":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[19] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[19] = "";
                                    break;
                                case "21":
                                    if (!(this.DataHelper.FieldValue("name") is DBNull))
                                        headers[20] = this.DataHelper.FieldValue("name").ToString();
                                    else
                                        headers[20] = "";
                                    break;
                            }
                        }
                    }
                }
            }
            catch { }
            return (headers);
        }
       

        /// <summary>
        /// Checks run in a fixed order (source chosen, destination chosen, warehouses differ,
        /// quantity valid and not above stock), and the first failure shows its message, moves
        /// focus and stops.
        /// </summary>
        private void butAccept_Click(object sender, System.EventArgs e)
        {
            // "-1" is compared as the "no warehouse" value. A null SelectedValue would throw here
            // instead.
            if (cmbWrhsOrig.SelectedValue.ToString() == "-1")
            {
                posMessageBox.Show("Favor de seleccionar almacen origen");
                cmbWrhsOrig.Focus();
            }
            else if (cmbWrhsDest.SelectedValue.ToString() == "-1")
            {
                posMessageBox.Show("Favor de seleccionar almacen destino");
                cmbWrhsDest.Focus();
            }
            else if (cmbWrhsDest.SelectedValue.ToString() == cmbWrhsOrig.SelectedValue.ToString())
            {
                posMessageBox.Show("Favor de seleccionar distintos almacenes");
                cmbWrhsOrig.Focus();
            }
            else
            {
                try
                {
                    // lblQuantity holds the on-hand amount from the last lookup and starts empty,
                    // so a transfer before any lookup ends up in the catch below as an invalid
                    // quantity. Entering more than is on hand stops the transfer here.
                    if (Convert.ToDouble(lblQuantity.Text) < Convert.ToDouble(mskQuantity.Text))
                    {
                        posMessageBox.Show("La cantidad a transferir es menor a la disponible en almacén");
                        mskQuantity.Focus();
                        return;
                    }
                    
                }catch
                {
                    posMessageBox.Show("Favor de ingresar una cantidad válida");
                    mskQuantity.Focus();
                    return;
                }

                transac.DataHelper = this.DataHelper;
                Hashtable transacValues = new Hashtable();
                Hashtable where = new Hashtable();
                // The sequence value serves three purposes: transaction id, local id and the
                // suffix of the code.
                transacId = this.SqlHelper.NextValue("sq_transactions").ToString();
                // The date comes from the database server, not the local clock, as ddMMyy. For
                // example, with warehouse code "A1", a date of 5 March 2024 and id 88, the code is
                // "TR-A1050324-88".
                String dateFormat = DataHelper.QueryScalar("SELECT DISTINCT TO_CHAR(CURRENT_DATE,'ddMMyy') FROM out_type").ToString();
                // GetWarehouseCode reads through the same DataHelper as the transaction, so both
                // see the same connection.
                invOp.DataHelper = this.DataHelper;
                // The code prefix uses the warehouse selected as the source, as did the lookup in
                // butAcceptProd_Click.
                string whrsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbWrhsOrig.SelectedValue.ToString()));
                string code = "TR-" + whrsCode + dateFormat +"-" + transacId;
                // The @name@ keys are the placeholders the transaction insert fills. Every value
                // here except sync_date is flagged "True".
                transacValues.Add("@transac_id@", transacId, "True");
                transacValues.Add("@code@", code, "True");
                where.Add("code",code, "True");
                transacValues.Add("@source_wrhs_id@", cmbWrhsOrig.SelectedValue.ToString(), "True");
                transacValues.Add("@destinated_wrhs_id@", cmbWrhsDest.SelectedValue.ToString(), "True");
                transacValues.Add("@status@", 5, "True");
                transacValues.Add("@remark@", "", "True");
                transacValues.Add("@trnprt_id@", "-1", "True");
                transacValues.Add("@created_by@", AppSession.UserId, "True");
                transacValues.Add("@updated_by@", AppSession.UserId, "True");
                transacValues.Add("@deleted@", "0", "True");
                // Unlike the date in the code, which comes from the database server, this value
                // uses the local clock and is formatted as yyyy/MM/dd.
                transacValues.Add("@prom_recep_date@", DateTime.Today.ToString("yyyy/MM/dd"), "True");
                transacValues.Add("@local_id@", transacId, "True");
                transacValues.Add("@terminal_id@", terminalID.ToString(), "True");
                // The "False" flag passes null unquoted, so the column gets SQL NULL instead of
                // the text 'null'.
                transacValues.Add("@sync_date@", "null", "False"); 
                
                // When AddTransaction returns false the method ends with no message and the form
                // stays open.
                if (transac.AddTransaction(transacValues))
                {
                    string updated_by = AppSession.UserId;
                    // Unit cost times the typed quantity, for example 12.5 times 4 gives 50. The
                    // quantity text is parsed with the current culture.
                    double extended_cost = (this.unitarCost * Convert.ToDouble(this.mskQuantity.Text));

                    // Quantity is formatted with InvariantCulture so the decimal separator is
                    // always a dot. The line depends on prodID, loctnID and unitarCost from the
                    // last product lookup, so the product shown and the one recorded can differ if
                    // no lookup ran after the code changed.
                    this.DataHelper.Update("INSERT INTO transaction_lines (transacln_id,transac_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,currency_id,status,created,created_by,updated,updated_by,extended_cost) VALUES(nextval('sq_transaction_lines'),'" + transacId + "'," + this.prodID + "," + Convert.ToDouble(this.mskQuantity.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0,1,0,0," + this.loctnID + ",null," + this.unitarCost + ",1,0,CURRENT_TIMESTAMP," + updated_by + ",CURRENT_TIMESTAMP," + updated_by + "," + extended_cost + ")");

                    // Execute needs the user id set on the transaction first. It comes from the
                    // same session value used for created_by.
                    transac.userID = Convert.ToInt32(AppSession.UserId);
                    // The line must be inserted before Execute, because executing the transfer is
                    // what creates the stock-out and stock-in orders from its lines.
                    if (transac.Execute(Convert.ToInt32(transacId), terminalID))
                    {
                        // The receipt prints before the confirmation box and before the form
                        // closes, so the control texts it reads still hold the transfer's values.
                        PrintTicket();
                        // Shown only after PrintTicket has sent the receipt.
                        posMessageBox.Show("La transferencia ha sido ejecutada y las respectivas ordenes de entrada y de salida han sido generadas.");

                        // Closing after success keeps the same lookup values from being used for a
                        // second transfer on this form.
                        this.Close();
                    }
                    else
                    {
                        // The form stays open. Clicking again builds a new transaction with a new
                        // sequence value and code.
                        posMessageBox.Show("Hubo un error al momento de ejecutar la Transferencia");
                    }
                }
            }
        }
        /// <summary>
        /// Builds the receipt as a list of text lines in the printer buffer: header rows, the two
        /// warehouse names, product, quantity, store and register line, timestamp and footer rows.
        /// It then picks the port from the store setting and prints.
        /// </summary>
        void PrintTicket()
        {
            Pritelor.Api.IO.Devices.ReceiptPrinter printer = new Pritelor.Api.IO.Devices.ReceiptPrinter();
            String[] headers = new String[21];
            printer.Buffer.Clear();
            bool isLP = true;
            // The store id from the session drives both the port setting query and the header
            // lookup.
            int _storeId = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
            // A true value routes output to LPT1, as the flag name says, and false to COM1. A value
            // that does not convert to a boolean throws here.
            isLP = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = " + _storeId));

            if (isLP)
                printer.Printer = Printer.LPT1;
            else printer.Printer = Printer.COM1;
            // This call also replaces the form's DataHelper with the one that read the ticket
            // rows.
            headers = GetNewTicketHeaders(_storeId);
            // Header rows 1 to 8, indexes 0 to 7, print at the top. An empty entry is skipped, and
            // "-" prints as a blank spacer line.
            for (int k = 0; k < 8; k++)
            {
                if (headers[k] != "")
                {
                    if (headers[k] != "-")
                        printer.Buffer.Add(headers[k]);
                    else
                        printer.Buffer.Add("");
                }
            }
            printer.Buffer.Add("");
            printer.Buffer.Add("  Transferencia de Inventario");
            printer.Buffer.Add("");
            // The combo Text is the warehouse name shown, not its id.
            printer.Buffer.Add("   Almacén Orígen: " + this.cmbWrhsOrig.Text);
            printer.Buffer.Add("   Almacén Destino:  " + this.cmbWrhsDest.Text);
            printer.Buffer.Add("");
            printer.Buffer.Add("Producto: ");
            printer.Buffer.Add(this.lblProduct.Text);
            // The quantity is printed exactly as typed, not as parsed.
            printer.Buffer.Add("Cantidad: " + this.mskQuantity.Text);
            printer.Buffer.Add("");
            // Lists the store name and id, the register name and id, then the login name of the
            // user who made the transfer.
            printer.Buffer.Add("Tienda " + storeName + " (" + _storeId + ") Caja " + posName + " (" + posID + ") Generó: " + AppSession.LoginName);
            // Uses the local clock and the current culture's day and month names, with a 12-hour
            // time and AM/PM marker.
            printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
            printer.Buffer.Add("");
            // Header rows 19 to 21, indexes 18 to 20, print as the footer with the same rules.
            // Rows 9 to 18 are never printed here.
            for (int k = 18; k < 21; k++)
            {
                if (headers[k] != "")
                {
                    if (headers[k] != "-")
                        printer.Buffer.Add(headers[k]);
                    else
                        printer.Buffer.Add("");
                }
            }
            // The two trailing blank lines feed paper past the last footer line.
            printer.Buffer.Add("");
            printer.Buffer.Add("");
            // The buffer is stored on the printer before Print is called.
            printer.StoreBuffer();

            printer.Print();
        }
        /// <summary>
        /// Runs after Load, once SqlHelper exists. It reads session values, sets the warehouse
        /// defaults, fills both lists and clears the product labels.
        /// </summary>
        protected override void InitializeControls()
	   	{
            base.InitializeControls();
            terminalID = Convert.ToInt32(base.AppSession.EnvVariables["terminalID"]);
            // Terminals on warehouse 2 swap the defaults so the other warehouse is the source. Any
            // other whrsID keeps source "2" and destination "1".
            if(base.AppSession.EnvVariables["whrsID"].ToString() == "2"){
                Wrhs = 2;
            }
            if(Wrhs == 2){
                WrhsOrig = "1";
                WrhsDest = "2";
            }
            // WrhsOrig and WrhsDest are the initial selections. Picking another item later does
            // not update these fields.
            this.SqlHelper.ComboBox(cmbWrhsOrig, "warehouses", "wrhs_id", "name",WrhsOrig, "deleted='0'", null);
            this.SqlHelper.ComboBox(cmbWrhsDest, "warehouses", "wrhs_id", "name",WrhsDest, "deleted='0'", null);

            //pos data ticket print
            storeName = this.Variables["storeName"].ToString();
            posName = this.Variables["posName"].ToString();
            posID = Convert.ToInt32(this.Variables["pos_id"]);
                
            // Clears the designer placeholder texts "Producto" and "0".
            lblProduct.Text = "";
            lblQuantity.Text = "";
            // Focus starts on the code box so a scanned code lands there.
            this.mskProdCode.Focus();
		}

        private void POSSellerForm_Load(object sender, System.EventArgs e)
        {
            // SqlHelper is created on Load, so InitializeControls must run after Load, or it would
            // call ComboBox on a helper that does not exist yet.
            this.SqlHelper = new SqlHelper();
            // SqlHelper shares the form's DataHelper, so sequence reads and combo queries use the
            // same connection.
            SqlHelper.DataHelper = this.DataHelper;
        }
        /// <summary>
        /// Closes the dialog from the inherited top-panel button without saving anything.
        /// </summary>
        private void butCloseUp_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mskProdCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the code box runs the same lookup as the button, which suits barcode
                // readers that send Return after the code.
                butAcceptProd_Click(null, null);            
            }
        }

        private void butAcceptProd_Click(object sender, EventArgs e)
        {
            // Looks up stock for the typed code in the warehouse now chosen in cmbWrhsOrig.
            // Dashes are stripped from both sides, so "AB-12" and "AB12"
            // match the same product.
            string sql = "SELECT SUM(a.quantity) AS quantity,b.name,b.product_id,a.unitary_cost,a.loctn_id FROM stock_lines a ";
            sql += "INNER JOIN products b ON (a.product_id = b.product_id) ";
            // Grouping by unitary_cost and loctn_id can return several rows for one product, one
            // per cost and location pair, but only the first row read by Next() is used.
            sql += "WHERE replace(b.code,'-','') = " + EscapedStringLiteral(mskProdCode.Text.Replace("-","")) + " AND a.wrhs_id = '" + cmbWrhsOrig.SelectedValue + "' GROUP BY b.name,b.product_id,a.unitary_cost,a.loctn_id";
            // Starts at -1 and is always overwritten when a row is found.
            double quant = -1;
            // The query result replaces whatever the shared DataHelper held before.
            this.DataHelper.Query(sql);
            if (DataHelper.Next())
            {
                // A NULL or empty sum shows zero on hand and leaves prodID, loctnID and unitarCost
                // as they were, possibly from an earlier lookup.
                if (this.DataHelper.FieldValue("quantity") != DBNull.Value && this.DataHelper.FieldValue("quantity").ToString() != "")
                {
                    // The sum is parsed from its text form with the current culture.
                    quant = Convert.ToDouble(this.DataHelper.FieldValue("quantity").ToString());
                    lblProduct.Text = this.DataHelper.FieldValue("name").ToString();
                    lblQuantity.Text = quant.ToString();
                    // These three fields are what butAccept_Click writes into the transaction
                    // line.
                    unitarCost = Convert.ToDouble(this.DataHelper.FieldValue("unitary_cost"));
                    prodID = Convert.ToInt32(this.DataHelper.FieldValue("product_id"));
                    loctnID = Convert.ToInt32(this.DataHelper.FieldValue("loctn_id"));
                }
                else
                {
                    // With zero on hand, any positive quantity fails the stock check in
                    // butAccept_Click.
                    quant = 0;
                    lblProduct.Text = this.DataHelper.FieldValue("name").ToString();
                    lblQuantity.Text = quant.ToString();
                }
            }
            else
                posMessageBox.Show("No se encuentra el artículo con el código ingresado");
        }
        /// <summary>
        /// Closes the dialog without creating a transaction.
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds a PostgreSQL escape-string literal: backslashes are doubled because E'' strings
        /// treat them as escapes, and single quotes are doubled. For example, O'Neil\1 becomes
        /// E'O''Neil\\1'.
        /// </summary>
        private static string EscapedStringLiteral(string value)
        {
            return "E'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Set only by a successful lookup in butAcceptProd_Click, and 0 until then.
        /// </summary>
        int prodID = 0;
        int loctnID = 0;
        double unitarCost = 0;
    }
}
