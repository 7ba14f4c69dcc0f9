using System;
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Holds only the members the main form's timer names (chkDate, autoAdjustment,
	/// btnAdjustment_Click), so that the program builds. The automatic adjustment they start is
	/// not implemented here: btnAdjustment_Click adjusts nothing and closes the form.
	/// </summary>
	public class PaymentReportForm : SuiteForm
	{
		public System.Windows.Forms.CheckBox chkDate;
		public bool autoAdjustment = false;

		public PaymentReportForm()
		{
			chkDate = new System.Windows.Forms.CheckBox();
			chkDate.Text = "Fecha";
			this.Controls.Add(chkDate);
			this.Text = "Reporte de Pagos";
		}

		public void btnAdjustment_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
