using System;
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The cheque's number, asked by Bancos' Imprimir Cheque (its label button opens it with
	/// OpenToReturn). Aceptar puts "accept" (true) and "nextCodeToPrint" (the number typed) into the
	/// opener's Variables, from which the opener prints the cheque; Cancelar closes it and nothing
	/// is printed.
	/// </summary>
	public class SerialCheckValidationStdForm : SuiteForm
	{
		private Label lblCheckNumber;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCheckNumber;
		private Button btnAccept;
		private Button btnCancel;

		public SerialCheckValidationStdForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblCheckNumber = new System.Windows.Forms.Label();
			this.mskTxtCheckNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCheckNumber
			// 
			this.lblCheckNumber.AutoSize = true;
			this.lblCheckNumber.Location = new System.Drawing.Point(16, 19);
			this.lblCheckNumber.Name = "lblCheckNumber";
			this.lblCheckNumber.Size = new System.Drawing.Size(98, 13);
			this.lblCheckNumber.TabIndex = 0;
			this.lblCheckNumber.Text = "Número de cheque:";
			// 
			// mskTxtCheckNumber
			// 
			this.mskTxtCheckNumber.AllowBlank = true;
			this.mskTxtCheckNumber.AllowQuotes = false;
			this.mskTxtCheckNumber.ExpErrorMessage = "";
			this.mskTxtCheckNumber.Expression = "";
			this.mskTxtCheckNumber.ForceValidation = false;
			this.mskTxtCheckNumber.Location = new System.Drawing.Point(128, 16);
			this.mskTxtCheckNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCheckNumber.MaxLength = 32;
			this.mskTxtCheckNumber.Name = "mskTxtCheckNumber";
			this.mskTxtCheckNumber.RangeValidator = false;
			this.mskTxtCheckNumber.Size = new System.Drawing.Size(139, 20);
			this.mskTxtCheckNumber.TabIndex = 1;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(106, 52);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(80, 24);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(192, 52);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// SerialCheckValidationStdForm
			// 
			this.AcceptButton = this.btnAccept;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 88);
			this.Controls.Add(this.lblCheckNumber);
			this.Controls.Add(this.mskTxtCheckNumber);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SerialCheckValidationStdForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Imprimir Cheque";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			ParentForm.Variables["accept"] = true;
			ParentForm.Variables["nextCodeToPrint"] = mskTxtCheckNumber.Text;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
