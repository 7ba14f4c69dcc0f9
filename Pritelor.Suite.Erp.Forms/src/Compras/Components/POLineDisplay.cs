/*
 * Edits one purchase-order line: the public properties read and write the entry controls, and Save
 * validates the entries, computes the discount amount and raises OnAcceptButton. Event handlers
 * wired in the designer part forward control events to the public events the host subscribes to,
 * passing either the inner control or this control as sender. Two values are cached state rather
 * than read live: taxPercentage is refreshed on each tax selection change, and discountAmount is
 * recomputed only on Save. The host must fill the status and tax combos so that index 0 means no
 * choice, because validation rejects index 0.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    public partial class POLineDisplay : System.Windows.Forms.UserControl
    {
        #region Attributes

        /// <summary>
        /// Set by cmbNLPTaxesID_SelectedIndexChanged, which writes 0 when index 0 is chosen; the
        /// host can also overwrite it through TaxPercentage.
        /// </summary>
        double taxPercentage = 0;
        private System.Windows.Forms.Label label1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbUnits;

        public String errorMessage;
       
        /// <summary>
        /// Recomputed only when Save passes validation; the host reads it through ProductDiscount
        /// inside its OnAcceptButton handler.
        /// </summary>
        private double discountAmount = 0;
        private String productName;

        /// <summary>
        /// Both stay null until InitializeDataHandlers runs or the host assigns them through the
        /// DataHelper and SqlHelper properties.
        /// </summary>
        private DataHelper poLDDataHelper;
        private SqlHelper poLDSqlHelper;

        #region Attributes.Properties
        #endregion

        #endregion

        #region Methods

        #region Methods.Public

        public string ProductCode
        {
            get { return mskTxtNPProductCode.Text; }
            set { mskTxtNPProductCode.Text = value; }
        }

        public int ProductId
        {
            // Convert.ToInt32 throws FormatException on empty or non-numeric text, so read this
            // only after the field holds a number.
            get { return System.Convert.ToInt32(mskTxtNPProductID.Text); }
            set { mskTxtNPProductID.Text = value.ToString(); }
        }

        public double ProductQty
        {
            // The quantity box uses a String mask, so any typed text can reach this conversion and
            // throw.
            get { return System.Convert.ToDouble(mskTxtNPRequestedQty.Text); }
            set { mskTxtNPRequestedQty.Text = value.ToString(); }
        }

        public int ProdStatusID
        { 
            // A null SelectedValue makes ToString throw; the setter passes the number as a string,
            // so selection depends on the combo's values comparing equal to that string.
            get { return System.Convert.ToInt32(cmbNPLineStatus.SelectedValue.ToString()); }
            set { cmbNPLineStatus.SelectedValue = value.ToString(); }
        }

        public double ProductPrice
        {
            get { return System.Convert.ToDouble(mskTxtNPPrice.Text); }
            set { mskTxtNPPrice.Text = value.ToString(); }
        }

        public double ProductDiscount
        {
            // Returns the amount stored by the last successful Save, not a value recomputed from
            // the current fields; a value set here lasts until the next Save.
            get { return discountAmount; }
            set { discountAmount = value; }
        }

        public double DiscountPercent
        {
            // Unlike the Save computation, blank text is not mapped to 0 here, so an empty box
            // throws.
            get { return System.Convert.ToDouble(mskTxtNPDiscountPcnt.Text); }
            set { mskTxtNPDiscountPcnt.Text = value.ToString(); }
        }

        public double TaxPercent
        {
            get
            {
                // Reads the tax_percent column of the selected row on every call, whereas
                // TaxPercentage returns the value cached at the last selection change.
                System.Data.DataRow row = cmbNLPTaxesID.GetSelectedDataRow();
                return System.Convert.ToDouble(row["tax_percent"].ToString());
            }
        }

        public int TaxID
        {
            get { return System.Convert.ToInt32(cmbNLPTaxesID.SelectedValue.ToString()); }
            set { cmbNLPTaxesID.SelectedValue = value.ToString(); } 
        }

        public String ProductComments
        {
            get { return mskTxtNPComment.Text; }
            set { mskTxtNPComment.Text = value; }
        }

        public bool PriceListUpdate
        {
            get { return chkNPPriceList.Checked; }
            set { chkNPPriceList.Checked = value; }
        }

        // Colletions

        public Pritelor.Next.Windows.Forms.ComboBox CmbProductStatus
        {
            // Exposed so the host can fill and bind the list; the setter only swaps this field,
            // and the designer-placed control stays in the panel.
            get { return cmbNPLineStatus; }
            set { cmbNPLineStatus = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox ComboUnits
        {
            get { return cmbUnits; }
            set { cmbUnits = value; }
        }
        
        public Pritelor.Next.Windows.Forms.ComboBox CmbTaxes
        {
            get { return cmbNLPTaxesID; }
            set { cmbNLPTaxesID = value; }
        }

        public DataHelper DataHelper
        {
            get { return poLDDataHelper; }
            set { poLDDataHelper = value; }
        }

        public SqlHelper SqlHelper
        {
            get { return poLDSqlHelper; }
            set { poLDSqlHelper = value; }
        }

        /// <summary>
        /// Write-only: hands the host form to the product label button, which the designer
        /// configures with a search dialog class and method.
        /// </summary>
        public System.Windows.Forms.Form ProductButtonParentForm
        {
            set
            {
                lblBtnNPProductID.ParentForm = value;
            }
        }

        public String ProdName
        {
            get { return productName; }
            set { productName = value; }
        }

        public double TaxPercentage
        {
            get { return taxPercentage; }
            set { taxPercentage = value; }     
        }

        #endregion

        #region Methods.Private

        /// <summary>
        /// Checks run in order (code, id, status, tax); the first failure warns, moves focus there
        /// and returns false, so at most one message appears per attempt.
        /// </summary>
        private bool ValidaFields()
        {
            //Valida Codigo Producto

            if (mskTxtNPProductCode.Text.Length <= 0)
            {
                MessageBox.Show("Favor de proporcionar un código de producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskTxtNPProductCode.Focus();
                return false;
            }
            //Valida Id Producto
            else if (mskTxtNPProductID.Text.Length <= 0)
            {
                MessageBox.Show("Favor de proporcionar un id de producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskTxtNPProductID.Focus();
                return false;
            }
            //Valida Estatus
            else if (cmbNPLineStatus.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de proporcionar un estatus de producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbNPLineStatus.Focus();
                return false;
            }
            //verifica que se seleccione un impuesto
            else if (cmbNLPTaxesID.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de proporcionar un tipo de impuesto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbNLPTaxesID.Focus();
                return false;
            }
            else
                return true;
        }

        private void InitializeDataHelper()
        {
            poLDDataHelper = new DataHelper();
        }

        private void InitializeSqlHelper()
        {
            // Takes the current DataHelper field, so InitializeDataHelper must run first or
            // SqlHelper gets null or an older helper.
            poLDSqlHelper = new SqlHelper();
            poLDSqlHelper.DataHelper = poLDDataHelper;
        }
        
        #endregion
        
        #region Methods.Events

        // Component Exposed Events

        # region PublicDesignerEvents

        private void lblBtnNPProductID_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnProductButton != null)
                    this.OnProductButton(sender, e);
            }
            catch (Exception ex)
            {
                // Exceptions from subscribers are caught and discarded; the ToString result is not
                // used.
                ex.ToString();
            }
        }

        private void mskTxtNPProductCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Passes the inner text box as sender, while Cancel and Save pass this user
                // control.
                if (this.OnProductCodeLeave != null)
                    this.OnProductCodeLeave(sender, e);
            }
            catch (Exception)
            {
            }
        }

        private void mskTxtNPProductID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.OnProductIDLeave != null)
                    this.OnProductIDLeave(sender, e);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        # region ControlEvents

        private void buttonNLPCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnCancelButton != null)
                    this.OnCancelButton(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void buttonNLPAcept_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Order matters: required fields, then quantity > 0, then price > 0, then the
                // discount, then the event. Non-numeric quantity or price text throws inside
                // Convert; the catch swallows it, so no message appears and no event is raised.
                if (ValidaFields())
                {
                    if (mskTxtNPRequestedQty.Text.Length == 0 ||
                        System.Convert.ToDouble(mskTxtNPRequestedQty.Text) <= 0)
                    {
                        MessageBox.Show("Favor de proporcionar una cantidad mayor a 0", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                 
                    if (mskTxtNPPrice.Text.Length == 0 ||
                        System.Convert.ToDouble(mskTxtNPPrice.Text) <= 0)
                    {
                        MessageBox.Show("Favor de proporcionar un precio mayor a 0", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Blank percent counts as 0. Example: percent "15", quantity "4", price "25"
                    // gives 15 / 100 * (4 * 25) = 15.
                    discountAmount = (mskTxtNPDiscountPcnt.Text.Trim().Length == 0 ? 0 : System.Convert.ToDouble(mskTxtNPDiscountPcnt.Text)) / 100 * (System.Convert.ToDouble(mskTxtNPRequestedQty.Text) * System.Convert.ToDouble(mskTxtNPPrice.Text));

                    // Raised with this as sender so subscribers can read the validated properties,
                    // including ProductDiscount.
                    if (this.OnAcceptButton != null)
                        this.OnAcceptButton(this, e);
                }

            }
            catch (Exception ex)
            {
                ex.ToString();
            }

        }

        private void cmbNLPTaxesID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Coloca el valor del porcentaje de impuesto del tipo impuesto
                System.Data.DataRow row = cmbNLPTaxesID.GetSelectedDataRow();

                // If the selected row lacks tax_percent or is null, the exception is swallowed and
                // the previous taxPercentage stays.
                taxPercentage = (cmbNLPTaxesID.SelectedIndex != 0 ? Convert.ToDouble(row["tax_percent"].ToString()) : 0);
            }
            catch (Exception)
            {
            }
        }
        
        #endregion

        #region Methods.Public

        /// <summary>
        /// Both combos must contain at least one item for index 0 to be set. Moving the tax combo
        /// to index 0 raises SelectedIndexChanged only when the index actually changes, which
        /// resets taxPercentage to 0; discountAmount and productName keep their values.
        /// </summary>
        public void Clear()
        {
            mskTxtNPProductID.Text = String.Empty;
            mskTxtNPProductCode.Text = String.Empty;
            mskTxtNPPrice.Text = String.Empty;
            mskTxtNPComment.Text = String.Empty;
            mskTxtNPRequestedQty.Text = String.Empty;
            mskTxtNPDiscountPcnt.Text = String.Empty;
            cmbNLPTaxesID.SelectedIndex = 0;
            cmbNPLineStatus.SelectedIndex = 0;
            // ModeNew checks this box again, so for a new line call Clear before ModeNew to end
            // with it checked.
            chkNPPriceList.Checked = false;
        }
        
        public void InitializeDataHandlers()
        {
            InitializeDataHelper();
            InitializeSqlHelper();
        }
        
        public void ModeEdit()
        {
            // Locks the product key fields and the search button so an edited line keeps its
            // product; the price-list check box is left as it was.
            mskTxtNPProductID.ReadOnly = true;
            mskTxtNPProductCode.ReadOnly = true;
            lblBtnNPProductID.Enabled = false;
        }

        public void ModeNew()
        {
            mskTxtNPProductID.ReadOnly = false;
            mskTxtNPProductCode.ReadOnly = false;
            lblBtnNPProductID.Enabled = true;
            chkNPPriceList.Checked = true;
        }

        public void ProductCodeFocus()
        {
            mskTxtNPProductCode.Focus();
        }

        public void ProductIDFocus()
        {
            mskTxtNPProductID.Focus();
        }

        public void ProductStatusFocus()
        {
            cmbNPLineStatus.Focus();
        }

        public void ProductPriceFocus()
        {
            mskTxtNPPrice.Focus();
        }

        public void setProdQtyFocus()
        {
            mskTxtNPRequestedQty.Focus();
        }        

        public void disableAcceptButton()
        {
            buttonNLPAcept.Enabled = false;
        }

        public void enableAcceptButton()
        {
            buttonNLPAcept.Enabled = true;
        }

        private void mskTxtNPProductID_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void mskTxtNPProductCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Only F6 with a non-empty code raises the event; every other key is ignored.
            if (e.KeyCode == Keys.F6 && mskTxtNPProductCode.Text.Length > 0)
            {
                if (this.OnProductCodeKeyUp != null)
                    this.OnProductCodeKeyUp(mskTxtNPProductCode.Text);
            }
        }

        private void mskTxtNPProductID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && mskTxtNPProductID.Text.Length > 0)
            {
                if (this.OnProductIDKeyUp != null)
                    this.OnProductIDKeyUp(Convert.ToInt32(mskTxtNPProductID.Text));
            }
        }
        

        #endregion

        #endregion

        #endregion
    }
}
