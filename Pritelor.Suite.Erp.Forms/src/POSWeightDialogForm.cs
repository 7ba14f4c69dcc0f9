using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Api.IO.Devices;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's dialog that reads a product's weight: Show(true, 0) reads the scale
	/// (Leer báscula reads it again), Show(false, quantity) starts from the quantity given; the
	/// user may type the quantity, and on Aceptar weight holds it (0 when cancelled).
	/// </summary>
	public class POSWeightDialogForm : POSDialogForm
	{
		/// <summary>The quantity accepted.</summary>
		public double weight;

		private TextBox txtWeight;
		private Button butRead;
		private Button butAccept;
		private Button butCancel;

		public POSWeightDialogForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtWeight = new TextBox();
			this.butRead = new Button();
			this.butAccept = new Button();
			this.butCancel = new Button();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.txtWeight.Name = "txtWeight";
			this.txtWeight.Font = new Font("Arial", 20F);
			this.txtWeight.Location = new Point(40, 24);
			this.txtWeight.Size = new Size(250, 38);
			this.txtWeight.TextAlign = HorizontalAlignment.Right;
			this.butRead.Text = "Leer báscula";
			this.butRead.Location = new Point(300, 24);
			this.butRead.Size = new Size(110, 38);
			this.butRead.Click += new EventHandler(this.butRead_Click);
			this.butAccept.Text = "ACEPTAR";
			this.butAccept.Location = new Point(150, 124);
			this.butAccept.Size = new Size(96, 36);
			this.butAccept.Click += new EventHandler(this.butAccept_Click);
			this.butCancel.Text = "CANCELAR";
			this.butCancel.Location = new Point(254, 124);
			this.butCancel.Size = new Size(96, 36);
			this.butCancel.DialogResult = DialogResult.Cancel;
			this.panelContent.Controls.AddRange(new Control[] { txtWeight, butRead, butAccept, butCancel });
			this.AcceptButton = this.butAccept;
			this.CancelButton = this.butCancel;
			this.Name = "POSWeightDialogForm";
			this.Text = "Peso";
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>Shows the dialog: reading the scale for a weighable product, else from the quantity given.</summary>
		public DialogResult Show(bool weighable, double quantity)
		{
			weight = 0;
			butRead.Visible = weighable;
			txtWeight.Text = quantity.ToString(CultureInfo.CurrentCulture);
			if (weighable)
				ReadScale();
			return ShowDialog();
		}

		private void ReadScale()
		{
			Scale scale = new Scale();
			scale.Connect();
			txtWeight.Text = scale.GetWeight().ToString(CultureInfo.CurrentCulture);
			scale.Disconnect();
		}

		private void butRead_Click(object sender, EventArgs e)
		{
			ReadScale();
		}

		private void butAccept_Click(object sender, EventArgs e)
		{
			double value;
			if (double.TryParse(txtWeight.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) && value >= 0)
			{
				weight = value;
				DialogResult = DialogResult.OK;
			}
			else
				MessageBox.Show("Capture una cantidad válida.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
