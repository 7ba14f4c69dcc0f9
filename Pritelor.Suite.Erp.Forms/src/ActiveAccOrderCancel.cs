/*
 * Runs a restaurant dialog that either cancels one product line of an open account or swaps it
 * onto a new command number. InitializeControls reads store and POS settings. It then takes the
 * account, command, product, order line and basket from ParentForm.Variables, loads the reason
 * list, and resets ParentForm.Variables to the result flags it reports back. lblAceptar_Click
 * validates the command and reason. When lblAceptar's OpenToReturn event then finds
 * Variables["Result"] equal to OK, AcceptActions marks the old line, saves and prints the
 * replacement, stores the basket back and inserts a command record with status C or M.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms {
    public class ActiveAccOrderCancel : SuiteForm {
        private System.Windows.Forms.GroupBox groupBox1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductReason;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbProductChange;
        private System.Windows.Forms.RadioButton rdbProductCancel;
        private System.Windows.Forms.Label lblProductName;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductChange;
        private System.Windows.Forms.Button btnOrderChangeCancel;
        /// <summary>
        /// The -1 defaults stand until LoadFormInfo overwrites these ids from ParentForm.Variables.
        /// </summary>
        private int accountId = -1;
        private int commandId = -1;
        private int productId = -1;
        private string prodName = "";
        /// <summary>
        /// Starts as an empty basket, but LoadFormInfo empties it and then swaps in the Basket
        /// object held in ParentForm.Variables["basket"].
        /// </summary>
        private Pritelor.Suite.Core.Operations.Basket basket = new Pritelor.Suite.Core.Operations.Basket();
        private bool errorFlag = false;
        /// <summary>
        /// Filled from AppSession.EnvVariables in InitializeVariables and left at -1 if that fails;
        /// storeID and posID feed SaveOrder, printing and the command insert.
        /// </summary>
        private int storeID = -1;
        private int posID = -1;
        private int wrhsID = -1;
        private int userID = -1;
        /// <summary>
        /// Passed as text to RemotePrintProduct with every printed replacement line.
        /// </summary>
        private int tableNum = 0;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.Label lblOther;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductReason;
        private Pritelor.Suite.Core.General.POSCashier objCashier;
        private Pritelor.Next.Collections.Hashtable posParams;
        private System.Windows.Forms.Label lblCommand;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommandNum;
        private Pritelor.Next.Windows.Forms.LabelButton lblAceptar;
        private Pritelor.Suite.Core.General.RestaurantCommands objCmd;
        /// <summary>
        /// The held order SaveOrder writes replacement lines into; ChangeProductStatus passes
        /// basket.HoldedOrderID instead.
        /// </summary>
        private int holdedOrderId = -1;
        /// <summary>
        /// Used only by ChangeProductStatus to pick the exact basket line; SaveNewProduct matches
        /// on product and command alone.
        /// </summary>
        private int holdedOrderLineId = -1;
        private Pritelor.Suite.Core.Operations.HoldedOrderOperation objHOrders = new Pritelor.Suite.Core.Operations.HoldedOrderOperation();
        private string posName = "";
        /// <summary>
        /// Product row returned by the product-select dialog; SaveSelectedNewProduct builds the
        /// replacement line from it when Variables["sameProd"] is false.
        /// </summary>
        private System.Data.DataRow drChangeProduct;
        /// <summary>
        /// Employee type passed to LoadEmployeeOtherInfo; the resolved EmployeeName is printed with
        /// replacement lines.
        /// </summary>
        private int employeeTypeId = (int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Waiter;
        private Pritelor.Suite.Core.General.Employee objEmployee = new Pritelor.Suite.Core.General.Employee();
        /// <summary>
        /// Starts at 12 and is replaced by the store's price_list_id in InitializeVariables; it is
        /// only passed to AddCombo in SaveSelectedNewProduct.
        /// </summary>
        private int currentPriceListID = 12;

        /// <summary>
        /// Assigning a basket here before InitializeControls runs has little effect: LoadFormInfo
        /// empties the assigned basket and then replaces it with the one from ParentForm.Variables.
        /// </summary>
        public Basket formBasket {
            get { return this.basket; }
            set { this.basket = value; }
        }

        public int CommandId {
            get { return this.commandId; }
            set { this.commandId = value; }
        }

        public int AccountId {
            get { return this.accountId; }
            set { this.accountId = value; }
        }

        /// <summary>
        /// Reads and writes the command number box directly, the same text used as the new command
        /// id and reference value on accept.
        /// </summary>
        public string NewCommandId {
            get { return this.mskTxtCommandNum.Text; }
            set { this.mskTxtCommandNum.Text = value;}
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ActiveAccOrderCancel() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblReason = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbProductReason = new Pritelor.Next.Windows.Forms.ComboBox();
            this.rdbProductChange = new System.Windows.Forms.RadioButton();
            this.rdbProductCancel = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblBtnProductChange = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnOrderChangeCancel = new System.Windows.Forms.Button();
            this.lblCommand = new System.Windows.Forms.Label();
            this.mskTxtCommandNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductReason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAceptar = new Pritelor.Next.Windows.Forms.LabelButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(8, 40);
            this.lblReason.Name = "lblReason";
            this.lblReason.TabIndex = 0;
            this.lblReason.Text = "Razón:";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOther
            // 
            this.lblOther.Location = new System.Drawing.Point(8, 72);
            this.lblOther.Name = "lblOther";
            this.lblOther.TabIndex = 1;
            this.lblOther.Text = "Otra:";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 8);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cmbProductReason
            // 
            this.cmbProductReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductReason.Location = new System.Drawing.Point(224, 40);
            this.cmbProductReason.Name = "cmbProductReason";
            this.cmbProductReason.Size = new System.Drawing.Size(219, 24);
            this.cmbProductReason.TabIndex = 2;
            this.cmbProductReason.SelectedIndexChanged += new System.EventHandler(this.cmbProductReason_SelectedIndexChanged);
            // 
            // rdbProductChange
            // 
            this.rdbProductChange.Location = new System.Drawing.Point(8, 8);
            this.rdbProductChange.Name = "rdbProductChange";
            this.rdbProductChange.Size = new System.Drawing.Size(176, 24);
            this.rdbProductChange.TabIndex = 4;
            this.rdbProductChange.Text = "Cambiar producto por";
            this.rdbProductChange.CheckedChanged += new System.EventHandler(this.rdbProductChange_CheckedChanged);
            // 
            // rdbProductCancel
            // 
            this.rdbProductCancel.Location = new System.Drawing.Point(8, 48);
            this.rdbProductCancel.Name = "rdbProductCancel";
            this.rdbProductCancel.Size = new System.Drawing.Size(168, 24);
            this.rdbProductCancel.TabIndex = 6;
            this.rdbProductCancel.Text = "Cancelación";
            this.rdbProductCancel.CheckedChanged += new System.EventHandler(this.rdbProductCancel_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbProductChange);
            this.panel1.Controls.Add(this.rdbProductCancel);
            this.panel1.Location = new System.Drawing.Point(8, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(184, 96);
            this.panel1.TabIndex = 7;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(208, 128);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(152, 56);
            this.lblProductName.TabIndex = 8;
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBtnProductChange
            // 
            this.lblBtnProductChange.Cancel = false;
            this.lblBtnProductChange.Control = this.lblProductName;
            this.lblBtnProductChange.DialogAssemblyClass = "ActiveAccProductSelect";
            this.lblBtnProductChange.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductChange.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductChange.Location = new System.Drawing.Point(368, 128);
            this.lblBtnProductChange.Name = "lblBtnProductChange";
            this.lblBtnProductChange.ParentForm = this;
            this.lblBtnProductChange.TabIndex = 5;
            this.lblBtnProductChange.Text = "Cambiar";
            this.lblBtnProductChange.Visible = false;
            this.lblBtnProductChange.OpenToReturn += new System.EventHandler(this.lblBtnProductChange_OpenToReturn);
            // 
            // btnOrderChangeCancel
            // 
            this.btnOrderChangeCancel.Location = new System.Drawing.Point(368, 240);
            this.btnOrderChangeCancel.Name = "btnOrderChangeCancel";
            this.btnOrderChangeCancel.TabIndex = 8;
            this.btnOrderChangeCancel.Text = "Cancelar";
            this.btnOrderChangeCancel.Click += new System.EventHandler(this.btnOrderChangeCancel_Click);
            // 
            // lblCommand
            // 
            this.lblCommand.Location = new System.Drawing.Point(8, 8);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(112, 23);
            this.lblCommand.TabIndex = 12;
            this.lblCommand.Text = "No. Comanda:";
            this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtCommandNum
            // 
            this.mskTxtCommandNum.AllowBlank = true;
            this.mskTxtCommandNum.AllowQuotes = false;
            this.mskTxtCommandNum.ExpErrorMessage = "";
            this.mskTxtCommandNum.Expression = "";
            this.mskTxtCommandNum.ForceValidation = false;
            this.mskTxtCommandNum.Location = new System.Drawing.Point(224, 8);
            this.mskTxtCommandNum.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtCommandNum.Max = 1.7976931348623157E+308;
            this.mskTxtCommandNum.Min = 0;
            this.mskTxtCommandNum.Name = "mskTxtCommandNum";
            this.mskTxtCommandNum.RangeValidator = false;
            this.mskTxtCommandNum.Size = new System.Drawing.Size(219, 23);
            this.mskTxtCommandNum.TabIndex = 1;
            this.mskTxtCommandNum.Text = "";
            // 
            // mskTxtProductReason
            // 
            this.mskTxtProductReason.AllowBlank = true;
            this.mskTxtProductReason.AllowQuotes = false;
            this.mskTxtProductReason.Enabled = false;
            this.mskTxtProductReason.ExpErrorMessage = "";
            this.mskTxtProductReason.Expression = "";
            this.mskTxtProductReason.ForceValidation = false;
            this.mskTxtProductReason.Location = new System.Drawing.Point(224, 73);
            this.mskTxtProductReason.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductReason.Max = 1.7976931348623157E+308;
            this.mskTxtProductReason.Min = 0;
            this.mskTxtProductReason.Name = "mskTxtProductReason";
            this.mskTxtProductReason.RangeValidator = false;
            this.mskTxtProductReason.Size = new System.Drawing.Size(219, 23);
            this.mskTxtProductReason.TabIndex = 3;
            this.mskTxtProductReason.Text = "";
            // 
            // lblAceptar
            // 
            this.lblAceptar.Cancel = false;
            this.lblAceptar.Control = null;
            this.lblAceptar.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblAceptar.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblAceptar.DialogAssemblyMethod = "OpenToReturn";
            this.lblAceptar.Location = new System.Drawing.Point(280, 240);
            this.lblAceptar.Name = "lblAceptar";
            this.lblAceptar.ParentForm = this;
            this.lblAceptar.TabIndex = 7;
            this.lblAceptar.Text = "Aceptar";
            this.lblAceptar.Click += new System.EventHandler(this.lblAceptar_Click);
            this.lblAceptar.OpenToReturn += new System.EventHandler(this.lblAceptar_OpenToReturn);
            // 
            // ActiveAccOrderCancel
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(456, 271);
            this.ControlBox = false;
            this.Controls.Add(this.lblAceptar);
            this.Controls.Add(this.mskTxtProductReason);
            this.Controls.Add(this.mskTxtCommandNum);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.btnOrderChangeCancel);
            this.Controls.Add(this.lblBtnProductChange);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbProductReason);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lblReason);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(462, 303);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(462, 303);
            this.Name = "ActiveAccOrderCancel";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Devolución / Cancelación de Producto";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InitializeVariables must run first, because LoadFormInfo needs storeID for the employee
        /// lookup, and posName and the price list are used later when saving and printing.
        /// </summary>
        protected override void InitializeControls() {
            base.InitializeControls();

            InitializeVariables();
            LoadFormInfo();

        }

        /// <summary>
        /// Each step depends on the previous ones succeeding: a non-numeric session value throws,
        /// the remaining fields keep their defaults, and the catch only shows a message while the
        /// form stays open.
        /// </summary>
        public void InitializeVariables() {
            try {
                this.storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                this.posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
                this.wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
                // posName is later printed through RemotePrintProduct; a null query result makes
                // ToString throw and lands in the catch.
                this.posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + this.posID).ToString();

                this.currentPriceListID = System.Convert.ToInt32(this.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + this.storeID));
            }
            catch (Exception ex) {
                // The exception text is discarded here and in the other catches of this form; only
                // the message box reports the failure.
                ex.ToString();
                MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// load the information provided by the form that calls it
        /// </summary>
        private void LoadFormInfo() {
            try {
                // Each key must hold a value Convert.ToInt32 accepts; a failure on any of them
                // jumps to the catch, which disposes the form.
                this.accountId = Convert.ToInt32(this.ParentForm.Variables["account_id"]);
                this.commandId = Convert.ToInt32(this.ParentForm.Variables["command_id"]);
                this.productId = Convert.ToInt32(this.ParentForm.Variables["product_id"]);
                this.userID = System.Convert.ToInt32(this.ParentForm.Variables["user_id"]);
                this.tableNum = System.Convert.ToInt32(this.ParentForm.Variables["tableNum"]);
                this.holdedOrderId = System.Convert.ToInt32(this.ParentForm.Variables["holded_order_id"]);
                this.holdedOrderLineId = System.Convert.ToInt32(this.ParentForm.Variables["holded_order_line_id"]);
                this.prodName = this.ParentForm.Variables["name"].ToString();
                this.objEmployee.DataHelper = this.DataHelper;
                // When no employee record matches the user, type and store, the printed name falls
                // back to the session login name.
                if (!this.objEmployee.LoadEmployeeOtherInfo(this.userID, this.employeeTypeId, this.storeID)) {
                    objEmployee.EmployeeName = base.AppSession.LoginName;
                }
                this.mskTxtCommandNum.Text = "";
                this.mskTxtProductReason.Text = "";
                this.lblProductName.Text = this.prodName;
                this.basket.Clear();
                // The cast does not copy, so later Add calls and Mode changes act on the same
                // basket object that came from ParentForm.Variables.
                this.basket = (Basket)this.ParentForm.Variables["basket"];
                this.objCashier = new POSCashier();
                this.objCashier.DataHelper = this.DataHelper;
                // SelectDevCanReason leaves its rows in DataHelper.DataTable; with rows they
                // become the combo's source, with none the combo stays without items and
                // ValidateFields then requires typed text.
                if (objCashier.SelectDevCanReason()) {
                    if (objCashier.DataHelper.DataTable.Rows.Count > 0) {
                        this.cmbProductReason.DisplayMember = "name";
                        this.cmbProductReason.ValueMember = "cancelation_devolution_concept_id";
                        this.cmbProductReason.DataSource = this.objCashier.DataHelper.DataTable;
                        this.cmbProductReason.Enabled = true;
                        this.mskTxtProductReason.Enabled = false;
                        this.mskTxtProductReason.Text = "";
                    }
                    else {
                        MessageBox.Show("No se encontro ninguna razon.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mskTxtProductReason.Enabled = true;
                        this.mskTxtProductReason.Text = "";
                    }
                    // Adds a synthetic "Otra" row with id -100 to the reasons read, the list's
                    // source when there are any. Picking it is what enables the free-text reason
                    // box in cmbProductReason_SelectedIndexChanged.
                    DataTable tblReasons = this.objCashier.DataHelper.DataTable;
                    DataRow drReason = tblReasons.NewRow();
                    drReason["cancelation_devolution_concept_id"] = -100;
                    drReason["name"] = "Otra";
                    drReason["description"] = "Otra";
                    drReason["activated"] = "1";
                    drReason["deleted"] = 0;
                    tblReasons.Rows.Add(drReason);
                }
                else {
                    // The combo is disabled and nothing is bound, so its Items.Count stays 0 and
                    // ValidateFields will ask for free text.
                    MessageBox.Show("No se encontro ninguna razon.", "aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbProductReason.Enabled = false;
                }
                // The caller's Variables table is replaced only after every input was read, so its
                // old keys are gone; afterwards it carries the result flags plus commandId,
                // isError and basket written later.
                this.ParentForm.Variables = new System.Collections.Hashtable();
                this.ParentForm.Variables.Add("isCanceled", false);
                this.ParentForm.Variables.Add("isChangedComplete", false);
                // While sameProd is true AcceptActions copies the old product onto the new
                // command; false selects the product row kept in drChangeProduct.
                this.Variables.Add("sameProd", true);
            }
            catch (Exception ex) {
                ex.ToString();
                MessageBox.Show("No se pudo cargar la información del producto seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any load failure closes the form at once, leaving ParentForm.Variables in
                // whatever state it had reached.
                Dispose();
            }
        }

        /// <summary>
        /// This function Changes the Status of a product when it gets canceled
        /// </summary>
        /// <returns>True or False.</returns>
        private bool ChangeProductStatus(bool isCanceled, string referenceValue) {
            try {
                foreach (BasketLine basLine in this.basket) {
                    // Only the first line matching product, held-order line and command that is
                    // not already in mode 10 or cancelled is changed, so a line handled once is
                    // skipped on a later call.
                    if (basLine.ProductID == this.productId && basLine.HoldedOrderLineID == this.holdedOrderLineId && basLine.CommandID == this.commandId 
                        && basLine.Mode != 10 && basLine.Mode != (int)BasketLineMode.CANCELLED_LINE) { 
                        if (isCanceled) {
                            basLine.Mode = (int)BasketLineMode.CANCELLED_LINE;
                            basLine.Status = "0";
                        }
                        else {
                            basLine.Mode = 10;
                            basLine.Status = "1";
                        }
                        basLine.ReferenceValue = referenceValue;
                        // auth_usr_id is whatever this form's Variables holds at accept time;
                        // lblAceptar_Click presets it to -1.
                        basLine.AuthUsrID = Convert.ToInt32(this.Variables["auth_usr_id"]);
                        basLine.ReasonDescription = this.mskTxtProductReason.Text;
                        try {
                            // Convert.ToInt32 turns a null SelectedValue into 0, so -1 is recorded
                            // only when the value cannot be converted at all.
                            basLine.ReasonID = System.Convert.ToInt32(this.cmbProductReason.SelectedValue);
                        }
                        catch {
                            basLine.ReasonID = -1;
                        }

                        int intReferenceVal = -1;
                        try {
                            // referenceValue is the command number text, so "25" is stored as 25,
                            // while text that does not parse gives -1.
                            intReferenceVal = Convert.ToInt32(referenceValue);
                        }
                        catch {
                            intReferenceVal = -1;
                        }

                        this.basket.DataHelper = this.DataHelper;
                        // The update result is only reported by message box and does not change
                        // the return value.
                        if (this.basket.UpdateCancelationDevolution(basLine, this.basket.HoldedOrderID, basLine.AuthUsrID, this.userID, intReferenceVal,
                            basLine.ReasonID, basLine.ReasonDescription)) {
                            MessageBox.Show("La cancelación/devolución se realizó con éxito.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else {
                            MessageBox.Show("La cancelación/devolución no se pudo realizar con éxito.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    }
                }
                // True means no exception occurred, even if no line matched or the update was
                // rejected; only an exception gives false.
                return true;
            }
            catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Empty input fails with a prompt; command number 1 is accepted without checking, and any
        /// other number must pass CheckCommand, otherwise the box is cleared and refocused.
        /// </summary>
        private bool ValidateCommandNum() {
            if (this.mskTxtCommandNum.Text != "") {
                if (this.mskTxtCommandNum.Text != "1") {
                    this.objCmd = new RestaurantCommands();
                    this.objCmd.DataHelper = this.DataHelper;
                    this.posParams = new Pritelor.Next.Collections.Hashtable();
                    this.posParams.Add("@command_id@", this.mskTxtCommandNum.Text, "False");
                    if (!this.objCmd.CheckCommand(this.posParams)) {
                        MessageBox.Show("La commanda ya fue usada. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mskTxtCommandNum.Text = "";
                        this.mskTxtCommandNum.Focus();
                        return false;
                    }
                }
            }
            else {
                MessageBox.Show("Favor de seleccionar una comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one replacement line from the product row picked in the change dialog, saves only
        /// that line to the held order through a temporary basket, adds it to the shared basket and
        /// prints it.
        /// </summary>
        private void SaveSelectedNewProduct(DataRow drNew) {
            try{
                BasketLine newProductLine = new BasketLine();

                // The sequence comes from the shared basket before the new line is added to it.
                newProductLine.SequenceID = this.basket.GetSequence;
                newProductLine.ProductID = Convert.ToInt32(drNew["product_id"]);
                newProductLine.CommandID = Convert.ToInt32(this.mskTxtCommandNum.Text);
                newProductLine.Mode = 1;
                newProductLine.Status = "1";
                newProductLine.Quantity = 1;
                newProductLine.ProductCode = drNew["code"].ToString();
                newProductLine.ProductDescription = drNew["name"].ToString();
                newProductLine.UnitaryCost = Convert.ToDouble(drNew["price_amt"]);
                // Flag columns count as true only when their text is exactly "1".
                newProductLine.PermitDiscount = (drNew["allow_discount"].ToString() == "1" ? true : false);
                newProductLine.PermitDiscountWithCredit = (drNew["allow_discount_with_credit"].ToString() == "1" ? true : false);
                newProductLine.RemotePrint = (drNew["remote_print"].ToString() == "1" ? true : false);
                newProductLine.BarEnabled = (drNew["bar_enabled"].ToString() == "1" ? true : false);
                newProductLine.Comensal = 1;
                newProductLine.Type = Convert.ToInt32(drNew["type"].ToString());
                newProductLine.SubCost = Convert.ToDouble(drNew["price_amt"].ToString());
                newProductLine.TaxPercent = Convert.ToDouble(drNew["tax_percent"].ToString());
                try {
                    // TaxPercent is multiplied directly, so it acts as a fraction: price_amt 100
                    // and tax_percent 0.16 give Tax 16, SubCost 100 and TotalCost 116 for the
                    // single unit.
                    newProductLine.Tax = newProductLine.UnitaryCost * newProductLine.TaxPercent;
                }
                catch {
                    newProductLine.Tax = 0;
                }
                newProductLine.TotalCost = newProductLine.Tax + newProductLine.SubCost;
                newProductLine.AlreadyPrinted = 0;
                newProductLine.ReferenceValue = this.mskTxtCommandNum.Text;
                // Unlike in ChangeProductStatus, this conversion is not guarded, so an
                // unconvertible SelectedValue throws and the save is abandoned.
                newProductLine.ReasonID = System.Convert.ToInt32(this.cmbProductReason.SelectedValue);
                newProductLine.ReasonDescription = mskTxtProductReason.Text;
                newProductLine.AuthUsrID = Convert.ToInt32(this.Variables["auth_usr_id"]);
                newProductLine.ListPriceAmt = Convert.ToDouble(drNew["list_price"]);
                newProductLine.LineRow = drNew;

                // The temporary basket holds only the new line plus header values copied from the
                // shared basket, so SaveOrder receives just that line.
                Basket tempBasket = new Basket();

                tempBasket.AccountID = this.basket.AccountID;
                tempBasket.HoldedOrderID = this.basket.HoldedOrderID;
                tempBasket.CustomerID = this.basket.CustomerID;
                tempBasket.StoreID = this.basket.StoreID;
                tempBasket.PosID = this.basket.PosID;
                tempBasket.PosName = this.basket.PosName;
                tempBasket.WrhsID = basket.WrhsID;

                Pritelor.Suite.Core.Operations.POS objPOS = new Pritelor.Suite.Core.Operations.POS();
                objPOS.DataHelper = this.DataHelper;
                // Types 2, 3 and 4 go through POSComboForm; if that form reports Cancel the line
                // is not put into tempBasket, yet it is still added to the shared basket below.
                if (newProductLine.Type == 2 || newProductLine.Type == 3 ||
                    newProductLine.Type == 4) {
                    POSComboForm frmCombo = new POSComboForm();
                    frmCombo.ParentForm = this;
                    frmCombo.DataHelper = this.DataHelper;
                    frmCombo.ProductID = newProductLine.ProductID;
                    frmCombo.ProductName = newProductLine.ProductDescription;
                    frmCombo.Combo.Type = newProductLine.Type;
                    frmCombo.IsWaiter = true;
                    frmCombo.InitializeCombo();
                    if (frmCombo.DisplayForm) frmCombo.InitializeDialogForm();
                    if (!frmCombo.Cancel) {
                        newProductLine.Combo = frmCombo.Combo;
                        try {
                            tempBasket.Add(newProductLine);
                            // AddCombo receives the store's price list and the shared basket; any
                            // exception from adding the line or from AddCombo is swallowed.
                            objPOS.AddCombo(frmCombo.Combo, this.currentPriceListID, this.basket, newProductLine);
                        }
                        catch {
                        }
                        frmCombo = null;
                    }
                }
                else {
                    tempBasket.Add(newProductLine);
                }
                this.basket.Add(newProductLine);
                this.objHOrders.DataHelper = this.DataHelper;
                // A failed save shows a message and throws, so the line stays in the shared basket
                // but printing is skipped.
                if (!this.objHOrders.SaveOrder(tempBasket, new Payment(), this.storeID, this.posID,
                    Convert.ToInt32(this.AppSession.UserId), this.holdedOrderId)) {
                    MessageBox.Show("Se generó un error al guardar el nuevo producto en las órdenes pendientes.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception();
                }

                // Print errors only show a message; the change still counts as complete.
                try {
                    this.basket.DataHelper = this.DataHelper;
                    this.basket.AppSession = this.AppSession;
                    this.basket.RemotePrintProduct(newProductLine, false, this.storeID, this.posName,
                    this.posID, this.objEmployee.EmployeeName, true, this.tableNum.ToString());
                }
                catch {
                    MessageBox.Show("Se generó un error al imprimir el ticket.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) {
                ex.ToString();
                // A failed save reaches AcceptActions, which then reports the change as not complete.
                throw;
            }
        }

        /// <summary>
        /// Replacement for the same product: copies one old line onto the new command number, adds
        /// the copy to the shared and a temporary basket, prints it, then saves the temporary
        /// basket to the held order.
        /// </summary>
        private void SaveNewProduct() {
            try{
                Basket tempBasket = new Basket();
                foreach(BasketLine oldLine in this.basket) {
                    // Matches on product and command only, not on held-order line or mode, so the
                    // copy may be built from the line ChangeProductStatus just set to mode 10.
                    if (oldLine.ProductID == this.productId && oldLine.CommandID == this.commandId) {
                        BasketLine newBasketLine = new BasketLine(oldLine);
                        newBasketLine.CommandID = Convert.ToInt32(this.mskTxtCommandNum.Text);
                        newBasketLine.Mode = 1;
                        newBasketLine.Quantity = 1;
                        newBasketLine.AlreadyPrinted = 0;
                        newBasketLine.ReferenceValue = this.mskTxtCommandNum.Text;
                        newBasketLine.ReasonID = System.Convert.ToInt32(this.cmbProductReason.SelectedValue);
                        newBasketLine.ReasonDescription = mskTxtProductReason.Text;
                        newBasketLine.AuthUsrID = Convert.ToInt32(this.Variables["auth_usr_id"]);
                        // The copy is given the same BasketCombo object as the old line.
                        newBasketLine.BasketCombo = oldLine.BasketCombo;

                        tempBasket.Add(newBasketLine);
                        tempBasket.AccountID = this.basket.AccountID;
                        tempBasket.HoldedOrderID = this.basket.HoldedOrderID;
                        tempBasket.CustomerID = this.basket.CustomerID;
                        tempBasket.StoreID = this.basket.StoreID;
                        tempBasket.PosID = this.basket.PosID;
                        tempBasket.PosName = this.basket.PosName;
                        tempBasket.WrhsID = this.basket.WrhsID;

                        this.basket.Add(newBasketLine);

                        try {
                            this.basket.DataHelper = this.DataHelper;
                            this.basket.AppSession = this.AppSession;
                            this.basket.RemotePrintProduct(newBasketLine, false, this.storeID, this.posName, this.posID, this.objEmployee.EmployeeName, true, this.tableNum.ToString());
                            
                        }
                        catch {
                            MessageBox.Show("Se generó un error al imprimir el ticket", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    }
                }
                // SaveOrder also runs when no line matched, then with an empty temporary basket.
                this.objHOrders.DataHelper = this.DataHelper;
                
                if (!this.objHOrders.SaveOrder(tempBasket, new Payment(), this.storeID, this.posID,
                    Convert.ToInt32(this.AppSession.UserId), this.holdedOrderId)) {
                    MessageBox.Show("Se generó un error al guardar el nuevo producto en las órdenes pendientes.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception();
                }

                // The form disposes itself on success, before AcceptActions stores the basket back
                // and inserts the command; lblAceptar_OpenToReturn calls Dispose again afterwards.
                Dispose();
            }
            catch (Exception ex) {
                ex.ToString();
                // A failed save reaches AcceptActions, which then reports the change as not complete.
                throw;
            }
        }

        /// <summary>
        /// The command number is checked first and copied to ParentForm.Variables["commandId"];
        /// then a reason is required, a selected entry when the list has items and typed text
        /// otherwise, so choosing Otra with empty text still passes.
        /// </summary>
        private bool ValidateFields() {
	        if (ValidateCommandNum()) this.ParentForm.Variables["commandId"] = this.mskTxtCommandNum.Text;
            else return false;

            if (this.cmbProductReason.Items.Count > 0) {
                if (this.cmbProductReason.SelectedIndex < 0) {
                    MessageBox.Show("Favor de seleccionar una razón de la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbProductReason.Focus();
                    return false;
                }
            }
            else {
                if (this.mskTxtProductReason.Text == "") {
                    MessageBox.Show("Favor de escribir una razón para la cancelación.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.mskTxtProductReason.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The isCanceled flag set by the radio buttons decides between cancelling the old line and
        /// replacing it with a new one.
        /// </summary>
        private void AcceptActions() {
            if (Convert.ToBoolean(this.ParentForm.Variables["isCanceled"])) {
                if (!ChangeProductStatus(true, this.mskTxtCommandNum.Text)) {
                    MessageBox.Show("se generó un error al realizar la cancelación del producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed cancellation stops here, so no command record is inserted and the
                    // basket is not stored back.
                    return;
                }
            }
            else {
                // A failed status change during a swap only shows a message; the replacement is
                // still saved.
                if (!ChangeProductStatus(false, this.mskTxtCommandNum.Text)) MessageBox.Show("se generó un error al realizar la devolución del producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!Convert.ToBoolean(this.ParentForm.Variables["isCanceled"])) {
                try {
                    if (Convert.ToBoolean(this.Variables["sameProd"])) {
                        SaveNewProduct();
                    }
                    else {
                        SaveSelectedNewProduct(drChangeProduct);
                    }
                    // isChangedComplete is true only when the save method returned without
                    // throwing.
                    this.ParentForm.Variables["isChangedComplete"] = true;
                }
                catch (Exception ex) {
                    ex.ToString();
                    this.ParentForm.Variables["isChangedComplete"] = false;
                }
            }

            // The same basket object is stored back for the caller to read.
            this.ParentForm.Variables["basket"] = this.basket;

            Pritelor.Suite.Core.General.POSWaiter objWaiter = new POSWaiter();
            objWaiter.DataHelper = this.DataHelper;
            this.posParams = new Pritelor.Next.Collections.Hashtable();
            this.posParams.Add("@command_id@", this.mskTxtCommandNum.Text, "False");
            this.posParams.Add("@account_id@", this.basket.AccountID.ToString(), "False");
            // Status C is used for a cancellation and M otherwise; a failed insert throws out of
            // AcceptActions, and nothing in this form catches it.
            if (Convert.ToBoolean(this.ParentForm.Variables["isCanceled"])) this.posParams.Add("@status@", "C", "True");
            else this.posParams.Add("@status@", "M", "True");
            this.posParams.Add("@usr_id@", userID.ToString(), "False");
            this.posParams.Add("@command_date@", "CURRENT_TIMESTAMP", "False");
            this.posParams.Add("@pos_id@", this.posID.ToString(), "False");
            this.posParams.Add("@store_id@", this.storeID.ToString(), "False");
            if (!objWaiter.InsertCommand(this.posParams)) {
                throw new Exception();
            }
        }

        /// <summary>
        /// Closing without changes reports isError true and both result flags false through
        /// ParentForm.Variables before disposing.
        /// </summary>
        private void btnOrderChangeCancel_Click(object sender, System.EventArgs e) {
            this.ParentForm.Variables["isError"] = true;
            this.ParentForm.Variables["isCanceled"] = false;
            this.ParentForm.Variables["isChangedComplete"] = false;
            Dispose();
        }

        /// <summary>
        /// Selecting the swap shows the product button, restores the original name and clears
        /// isCanceled; with neither radio selected isCanceled keeps the false from LoadFormInfo, so
        /// accepting performs a swap.
        /// </summary>
        private void rdbProductChange_CheckedChanged(object sender, System.EventArgs e) {
            if (rdbProductChange.Checked) {
                this.lblBtnProductChange.Visible = true;
                this.lblProductName.Text = this.prodName;
                ParentForm.Variables["isCanceled"] = false;
            }
        }

        /// <summary>
        /// isCanceled mirrors this radio, including when it is unchecked because the swap radio was
        /// picked.
        /// </summary>
        private void rdbProductCancel_CheckedChanged(object sender, System.EventArgs e) {
            if (rdbProductCancel.Checked) {
                ParentForm.Variables["isCanceled"] = true;
            }
            else ParentForm.Variables["isCanceled"] =false;
        }

        /// <summary>
        /// Values the product-select dialog left in this form's Variables are used only when
        /// errorFlag is false; a missing errorFlag converts to false.
        /// </summary>
        private void lblBtnProductChange_OpenToReturn(object sender, System.EventArgs e) {
            if (!Convert.ToBoolean(this.Variables["errorFlag"])) {
                this.lblProductName.Text = Variables["name"].ToString();
                this.errorFlag = Convert.ToBoolean(this.Variables["errorFlag"]);
                this.drChangeProduct = (DataRow)this.Variables["newProduct"];
            }
        }

        /// <summary>
        /// The -100 id is the Otra row added in LoadFormInfo; the text box is cleared on every
        /// selection change, so typed text is lost when switching reasons.
        /// </summary>
        private void cmbProductReason_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (Convert.ToInt32(this.cmbProductReason.SelectedValue) == -100) {
                this.mskTxtProductReason.Text = "";
                this.mskTxtProductReason.Enabled = true;
            }
            else {
                this.mskTxtProductReason.Text = "";
                this.mskTxtProductReason.Enabled = false;
            }
        }

        /// <summary>
        /// On valid input Result is preset to Cancel and auth_usr_id to -1, so AcceptActions runs
        /// only if Result holds OK when lblAceptar_OpenToReturn fires; invalid input sets the label
        /// button's Cancel flag instead.
        /// </summary>
        private void lblAceptar_Click(object sender, System.EventArgs e) {
            try {
                if (ValidateFields()) {
                    this.Variables["Result"] = DialogResult.Cancel;
                    this.Variables["auth_usr_id"] = -1;
                    this.lblAceptar.Cancel = false;
                }
                else {
                    this.lblAceptar.Cancel = true;
                }
            }
            catch (Exception ex) {
                ex.ToString();
            }
        }

        /// <summary>
        /// The cast expects Result to hold a DialogResult; Dispose follows AcceptActions whenever
        /// it returns, even after only a message-box error.
        /// </summary>
        private void lblAceptar_OpenToReturn(object sender, System.EventArgs e) {
            if ((DialogResult)this.Variables["Result"] == DialogResult.OK) {
                AcceptActions();
                Dispose();
            }
        }
    }
}
