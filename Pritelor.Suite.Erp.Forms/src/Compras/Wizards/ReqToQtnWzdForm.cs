/*
 * Wizard form that turns a requisition into quotations using an embedded ReqSupBrands component,
 * docked above an Aplicar button. InitializeControls gives that component the form's data and SQL
 * helpers. If the parent form holds a requisition_id, it then starts the component's wizard with
 * that id. Pressing the button copies the requisition's partner, id, products, date and local code
 * from the parent form's variables into the component. It then asks the component to generate the
 * quotes for the session's terminal, and closes the form only when that call returns true.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Erp.Forms.Compras.Components;

namespace Pritelor.Suite.Erp.Forms.Compras.Wizards
{
    /// <summary>
    /// Genera la cotización de varios productos.
    /// </summary>
    public class ReqToQtnWzdForm : Pritelor.Suite.Forms.SuiteForm
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ReqSupBrands reqSupBrands;
        private System.Windows.Forms.Button buttonApply;
        /// <summary>
        /// Backing field for RequisitionLocalCode; the quote run does not read it, since
        /// GenerateQuotationProcess takes the local code from the parent's local_code variable
        /// instead.
        /// </summary>
        private string req_local_code;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructores
        public ReqToQtnWzdForm()
        {
            InitializeComponent();
        }
        #endregion
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonApply = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.reqSupBrands = new Pritelor.Suite.Erp.Forms.Compras.Components.ReqSupBrands();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonApply);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 350);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 26);
            this.panel1.TabIndex = 0;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(466, 2);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aplicar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.reqSupBrands);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 350);
            this.panel2.TabIndex = 1;
            // 
            // reqSupBrands
            // 
            this.reqSupBrands.Business_Partner = null;
            this.reqSupBrands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reqSupBrands.Location = new System.Drawing.Point(0, 0);
            this.reqSupBrands.Name = "reqSupBrands";
            this.reqSupBrands.Products_id = null;
            this.reqSupBrands.Requisition_id = null;
            this.reqSupBrands.Size = new System.Drawing.Size(550, 350);
            this.reqSupBrands.TabIndex = 0;
            // 
            // ReqToQtnWzdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(550, 376);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReqToQtnWzdForm";
            this.Text = "Generador de Cotizaciones.";
            this.Load += new System.EventHandler(this.ReqToQtnWzdForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Metodos y funciones
        /// <summary>
        /// Inicializa los controles.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            CenterToParent();

            // The helpers are handed over before InitWizard below, so the component already holds
            // them when the wizard starts.
            reqSupBrands.DataHelper = DataHelper;
            reqSupBrands.SqlHelper = SqlHelper;

            // Without a requisition_id the wizard is not started; the id is parsed with
            // Convert.ToInt32, so the text "42" gives 42 and non-numeric text throws.
            if (this.ParentForm.Variables.Contains("requisition_id"))
            {
                reqSupBrands.InitWizard(Convert.ToInt32(this.ParentForm.Variables["requisition_id"].ToString()));
            }
        }

        private bool GenerateQuotationProcess()
        {
            // Five keys are read from the parent form without checking that they exist first; an
            // exception from these lines or from the terminalID parse reaches the catch in
            // buttonApply_Click.
            reqSupBrands.Business_Partner = this.ParentForm.Variables["business_partner"].ToString();
            reqSupBrands.Requisition_id = this.ParentForm.Variables["requisition_id"].ToString();
            reqSupBrands.Products_id = this.ParentForm.Variables["ReqProds"].ToString();
            reqSupBrands.Required_Date = this.ParentForm.Variables["reqDate"].ToString();
            reqSupBrands.RequisitionLocalCode = this.ParentForm.Variables["local_code"].ToString();
            return reqSupBrands.GenerateQuotes(Convert.ToInt32(this.AppSession.EnvVariables["terminalID"]));
            
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result leaves the form open with no message, while any thrown exception
                // shows the generic warning below instead.
                if (this.GenerateQuotationProcess())
                {
                    this.Close();
                }
            }
            catch (Exception err)
            {
                string errMsg = err.ToString();
                MessageBox.Show("Se genero un error al intentar generar las Cotizaciones.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Codigo del local de la Requisicion
        /// </summary>
        public string RequisitionLocalCode
        {
            get { return req_local_code; }
            set { req_local_code = value; }
        }
        #endregion

        /// <summary>
        /// Centers the form on its parent once it has loaded, as InitializeControls also does.
        /// </summary>
        private void ReqToQtnWzdForm_Load(object sender, System.EventArgs e)
        {
            this.CenterToParent();
        }
    }
}
