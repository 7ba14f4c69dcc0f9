/*
 * Asks the user to confirm or type a supplier's email addresses before mail is sent, and returns
 * the result through ParentForm.Variables. The caller sets Emails, ProjectId and SalesPersonMail
 * before the form loads. Load copies these values into the text boxes and shows the salesperson
 * row when ProjectId is not empty. Accepting needs a non-empty address list, appends the
 * salesperson address, stores "accepted" and "email", and can write the partner's own addresses
 * back to business_partners.
 */
using System;
using Pritelor.Suite;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Flujo
{
	public class eMailStdForm : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.Label lblBFBPartnerID;
		private System.Windows.Forms.Label lblSalesPerson;
		private System.Windows.Forms.Label lblExample;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxteMail;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSalesPerson;
		private System.Windows.Forms.CheckBox chkSaveAddress;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Panel panelSalesPerson;

		#region Definiciones

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Empty defaults let Load compare against "" when the caller sets nothing.
		/// </summary>
		string emails   = "";
        string salesPersonMail = "";
        string projectId = "";
		#endregion

		#region Propiedades

		public string Emails
		{
			get
			{
				return this.emails;
			}
			set
			{
				this.emails = value;
			}
		}

        public string SalesPersonMail
        {
            get
            {
                return this.salesPersonMail;
            }
            set
            {
                this.salesPersonMail = value;
            }
        }

        public string ProjectId
        {
            get
            {
                return this.projectId;
            }
            set
            {
                this.projectId = value;
            }
        }
		#endregion

		#region Constructor
		public eMailStdForm()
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

		#endregion
		#region InitializeComponent
		private void InitializeComponent()
		{
            this.chkSaveAddress = new System.Windows.Forms.CheckBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblExample = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelSalesPerson = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.lblBFBPartnerID = new System.Windows.Forms.Label();
            this.mskTxteMail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSalesPerson = new System.Windows.Forms.Label();
            this.mskTxtSalesPerson = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelBottom.SuspendLayout();
            this.panelSalesPerson.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSaveAddress
            // 
            this.chkSaveAddress.Location = new System.Drawing.Point(10, 28);
            this.chkSaveAddress.Name = "chkSaveAddress";
            this.chkSaveAddress.Size = new System.Drawing.Size(170, 24);
            this.chkSaveAddress.TabIndex = 3;
            this.chkSaveAddress.Text = "Guardar esta(s) dirección(es)";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(434, 28);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(338, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblExample
            // 
            this.lblExample.AutoSize = true;
            this.lblExample.Location = new System.Drawing.Point(82, 8);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(331, 13);
            this.lblExample.TabIndex = 88;
            this.lblExample.Tag = "Llave";
            this.lblExample.Text = "Ej. direccion1@mail.com,direccion2@mail.com,direccion3@mail.com";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.chkSaveAddress);
            this.panelBottom.Controls.Add(this.lblExample);
            this.panelBottom.Controls.Add(this.btnAceptar);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 158);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(520, 54);
            this.panelBottom.TabIndex = 89;
            // 
            // panelSalesPerson
            // 
            this.panelSalesPerson.Controls.Add(this.mskTxtSalesPerson);
            this.panelSalesPerson.Controls.Add(this.lblSalesPerson);
            this.panelSalesPerson.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSalesPerson.Location = new System.Drawing.Point(0, 124);
            this.panelSalesPerson.Name = "panelSalesPerson";
            this.panelSalesPerson.Size = new System.Drawing.Size(520, 34);
            this.panelSalesPerson.TabIndex = 90;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lblText);
            this.panelMain.Controls.Add(this.lblBFBPartnerID);
            this.panelMain.Controls.Add(this.mskTxteMail);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(520, 124);
            this.panelMain.TabIndex = 91;
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(5, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(512, 48);
            this.lblText.TabIndex = 89;
            // 
            // lblBFBPartnerID
            // 
            this.lblBFBPartnerID.AutoSize = true;
            this.lblBFBPartnerID.Location = new System.Drawing.Point(12, 65);
            this.lblBFBPartnerID.Name = "lblBFBPartnerID";
            this.lblBFBPartnerID.Size = new System.Drawing.Size(46, 13);
            this.lblBFBPartnerID.TabIndex = 90;
            this.lblBFBPartnerID.Tag = "Llave";
            this.lblBFBPartnerID.Text = "Correos:";
            // 
            // mskTxteMail
            // 
            this.mskTxteMail.AllowBlank = true;
            this.mskTxteMail.AllowQuotes = false;
            this.mskTxteMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.mskTxteMail.ExpErrorMessage = "";
            this.mskTxteMail.Expression = "";
            this.mskTxteMail.ForceValidation = false;
            this.mskTxteMail.Location = new System.Drawing.Point(69, 63);
            this.mskTxteMail.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxteMail.Max = 1.7976931348623157E+308;
            this.mskTxteMail.Min = 0;
            this.mskTxteMail.Multiline = true;
            this.mskTxteMail.Name = "mskTxteMail";
            this.mskTxteMail.RangeValidator = false;
            this.mskTxteMail.Size = new System.Drawing.Size(424, 56);
            this.mskTxteMail.TabIndex = 88;
            // 
            // lblSalesPerson
            // 
            this.lblSalesPerson.AutoSize = true;
            this.lblSalesPerson.Location = new System.Drawing.Point(12, 10);
            this.lblSalesPerson.Name = "lblSalesPerson";
            this.lblSalesPerson.Size = new System.Drawing.Size(56, 13);
            this.lblSalesPerson.TabIndex = 91;
            this.lblSalesPerson.Tag = "Llave";
            this.lblSalesPerson.Text = "Vendedor:";
            // 
            // mskTxtSalesPerson
            // 
            this.mskTxtSalesPerson.AllowBlank = true;
            this.mskTxtSalesPerson.AllowQuotes = false;
            this.mskTxtSalesPerson.ExpErrorMessage = "";
            this.mskTxtSalesPerson.Expression = "";
            this.mskTxtSalesPerson.ForceValidation = false;
            this.mskTxtSalesPerson.Location = new System.Drawing.Point(69, 8);
            this.mskTxtSalesPerson.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtSalesPerson.Max = 1.7976931348623157E+308;
            this.mskTxtSalesPerson.Min = 0;
            this.mskTxtSalesPerson.Multiline = true;
            this.mskTxtSalesPerson.Name = "mskTxtSalesPerson";
            this.mskTxtSalesPerson.RangeValidator = false;
            this.mskTxtSalesPerson.Size = new System.Drawing.Size(424, 20);
            this.mskTxtSalesPerson.TabIndex = 92;
            // 
            // eMailStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelSalesPerson);
            this.Controls.Add(this.panelBottom);
            this.Name = "eMailStdForm";
            this.Text = "Correos Electrónicos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.eMailStdForm_FormClosing);
            this.Load += new System.EventHandler(this.eMailStdForm_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelSalesPerson.ResumeLayout(false);
            this.panelSalesPerson.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region Código de Eventos

		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			if(this.mskTxteMail.Text != "" )
			{                                                
                string partnerMails = this.mskTxteMail.Text;
                if (this.mskTxtSalesPerson.Text != "") mskTxteMail.Text += "," + mskTxtSalesPerson.Text;   
				ParentForm.Variables["accepted"] = "true";
				
				if(this.chkSaveAddress.Checked)
				{
                    // bpartner_id is read from this form's own Variables, not from ParentForm, so
                    // the caller is expected to set it before saving is used. Quotes in the list
                    // are doubled so the text stays one SQL string literal.
                    DataHelper.Query( "Update business_partners set emails = '" + partnerMails.Replace("'", "''") + "' where bpartner_id = " + Variables["bpartner_id"].ToString() );
					ParentForm.Variables["email"] = this.mskTxteMail.Text;
				}
				else
				{
					ParentForm.Variables["email"] = this.mskTxteMail.Text;
				}
				Close();
			}
			else
			{
				MessageBox.Show("Favor de proporcionar la(s) direccion(es) de\ncorreo electrónico","Aviso",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxteMail.Focus();
			}
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			ParentForm.Variables["accepted"] = "false";
			Close();
		}
		#endregion

		private void eMailStdForm_Load(object sender, EventArgs e)
		{
			this.mskTxteMail.Text = this.Emails;
            // The message tells the user whether the addresses were filled in for them or must be
            // typed.
            if (Emails.ToString() != "") 
            {
                lblText.Text = "Se enviará el correo electrónico a las siguientes direcciones ¿Desea continuar?";
            }
            else
            {
                lblText.Text = "No tiene especificada una dirección de correo electrónico para este proveedor" + '\n' + "Para continuar con la operación, proporcione una dirección del proveedor para enviar el correo";    
            }
            // Without a project id the salesperson row is hidden, so its box stays empty and
            // Accept appends nothing.
            if (projectId != "")
            {
                                if (SalesPersonMail.ToString() != "") mskTxtSalesPerson.Text = SalesPersonMail;
            }
                else
            {
                    panelSalesPerson.Visible = false;
                }

		}

		private void eMailStdForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// FormClosing also runs after Accept and Cancel. The Contains check keeps the value
			// they stored and writes "false" when the key is absent, for example when the window
			// is closed from its title bar.
			if(!ParentForm.Variables.Contains("accepted")) ParentForm.Variables["accepted"] = "false";
		}
	}
}
