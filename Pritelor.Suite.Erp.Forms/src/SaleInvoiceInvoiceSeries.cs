/*
 * Lets the user pick one invoicing series from a drop-down list and hands the choice back through
 * the shared Variables collection. InitializeControls fills the list from the sale_invoice_series
 * table. Accept either rejects the selection or stores it and closes the form. Cancel closes the
 * form without storing anything.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public class SaleInvoiceInvoiceSeries : SuiteForm
    {
        private System.Windows.Forms.Label lblInvoiceSeries;
        private System.Windows.Forms.Label lblInstructions;
        private Pritelor.Next.Windows.Forms.ComboBox cmbInvoiceSeries;
        private System.Windows.Forms.Button btnAcept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.ComponentModel.Container components = null;

        public SaleInvoiceInvoiceSeries ()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.lblInvoiceSeries = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.cmbInvoiceSeries = new Pritelor.Next.Windows.Forms.ComboBox();
            this.btnAcept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInvoiceSeries
            // 
            this.lblInvoiceSeries.AutoSize = true;
            this.lblInvoiceSeries.Location = new System.Drawing.Point(7, 7);
            this.lblInvoiceSeries.Name = "lblInvoiceSeries";
            this.lblInvoiceSeries.Size = new System.Drawing.Size(176, 16);
            this.lblInvoiceSeries.TabIndex = 2;
            this.lblInvoiceSeries.Text = "Series de Facturación Disponibles";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(242, 4);
            this.groupBox10.TabIndex = 167;
            this.groupBox10.TabStop = false;
            // 
            // lblInstructions
            // 
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Location = new System.Drawing.Point(12, 31);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(246, 16);
            this.lblInstructions.TabIndex = 168;
            this.lblInstructions.Text = "Seleccione la Serie de Facturación que utilizará:";
            // 
            // cmbInvoiceSeries
            // 
            this.cmbInvoiceSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceSeries.Location = new System.Drawing.Point(16, 53);
            this.cmbInvoiceSeries.Name = "cmbInvoiceSeries";
            this.cmbInvoiceSeries.Size = new System.Drawing.Size(232, 21);
            this.cmbInvoiceSeries.TabIndex = 170;
            // 
            // btnAcept
            // 
            this.btnAcept.Location = new System.Drawing.Point(168, 84);
            this.btnAcept.Name = "btnAcept";
            this.btnAcept.Size = new System.Drawing.Size(80, 24);
            this.btnAcept.TabIndex = 171;
            this.btnAcept.Text = "Aceptar";
            this.btnAcept.Click += new System.EventHandler(this.btnAcept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(80, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 172;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SaleInvoiceInvoiceSeries
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(264, 110);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAcept);
            this.Controls.Add(this.cmbInvoiceSeries);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblInvoiceSeries);
            this.Controls.Add(this.groupBox10);
            this.Name = "SaleInvoiceInvoiceSeries";
            this.Share = true;
            this.Text = "Serie de Facturación";
            this.ResumeLayout(false);
        }
        #endregion

        #region Initialize Controls

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Points SqlHelper at this form's DataHelper before the ComboBox call below fills the
            // list.
            SqlHelper.DataHelper = DataHelper;
            SqlHelper.ComboBox(
                cmbInvoiceSeries, 
                "sale_invoice_series", 
                "invoice_serie_id", 
                "'Linea de Facturación '||to_char(invoicing_line,'99') AS inv_line",
                null, null, "ORDER BY invoicing_line");

        }

        #endregion

        #region Events

        private void btnAcept_Click(object sender, EventArgs e)
        {
            // A selected value of "-1" is refused with a warning, and focus returns to the list so
            // the user can choose again.
            if (cmbInvoiceSeries.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Seleccione la Serie de Facturación que utilizará", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbInvoiceSeries.Focus();
            }
            else
            {
                // Clears Variables first, so only these two entries remain after the form closes.
                Variables.Clear();
                Variables.Add("invoice_serie_id", cmbInvoiceSeries.SelectedValue.ToString());
                Variables.Add("succeded", "1");
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing to Variables, so the succeded flag is never set by this path.
            Close();
        }

        #endregion
	}
}
