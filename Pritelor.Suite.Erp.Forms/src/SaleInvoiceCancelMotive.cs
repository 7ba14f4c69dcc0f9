/*
 * A dialog that records why a sale invoice is being cancelled. InitializeControls reads the
 * invoice code and id from the shared Variables collection, shows the code, and fills the motive
 * combo box from the cancellation motive table. The save button runs SaveMotive, which needs a
 * chosen motive and non-empty comments. It then builds a Hashtable of values keyed by placeholder
 * names and passes it to SaleInvoice.EditInvoice using the form's DataHelper. On success it shows
 * a notice and disposes the form.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Documents;
namespace Pritelor.Suite.Erp.Forms
{
    public class SaleInvoiceCancelMotive : SuiteForm
    {
        private System.Windows.Forms.Label lblCancelInvoice;
        private System.Windows.Forms.Label lblAdmnGeneral;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblCancellationMotive;
        private System.Windows.Forms.Label lblComments;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtMotive;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCancellationMotiveId;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Variable del diseñador requerida
        /// </summary>
        private System.ComponentModel.Container components = null;
        private string invoiceId = "-1";
        private string invoiceCode = "";
        /// <summary>
        /// Its DataHelper is set from the form's DataHelper right before each EditInvoice call.
        /// </summary>
        private SaleInvoice saleInvoice = new SaleInvoice();
        
        public SaleInvoiceCancelMotive()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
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

        #region Funciones
        /// <summary>
        /// Nothing is saved unless both checks pass; each failed check warns with the invoice code
        /// shown in lblCode and moves focus to the control that needs input.
        /// </summary>
        private void SaveMotive()
        {
            //Validaciones del motivo de cancelación
            if( cmbCancellationMotiveId.SelectedValue.ToString() == "-1" )
            {
                MessageBox.Show("Favor de proporcionar el motivo de cancelación de la Factura " + lblCode.Text, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbCancellationMotiveId.Focus();
            }
            else if( mskTxtMotive.Text == "" )
            {
                MessageBox.Show("Favor de proporcionar los comentarios de cancelación de la Factura " + lblCode.Text, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskTxtMotive.Focus();
            }
            else
            {
                Hashtable ht = new Hashtable();
                
                // When Variables holds invoice_again, its value is put in front of the typed
                // comments, so a value "A " with comments "error" stores "A error".
                if( Variables.Contains("invoice_again") )
                {
                    ht.Add("@cancellation_motive_id@", cmbCancellationMotiveId.SelectedValue.ToString(), "True");
                    ht.Add("@cancellation_motive@", Variables["invoice_again"] + mskTxtMotive.Text, "True");

                }
                else 
                {
                    ht.Add("@cancellation_motive_id@", cmbCancellationMotiveId.SelectedValue.ToString(), "True");
                    ht.Add("@cancellation_motive@", mskTxtMotive.Text, "True");
                }//Fin de if( Variables.Contains("invoice_again") )

                // The id is added after the branch because both paths need it.
                ht.Add("@sale_invoice_id@", invoiceId, "True");

                saleInvoice.DataHelper = DataHelper;
                // If EditInvoice returns false, the form stays open and no message is shown here.
                if( saleInvoice.EditInvoice(ht) )
                {
                    //Se actualizaron los datos de la Factura con éxito
                    MessageBox.Show("El motivo de cancelación de la Factura " + lblCode.Text + " ha sido guardado exitosamente","Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The dialog closes only after a successful save.
                    base.Dispose();
                }//Fin de if( saleInvoice.EditInvoice(ht) )
            }//Fin de if de validaciones       
        }
        #endregion
        #region Funciones Protected/Public
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Each value is read only when present; without invoice_code, lblCode stays empty and
            // the warning messages end with no code.
            if( Variables.Contains("invoice_code") )
            {
                invoiceCode = Variables["invoice_code"].ToString();
                lblCode.Text = invoiceCode;
            }   
            if( Variables.Contains("sale_invoice_id") )
            {
                invoiceId = Variables["sale_invoice_id"].ToString();    
            }

            // The helper gets the form's DataHelper before filling the combo; only rows with
            // activated = '1' and deleted = '0' are listed, ordered by id.
            SqlHelper.DataHelper = DataHelper;
            SqlHelper.ComboBox(cmbCancellationMotiveId, "sale_invoice_cancellation_motives", "sale_invoice_cancellation_motive_id", "name", null, "activated = '1' AND deleted = '0'", "ORDER BY sale_invoice_cancellation_motive_id");
            cmbCancellationMotiveId.Focus();

        }    
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleInvoiceCancelMotive));
            this.lblCancelInvoice = new System.Windows.Forms.Label();
            this.lblAdmnGeneral = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mskTxtMotive = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblCode = new System.Windows.Forms.Label();
            this.cmbCancellationMotiveId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCancellationMotive = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCancelInvoice
            // 
            this.lblCancelInvoice.AutoSize = true;
            this.lblCancelInvoice.Location = new System.Drawing.Point(12, 29);
            this.lblCancelInvoice.Name = "lblCancelInvoice";
            this.lblCancelInvoice.Size = new System.Drawing.Size(309, 13);
            this.lblCancelInvoice.TabIndex = 0;
            this.lblCancelInvoice.Text = "Favor de indicar el motivo por el cual desea cancelar la Factura:";
            // 
            // lblAdmnGeneral
            // 
            this.lblAdmnGeneral.AutoSize = true;
            this.lblAdmnGeneral.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnGeneral.Name = "lblAdmnGeneral";
            this.lblAdmnGeneral.Size = new System.Drawing.Size(120, 13);
            this.lblAdmnGeneral.TabIndex = 1;
            this.lblAdmnGeneral.Text = "Cancelación de Factura";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(366, 4);
            this.groupBox10.TabIndex = 166;
            this.groupBox10.TabStop = false;
            // 
            // mskTxtMotive
            // 
            this.mskTxtMotive.AllowBlank = true;
            this.mskTxtMotive.AllowQuotes = false;
            this.mskTxtMotive.ExpErrorMessage = "";
            this.mskTxtMotive.Expression = "";
            this.mskTxtMotive.ForceValidation = false;
            this.mskTxtMotive.Location = new System.Drawing.Point(86, 77);
            this.mskTxtMotive.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtMotive.Max = double.MaxValue;
            this.mskTxtMotive.Min = 0;
            this.mskTxtMotive.Multiline = true;
            this.mskTxtMotive.Name = "mskTxtMotive";
            this.mskTxtMotive.RangeValidator = false;
            this.mskTxtMotive.Size = new System.Drawing.Size(286, 89);
            this.mskTxtMotive.TabIndex = 167;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(296, 172);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 168;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(322, 29);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(0, 13);
            this.lblCode.TabIndex = 170;
            // 
            // cmbCancellationMotiveId
            // 
            this.cmbCancellationMotiveId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCancellationMotiveId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCancellationMotiveId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCancellationMotiveId.ItemHeight = 13;
            this.cmbCancellationMotiveId.Location = new System.Drawing.Point(86, 53);
            this.cmbCancellationMotiveId.Name = "cmbCancellationMotiveId";
            this.cmbCancellationMotiveId.Size = new System.Drawing.Size(286, 21);
            this.cmbCancellationMotiveId.TabIndex = 171;
            // 
            // lblCancellationMotive
            // 
            this.lblCancellationMotive.AutoSize = true;
            this.lblCancellationMotive.Location = new System.Drawing.Point(12, 55);
            this.lblCancellationMotive.Name = "lblCancellationMotive";
            this.lblCancellationMotive.Size = new System.Drawing.Size(42, 13);
            this.lblCancellationMotive.TabIndex = 172;
            this.lblCancellationMotive.Text = "Motivo:";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(12, 79);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(68, 13);
            this.lblComments.TabIndex = 173;
            this.lblComments.Text = "Comentarios:";
            // 
            // SaleInvoiceCancelMotive
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(380, 198);
            this.ControlBox = false;
            this.Controls.Add(this.lblCancellationMotive);
            this.Controls.Add(this.cmbCancellationMotiveId);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.mskTxtMotive);
            this.Controls.Add(this.lblAdmnGeneral);
            this.Controls.Add(this.lblCancelInvoice);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.lblComments);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleInvoiceCancelMotive";
            this.Share = true;
            this.Text = "Cancelación de Factura";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Manejo de Eventos
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button click is the only path to SaveMotive.
            SaveMotive();
        }
        #endregion

    }
}
