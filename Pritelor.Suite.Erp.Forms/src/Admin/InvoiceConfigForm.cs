using System;
using System.Windows.Forms;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms.Admin
{
	/// <summary>
	/// The issuer's invoice settings (sale_invoice_config) that the invoice screen reads: series,
	/// first folio, certificate and key files, the key's password and the certificate's serial
	/// number. Saving runs InvoiceOperation.UpdateInvoiceConfig.
	/// </summary>
	public class InvoiceConfigForm : Pritelor.Suite.Forms.SuiteForm
	{
		private InvoiceOperation invoiceOp = new InvoiceOperation();
		private int cfgId = -1;
		private TableLayoutPanel panelFields;
		private TextBox txtSerie;
		private TextBox txtFolio;
		private TextBox txtCerRoute;
		private TextBox txtKeyRoute;
		private TextBox txtCsdPassword;
		private TextBox txtCerSerie;
		private Button btnSave;
		private Button btnClose;

		public InvoiceConfigForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			panelFields = new TableLayoutPanel();
			txtSerie = new TextBox();
			txtFolio = new TextBox();
			txtCerRoute = new TextBox();
			txtKeyRoute = new TextBox();
			txtCsdPassword = new TextBox();
			txtCerSerie = new TextBox();
			btnSave = new Button();
			btnClose = new Button();
			panelFields.SuspendLayout();
			SuspendLayout();
			panelFields.ColumnCount = 2;
			panelFields.Dock = DockStyle.Top;
			panelFields.Height = 200;
			panelFields.Padding = new Padding(8);
			AddField("Serie:", txtSerie);
			AddField("Folio inicial:", txtFolio);
			AddField("Certificado (.cer):", txtCerRoute);
			AddField("Llave (.key):", txtKeyRoute);
			AddField("Contraseña de la llave:", txtCsdPassword);
			AddField("No. de certificado:", txtCerSerie);
			txtCsdPassword.UseSystemPasswordChar = true;
			btnSave.Text = "Guardar";
			btnSave.Location = new System.Drawing.Point(236, 212);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnClose.Text = "Cerrar";
			btnClose.Location = new System.Drawing.Point(320, 212);
			btnClose.Click += new EventHandler(btnClose_Click);
			ClientSize = new System.Drawing.Size(420, 248);
			Controls.Add(btnClose);
			Controls.Add(btnSave);
			Controls.Add(panelFields);
			Name = "InvoiceConfigForm";
			Text = "Configuración de facturación";
			panelFields.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void AddField(string caption, TextBox box)
		{
			box.Width = 220;
			panelFields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
			panelFields.Controls.Add(box);
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();
			invoiceOp.DataHelper = DataHelper;
			if (DataHelper.Query("select * from sale_invoice_config order by sale_inv_cfg_id") && DataHelper.Next())
			{
				System.Data.DataRow row = DataHelper.DataTable.Rows[0];
				cfgId = Convert.ToInt32(row["sale_inv_cfg_id"]);
				txtSerie.Text = row["serie"].ToString();
				txtFolio.Text = row["folio"].ToString();
				txtCerRoute.Text = row["cer_route"].ToString();
				txtKeyRoute.Text = row["key_route"].ToString();
				txtCsdPassword.Text = row["csd_password"].ToString();
				txtCerSerie.Text = row["cer_serie"].ToString();
			}
			else
			{
				MessageBox.Show("No hay configuración de facturación registrada");
				btnSave.Enabled = false;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			int folio;
			if (txtSerie.Text.Trim() == "" || !int.TryParse(txtFolio.Text.Trim(), out folio) || folio <= 0)
			{
				MessageBox.Show("Favor de ingresar la serie y un folio mayor a cero");
				return;
			}
			Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
			prms.Add("@sale_inv_cfg_id@", cfgId, "False");
			prms.Add("@serie@", txtSerie.Text.Trim(), "True");
			prms.Add("@folio@", folio, "False");
			prms.Add("@cer_route@", txtCerRoute.Text.Trim(), "True");
			prms.Add("@key_route@", txtKeyRoute.Text.Trim(), "True");
			prms.Add("@csd_password@", txtCsdPassword.Text, "True");
			prms.Add("@cer_serie@", txtCerSerie.Text.Trim(), "True");
			if (invoiceOp.UpdateInvoiceConfig(prms))
			{
				MessageBox.Show("Configuración guardada");
				Close();
			}
			else
				MessageBox.Show("No se pudo guardar la configuración: " + DataHelper.exception.Message);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
