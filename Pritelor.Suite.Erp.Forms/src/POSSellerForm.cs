/*
 * Lets the user pick a seller from a list loaded from the database and returns the choice through
 * public fields. On load, a SqlHelper bound to the form's DataHelper fills cmbSeller. On accept,
 * the selected value is checked against -1 and forceCoaster, then sellerID and sellerName are set
 * and the form closes. Callers read those fields once the form has closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Api.Database;
namespace Pritelor.Suite.Erp.Forms
{
    public class POSSellerForm : POSDialogForm
    {
        private System.Windows.Forms.Button butAccept;
        /// <summary>
        /// Public so callers can reach the list; its DropDownList style means Text is always the
        /// display text of a listed item.
        /// </summary>
        public Pritelor.Next.Windows.Forms.ComboBox cmbSeller;
        private System.Windows.Forms.Label lblTitle;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the accept handler; otherwise it stays -1 and the name stays empty.
        /// </summary>
        public int sellerID = -1;
        public string sellerName = "";
        private POSMessageBox posMessageBox = new POSMessageBox();
        /// <summary>
        /// Defaults to true, so a -1 selection blocks closing unless the caller clears this flag
        /// before accept.
        /// </summary>
        public bool forceCoaster = true;

        public POSSellerForm()
        {
            InitializeComponent();
        }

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


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSSellerForm));
            this.lblTitle = new System.Windows.Forms.Label();
            this.butAccept = new System.Windows.Forms.Button();
            this.cmbSeller = new Pritelor.Next.Windows.Forms.ComboBox();
            this.panelContent.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.cmbSeller);
            this.panelContent.Controls.Add(this.butAccept);
            this.panelContent.Controls.Add(this.lblTitle);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 28.25F);
            this.lblTitle.Location = new System.Drawing.Point(200, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(184, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Vendedor";
            // 
            // butAccept
            // 
            this.butAccept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAccept.BackgroundImage")));
            this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAccept.ForeColor = System.Drawing.Color.White;
            this.butAccept.Location = new System.Drawing.Point(224, 240);
            this.butAccept.Name = "butAccept";
            this.butAccept.Size = new System.Drawing.Size(128, 32);
            this.butAccept.TabIndex = 76;
            this.butAccept.Text = "ACEPTAR";
            this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
            // 
            // cmbSeller
            // 
            this.cmbSeller.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSeller.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeller.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSeller.Location = new System.Drawing.Point(108, 108);
            this.cmbSeller.Name = "cmbSeller";
            this.cmbSeller.Size = new System.Drawing.Size(364, 50);
            this.cmbSeller.TabIndex = 322;
            // 
            // POSSellerForm
            // 
            this.AcceptButton = this.butAccept;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Name = "POSSellerForm";
            this.Share = true;
            this.Load += new System.EventHandler(this.POSSellerForm_Load);
            this.panelContent.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void butAccept_Click(object sender, System.EventArgs e)
        {
            // A value of -1 means no seller was picked; only when forceCoaster is set does that
            // keep the dialog open.
            if ((cmbSeller.SelectedValue.ToString() == "-1") & forceCoaster)
            {
                this.posMessageBox.Show("Favor de seleccionar un vendedor");
                cmbSeller.Focus();
            }
            else
            {
                // Also reached with -1 when forceCoaster is false, so callers must treat -1 as no
                // seller.
                sellerID = System.Convert.ToInt32(cmbSeller.SelectedValue);
                // Because of the DropDownList style, this is the e.name text of the selected row.
                sellerName = cmbSeller.Text;

                // Both fields are set before closing, so they already hold the choice once the
                // form has closed.
                this.Close();
            }
        }

        private void POSSellerForm_Load(object sender, System.EventArgs e)
        {
            // A new helper is created on each load, replacing any earlier one.
            this.SqlHelper = new SqlHelper();
            // The helper needs the form's DataHelper before the query below can run.
            this.SqlHelper.DataHelper = this.DataHelper;

            // Lists only employees linked to type 0, showing the name and using employee_id as the
            // value.
            this.SqlHelper.ComboBox(this.cmbSeller, "employees e,employee_type_relation et", "e.employee_id", "e.name", null,
                "e.employee_id=et.employee_id and et.employee_type_id=0", null);
        }
    }
}
