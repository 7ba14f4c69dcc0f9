/*
 * A dialog that lets the user confirm or retype the invoice number before printing. The caller
 * sets the prefix, the consecutive number, the data helper and, optionally, the counter flags
 * before showing it. The load handler then copies those values into the two text boxes. On Accept,
 * the prefix plus consecutive is looked up in sale_invoices, and only when no row matches are the
 * values stored back and the dialog closed with OK.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

 #region Pritelor Using directives

using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;

#endregion

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Forma de chequeo del folio de la factura
	/// </summary>
	public class SaleInvoiceCodeCheckForm : System.Windows.Forms.Form
	{

		private Label lblInstructions1;
		private Label lblInstructions2;
		private Label lblInstructions3;
		private Label lblNextCode;
		private Label lblSaleOrderType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAlphanumeric;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCosecutive;
		private Button	btnCancel;
		private Button	btnAccept;

		#region Objetos de Acceso a Datos de Pritelor

		/// <summary>
		/// Write-only through DataHelper, and it must be set before Accept is pressed because
		/// AcceptCode queries with it.
		/// </summary>
		private DataHelper				dataHelper;

		#endregion // Objetos de Acceso a Datos de Pritelor

		#region Variable de codigo alfanumerico

		private string alphaNumCode;

		public string AlphaNumCode
		{
			get {return this.alphaNumCode;}
			set {this.alphaNumCode = value;}
		}

		#endregion // Variable de Codigo Alfanumerico

		#region Variable de Consecutivo

		private string consecutive;

		public string Consecutive
		{
			get {return this.consecutive;}
			set {this.consecutive = value;}
		}

		#endregion // Variable de Consecutivo

		#region Propiedad de Acceso a Datos de Pritelor

		public DataHelper DataHelper
		{
			set
			{
				this.dataHelper = value;
			}
		}

		#endregion // Propiedad de Acceso a Datos de Pritelor

		#region aqui se detecta si la venta es de mostrador y que tipo de documento es

		public string SaleOrderType
		{
			get
			{
				return saleOrderType;
			}
			set
			{
				saleOrderType = value;
			}
		}

		private string saleOrderType = "";

		/// <summary>
		/// Read once at load: when true, the counter layout is applied and SaleOrderType is shown,
		/// so it must be set before the form is shown.
		/// </summary>
		public bool SaleOrderIsCounter
		{
			get
			{
				return saleOrderIsCounter;
			}
			set
			{
				saleOrderIsCounter = value;
			}
		}

		private	bool	saleOrderIsCounter = false;


		#endregion

		private System.ComponentModel.Container components = null;

		public SaleInvoiceCodeCheckForm()
		{
			InitializeComponent();
			
			// Inicializar variables
			this.AlphaNumCode = "";
			this.Consecutive = "";
		}

		protected override void Dispose(bool disposing )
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

		/// <summary>
		/// Proceso para aceptar los codigos
		/// </summary>
		private void AcceptCode ()
		{
			// Only the consecutive is checked for blank. Whitespace-only text counts as blank, but
			// the untrimmed text is what gets queried and stored.
			if (this.mskTxtCosecutive.Text.Trim() != "") 
			{
				string sqlstmt = "SELECT code FROM sale_invoices WHERE ";
				// The number is the prefix and consecutive joined with no separator, so "A" and
				// "105" become "A105". Single quotes are doubled so a quote stays inside the SQL
				// string literal.
				sqlstmt = sqlstmt + "code = '" + (this.mskTxtAlphanumeric.Text + this.mskTxtCosecutive.Text).Replace("'", "''") + "'";

				this.dataHelper.Query(sqlstmt);

				// Any returned row means the number is already taken, so the dialog stays open
				// with focus back on the consecutive box.
				if (this.dataHelper.Next()) 
				{
					MessageBox.Show ("Ya hay una Factura capturada en el sistema con el folio '" + 
						this.dataHelper.FieldValue("code") + "'.\nDefina otro valor para el Folio de la Factura, ya que no se pueden tener dos Facturas con el mismo Folio",
						"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.mskTxtCosecutive.Focus();
					this.mskTxtCosecutive.Select();
				}
				else
				{
					// The properties change only here, so a caller reading them after Cancel gets
					// back the values it passed in.
					this.alphaNumCode = this.mskTxtAlphanumeric.Text;
					this.consecutive = this.mskTxtCosecutive.Text;

					// Setting DialogResult on a form shown with ShowDialog closes it.
					this.DialogResult = DialogResult.OK;
				}
			}
			else 
			{
				MessageBox.Show ("Defina el valor del Cosecutivo en la Factura",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskTxtCosecutive.Focus();
				this.mskTxtCosecutive.Select();
			}
		}

		/// <summary>
		/// Mueve de posicion controles y muestra el tipo de documento
		/// </summary>
		private void MoveControlsToCounter()
		{
			// Shifts the label and boxes right to leave room for lblSaleOrderType at x 32, and
			// narrows the consecutive box from 100 to 80 pixels.
			this.lblNextCode.Location = new System.Drawing.Point(104, 67);
			this.mskTxtAlphanumeric.Location = new System.Drawing.Point(184, 64);
			this.mskTxtCosecutive.Location = new System.Drawing.Point(232, 64);
			this.mskTxtCosecutive.Size = new System.Drawing.Size(80, 20);
			this.lblSaleOrderType.Text = this.saleOrderType;
		}

		

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleInvoiceCodeCheckForm));
			this.lblInstructions1 = new System.Windows.Forms.Label();
			this.lblInstructions2 = new System.Windows.Forms.Label();
			this.lblInstructions3 = new System.Windows.Forms.Label();
			this.mskTxtAlphanumeric = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCosecutive = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNextCode = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.lblSaleOrderType = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblInstructions1
			// 
			this.lblInstructions1.AutoSize = true;
			this.lblInstructions1.Location = new System.Drawing.Point(16, 8);
			this.lblInstructions1.Name = "lblInstructions1";
			this.lblInstructions1.Size = new System.Drawing.Size(291, 13);
			this.lblInstructions1.TabIndex = 0;
			this.lblInstructions1.Text = "Por favor especifique si el  Folio de  la  Factura coincide con";
			// 
			// lblInstructions2
			// 
			this.lblInstructions2.AutoSize = true;
			this.lblInstructions2.Location = new System.Drawing.Point(16, 24);
			this.lblInstructions2.Name = "lblInstructions2";
			this.lblInstructions2.Size = new System.Drawing.Size(285, 13);
			this.lblInstructions2.TabIndex = 1;
			this.lblInstructions2.Text = "el de la foja en la impresora, de no ser asi, teclee el número";
			// 
			// lblInstructions3
			// 
			this.lblInstructions3.AutoSize = true;
			this.lblInstructions3.Location = new System.Drawing.Point(17, 40);
			this.lblInstructions3.Name = "lblInstructions3";
			this.lblInstructions3.Size = new System.Drawing.Size(181, 13);
			this.lblInstructions3.TabIndex = 2;
			this.lblInstructions3.Text = "que aparece en la Factura a imprimir:";
			// 
			// mskTxtAlphanumeric
			// 
			this.mskTxtAlphanumeric.AllowBlank = true;
			this.mskTxtAlphanumeric.AllowQuotes = false;
			this.mskTxtAlphanumeric.ExpErrorMessage = "";
			this.mskTxtAlphanumeric.Expression = "";
			this.mskTxtAlphanumeric.ForceValidation = false;
			this.mskTxtAlphanumeric.Location = new System.Drawing.Point(127, 64);
			this.mskTxtAlphanumeric.Masked = Pritelor.Next.Windows.Forms.Mask.Custom;
			this.mskTxtAlphanumeric.Max = double.MaxValue;
			this.mskTxtAlphanumeric.Min = 0;
			this.mskTxtAlphanumeric.Name = "mskTxtAlphanumeric";
			this.mskTxtAlphanumeric.RangeValidator = false;
			this.mskTxtAlphanumeric.ReadOnly = true;
			this.mskTxtAlphanumeric.Size = new System.Drawing.Size(48, 20);
			this.mskTxtAlphanumeric.TabIndex = 0;
			// 
			// mskTxtCosecutive
			// 
			this.mskTxtCosecutive.AllowBlank = true;
			this.mskTxtCosecutive.AllowQuotes = false;
			this.mskTxtCosecutive.ExpErrorMessage = "";
			this.mskTxtCosecutive.Expression = "";
			this.mskTxtCosecutive.ForceValidation = false;
			this.mskTxtCosecutive.Location = new System.Drawing.Point(179, 64);
			this.mskTxtCosecutive.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCosecutive.Max = double.MaxValue;
			this.mskTxtCosecutive.Min = 0;
			this.mskTxtCosecutive.Name = "mskTxtCosecutive";
			this.mskTxtCosecutive.RangeValidator = false;
			this.mskTxtCosecutive.Size = new System.Drawing.Size(100, 20);
			this.mskTxtCosecutive.TabIndex = 1;
			// 
			// lblNextCode
			// 
			this.lblNextCode.AutoSize = true;
			this.lblNextCode.Location = new System.Drawing.Point(46, 67);
			this.lblNextCode.Name = "lblNextCode";
			this.lblNextCode.Size = new System.Drawing.Size(77, 13);
			this.lblNextCode.TabIndex = 5;
			this.lblNextCode.Text = "Siguente Folio:";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(80, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(168, 96);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(80, 24);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// lblSaleOrderType
			// 
			this.lblSaleOrderType.AutoSize = true;
			this.lblSaleOrderType.Location = new System.Drawing.Point(32, 67);
			this.lblSaleOrderType.Name = "lblSaleOrderType";
			this.lblSaleOrderType.Size = new System.Drawing.Size(0, 13);
			this.lblSaleOrderType.TabIndex = 6;
			// 
			// SaleInvoiceCodeCheckForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(328, 125);
			this.Controls.Add(this.lblSaleOrderType);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblNextCode);
			this.Controls.Add(this.mskTxtCosecutive);
			this.Controls.Add(this.mskTxtAlphanumeric);
			this.Controls.Add(this.lblInstructions3);
			this.Controls.Add(this.lblInstructions2);
			this.Controls.Add(this.lblInstructions1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SaleInvoiceCodeCheckForm";
			this.Text = "Chequeo de Folio de Factura";
			this.Load += new System.EventHandler(this.SaleInvoiceCodeCheckForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Eventos de la Forma

		private void SaleInvoiceCodeCheckForm_Load(object sender, System.EventArgs e)
		{
			// The layout is moved before the boxes are filled and focused.
			if (this.saleOrderIsCounter)
			{
				this.MoveControlsToCounter();
			}

			this.mskTxtAlphanumeric.Text = this.AlphaNumCode;
			this.mskTxtCosecutive.Text = this.Consecutive;

			this.mskTxtCosecutive.Focus();
			this.mskTxtCosecutive.Select();
		} // SaleInvoiceCodeCheckForm_Load

		#endregion // Eventos de la Forma

		#region Eventos de Controles

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			this.AcceptCode();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		#endregion // Eventos de Controles
	}
}
