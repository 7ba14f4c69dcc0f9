using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's capture dialog over its parent's Variables. Holded: the name of the sale
	/// put on hold ("Ident"). Otherwise: the amount the customer pays with for the total ("total"),
	/// showing the change; on accept "total" holds that amount.
	/// </summary>
	public class POSAmtChangeForm : POSDialogForm
	{
		private Label lblTitle;
		private Label lblInfo;
		private Label lblChange;
		private TextBox txtValue;
		private Button butAccept;
		private Button butCancel;
		private POSMessageBox posMessageBox = new POSMessageBox();
		private double total = 0;

		/// <summary>True to name a sale put on hold, false to capture the amount paid.</summary>
		public bool Holded = false;

		public POSAmtChangeForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new Label();
			this.lblInfo = new Label();
			this.lblChange = new Label();
			this.txtValue = new TextBox();
			this.butAccept = new Button();
			this.butCancel = new Button();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.panelContent.Controls.Add(this.lblTitle);
			this.panelContent.Controls.Add(this.lblInfo);
			this.panelContent.Controls.Add(this.txtValue);
			this.panelContent.Controls.Add(this.lblChange);
			this.panelContent.Controls.Add(this.butAccept);
			this.panelContent.Controls.Add(this.butCancel);
			this.lblTitle.Font = new Font("Arial", 20F);
			this.lblTitle.Location = new Point(20, 8);
			this.lblTitle.Size = new Size(544, 40);
			this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTitle.Name = "lblTitle";
			this.lblInfo.Font = new Font("Arial", 15F);
			this.lblInfo.Location = new Point(20, 56);
			this.lblInfo.Size = new Size(544, 32);
			this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblInfo.Name = "lblInfo";
			this.txtValue.Font = new Font("Arial", 24F);
			this.txtValue.Location = new Point(144, 100);
			this.txtValue.Size = new Size(288, 44);
			this.txtValue.Name = "txtValue";
			this.txtValue.TabIndex = 0;
			this.txtValue.TextChanged += new EventHandler(this.txtValue_TextChanged);
			this.lblChange.Font = new Font("Arial", 15F);
			this.lblChange.Location = new Point(20, 160);
			this.lblChange.Size = new Size(544, 32);
			this.lblChange.TextAlign = ContentAlignment.MiddleCenter;
			this.lblChange.Name = "lblChange";
			this.butAccept.FlatStyle = FlatStyle.Flat;
			this.butAccept.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.butAccept.Location = new Point(152, 220);
			this.butAccept.Size = new Size(128, 32);
			this.butAccept.Name = "butAccept";
			this.butAccept.TabIndex = 1;
			this.butAccept.Text = "ACEPTAR";
			this.butAccept.Click += new EventHandler(this.butAccept_Click);
			this.butCancel.FlatStyle = FlatStyle.Flat;
			this.butCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.butCancel.Location = new Point(304, 220);
			this.butCancel.Size = new Size(128, 32);
			this.butCancel.Name = "butCancel";
			this.butCancel.TabIndex = 2;
			this.butCancel.Text = "CANCELAR";
			this.butCancel.Click += new EventHandler(this.butCancel_Click);
			this.AcceptButton = this.butAccept;
			this.ClientSize = new Size(584, 360);
			this.Name = "POSAmtChangeForm";
			this.Load += new EventHandler(this.POSAmtChangeForm_Load);
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void POSAmtChangeForm_Load(object sender, EventArgs e)
		{
			if (Holded)
			{
				lblTitle.Text = "Venta en Pendientes";
				lblInfo.Text = "Identificador de la venta";
				txtValue.Text = ParentForm.Variables.ContainsKey("Ident") ? Convert.ToString(ParentForm.Variables["Ident"]) : "";
				lblChange.Text = "";
			}
			else
			{
				total = Convert.ToDouble(ParentForm.Variables["total"]);
				lblTitle.Text = "Paga con";
				lblInfo.Text = "Total: " + total.ToString("c");
				txtValue.Text = total.ToString("0.00");
			}
			txtValue.SelectAll();
			txtValue.Focus();
		}

		private void txtValue_TextChanged(object sender, EventArgs e)
		{
			double amount;
			if (!Holded && double.TryParse(txtValue.Text, out amount))
				lblChange.Text = "Cambio: " + Math.Max(0, amount - total).ToString("c");
		}

		private void butAccept_Click(object sender, EventArgs e)
		{
			if (Holded)
			{
				ParentForm.Variables["Ident"] = txtValue.Text.Replace("'", "");
			}
			else
			{
				double amount;
				if (!double.TryParse(txtValue.Text, out amount) || amount < total)
				{
					posMessageBox.Show("El monto debe cubrir el total de " + total.ToString("c"));
					txtValue.SelectAll();
					txtValue.Focus();
					return;
				}
				ParentForm.Variables["total"] = amount;
			}
			Close();
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
