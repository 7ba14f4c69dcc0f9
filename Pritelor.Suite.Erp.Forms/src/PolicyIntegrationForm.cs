using System;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The accounting policy (Póliza Contable) of a treasury movement: the "Póliza Contable" label
	/// buttons of the incomes, outcomes and transfers open it with OpenToReturn. Its lines (account,
	/// debit, credit) are typed one by one and the journal is saved through AccountingJournals only
	/// while its debits equal its credits; once saved the dialog closes, and the opener's
	/// OpenToReturn marks the movement as having its policy.
	/// </summary>
	public partial class PolicyIntegrationForm : SuiteForm
	{
		private AccountingJournals journal;

		public PolicyIntegrationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the lines typed and the totals of their debits and credits.
		/// </summary>
		private void ShowLines()
		{
			dgdLines.DataSource = journal.DTJournalLines;
			dgdLines.ColumnHashTable = journal.JLinesCHashTable;
			dgdLines.SetColumnFormat();
			mskTxtDebits.Text = journal.Debits.ToString("c");
			mskTxtCredits.Text = journal.Credits.ToString("c");
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();

			journal = new AccountingJournals(int.Parse(AppSession.BpartnerId));
			journal.DataHelper = DataHelper;
			journal.SqlHelper.DataHelper = DataHelper;
			journal.AppSession = AppSession;
			journal.InitializeAccountingJournals();
			journal.SetJournalLinesDTStructure();

			SqlHelper.DataHelper = DataHelper;
			SqlHelper.ComboBox(cmbType, "journal_type", "jnl_type_id", "name", "-1", " activated = 1 AND deleted = 0 ", " ORDER BY jnl_type_id ASC");
			SqlHelper.ComboBoxDataRow(cmbAccount, "SELECT account_id, code, name, has_cc, (code||' '||name) AS account FROM accounts WHERE is_leaf = 1 AND activated = 1 AND deleted = 0 ORDER BY code",
				"account_id", "account", "-1");

			// The movement's screen names the document the policy belongs to.
			mskTxtDescription.Text = ParentForm.Text;
			ShowLines();
		}

		private void btnAddLine_Click(object sender, EventArgs e)
		{
			if (cmbAccount.SelectedIndex <= 0)
			{
				MessageBox.Show("Favor de seleccionar una cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			DataRow account = ((DataRowView)cmbAccount.SelectedItem).Row;
			if (!journal.AddJournalAccount(Convert.ToInt32(account["account_id"]), account["code"].ToString(), account["name"].ToString(),
				mskTxtDescription.Text, account["has_cc"].ToString() == "1",
				Convert.ToDouble(mskTxtDebit.Text == "" ? "0" : mskTxtDebit.Text), Convert.ToDouble(mskTxtCredit.Text == "" ? "0" : mskTxtCredit.Text), 0))
			{
				MessageBox.Show("Los montos del cargo y del abono no pueden ser negativos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			mskTxtDebit.Text = "";
			mskTxtCredit.Text = "";
			ShowLines();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (journal.DTJournalLines.Rows.Count == 0)
			{
				MessageBox.Show("Favor de agregar los movimientos de la póliza.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (!journal.ValidateJournalLines())
			{
				MessageBox.Show("La suma de los cargos no es igual a la suma de los abonos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// The status the policy is saved with comes from the form's settings.
			if (journal.InsertJournal(Convert.ToInt32(cmbType.SelectedValue), Convert.ToInt32(ThemeConfig.GetValue("journalStatus")),
				mskTxtDescription.Text, dtPickerDate.Value, Convert.ToInt32(AppSession.EnvVariables["companyId"]), ParentForm.Text, dtPickerDate.Value))
			{
				MessageBox.Show("La póliza contable ha sido guardada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
			else
				MessageBox.Show("Error al guardar la póliza contable.\nFavor de revisar su tipo y fecha.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
