/*
 * A small dialog takes a typed or scanned product code and, when Enter is pressed, checks that a
 * product exists for it. It then fills the parent form's Variables with the product id, and when
 * one is found, the price, currency and a source flag, before asking the owning inventory form to
 * rebuild its lines. Which path runs depends on which parent property is set, with the in/out form
 * checked before the inventory count form. The shared InventoryOperation and InOut helpers get
 * this form's DataHelper just before each use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
namespace Pritelor.Suite.Erp.Forms.Inventarios
{
    public class BarCodeForm : SuiteForm
    {
        private System.Windows.Forms.Label lblBarCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAccept;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
      
        #region Accesor Propiedades

        /// <summary>
        /// When set, Enter goes through AddInLine. It is checked before the count form, so it wins
        /// if both are set.
        /// </summary>
        private AdvInStdForm parentInStdFrm;
        public AdvInStdForm ParentInStdFrm
        {
            get { return parentInStdFrm; }
            set { parentInStdFrm = value; }
        }

        /// <summary>
        /// Used only when ParentInStdFrm is null. Enter then goes through AddInventoryCountLine.
        /// </summary>
        private InventoryCountForm parentInventotyCountStdFrm;
        public InventoryCountForm ParentInventotyCountStdFrm
        {
            get { return parentInventotyCountStdFrm; }
            set { parentInventotyCountStdFrm = value; }
        }

        #endregion

        #region Inicialización de Variables
        /// <summary>
        /// Both helpers are reused for every key press. Their DataHelper is reassigned before each
        /// call rather than once at construction.
        /// </summary>
        InventoryOperation invOp = new InventoryOperation();
        InOut inOut = new InOut();
        /// <summary>
        /// Enter sets this to true, and a code with no matching product sets it back to false.
        /// After a press it tells whether a product was found.
        /// </summary>
        public bool click = false;        
        #endregion

        private System.ComponentModel.Container components = null;

        public BarCodeForm()
        {            
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BarCodeForm)); 
            this.lblBarCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(7, 7);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(92, 16);
            this.lblBarCode.TabIndex = 0;
            this.lblBarCode.Text = "Código de Barras";
            this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 4);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(12, 31);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtProductCode.Min = 0D;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 66;
            this.mskTxtProductCode.Text = "";
            this.mskTxtProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskTxtProductCode_KeyPress);
            this.btnAccept.Location = new System.Drawing.Point(224, 31);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.TabIndex = 67;
            this.btnAccept.Text = "Cerrar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 70);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.mskTxtProductCode);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.groupBox2);
            this.MaximumSize = new System.Drawing.Size(320, 104);
            this.MinimumSize = new System.Drawing.Size(320, 104);
            this.Name = "BarCodeForm";
            this.Share = true;
            this.Text = "Código de Barras";
            this.ResumeLayout(false);
        }

       /// <summary>
       /// The entered text is mapped to a product id by GetProductID, then the products table is
       /// queried for that id. The result is true only when a row comes back. A null id becomes an
       /// empty literal, and quotes are doubled, so O'Brien is sent as 'O''Brien'.
       /// </summary>
       private bool ValidateProductCode()
       {
           // GetProductID reads through DataHelper, so it must be assigned first.
           invOp.DataHelper = DataHelper;
           string productId = invOp.GetProductID(mskTxtProductCode.Text);
           DataHelper.Query("SELECT product_id FROM products WHERE product_id = '" + (productId ?? "").Replace("'", "''") + "'");
           if (DataHelper.Next())
           {
               return true;
           }
           else
               return false;
       }

        private void AddInLine()
        {

            if (ValidateProductCode())
            {
                // The parent's Variables are emptied first so keys from an earlier scan do not
                // stay behind next to the new ones.
                ParentForm.Variables.Clear();
                invOp.DataHelper = DataHelper;
                string productId = invOp.GetProductID(mskTxtProductCode.Text);
                // sourceType is true when this form's own Variables hold a bpartnerId, and false
                // otherwise. The parent receives it with the product.
                bool sourceType = true;
                if (Variables.Contains("bpartnerId"))
                {
                    string bpartnerID = Variables["bpartnerId"].ToString();
                    inOut.DataHelper = DataHelper;
                    
                    // If partner-specific data loads, the id, price and currency come from inOut.
                    // Otherwise only the id from GetProductID is passed on.
                    if (inOut.LoadInLine(productId, bpartnerID))
                    {
                        ParentForm.Variables.Add("productId", inOut.ProductId);
                        ParentForm.Variables.Add("price", inOut.Price);
                        ParentForm.Variables.Add("currencyId", inOut.CurrencyId);
                        ParentForm.Variables.Add("sourceType", sourceType);
                        
                    }
                    else
                    {
                        ParentForm.Variables.Add("productId", productId);
                        ParentForm.Variables.Add("sourceType", sourceType);
                        
                    }
                }
                else
                {
                    inOut.DataHelper = DataHelper;
                    if (inOut.LoadBarCodeInLine(productId))
                    {
                        sourceType = false;
                        ParentForm.Variables.Add("productId", inOut.ProductId);
                        ParentForm.Variables.Add("price", inOut.Price);
                        ParentForm.Variables.Add("currencyId", inOut.CurrencyId);
                        ParentForm.Variables.Add("sourceType", sourceType);
                    }
                    else
                    {
                        sourceType = false;
                        ParentForm.Variables.Add("productId", productId);
                        ParentForm.Variables.Add("sourceType", sourceType);
                    }
                }
            }
            else
            {
                // On an unknown code, Variables are left untouched, click is reset and the box is
                // cleared for a new attempt.
                click = false;
                MessageBox.Show("No existe ningun Producto registrado con el Código proporcionado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtProductCode.Text = "";
            }
        }

        /// <summary>
        /// Like AddInLine, but only productId is handed to the count form, with no price, currency
        /// or source flag.
        /// </summary>
        private void AddInventoryCountLine()
        {
            if (ValidateProductCode())
            {
                ParentForm.Variables.Clear();
                invOp.DataHelper = DataHelper;
                string productId = invOp.GetProductID(mskTxtProductCode.Text);
                inOut.DataHelper = DataHelper;
                if (inOut.LoadBarCodeInLine(productId))
                {
                    ParentForm.Variables.Add("productId", inOut.ProductId);
                }
                else
                {
                    ParentForm.Variables.Add("productId", productId);
                }
            }
            else
            {
                click = false;
                MessageBox.Show("No existe ningun Producto registrado con el Código proporcionado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtProductCode.Text = "";
            }
        }

        private void AddSaleOrderLine()
        {
            if (ValidateProductCode())
            {
                ParentForm.Variables.Clear();
                invOp.DataHelper = DataHelper;
                string productId = invOp.GetProductID(mskTxtProductCode.Text);
                ParentForm.Variables.Add("productId", productId);
                
            }
            else
            {
                // Unlike the other two paths, Variables are also cleared when the code is not
                // found.
                ParentForm.Variables.Clear();
                click = false;
                MessageBox.Show("No existe ningun Producto registrado con el Código proporcionado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtProductCode.Text = "";
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The only button closes the dialog with an OK result. Adding lines happens on Enter,
            // not here.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        private void mskTxtProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The carriage return is the Enter key. Marking it handled stops the text box from
            // processing it further.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                click = true;
                if (ParentInStdFrm != null)
                {
                    AddInLine();
                    // ModifyLines runs whatever the add step returned, so the parent reads
                    // Variables exactly as that step left them.
                    parentInStdFrm.ModifyLines();
                }
                else
                {
                    if (ParentInventotyCountStdFrm != null)
                    {                        
                        AddInventoryCountLine();
                        parentInventotyCountStdFrm.ModifyLines();
                    }
                }
                // The box is emptied after every Enter so the next scan starts clean, even when no
                // parent form is set.
                mskTxtProductCode.Text = "";
            }
        }      
    }
}
