/*
 * Button handlers for the waiter form: eight of them scroll the ticket and comanda lists to the
 * top, up, down or bottom, and two run the login panel. Cancel sends the panel back and clears
 * both fields, while accept checks the user and password against the employee group in
 * employeeTypeIdLogin.
 */
namespace Pritelor.Suite.Erp.Forms {
	public partial class POSWaiterForm:Pritelor.Suite.Forms.SuiteForm {

		private void pBtnSProdComWayUp_Click(System.Object sender,System.EventArgs e) {
			lvTicket.ScrollFirst();
		}
		private void pBtnSProdComUp_Click(System.Object sender,System.EventArgs e) {
			lvTicket.ScrollUp();
		}
		private void pBtnSProdComWayDown_Click(System.Object sender,System.EventArgs e) {
			lvTicket.ScrollLast();
		}
		private void pBtnSProdComDown_Click(System.Object sender,System.EventArgs e) {
			lvTicket.ScrollDown();
		}
		private void pBtnComandaWayUp_Click(System.Object sender,System.EventArgs e) {
			lvComanda.ScrollFirst();
		}
		private void pBtnComandaUp_Click(System.Object sender,System.EventArgs e) {
			lvComanda.ScrollUp();
		}
		private void pBtnComandaWayDown_Click(System.Object sender,System.EventArgs e) {
			lvComanda.ScrollLast();
		}
		private void pBtnComandaDown_Click(System.Object sender,System.EventArgs e) {
			lvComanda.ScrollDown();
		}
		private void pBtnLoginCancelar_Click(System.Object sender,System.EventArgs e) {
			//Bajar la forma para login
			panelFormLogin.SendToBack();
			//Limpiar textbox
			pmTxtloginUser.MaskedTextBox.Text = "";
			pmTxtloginPass.MaskedTextBox.Text = "";
		}
		private void pBtnLoginAceptar_Click(System.Object sender,System.EventArgs e) {
			// Assigned before every check, so the lookup uses the form's current DataHelper.
			objUser.DataHelper = DataHelper;
			if(objUser.UserExistsOnGroup(pmTxtloginUser.MaskedTextBox.Text,pmTxtloginPass.MaskedTextBox.Text,employeeTypeIdLogin.ToString())) {
				// With formCashier the form is only hidden, with its ticket and login fields
				// emptied for the next use; otherwise it is disposed.
				if(formCashier) {
					Hide();
					lvTicket.Clear();
					pmTxtloginUser.MaskedTextBox.Text = "";
					pmTxtloginPass.MaskedTextBox.Text = "";
				} else {
					Dispose();
				}
			} else {
				posMessageBox.Show("El empleado no es valido.\n Favor de seleccionar un empleado valido.");
				// After a failed check, focus goes back to the user field and both fields are
				// cleared for another attempt.
				pmTxtloginUser.MaskedTextBox.Focus();
				pmTxtloginUser.MaskedTextBox.Text = "";
				pmTxtloginPass.MaskedTextBox.Text = "";
			}
		}
	}
}
