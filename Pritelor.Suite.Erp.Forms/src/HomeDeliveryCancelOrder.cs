/*
 * Dialog that cancels or returns a held home-delivery order for the account number the parent form
 * passes in as "account_number". When controls are initialized it fills the reason list from the
 * cancel/return concepts query and appends an "Otra" entry; choosing it enables the free-text
 * reason box. Accepting stamps the shared command object and presets Result to Cancel. The accept
 * button is set up with a RestaurantLoginForm dialog and raises OpenToReturn, and only when Result
 * is then OK is the held order marked "C" and the outcome written back to the parent's Variables.
 * Declining writes delete_status "False" instead.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using System.Data;

namespace Pritelor.Suite.Erp.Forms
{
    public class HomeDeliveryCancelOrder : SuiteForm
    {
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommandNum;
        private System.Windows.Forms.Label lblOrderNum;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReason;
        private System.Windows.Forms.Label lblCommand;
        private Pritelor.Next.Windows.Forms.ComboBox cmbReason;
        private System.Windows.Forms.Label lblOtherReason;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.GroupBox gBox1;
        private System.Windows.Forms.GroupBox gBox2;
        private System.Windows.Forms.Button btnDeclineCancelation;
        private System.Windows.Forms.Label lblAccNum;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAcept;
        /// <summary>
        /// Filled by AssignCommandValues, used by ValidateCommandNum for its checks, and handed to
        /// the parent form as "comanda" after a successful accept.
        /// </summary>
        private RestaurantCommands objCmd = new RestaurantCommands();
        private System.ComponentModel.Container components = null;

        public HomeDeliveryCancelOrder()
        {

            InitializeComponent();
        }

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

		#region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeDeliveryCancelOrder));
            this.mskTxtReason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtCommandNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCommand = new System.Windows.Forms.Label();
            this.cmbReason = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblOtherReason = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblOrderNum = new System.Windows.Forms.Label();
            this.gBox1 = new System.Windows.Forms.GroupBox();
            this.gBox2 = new System.Windows.Forms.GroupBox();
            this.btnDeclineCancelation = new System.Windows.Forms.Button();
            this.lblAccNum = new System.Windows.Forms.Label();
            this.lblBtnAcept = new Pritelor.Next.Windows.Forms.LabelButton();
            this.SuspendLayout();
            // 
            // mskTxtReason
            // 
            this.mskTxtReason.AllowBlank = true;
            this.mskTxtReason.AllowQuotes = false;
            this.mskTxtReason.Enabled = false;
            this.mskTxtReason.ExpErrorMessage = "";
            this.mskTxtReason.Expression = "";
            this.mskTxtReason.ForceValidation = false;
            this.mskTxtReason.Location = new System.Drawing.Point(200, 136);
            this.mskTxtReason.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtReason.Max = 1.7976931348623157E+308;
            this.mskTxtReason.Min = 0;
            this.mskTxtReason.Name = "mskTxtReason";
            this.mskTxtReason.RangeValidator = false;
            this.mskTxtReason.Size = new System.Drawing.Size(219, 22);
            this.mskTxtReason.TabIndex = 2;
            // 
            // mskTxtCommandNum
            // 
            this.mskTxtCommandNum.AllowBlank = true;
            this.mskTxtCommandNum.AllowQuotes = false;
            this.mskTxtCommandNum.Enabled = false;
            this.mskTxtCommandNum.ExpErrorMessage = "";
            this.mskTxtCommandNum.Expression = "";
            this.mskTxtCommandNum.ForceValidation = false;
            this.mskTxtCommandNum.Location = new System.Drawing.Point(200, 72);
            this.mskTxtCommandNum.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtCommandNum.Max = 1.7976931348623157E+308;
            this.mskTxtCommandNum.Min = 0;
            this.mskTxtCommandNum.Name = "mskTxtCommandNum";
            this.mskTxtCommandNum.RangeValidator = false;
            this.mskTxtCommandNum.ReadOnly = true;
            this.mskTxtCommandNum.Size = new System.Drawing.Size(219, 22);
            this.mskTxtCommandNum.TabIndex = 0;
            // 
            // lblCommand
            // 
            this.lblCommand.Location = new System.Drawing.Point(32, 72);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(112, 23);
            this.lblCommand.TabIndex = 18;
            this.lblCommand.Text = "No. Comanda:";
            this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbReason
            // 
            this.cmbReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.Location = new System.Drawing.Point(200, 104);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(219, 22);
            this.cmbReason.TabIndex = 1;
            this.cmbReason.SelectedIndexChanged += new System.EventHandler(this.cmbReason_SelectedIndexChanged);
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(32, 136);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(100, 23);
            this.lblOtherReason.TabIndex = 17;
            this.lblOtherReason.Text = "Otra:";
            this.lblOtherReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(32, 104);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(100, 23);
            this.lblReason.TabIndex = 15;
            this.lblReason.Text = "Razón:";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.AutoSize = true;
            this.lblOrderNum.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNum.Location = new System.Drawing.Point(25, 16);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new System.Drawing.Size(83, 14);
            this.lblOrderNum.TabIndex = 21;
            this.lblOrderNum.Text = "No. Pedido:";
            // 
            // gBox1
            // 
            this.gBox1.Location = new System.Drawing.Point(6, 40);
            this.gBox1.Name = "gBox1";
            this.gBox1.Size = new System.Drawing.Size(440, 8);
            this.gBox1.TabIndex = 22;
            this.gBox1.TabStop = false;
            // 
            // gBox2
            // 
            this.gBox2.Location = new System.Drawing.Point(6, 182);
            this.gBox2.Name = "gBox2";
            this.gBox2.Size = new System.Drawing.Size(440, 8);
            this.gBox2.TabIndex = 23;
            this.gBox2.TabStop = false;
            // 
            // btnDeclineCancelation
            // 
            this.btnDeclineCancelation.Location = new System.Drawing.Point(352, 208);
            this.btnDeclineCancelation.Name = "btnDeclineCancelation";
            this.btnDeclineCancelation.Size = new System.Drawing.Size(75, 24);
            this.btnDeclineCancelation.TabIndex = 4;
            this.btnDeclineCancelation.Text = "Cancelar";
            this.btnDeclineCancelation.Click += new System.EventHandler(this.btnDeclineCancelation_Click);
            // 
            // lblAccNum
            // 
            this.lblAccNum.AutoSize = true;
            this.lblAccNum.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccNum.Location = new System.Drawing.Point(112, 16);
            this.lblAccNum.Name = "lblAccNum";
            this.lblAccNum.Size = new System.Drawing.Size(16, 14);
            this.lblAccNum.TabIndex = 26;
            this.lblAccNum.Text = "0";
            // 
            // lblBtnAcept
            // 
            this.lblBtnAcept.Cancel = false;
            this.lblBtnAcept.Control = null;
            this.lblBtnAcept.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnAcept.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAcept.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAcept.Location = new System.Drawing.Point(256, 208);
            this.lblBtnAcept.Name = "lblBtnAcept";
            this.lblBtnAcept.ParentForm = this;
            this.lblBtnAcept.Size = new System.Drawing.Size(75, 24);
            this.lblBtnAcept.TabIndex = 3;
            this.lblBtnAcept.Text = "Aceptar";
            this.lblBtnAcept.OpenToReturn += new System.EventHandler(this.lblBtnAcept_OpenToReturn);
            this.lblBtnAcept.Click += new System.EventHandler(this.lblBtnAcept_Click);
            // 
            // HomeDeliveryCancelOrder
            // 
            this.AcceptButton = this.lblBtnAcept;
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.CancelButton = this.btnDeclineCancelation;
            this.ClientSize = new System.Drawing.Size(452, 254);
            this.Controls.Add(this.lblBtnAcept);
            this.Controls.Add(this.lblAccNum);
            this.Controls.Add(this.btnDeclineCancelation);
            this.Controls.Add(this.gBox2);
            this.Controls.Add(this.gBox1);
            this.Controls.Add(this.lblOrderNum);
            this.Controls.Add(this.mskTxtReason);
            this.Controls.Add(this.mskTxtCommandNum);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.cmbReason);
            this.Controls.Add(this.lblOtherReason);
            this.Controls.Add(this.lblReason);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(460, 288);
            this.MinimumSize = new System.Drawing.Size(460, 288);
            this.Name = "HomeDeliveryCancelOrder";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancelación / Devolución de Pedidos";
            this.Load += new System.EventHandler(this.HomeDeliveryCancelOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LoadComponents()
        {
            // The account number shown here is the one later parsed into objCmd.AccountId and used
            // to look up the held order in CancelAccount.
            this.lblAccNum.Text = this.ParentForm.Variables["account_number"].ToString();         //Account No.
            POSCashier cashier = new POSCashier();
            cashier.DataHelper = this.DataHelper;
            // On success the concepts are left in the shared DataHelper.DataTable. On failure the
            // else branch falls back to free-text only.
            if (cashier.SelectDevCanReason())
            {
                if (this.DataHelper.DataTable.Rows.Count > 0)
                {
                    this.cmbReason.DisplayMember = "name";
                    this.cmbReason.ValueMember = "cancelation_devolution_concept_id";
                    // DisplayMember and ValueMember are set before binding, so SelectedValue
                    // yields the concept id that CancelAccount sends as reasonID.
                    this.cmbReason.DataSource = this.DataHelper.DataTable;
                    this.cmbReason.Enabled = true;
                }
                else 
                {
                    // An empty result leaves only the free-text path: a single unbound "Otra"
                    // item, a locked combo and an editable reason box.
                    this.cmbReason.Items.Add("Otra");
                    this.cmbReason.SelectedIndex = 0;
                    this.cmbReason.Enabled = false;
                    this.mskTxtReason.Enabled = true;
                }
                
                // The cast gives a table only after the binding branch. In the empty-rows branch
                // the combo was filled through Items, so no sentinel row is added.
                DataTable dt = (DataTable)this.cmbReason.DataSource;
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    // Id -100 marks the appended "Otra" choice. If it is selected, CancelAccount
                    // passes -100 as the reason id.
                    dr["cancelation_devolution_concept_id"] = -100;
                    dr["name"] = "Otra";
                    dr["description"] = "Otra";
                    dr["activated"] = "1";
                    dr["deleted"] = 0;
                    dt.Rows.Add(dr);
                    // Selecting index 0 raises SelectedIndexChanged, which enables the reason box
                    // only if that first row is named "Otra".
                    this.cmbReason.SelectedIndex = 0;
                }
            }
            else
            {
                MessageBox.Show("No se encontró ninguna razon.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbReason.Items.Add("Otra");
                this.cmbReason.SelectedIndex = 0;
                this.cmbReason.Enabled = false;
                this.mskTxtReason.Enabled = true;
            }
        }

        private bool AssignCommandValues()
        {
            try
            {
                // The command number is overwritten with "1" every time, so CommandId always ends
                // up as 1 whatever the box held.
                this.mskTxtCommandNum.Text = "1";
                objCmd.CommandId = Convert.ToInt32(this.mskTxtCommandNum.Text);
                // A non-numeric account label throws here, and the method returns false with
                // CommandId already set. Its caller does not check the result.
                objCmd.AccountId = Convert.ToInt32(this.lblAccNum.Text);
                objCmd.Status = "C";
                objCmd.CommandDate = System.DateTime.Now;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool ValidateCommandNum()
        {
            try
            {

                    objCmd.DataHelper = this.DataHelper;
                    Pritelor.Next.Collections.Hashtable hashCmd = new Pritelor.Next.Collections.Hashtable();
                    hashCmd.Add("@command_id@", Convert.ToInt32(this.mskTxtCommandNum.Text), "False");
                    if (!objCmd.CheckCommand(hashCmd))
                    {
                        MessageBox.Show("La commanda ya fue usada. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    else
                    {
                        hashCmd.Add("@usr_id@", -20, "False"); // -20 is for delivery
                        if (!objCmd.CheckRangeCommand(hashCmd))
                        {
                            MessageBox.Show("La commanda no puede ser usada por el usuario de Servicio Domicilio. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    return true;

            }
            catch
            {

                // Any exception lands here, including a non-integer command text thrown by
                // Convert.ToInt32.
                MessageBox.Show("Número de comanda inválido. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        private bool CancelAccount()
        {
            // update order status
            HoldedOrderOperation oper = new HoldedOrderOperation();
            Basket order = new Basket(DataHelper, AppSession);
            oper.DataHelper = DataHelper;
            // Fills the Basket with the held order for the account number. If none is found the
            // method returns false and nothing is updated.
            if (!oper.GetHoldedOrder(order, new Payment(), null, this.lblAccNum.Text, null))
                return false;
            order.CustomerID = Convert.ToInt32(ParentForm.Variables["customer_id"]);
            // update order data
            order.Status = "C";
            order.PosID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
            order.StoreID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
            int reasonID = Convert.ToInt32(this.cmbReason.SelectedValue);
            // auth_usr_id is read from this form's Variables, which the accept click replaced with
            // a table holding only Result. If no one adds the key, the indexer gives null and
            // Convert.ToInt32 turns it into 0. The free text is sent even when a listed reason is
            // chosen.
            return order.UpdateCancelationDevolution(null, order.HoldedOrderID, Convert.ToInt32(Variables["auth_usr_id"]), Convert.ToInt32(this.AppSession.UserId), Convert.ToInt32(this.mskTxtCommandNum.Text), reasonID, this.mskTxtReason.Text);
        }

        #endregion

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Reasons are loaded here, because the Load handler does nothing.
            this.LoadComponents();
        }

        private void HomeDeliveryCancelOrder_Load(object sender, System.EventArgs e)
        {
        }

        private void btnDeclineCancelation_Click(object sender, System.EventArgs e)
        {
            // Clearing first means the parent sees only delete_status from this dialog and loses
            // any keys it had set.
            this.ParentForm.Variables.Clear();
            this.ParentForm.Variables.Add("delete_status", "False");
            this.Close();
        }

        private void lblBtnAcept_Click(object sender, System.EventArgs e)
        {
            // Stamps objCmd with command 1, the account, status "C" and the current time before
            // the dialog runs.
            this.AssignCommandValues();
            // A fresh table drops earlier values. Presetting Result to Cancel means OpenToReturn
            // does nothing unless Result has been changed to OK.
            this.Variables = new Hashtable();
            this.Variables.Add("Result", DialogResult.Cancel);
            this.lblBtnAcept.Cancel = false;
        }

        private void lblBtnAcept_OpenToReturn(object sender, System.EventArgs e)
        {
            // Once the login returned OK, the parent is told delete_status = "True" only if
            // CancelAccount succeeded.
            if ((DialogResult)this.Variables["Result"] == DialogResult.OK)
            {
                bool cancelled = CancelAccount();
                this.ParentForm.Variables.Clear();
                this.ParentForm.Variables.Add("account_id", this.lblAccNum.Text);
                // delete_status reports whether the database update in CancelAccount actually
                // succeeded, not just that the login passed.
                this.ParentForm.Variables.Add("delete_status", cancelled ? "True" : "False");

                this.ParentForm.Variables.Add("comanda", this.objCmd);
                this.Close();
            }
            
        }

        private void cmbReason_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected item is a DataRowView when the combo is bound to the concepts table,
            // and the plain "Otra" string in the fallback paths.
            DataRowView selectedRow = this.cmbReason.SelectedItem as DataRowView;
            string reasonName = selectedRow != null ? selectedRow.Row["name"].ToString() : Convert.ToString(this.cmbReason.SelectedItem);
            // For example, a bound row named "Otra" gives "otra", which enables the reason box;
            // any other concept disables it.
            if (reasonName.ToLower() == "otra")
                this.mskTxtReason.Enabled = true;
            else
                this.mskTxtReason.Enabled = false;
        }
        
    }
}
