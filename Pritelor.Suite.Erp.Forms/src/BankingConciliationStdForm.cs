/*
 * Runs a bank reconciliation: ERP bank movements found by company, account and date filters are
 * matched against rows imported from a bank CSV file. Each side's total and checked total are
 * converted to the base currency through exchangeRates, and the difference between the checked
 * totals is shown. Matching is done by hand or by AutoConciliate. Next checks that both sides have
 * the same number of checked rows, then builds the report tab, where every unmatched row needs a
 * reason. Save writes the header, the matched lines and the unmatched lines in one transaction and
 * flags each matched income or outcome; Print renders printParams and the three line tables. In
 * detail mode the saved lines are loaded instead and editing is disabled.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;
using System.Data;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Two-step bank reconciliation form. On the first tab, ERP movements and bank-file rows are
	/// checked as pairs. On the second, unmatched rows get a reason and everything is saved or
	/// printed. With Variables["is_detail"] set, the form shows a saved reconciliation read-only.
	/// </summary>
	public class BankingConciliationStdForm : Pritelor.Suite.Forms.SuiteForm
	{
		/// <summary>
		/// Form height seen by the previous SizeChanged, so each resize applies only the change
		/// since then.
		/// </summary>
		private int lastHeight;

		/// <summary>
		/// Form width seen by the previous SizeChanged; zero until InitializeControls captures it,
		/// which keeps the resize handler idle before then.
		/// </summary>
		private int lastWidth;

		/// <summary>
		/// X where the ERP box on the first tab is pinned on every resize.
		/// </summary>
		private int lastERPLocX;

		/// <summary>
		/// X of the bank-file box, moved right by half of each width change.
		/// </summary>
		private int lastBankLocX;

		/// <summary>
		/// Y where the ERP report box is pinned on every resize.
		/// </summary>
		private int lastERPLocY;

		/// <summary>
		/// Y of the bank report box, moved down by half of each height change.
		/// </summary>
		private int lastBankLocY;

		private TabControl tabCtrlBanksConciliation;

		private TabPage tabPageConciliation;

		private TabPage tabPageReport;

		private Button btnNext;

		private Button btnAutoConciliate;

		private Button btnClose;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankConciliatedBalanceDif;

		private Label lblBankConciliatedBalanceDif;

		private GroupBox gbxGralData;

		private Button btnSearchBankConciliation;

		private DateTimePicker dtPickerEndContaDate;

		private Label lblEndContaDate;

		private DateTimePicker dtPickerInitialContaDate;

		private Label lblInitialContaDate;

		private Pritelor.Next.Windows.Forms.ComboBox cmbBanksAcc;

		private Label lblBanksAcc;

		private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;

		private Label lblEnterprise;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankConciliationCode;

		private Label lblBankConciliationCode;

		private GroupBox gbxRepGralData;

		private DateTimePicker dtPickerRepContaEndDate;

		private Label lblRepContaEndDate;

		private DateTimePicker dtPickerRepContaInitialDate;

		private Label lblRepContaInitialDate;

		private Pritelor.Next.Windows.Forms.ComboBox cmbRepBankAcc;

		private Label lblRepBankAcc;

		private Pritelor.Next.Windows.Forms.ComboBox cmbRepEnterprise;

		private Label lblRepEnterprise;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRepCode;

		private Label lblRepCode;

		private Button btnBack;

		private Button btnPrint;

		private Button btnSave;

		private GroupBox gbxBANKBankMovs;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBANKBankMovsTotal;

		private Label lblBANKBankMovsTotal;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBANKBankMovsConciliatedBalance;

		private Label lblBANKBankMovsConciliatedBalance;

		private GroupBox gbxERPBankMovs;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtERPBankMovsTotal;

		private Label lblERPBankMovsTotal;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtERPBankMovsConciliatedBalance;

		private Label lblERPBankMovsConciliatedBalance;

		private Button btnClose2;

		private GroupBox gbxBankAcc;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankAccTotal;

		private Label lblBankAccTotal;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankAccConciliatedBalance;

		private Button btnLoadBanksAccFile;

		private Label lblBankAccConciliatedBalance;

		private GroupBox gbxBanksMovs;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankMovsTotal;

		private Label lblBankMovsTotal;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankMovsConciliatedBalance;

		private Label lblBankMovsConciliatedBalance;

		private OpenFileDialog openFileDialog;

		/// <summary>
		/// Shared by searches, exchange-rate lookup and saving; results are read from its
		/// DataHelper right after each call.
		/// </summary>
		private Pritelor.Suite.Core.Operations.TreasuryOperation treasuryOp = new Pritelor.Suite.Core.Operations.TreasuryOperation();

		private TreasuryRep treasuryRep = new TreasuryRep();

		private System.Collections.Hashtable exchangeRates = new System.Collections.Hashtable();

		/// <summary>
		/// Header values for the printed report, rebuilt by GetBankConciliationParameters and read
		/// by Print.
		/// </summary>
		private System.Collections.Hashtable printParams = new System.Collections.Hashtable();

		/// <summary>
		/// Checked ERP rows with the search's column names; SaveBankConciliation reads them by
		/// those names and Print passes them on.
		/// </summary>
		private DataTable dtConciliatedLines = new DataTable();

		/// <summary>
		/// Unmatched ERP rows kept for printing; the saved rows are read from the report grid
		/// instead.
		/// </summary>
		private DataTable dtERPNotConciliatedLines = new DataTable();

		/// <summary>
		/// Unmatched bank-file rows kept for printing.
		/// </summary>
		private DataTable dtBANKNotConciliatedLines = new DataTable();

		/// <summary>
		/// Taken from the session variable "posID" during InitializeControls.
		/// </summary>
		private int posID = 1;

		/// <summary>
		/// Checked ERP rows counted by GetERPTotalConciliated; compared with bankConciliatedLines
		/// before the report tab opens.
		/// </summary>
		private int erpConciliatedLines;

		/// <summary>
		/// Checked bank-file rows counted by GetBankTotalConciliated.
		/// </summary>
		private int bankConciliatedLines;

		/// <summary>
		/// Set only when Variables["is_detail"] is true; it skips validation, recalculation and the
		/// template tables.
		/// </summary>
		private bool isDetail;

		/// <summary>
		/// Check column of the bank-file grid, kept at index 0 where every total and match routine
		/// reads it.
		/// </summary>
		private DataGridViewCheckBoxColumn select;

		/// <summary>
		/// Check column of the ERP grid, also read at index 0.
		/// </summary>
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

		/// <summary>
		/// First-tab ERP grid, bound to search results or, in detail mode, to the saved matched
		/// lines.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdBanksMovs;

		/// <summary>
		/// Hidden grid used only to parse the CSV file; its DataSource is then handed to
		/// dgdBankAcc.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdAux;

		/// <summary>
		/// First-tab bank-file grid; after an import it is bound to a DataView, which GetBankTotals
		/// relies on.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdBankAcc;

		/// <summary>
		/// Table styles for dgdAux.
		/// </summary>
		private DataGridTableStyle dataGridTableStyle1;

		private DataGridTableStyle dataGridTableStyle2;

		private DataGridTableStyle dataGridTableStyle9;

		private DataGridTableStyle dataGridTableStyle3;

		private DataGridTableStyle dataGridTableStyle4;

		private DataGridTableStyle dataGridTableStyle5;

		private DataGridTableStyle dataGridTableStyle6;

		private DataGridTableStyle dataGridTableStyle7;

		/// <summary>
		/// Report grid of unmatched bank rows; its rows are what gets saved with is_erp_line "0".
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdBANKBankMovs;

		/// <summary>
		/// Report grid of unmatched ERP rows; its rows are what gets saved with is_erp_line "1".
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdERPBankMovs;

		/// <summary>
		/// Holds the grids created with it; released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds controls; data loading, combo filling and mode selection happen in
		/// InitializeControls.
		/// </summary>
		public BankingConciliationStdForm()
		{
			InitializeComponent();
		}

		private void LoadThemes()
		{
		}

		/// <summary>
		/// Company ids are put into SQL literals with apostrophes doubled. Each account combo
		/// depends on the company combo being filled first.
		/// </summary>
		private void FillComboBoxes()
		{
			// The "-1" argument becomes the placeholder entry at index 0, which GetParameters and
			// GetBankConciliationParameters treat as no selection.
			base.SqlHelper.ComboBox(cmbEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// COALESCE keeps the label from turning null when an account number is missing, so the
			// entry still shows the bank name. The query uses whatever company is selected right
			// after the company combo is filled.
			base.SqlHelper.ComboBoxDataRow(cmbBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = '" + cmbEnterprise.SelectedValue.ToString().Replace("'", "''") + "'", "bank_account_id", "bank_account", "-1");
			// The report tab gets the same lists in the same order, because btnNext copies
			// selections across by index rather than by value.
			base.SqlHelper.ComboBox(cmbRepEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			base.SqlHelper.ComboBoxDataRow(cmbRepBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = '" + cmbRepEnterprise.SelectedValue.ToString().Replace("'", "''") + "'", "bank_account_id", "bank_account", "-1");
		}

		/// <summary>
		/// Column 0 is the check column defined in the designer. Only it stays editable, so the
		/// CellValueChanged handlers fire only for selection changes.
		/// </summary>
		private void SearchERPBankMovs()
		{
			Cursor = Cursors.WaitCursor;
			// A false result means the search itself failed; an empty result still binds and gives
			// a zero total.
			if (treasuryOp.SearchERPBankMovs(GetParameters()))
			{
				// The grid is bound to the DataHelper's table directly, so rows are read back
				// through DataBoundItem later; the check state lives only in the unbound column 0.
				dgdBanksMovs.DataSource = treasuryOp.DataHelper.DataTable;
				dgdBanksMovs.ColumnHashTable = treasuryOp.DataHelper.ColumnHashTable;
				dgdBanksMovs.SetColumnNames();
				dgdBanksMovs.AllowNewRow = false;
				// The ids stay in the rows for totals and saving; they are only hidden from view.
				dgdBanksMovs.Columns["currency_id"].Visible = false;
				dgdBanksMovs.Columns["id"].Visible = false;
				dgdBanksMovs.Columns[0].ReadOnly = false;
				for (int i = 1; i < dgdBanksMovs.Columns.Count; i++)
				{
					dgdBanksMovs.Columns[i].ReadOnly = true;
				}
				// The full total counts every row, whether checked or not.
				GetERPTotals();
				double total = 0.0;
				// A fresh search clears the ERP conciliated balance. The difference then equals
				// the bank side's conciliated balance.
				mskTxtBankMovsConciliatedBalance.Text = total.ToString("$#,#0.00");
				mskTxtBankConciliatedBalanceDif.Text = mskTxtBankAccConciliatedBalance.Text;
				Cursor = Cursors.Default;
			}
			else
			{
				Cursor = Cursors.Default;
				// On failure the previous binding and totals are left as they were.
				MessageBox.Show("Error en la búsqueda de movimientos bancarios del ERP.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Index 0 is the "-1" placeholder row, so a filter is only sent for a real selection.
		/// Dates are only sent when their checkbox is ticked, formatted as yyyy-MM-dd.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable GetParameters()
		{
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();
			// A company chosen from the list is sent as a plain id; unselected filters are simply
			// left out of the table.
			if (cmbEnterprise.SelectedIndex > 0)
			{
				hashtable.Add("@company_id@", cmbEnterprise.SelectedValue.ToString(), "False");
			}
			if (cmbBanksAcc.SelectedIndex > 0)
			{
				hashtable.Add("@bank_account_id@", cmbBanksAcc.SelectedValue.ToString(), "False");
			}
			if (dtPickerInitialContaDate.Checked)
			{
				// The date parameters are passed with "True" and ids with "False", the same split
				// used for every parameter table in this form.
				hashtable.Add("@initial_date@", dtPickerInitialContaDate.Value.ToString("yyyy-MM-dd"), "True");
			}
			if (dtPickerEndContaDate.Checked)
			{
				hashtable.Add("@end_date@", dtPickerEndContaDate.Value.ToString("yyyy-MM-dd"), "True");
			}
			return hashtable;
		}

		/// <summary>
		/// Sums every row, whatever its check state, into the base amount. Currency id "1" is taken
		/// as-is; any other currency is multiplied by its rate. A currency with no entry in
		/// exchangeRates adds nothing to the total. Example: 100.00 at rate 17.5 gives 1,750.00.
		/// </summary>
		private void GetERPTotals()
		{
			double total = 0.0;
			double amount = 0.0;
			// Only called after a search has bound the grid, so the cast to DataTable matches the
			// search result.
			if (dgdBanksMovs.DataSource != null)
			{
				foreach (DataRow row in ((DataTable)dgdBanksMovs.DataSource).Rows)
				{
					// Currency "1" is the base currency, so its amounts need no rate.
					if (row["currency_id"].ToString() == "1")
					{
						total += Convert.ToDouble(row["amount"].ToString());
						continue;
					}
					amount = Convert.ToDouble(row["amount"].ToString());
					if (exchangeRates.ContainsKey(row["currency_id"].ToString()))
					{
						total += amount * Convert.ToDouble(exchangeRates[row["currency_id"].ToString()]);
					}
				}
			}
			// The custom format uses the culture's separators. Example: 1234.5 becomes
			// "$1,234.50".
			mskTxtBankMovsTotal.Text = total.ToString("$#,#0.00");
		}

		/// <summary>
		/// Same conversion as GetERPTotals, but only for checked rows. It also counts them in
		/// erpConciliatedLines, and ValidateMovsConciliated compares that count with the bank side.
		/// A checked row whose currency has no rate is still counted but adds no amount.
		/// </summary>
		private void GetERPTotalConciliated()
		{
			Cursor = Cursors.WaitCursor;
			double total = 0.0;
			erpConciliatedLines = 0;
			if (dgdBanksMovs.DataSource != null)
			{
				// Walks the grid rows rather than the table, because the check marks exist only in
				// the grid cells.
				foreach (DataGridViewRow row in dgdBanksMovs.Rows)
				{
					// The check cell's FormattedValue is converted to bool; a row that was never
					// ticked counts as unchecked.
					if (Convert.ToBoolean(row.Cells[0].FormattedValue))
					{
						if (row.Cells["currency_id"].Value.ToString() == "1")
						{
							total += Convert.ToDouble(row.Cells["amount"].Value.ToString());
						}
						else if (exchangeRates.ContainsKey(row.Cells["currency_id"].Value.ToString()))
						{
							total += Convert.ToDouble(row.Cells["amount"].Value.ToString()) * Convert.ToDouble(exchangeRates[row.Cells["currency_id"].Value.ToString()]);
						}
						erpConciliatedLines++;
					}
				}
			}
			mskTxtBankMovsConciliatedBalance.Text = total.ToString("$#,#0.00");
			// The difference is read back from the formatted text boxes after stripping the
			// leading '$' and is always shown as a positive value. Example: $1,250.00 against
			// $1,000.00 shows $250.00. If either text fails to parse, $0.00 is shown instead.
			try
			{
				mskTxtBankConciliatedBalanceDif.Text = Math.Abs(Convert.ToDouble(mskTxtBankMovsConciliatedBalance.Text.TrimStart('$')) - Convert.ToDouble(mskTxtBankAccConciliatedBalance.Text.TrimStart('$'))).ToString("$#,#0.00");
			}
			catch
			{
				total = 0.0;
				mskTxtBankConciliatedBalanceDif.Text = total.ToString("$#,#0.00");
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The imported grid is bound to a DataView, so rows are read from its underlying Table; a
		/// cast to DataTable here would fail.
		/// </summary>
		private void GetBankTotals()
		{
			// Mirrors GetERPTotals with the CSV header names Monto and Id Moneda.
			double total = 0.0;
			double amount = 0.0;
			if (dgdBankAcc.DataSource != null)
			{
				foreach (DataRow row in ((DataView)dgdBankAcc.DataSource).Table.Rows)
				{
					// Id Moneda is compared as text, so the file must hold "1" exactly for the
					// base currency; "01" would be looked up in exchangeRates instead.
					if (row["Id Moneda"].ToString() == "1")
					{
						total += Convert.ToDouble(row["Monto"].ToString());
						continue;
					}
					amount = Convert.ToDouble(row["Monto"].ToString());
					if (exchangeRates.ContainsKey(row["Id Moneda"].ToString()))
					{
						total += amount * Convert.ToDouble(exchangeRates[row["Id Moneda"].ToString()]);
					}
				}
			}
			mskTxtBankAccTotal.Text = total.ToString("$#,#0.00");
		}

		/// <summary>
		/// Bank-file counterpart of GetERPTotalConciliated. It reads the Spanish column names that
		/// come from the imported CSV and sets bankConciliatedLines.
		/// </summary>
		private void GetBankTotalConciliated()
		{
			Cursor = Cursors.WaitCursor;
			double total = 0.0;
			bankConciliatedLines = 0;
			if (dgdBankAcc.DataSource != null)
			{
				// Reads check state from the grid cells, as the ERP side does.
				foreach (DataGridViewRow row in dgdBankAcc.Rows)
				{
					if (Convert.ToBoolean(row.Cells[0].FormattedValue))
					{
						if (row.Cells["Id Moneda"].Value.ToString() == "1")
						{
							total += Convert.ToDouble(row.Cells["Monto"].Value.ToString());
						}
						else if (exchangeRates.ContainsKey(row.Cells["Id Moneda"].Value.ToString()))
						{
							total += Convert.ToDouble(row.Cells["Monto"].Value.ToString()) * Convert.ToDouble(exchangeRates[row.Cells["Id Moneda"].Value.ToString()]);
						}
						bankConciliatedLines++;
					}
				}
			}
			mskTxtBankAccConciliatedBalance.Text = total.ToString("$#,#0.00");
			// Same absolute difference as the ERP side, so the figure is the same whichever grid
			// was edited last.
			try
			{
				mskTxtBankConciliatedBalanceDif.Text = Math.Abs(Convert.ToDouble(mskTxtBankMovsConciliatedBalance.Text.TrimStart('$')) - Convert.ToDouble(mskTxtBankAccConciliatedBalance.Text.TrimStart('$'))).ToString("$#,#0.00");
			}
			catch
			{
				total = 0.0;
				mskTxtBankConciliatedBalanceDif.Text = total.ToString("$#,#0.00");
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Pairs each unchecked ERP row with the first unchecked bank row that BankMovsEqual
		/// accepts, then checks both and locks them, so one bank row never serves two ERP rows.
		/// Rows already checked by hand are left alone and keep their pairing.
		/// </summary>
		private void AutoConciliate()
		{
			// Nothing to pair unless both sides have rows.
			if (dgdBankAcc.Rows.Count == 0 || dgdBanksMovs.Rows.Count == 0)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			// Pairing is greedy in grid order. Example: two identical bank rows and two matching
			// ERP rows pair first with first and second with second; a third identical ERP row
			// stays unchecked.
			foreach (DataGridViewRow erpRow in dgdBanksMovs.Rows)
			{
				if (Convert.ToBoolean(erpRow.Cells[0].FormattedValue))
				{
					continue;
				}
				foreach (DataGridViewRow bankRow in dgdBankAcc.Rows)
				{
					if (!Convert.ToBoolean(bankRow.Cells[0].FormattedValue) && BankMovsEqual(((DataRowView)erpRow.DataBoundItem).Row, ((DataRowView)bankRow.DataBoundItem).Row))
					{
						// Setting a check cell's Value raises CellValueChanged, so the conciliated
						// totals are recalculated as each pair is made.
						erpRow.Cells[0].Value = true;
						// Locking the cell stops the user from unticking one half of an automatic
						// pair.
						erpRow.Cells[0].ReadOnly = true;
						bankRow.Cells[0].Value = true;
						bankRow.Cells[0].ReadOnly = true;
						break;
					}
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Compares by column position, not by name, so both tables must keep the order built in
		/// InitializeControls: 0 Fecha, 1 Tipo, 2 Monto, 4 Banco, 5 Cuenta Bancaria, 6 Id Moneda.
		/// Position 3, the currency name, is skipped; currency is matched on its id instead. Text
		/// is compared without regard to case, and amounts must be exactly equal as doubles.
		/// </summary>
		private bool BankMovsEqual(DataRow erpMov, DataRow bankMov)
		{
			// Dates must be equal including any time part; two values that differ only in time do
			// not match.
			if (!Convert.ToDateTime(erpMov.ItemArray[0]).Equals(Convert.ToDateTime(bankMov.ItemArray[0])))
			{
				return false;
			}
			if (erpMov.ItemArray[1].ToString().ToLower() != bankMov.ItemArray[1].ToString().ToLower())
			{
				return false;
			}
			// Amounts are converted from their stored form, so "100.00" and "100" count as equal.
			if (Convert.ToDouble(erpMov.ItemArray[2]) != Convert.ToDouble(bankMov.ItemArray[2]))
			{
				return false;
			}
			// Integer comparison means "2" and "02" count as the same currency id.
			if (Convert.ToInt32(erpMov.ItemArray[6]) != Convert.ToInt32(bankMov.ItemArray[6]))
			{
				return false;
			}
			if (erpMov.ItemArray[4].ToString().ToLower() != bankMov.ItemArray[4].ToString().ToLower())
			{
				return false;
			}
			if (erpMov.ItemArray[5].ToString().ToLower() != bankMov.ItemArray[5].ToString().ToLower())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The file must be a comma-separated CSV with a header row whose names include Monto and
		/// Id Moneda, because the totals and the report read those names. A failed load only shows
		/// a message; the previous grid stays bound.
		/// </summary>
		private void LoadBankMovsFromFile()
		{
			// Cancelling the dialog or getting an empty file name leaves the grid untouched.
			if (openFileDialog.ShowDialog() != DialogResult.OK || openFileDialog.FileName == null || !(openFileDialog.FileName != ""))
			{
				return;
			}
			try
			{
				Cursor = Cursors.WaitCursor;
				// The separator is a comma and the first line is read as headers.
				dgdAux.LoadFromFile(openFileDialog.FileName, ',', true);
				// The bank grid binds to whatever dgdAux parsed, replacing the empty template
				// table set up in InitializeControls.
				dgdBankAcc.DataSource = dgdAux.DataSource;
				// After rebinding, only the check column stays editable again, as in
				// SearchERPBankMovs.
				dgdBankAcc.Columns[0].ReadOnly = false;
				for (int i = 1; i < dgdBankAcc.Columns.Count; i++)
				{
					dgdBankAcc.Columns[i].ReadOnly = true;
				}
				// The imported total is computed before the conciliated figures are reset.
				GetBankTotals();
				double total = 0.0;
				// New file data starts with nothing conciliated, so the difference equals the ERP
				// conciliated balance.
				mskTxtBankAccConciliatedBalance.Text = total.ToString("$#,#0.00");
				mskTxtBankConciliatedBalanceDif.Text = mskTxtBankMovsConciliatedBalance.Text;
				Cursor = Cursors.Default;
			}
			catch
			{
				Cursor = Cursors.Default;
				MessageBox.Show("Error al tratar de abrir el archivo.\n\nFavor de verificar que el archivo no esté siendo usado por algún otro programa\n o que el formato del archivo sea el correcto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Builds the report tab. Unchecked rows from each side are copied into that side's report
		/// grid and into a table kept for printing. Checked ERP rows are collected into
		/// dtConciliatedLines for saving. The only reason offered has id 1.
		/// </summary>
		private void GetMissedMovs()
		{
			Cursor = Cursors.WaitCursor;
			// Reason list shared by both report grids' reason columns.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("reason_id");
			dataTable.Columns.Add("name");
			DataRow reasonRow = dataTable.NewRow();
			reasonRow["reason_id"] = "1";
			reasonRow["name"] = "Sin razon alguna.";
			dataTable.Rows.Add(reasonRow);
			double total = 0.0;
			if (dgdBanksMovs.DataSource != null)
			{
				((DataTable)dgdERPBankMovs.DataSource).Clear();
				// The print tables are cloned from the report grid's schema, so they carry the
				// extra Motivo and ID columns.
				dtERPNotConciliatedLines = ((DataTable)dgdERPBankMovs.DataSource).Clone();
				dtERPNotConciliatedLines.Clear();
				// The clone keeps the search's column names, such as date, amount, id and type,
				// which SaveBankConciliation reads by name.
				dtConciliatedLines = ((DataTable)dgdBanksMovs.DataSource).Clone();
				dtConciliatedLines.Clear();
				foreach (DataGridViewRow erpRow in dgdBanksMovs.Rows)
				{
					if (!Convert.ToBoolean(erpRow.Cells[0].FormattedValue))
					{
						DataRow newErpRow = ((DataTable)dgdERPBankMovs.DataSource).NewRow();
						// Values are copied by position into the report row, so the report table's
						// columns must follow the same order as the source.
						newErpRow.ItemArray = ((DataRowView)erpRow.DataBoundItem).Row.ItemArray;
						((DataTable)dgdERPBankMovs.DataSource).Rows.Add(newErpRow);
						// A second copy goes into the print table, so later edits to the grid row
						// do not change it.
						dtERPNotConciliatedLines.Rows.Add(newErpRow.ItemArray);
						// Sums Monto exactly as stored, with no exchange conversion, unlike the
						// totals on the first tab.
						total += Convert.ToDouble(newErpRow["Monto"]);
					}
					else
					{
						// Checked rows are copied with their full item array, ids included, for
						// saving and printing.
						dtConciliatedLines.Rows.Add(((DataRowView)erpRow.DataBoundItem).Row.ItemArray);
					}
				}
				// The reason column is attached after the rows are in place, with dataTable
				// supplying name and reason_id.
				dgdERPBankMovs.SetComboBoxColumn(dataTable, "name", "reason_id", "Motivo");
				// Only named columns are locked. The reason column is left editable because its
				// name is "", the same name ValidateNotConciliatedLines reads.
				for (int i = 0; i < dgdERPBankMovs.Columns.Count; i++)
				{
					if (dgdERPBankMovs.Columns[i].Name != "")
					{
						dgdERPBankMovs.Columns[i].ReadOnly = true;
					}
				}
			}
			mskTxtERPBankMovsTotal.Text = total.ToString("$#,#0.00");
			// The conciliated balances computed on the first tab are carried over unchanged.
			// GetBankConciliationParameters later parses them for saving.
			mskTxtERPBankMovsConciliatedBalance.Text = mskTxtBankMovsConciliatedBalance.Text;
			// Reset so the bank side's total starts from zero.
			total = 0.0;
			if (dgdBankAcc.DataSource != null)
			{
				((DataTable)dgdBANKBankMovs.DataSource).Clear();
				dtBANKNotConciliatedLines = ((DataTable)dgdBANKBankMovs.DataSource).Clone();
				dtBANKNotConciliatedLines.Clear();
				foreach (DataGridViewRow bankRow in dgdBankAcc.Rows)
				{
					if (!Convert.ToBoolean(bankRow.Cells[0].FormattedValue))
					{
						DataRow newBankRow = ((DataTable)dgdBANKBankMovs.DataSource).NewRow();
						newBankRow.ItemArray = ((DataRowView)bankRow.DataBoundItem).Row.ItemArray;
						((DataTable)dgdBANKBankMovs.DataSource).Rows.Add(newBankRow);
						dtBANKNotConciliatedLines.Rows.Add(newBankRow.ItemArray);
						// Like the ERP side, Monto is summed as stored, with no exchange
						// conversion.
						total += Convert.ToDouble(newBankRow["Monto"]);
					}
				}
				dgdBANKBankMovs.SetComboBoxColumn(dataTable, "name", "reason_id", "Motivo");
				for (int i = 0; i < dgdBANKBankMovs.Columns.Count; i++)
				{
					if (dgdBANKBankMovs.Columns[i].Name != "")
					{
						dgdBANKBankMovs.Columns[i].ReadOnly = true;
					}
				}
			}
			mskTxtBANKBankMovsTotal.Text = total.ToString("$#,#0.00");
			// The bank conciliated balance is carried over from the first tab without
			// recalculation.
			mskTxtBANKBankMovsConciliatedBalance.Text = mskTxtBankAccConciliatedBalance.Text;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Only the number of checked rows on each side must match; amounts are not compared here.
		/// </summary>
		private bool ValidateMovsConciliated()
		{
			// Example: three ERP rows and two bank rows checked blocks Next even if the amounts
			// agree.
			if (erpConciliatedLines != bankConciliatedLines)
			{
				MessageBox.Show("El número de registros a conciliar del ERP y del BANCO deben de ser iguales.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rates are requested against currency id 1 and keyed by source currency id as a string,
		/// the same form the totals use for lookup. A repeated source id makes Hashtable.Add throw.
		/// Entries are only ever added, never cleared.
		/// </summary>
		private void GetExchangeRates()
		{
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();
			// Currency 1 is the target; every rate returned converts another currency into it.
			hashtable.Add("@currency_id@", 1, "False");
			if (treasuryOp.GetExchangeRate(hashtable))
			{
				// Each row of the result adds one entry; an empty result leaves the table empty,
				// and non-base amounts then add nothing to any total.
				while (treasuryOp.DataHelper.Next())
				{
					exchangeRates.Add(treasuryOp.DataHelper.FieldValue("source_currency_id").ToString(), treasuryOp.DataHelper.FieldValue("exchange_rate").ToString());
				}
			}
		}

		/// <summary>
		/// Everything runs in one DataHelper transaction. The header is inserted first so its
		/// sequence id exists for every line. Any failed insert or update throws, and the whole
		/// transaction is rolled back.
		/// </summary>
		private void SaveBankConciliation()
		{
			// One parameter table is reused for every statement and cleared before each.
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();
			try
			{
				Cursor = Cursors.WaitCursor;
				treasuryOp.DataHelper.Begin();
				// Filled through the ref parameter with the new sequence value, which every line
				// then references.
				int bankConciliationID = 0;
				if (!treasuryOp.InsertBankConciliation(GetBankConciliationParameters(ref bankConciliationID, generateSeq: true)))
				{
					throw new Exception("Error al guardar el encabezado de la conciliación bancaria.");
				}
				foreach (DataRow dtConciliatedLine in dtConciliatedLines.Rows)
				{
					hashtable.Clear();
					// Each line takes its own sequence value before insertion.
					hashtable.Add("@banking_conciliated_line_id@", base.SqlHelper.NextValue("sq_banking_conciliated_lines"), "False");
					hashtable.Add("@banking_conciliation_id@", bankConciliationID, "False");
					// The line date is rewritten as yyyy-MM-dd whatever format the source row
					// held.
					hashtable.Add("@banking_conciliation_line_date@", Convert.ToDateTime(dtConciliatedLine["date"]).ToString("yyyy-MM-dd"), "True");
					hashtable.Add("@amount@", dtConciliatedLine["amount"].ToString(), "False");
					hashtable.Add("@currency_id@", dtConciliatedLine["currency_id"].ToString(), "False");
					hashtable.Add("@currency_name@", dtConciliatedLine["currency"].ToString(), "True");
					hashtable.Add("@bank_account@", dtConciliatedLine["account"].ToString(), "True");
					hashtable.Add("@type@", dtConciliatedLine["type"].ToString(), "True");
					hashtable.Add("@bank_name@", dtConciliatedLine["bank_name"].ToString(), "True");
					hashtable.Add("@created_by@", base.AppSession.UserId, "False");
					hashtable.Add("@updated_by@", base.AppSession.UserId, "False");
					if (!treasuryOp.InsertConciliatedLines(hashtable))
					{
						throw new Exception("Error al guardar los registros conciliados.");
					}
					// Besides the line copy, each conciliated movement is flagged on its source
					// record. Type "egreso" (compared without regard to case) updates an outcome;
					// any other type updates an income.
					hashtable.Clear();
					hashtable.Add("@is_conciliated@", "1", "True");
					// Example: a row with type "Egreso" updates treasury_outcomes by its id; a row
					// with "Ingreso" updates treasury_incomes.
					if (dtConciliatedLine["type"].ToString().ToLower() == "egreso")
					{
						hashtable.Add("@treasury_outcomes_id@", dtConciliatedLine["id"].ToString(), "False");
						if (!treasuryOp.UpdateOutcome(hashtable))
						{
							throw new Exception("Error al guardar los registros conciliados.");
						}
					}
					else
					{
						hashtable.Add("@treasury_incomes_id@", dtConciliatedLine["id"].ToString(), "False");
						if (!treasuryOp.UpdateIncome(hashtable))
						{
							throw new Exception("Error al guardar los registros conciliados.");
						}
					}
				}
				// Reads the report grid's table, not dtERPNotConciliatedLines, because only the
				// grid holds the reasons the user picked.
				foreach (DataRow row in ((DataTable)dgdERPBankMovs.DataSource).Rows)
				{
					hashtable.Clear();
					hashtable.Add("@banking_not_conciliated_line_id@", base.SqlHelper.NextValue("sq_banking_not_conciliated_lines"), "False");
					hashtable.Add("@banking_conciliation_id@", bankConciliationID, "False");
					hashtable.Add("@banking_conciliation_line_date@", Convert.ToDateTime(row["Fecha"]).ToString("yyyy-MM-dd"), "True");
					hashtable.Add("@amount@", row["Monto"].ToString(), "False");
					hashtable.Add("@currency_id@", row["Id Moneda"].ToString(), "False");
					hashtable.Add("@currency_name@", row["Moneda"].ToString(), "True");
					hashtable.Add("@bank_account@", row["Cuenta Bancaria"].ToString(), "True");
					hashtable.Add("@type@", row["Tipo"].ToString(), "True");
					hashtable.Add("@bank_name@", row["Banco"].ToString(), "True");
					// The reason picked in the grid's combo column is saved from the Motivo
					// column.
					hashtable.Add("@reason_id@", row["Motivo"].ToString(), "False");
					hashtable.Add("@created_by@", base.AppSession.UserId, "False");
					hashtable.Add("@updated_by@", base.AppSession.UserId, "False");
					// The ERP and bank unmatched lines share one table and sequence and are told
					// apart by is_erp_line: "1" for ERP rows, "0" for bank rows.
					hashtable.Add("@is_erp_line@", "1", "True");
					if (!treasuryOp.InsertNotConciliatedLines(hashtable))
					{
						throw new Exception("Error al guardar los registros no conciliados.");
					}
				}
				foreach (DataRow bankRow in ((DataTable)dgdBANKBankMovs.DataSource).Rows)
				{
					hashtable.Clear();
					hashtable.Add("@banking_not_conciliated_line_id@", base.SqlHelper.NextValue("sq_banking_not_conciliated_lines"), "False");
					hashtable.Add("@banking_conciliation_id@", bankConciliationID, "False");
					hashtable.Add("@banking_conciliation_line_date@", Convert.ToDateTime(bankRow["Fecha"]).ToString("yyyy-MM-dd"), "True");
					hashtable.Add("@amount@", bankRow["Monto"].ToString(), "False");
					hashtable.Add("@currency_id@", bankRow["Id Moneda"].ToString(), "False");
					hashtable.Add("@currency_name@", bankRow["Moneda"].ToString(), "True");
					hashtable.Add("@bank_account@", bankRow["Cuenta Bancaria"].ToString(), "True");
					hashtable.Add("@type@", bankRow["Tipo"].ToString(), "True");
					hashtable.Add("@bank_name@", bankRow["Banco"].ToString(), "True");
					hashtable.Add("@reason_id@", bankRow["Motivo"].ToString(), "False");
					hashtable.Add("@created_by@", base.AppSession.UserId, "False");
					hashtable.Add("@updated_by@", base.AppSession.UserId, "False");
					hashtable.Add("@is_erp_line@", "0", "True");
					if (!treasuryOp.InsertNotConciliatedLines(hashtable))
					{
						throw new Exception("Error al guardar los registros no conciliados.");
					}
				}
				// After commit the form is locked against a second save with the same data; only
				// Print stays available.
				treasuryOp.DataHelper.Commit();
				// The new id is shown on both tabs only after a successful commit.
				mskTxtBankConciliationCode.Text = bankConciliationID.ToString();
				mskTxtRepCode.Text = mskTxtBankConciliationCode.Text;
				btnPrint.Enabled = true;
				btnSave.Enabled = false;
				btnAutoConciliate.Enabled = false;
				btnLoadBanksAccFile.Enabled = false;
				btnSearchBankConciliation.Enabled = false;
				cmbBanksAcc.Enabled = false;
				cmbEnterprise.Enabled = false;
				dtPickerInitialContaDate.Enabled = false;
				dtPickerEndContaDate.Enabled = false;
				dgdBankAcc.VoidEdit = true;
				dgdBanksMovs.VoidEdit = true;
				dgdBANKBankMovs.VoidEdit = true;
				dgdERPBankMovs.VoidEdit = true;
				Cursor = Cursors.Default;
				MessageBox.Show("La conciliación bancaria ha sido guardada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				// After a rollback the form stays editable and Save can be pressed again.
				treasuryOp.DataHelper.Rollback();
				MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Fills printParams as a side effect; Print reads it. The detail view calls this with
		/// generateSeq false only to rebuild printParams. Index 0 of each combo is the "-1"
		/// placeholder, so no selection is stored as "-1".
		/// </summary>
		private Pritelor.Next.Collections.Hashtable GetBankConciliationParameters(ref int bankConciliationID, bool generateSeq)
		{
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();
			if (generateSeq)
			{
				// A new id is drawn only for saving; detail mode passes in the id of the stored
				// header.
				bankConciliationID = base.SqlHelper.NextValue("sq_banking_conciliations");
			}
			// Cleared first because its Add throws on a key that already exists, and this method
			// can run more than once.
			printParams.Clear();
			hashtable.Add("@banking_conciliation_id@", bankConciliationID, "False");
			printParams.Add("@id@", bankConciliationID);
			if (cmbEnterprise.SelectedIndex <= 0)
			{
				hashtable.Add("@company_id@", "-1", "False");
				printParams.Add("@company_name@", "");
			}
			else
			{
				hashtable.Add("@company_id@", cmbEnterprise.SelectedValue.ToString(), "False");
				// The company's printed name comes from the "key" field of the selected combo row.
				printParams.Add("@company_name@", ((DataRowView)cmbEnterprise.SelectedItem).Row["key"].ToString());
			}
			if (cmbBanksAcc.SelectedIndex <= 0)
			{
				hashtable.Add("@bank_account_id@", "-1", "False");
				printParams.Add("@bank_account@", "");
			}
			else
			{
				hashtable.Add("@bank_account_id@", cmbBanksAcc.SelectedValue.ToString(), "False");
				printParams.Add("@bank_account@", ((DataRowView)cmbBanksAcc.SelectedItem).Row["bank_account"].ToString());
			}
			hashtable.Add("@erp_total_conciliated_amt@", Convert.ToDouble(mskTxtERPBankMovsConciliatedBalance.Text.Trim('$')), "False");
			printParams.Add("@erp_total_conciliated_amt@", mskTxtERPBankMovsConciliatedBalance.Text);
			hashtable.Add("@bank_total_conciliated_amt@", Convert.ToDouble(mskTxtBANKBankMovsConciliatedBalance.Text.Trim('$')), "False");
			printParams.Add("@bank_total_conciliated_amt@", mskTxtBANKBankMovsConciliatedBalance.Text);
			// The totals are stored in currency 1, the same base used by every conversion.
			hashtable.Add("@currency_id@", 1, "False");
			if (dtPickerInitialContaDate.Checked)
			{
				hashtable.Add("@accounted_initial_date@", dtPickerInitialContaDate.Value.ToString("yyyy-MM-dd"), "True");
				// The database gets yyyy-MM-dd and the report gets dd-MMM-yyyy; an unticked date
				// is left out of the header and printed as empty.
				printParams.Add("@initial_date@", dtPickerInitialContaDate.Value.ToString("dd-MMM-yyyy"));
			}
			else
			{
				printParams.Add("@initial_date@", "");
			}
			if (dtPickerEndContaDate.Checked)
			{
				hashtable.Add("@accounted_end_date@", dtPickerEndContaDate.Value.ToString("yyyy-MM-dd"), "True");
				printParams.Add("@end_date@", dtPickerEndContaDate.Value.ToString("dd-MMM-yyyy"));
			}
			else
			{
				printParams.Add("@end_date@", "");
			}
			hashtable.Add("@created_by@", base.AppSession.UserId, "False");
			hashtable.Add("@updated_by@", base.AppSession.UserId, "False");
			return hashtable;
		}

		/// <summary>
		/// Every unmatched row on both sides needs a reason id greater than zero before saving. An
		/// empty reason cell (DBNull) fails the check.
		/// </summary>
		private bool ValidateNotConciliatedLines()
		{
			foreach (DataGridViewRow row in dgdERPBankMovs.Rows)
			{
				// The DBNull test runs first so Convert.ToInt32 is never handed an empty cell.
				// Example: reason "1" passes, "0" fails.
				if (row.Cells[""].Value == DBNull.Value || Convert.ToInt32(row.Cells[""].Value) <= 0)
				{
					MessageBox.Show("Todos los registros no conciliados deben de tener seleccionado un motivo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
			}
			foreach (DataGridViewRow bankRow in dgdBANKBankMovs.Rows)
			{
				if (bankRow.Cells[""].Value == DBNull.Value || Convert.ToInt32(bankRow.Cells[""].Value) <= 0)
				{
					MessageBox.Show("Todos los registros no conciliados deben de tener seleccionado un motivo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// PrintBankConciliation must run before LoadFile, because the report is read from the HTML
		/// file it writes. Any failure only shows a retry message.
		/// </summary>
		private void Print()
		{
			try
			{
				// The user's name from the users table is printed as the person who requested the
				// report.
				string requestedFor = base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + base.AppSession.UserId.ToString().Replace("'", "''") + "'").ToString();
				Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
				// A new report object is made for each print and given the form's DataHelper.
				treasuryRep = new TreasuryRep();
				treasuryRep.DataHelper = base.DataHelper;
				treasuryRep.PrintBankConciliation(printParams, dtConciliatedLines, dtERPNotConciliatedLines, dtBANKNotConciliatedLines, requestedFor);
				// The file name must match the file PrintBankConciliation writes.
				report.LoadFile("TreasuryBankConciliation.html");
				MessageBox.Show("El documento de impresión esta siendo generado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				report.Print();
			}
			catch
			{
				MessageBox.Show("Error al tratar de imprimir.\nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Detail mode needs the saved header row in Variables["dataRow"]. Without it the form
		/// disposes itself right away.
		/// </summary>
		private void LoadBankConciliationDetail()
		{
			if (!base.Variables.ContainsKey("dataRow"))
			{
				MessageBox.Show("Error al cargar el detalle de la conciliación bancaria.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Dispose(disposing: true);
				return;
			}
			// The header row must carry id, company_id, bank_account_id, initial_date, end_date,
			// bank_total and erp_total.
			DataRow dataRow = (DataRow)base.Variables["dataRow"];
			mskTxtBankConciliationCode.Text = dataRow["id"].ToString();
			// Setting the company raises its SelectedIndexChanged, which reloads the account list,
			// so the account must be set after it.
			cmbEnterprise.SelectedValue = dataRow["company_id"].ToString();
			cmbBanksAcc.SelectedValue = dataRow["bank_account_id"].ToString();
			// A null date leaves its picker unticked, so it is neither filtered nor printed.
			if (dataRow["initial_date"] != DBNull.Value)
			{
				dtPickerInitialContaDate.Checked = true;
				dtPickerInitialContaDate.Value = Convert.ToDateTime(dataRow["initial_date"]);
			}
			if (dataRow["end_date"] != DBNull.Value)
			{
				dtPickerEndContaDate.Checked = true;
				dtPickerEndContaDate.Value = Convert.ToDateTime(dataRow["end_date"]);
			}
			mskTxtBANKBankMovsConciliatedBalance.Text = Convert.ToDouble(dataRow["bank_total"]).ToString("$#,#0.00");
			mskTxtERPBankMovsConciliatedBalance.Text = Convert.ToDouble(dataRow["erp_total"]).ToString("$#,#0.00");
			// Only the ERP conciliated total is stored with a header, so it fills the first-tab
			// total and conciliated fields.
			mskTxtBankMovsTotal.Text = mskTxtERPBankMovsConciliatedBalance.Text;
			mskTxtBankMovsConciliatedBalance.Text = mskTxtBankMovsTotal.Text;
			// LoadLines reads the id from the code box set above, so this order is required.
			LoadLines();
			int bankConciliationID = Convert.ToInt32(dataRow["id"]);
			// Rebuilds printParams only; the returned table is not used here.
			GetBankConciliationParameters(ref bankConciliationID, generateSeq: false);
		}

		private void LoadLines()
		{
			Pritelor.Next.Collections.Hashtable hashtable = new Pritelor.Next.Collections.Hashtable();
			double total = 0.0;
			// The saved id is read back from the code text box.
			hashtable.Add("@banking_conciliation_id@", mskTxtBankConciliationCode.Text, "False");
			if (treasuryOp.SearchBankConciliatedLines(hashtable))
			{
				// Clearing the columns removes the check column as well, so the detail grid shows
				// only the saved data.
				dgdBanksMovs.Columns.Clear();
				dgdBanksMovs.DataSource = treasuryOp.DataHelper.DataTable;
				dgdBanksMovs.ColumnHashTable = treasuryOp.DataHelper.ColumnHashTable;
				dgdBanksMovs.SetColumnNames();
				dgdBanksMovs.AllowNewRow = false;
				dgdBanksMovs.VoidEdit = true;
				// The loaded table also becomes the print table for matched lines.
				dtConciliatedLines = treasuryOp.DataHelper.DataTable;
			}
			else
			{
				MessageBox.Show("Error al buscar los movimientos bancarios conciliados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// The same table is reused with is_erp_line added to pick the ERP side.
			hashtable.Add("@is_erp_line@", "1", "True");
			if (treasuryOp.SearchNotConciliatedLines(hashtable))
			{
				dgdERPBankMovs.DataSource = treasuryOp.DataHelper.DataTable;
				dgdERPBankMovs.ColumnHashTable = treasuryOp.DataHelper.ColumnHashTable;
				dgdERPBankMovs.SetColumnNames();
				dgdERPBankMovs.AllowNewRow = false;
				dgdERPBankMovs.VoidEdit = true;
				dgdERPBankMovs.Columns["currency_id"].Visible = false;
				dtERPNotConciliatedLines = treasuryOp.DataHelper.DataTable;
				foreach (DataRow dtERPNotConciliatedLine in dtERPNotConciliatedLines.Rows)
				{
					// Unlike GetMissedMovs, the detail totals convert non-base currencies through
					// exchangeRates.
					if (dtERPNotConciliatedLine["currency_id"].ToString() == "1")
					{
						total += Convert.ToDouble(dtERPNotConciliatedLine["Monto"]);
					}
					else if (exchangeRates.ContainsKey(dtERPNotConciliatedLine["currency_id"].ToString()))
					{
						total += Convert.ToDouble(dtERPNotConciliatedLine["Monto"]) * Convert.ToDouble(exchangeRates[dtERPNotConciliatedLine["currency_id"].ToString()]);
					}
				}
				mskTxtERPBankMovsTotal.Text = total.ToString("$#,#0.00");
			}
			else
			{
				MessageBox.Show("Error al buscar los registros del ERP no conciliados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// The is_erp_line entry is replaced to switch the search to bank rows.
			hashtable.Remove("@is_erp_line@");
			hashtable.Add("@is_erp_line@", "0", "True");
			if (treasuryOp.SearchNotConciliatedLines(hashtable))
			{
				dgdBANKBankMovs.DataSource = treasuryOp.DataHelper.DataTable;
				dgdBANKBankMovs.ColumnHashTable = treasuryOp.DataHelper.ColumnHashTable;
				dgdBANKBankMovs.SetColumnNames();
				dgdBANKBankMovs.AllowNewRow = false;
				dgdBANKBankMovs.VoidEdit = true;
				dgdBANKBankMovs.Columns["currency_id"].Visible = false;
				dtBANKNotConciliatedLines = treasuryOp.DataHelper.DataTable;
				total = 0.0;
				foreach (DataRow dtBANKNotConciliatedLine in dtBANKNotConciliatedLines.Rows)
				{
					if (dtBANKNotConciliatedLine["currency_id"].ToString() == "1")
					{
						total += Convert.ToDouble(dtBANKNotConciliatedLine["Monto"]);
					}
					else if (exchangeRates.ContainsKey(dtBANKNotConciliatedLine["currency_id"].ToString()))
					{
						total += Convert.ToDouble(dtBANKNotConciliatedLine["Monto"]) * Convert.ToDouble(exchangeRates[dtBANKNotConciliatedLine["currency_id"].ToString()]);
					}
				}
				mskTxtBANKBankMovsTotal.Text = total.ToString("$#,#0.00");
			}
			else
			{
				MessageBox.Show("Error al buscar los registros del Banco NO conciliados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Order matters here. The DataHelpers are wired before the combo queries run. Exchange
		/// rates are loaded before anything computes totals. Sizes and locations are captured
		/// before any resize event uses them.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			Cursor = Cursors.WaitCursor;
			// The SQL helper and both treasury objects share the form's DataHelper, so they run on
			// the same connection and transaction.
			base.SqlHelper.DataHelper = base.DataHelper;
			treasuryOp.DataHelper = base.DataHelper;
			treasuryRep.DataHelper = base.DataHelper;
			treasuryOp.SqlHelper = base.SqlHelper;
			// Convert.ToInt32 gives 0 when the variable is null.
			posID = Convert.ToInt32(base.AppSession.EnvVariables["posID"]);
			LoadThemes();
			FillComboBoxes();
			GetExchangeRates();
			lastHeight = base.Height;
			lastWidth = base.Width;
			lastERPLocX = gbxBanksMovs.Location.X;
			lastBankLocX = gbxBankAcc.Location.X;
			lastERPLocY = gbxERPBankMovs.Location.Y;
			lastBankLocY = gbxBANKBankMovs.Location.Y;
			double total = 0.0;
			// The "c" format uses the culture's currency pattern, while later updates use
			// "$#,#0.00".
			mskTxtBankAccTotal.Text = (mskTxtBankMovsTotal.Text = (mskTxtBankConciliatedBalanceDif.Text = total.ToString("c")));
			mskTxtBankAccConciliatedBalance.Text = (mskTxtBankMovsConciliatedBalance.Text = total.ToString("c"));
			// The flag must be present and convert to true; a missing key keeps the form in normal
			// mode.
			if (base.Variables.ContainsKey("is_detail") && Convert.ToBoolean(base.Variables["is_detail"]))
			{
				isDetail = true;
				LoadBankConciliationDetail();
				gbxBanksMovs.Text = "Movimientos Bancarios Conciliados";
				cmbEnterprise.Enabled = false;
				cmbBanksAcc.Enabled = false;
				dtPickerInitialContaDate.Enabled = false;
				dtPickerEndContaDate.Enabled = false;
				gbxBankAcc.Enabled = false;
				mskTxtBankConciliatedBalanceDif.Visible = false;
				lblBankConciliatedBalanceDif.Visible = false;
				btnAutoConciliate.Visible = false;
				btnPrint.Enabled = true;
				btnSave.Enabled = false;
			}
			if (!isDetail)
			{
				// Template tables share one column order. BankMovsEqual and the save code rely on
				// that order and on these names. The report tables add Motivo, and the ERP one
				// also adds ID.
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("Fecha");
				dataTable.Columns.Add("Tipo");
				dataTable.Columns.Add("Monto");
				dataTable.Columns.Add("Moneda");
				dataTable.Columns.Add("Banco");
				dataTable.Columns.Add("Cuenta Bancaria");
				dataTable.Columns.Add("Id Moneda");
				// dgdAux and dgdBankAcc start on the same empty table instance; the ERP grid gets
				// its own clone.
				dgdAux.DataSource = dataTable;
				dgdBankAcc.DataSource = dataTable;
				dgdBankAcc.AllowNewRow = false;
				dgdBankAcc.Columns["Id Moneda"].Visible = false;
				dgdBanksMovs.DataSource = dataTable.Clone();
				dgdBanksMovs.AllowNewRow = false;
				dgdBanksMovs.Columns["Id Moneda"].Visible = false;
				DataTable bankMovsTable = dataTable.Clone();
				bankMovsTable.Columns.Add("Motivo");
				dgdBANKBankMovs.DataSource = bankMovsTable;
				dgdBANKBankMovs.Columns["Id Moneda"].Visible = false;
				DataTable erpMovsTable = dataTable.Clone();
				erpMovsTable.Columns.Add("ID");
				erpMovsTable.Columns.Add("Motivo");
				dgdERPBankMovs.DataSource = erpMovsTable;
				dgdERPBankMovs.Columns["Id Moneda"].Visible = false;
				dgdERPBankMovs.Columns["ID"].Visible = false;
			}
			// Only one tab is shown at a time. Next and Back swap the two pages instead of
			// selecting them.
			tabCtrlBanksConciliation.TabPages.Remove(tabPageReport);
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reloads the accounts for the chosen company. Errors are swallowed because this also
		/// fires while the company combo is still being bound.
		/// </summary>
		private void cmbEnterprise_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				base.SqlHelper.ComboBoxDataRow(cmbBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = '" + cmbEnterprise.SelectedValue.ToString().Replace("'", "''") + "'", "bank_account_id", "bank_account", "-1");
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps the report tab's account list in step with its company combo, swallowing errors
		/// for the same reason.
		/// </summary>
		private void cmbRepEnterprise_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				base.SqlHelper.ComboBoxDataRow(cmbRepBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = '" + cmbRepEnterprise.SelectedValue.ToString().Replace("'", "''") + "'", "bank_account_id", "bank_account", "-1");
			}
			catch
			{
			}
		}

		/// <summary>
		/// Disposing closes the form without asking, so unsaved matching is lost.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Dispose(disposing: true);
		}

		/// <summary>
		/// Same close action for the report tab.
		/// </summary>
		private void btnClose2_Click(object sender, EventArgs e)
		{
			Dispose(disposing: true);
		}

		/// <summary>
		/// Outside detail mode the matched counts must agree before the report tab is built. The
		/// first-tab filters are copied to the read-only report header.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (!isDetail && !ValidateMovsConciliated())
			{
				return;
			}
			// The report header copies the first tab's selections, including whether each date is
			// ticked.
			mskTxtRepCode.Text = mskTxtBankConciliationCode.Text;
			cmbRepEnterprise.SelectedIndex = cmbEnterprise.SelectedIndex;
			cmbRepBankAcc.SelectedIndex = cmbBanksAcc.SelectedIndex;
			dtPickerRepContaInitialDate.Value = dtPickerInitialContaDate.Value;
			dtPickerRepContaEndDate.Value = dtPickerEndContaDate.Value;
			dtPickerRepContaInitialDate.Checked = dtPickerInitialContaDate.Checked;
			dtPickerRepContaEndDate.Checked = dtPickerEndContaDate.Checked;
			if (!isDetail)
			{
				// Balances are recalculated first because btnBack resets the displayed ones to
				// $0.00 and GetMissedMovs copies them.
				GetERPTotalConciliated();
				GetBankTotalConciliated();
				// The report grids and print tables are rebuilt from scratch on every Next, so
				// reasons chosen earlier are lost.
				GetMissedMovs();
			}
			// The report page is added and shown before the other goes: under Mono a tab control
			// whose only page is removed keeps it selected and fails to paint.
			tabCtrlBanksConciliation.TabPages.Add(tabPageReport);
			tabCtrlBanksConciliation.SelectedTab = tabPageReport;
			tabCtrlBanksConciliation.TabPages.Remove(tabPageConciliation);
		}

		/// <summary>
		/// Returning clears the displayed conciliated balances, but the check marks in the grids
		/// are kept.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			// Same page swap as btnNext, in the other direction.
			tabCtrlBanksConciliation.TabPages.Add(tabPageConciliation);
			tabCtrlBanksConciliation.SelectedTab = tabPageConciliation;
			tabCtrlBanksConciliation.TabPages.Remove(tabPageReport);
			if (!isDetail)
			{
				// The check marks are kept, so the next Next press recomputes these figures.
				mskTxtBankAccConciliatedBalance.Text = "$0.00";
				mskTxtBankMovsConciliatedBalance.Text = "$0.00";
				mskTxtBankConciliatedBalanceDif.Text = "$0.00";
			}
		}

		/// <summary>
		/// Each search rebinds the ERP grid, dropping its check marks.
		/// </summary>
		private void btnSearchBankConciliation_Click(object sender, EventArgs e)
		{
			SearchERPBankMovs();
		}

		private void btnAutoConciliate_Click(object sender, EventArgs e)
		{
			AutoConciliate();
		}

		private void btnLoadBanksAccFile_Click(object sender, EventArgs e)
		{
			LoadBankMovsFromFile();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print();
		}

		/// <summary>
		/// Reasons are checked before anything is written; a missing reason stops the save with a
		/// message.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (ValidateNotConciliatedLines())
			{
				SaveBankConciliation();
			}
		}

		/// <summary>
		/// Keeps the two first-tab grids scrolled to the same horizontal offset so their columns
		/// line up.
		/// </summary>
		private void dgdBanksMovs_Scroll(object sender, ScrollEventArgs e)
		{
			dgdBankAcc.HorizontalScrollingOffset = dgdBanksMovs.HorizontalScrollingOffset;
		}

		/// <summary>
		/// Mirror of dgdBanksMovs_Scroll, so scrolling either grid moves the other.
		/// </summary>
		private void dgdBankAcc_Scroll(object sender, ScrollEventArgs e)
		{
			dgdBanksMovs.HorizontalScrollingOffset = dgdBankAcc.HorizontalScrollingOffset;
		}

		/// <summary>
		/// Only value changes in the check column (index 0) update the totals; a row index of -1
		/// means the header.
		/// </summary>
		private void dgdBankAcc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				GetBankTotalConciliated();
			}
		}

		/// <summary>
		/// Same filter as the bank grid; programmatic ticks from AutoConciliate also reach here.
		/// </summary>
		private void dgdBanksMovs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				GetERPTotalConciliated();
			}
		}

		/// <summary>
		/// Half of each size change goes to each of the two side-by-side (or stacked) boxes.
		/// Example: widening by 200 makes both boxes 100 wider and moves the bank box 100 to the
		/// right. A change that would shrink a box to zero width or height is skipped for that box.
		/// Mono scales the form to its font when it shows, before InitializeControls takes the sizes:
		/// that change is no resize (the boxes scale with the form).
		/// </summary>
		private void BankingConciliationStdForm_SizeChanged(object sender, EventArgs e)
		{
			// A minimized window is skipped, so restoring it compares against the size saved
			// before minimizing.
			if (base.WindowState != FormWindowState.Minimized && lastWidth != 0)
			{
				// Integer division drops an odd pixel. Example: widening by 101 gives 50 per box,
				// and lastWidth still takes the full new width.
				int widthDelta = (base.Width - lastWidth) / 2;
				int heightDelta = (base.Height - lastHeight) / 2;
				if (gbxBanksMovs.Width + widthDelta > 0)
				{
					// The ERP box stays at its saved X and grows by the full half.
					gbxBanksMovs.Location = new Point(lastERPLocX, gbxBanksMovs.Location.Y);
					lastERPLocX = gbxBanksMovs.Location.X;
					gbxBanksMovs.Width += widthDelta;
				}
				if (gbxBankAcc.Width + widthDelta > 0)
				{
					// The bank box moves right by the same half its neighbour grew, so the two
					// stay side by side.
					gbxBankAcc.Location = new Point(lastBankLocX + widthDelta, gbxBankAcc.Location.Y);
					lastBankLocX = gbxBankAcc.Location.X;
					gbxBankAcc.Width += widthDelta;
				}
				if (gbxERPBankMovs.Height + heightDelta > 0)
				{
					// The ERP report box keeps its saved Y and takes its X from the first-tab ERP
					// box.
					gbxERPBankMovs.Location = new Point(gbxBanksMovs.Location.X, lastERPLocY);
					lastERPLocY = gbxERPBankMovs.Location.Y;
					gbxERPBankMovs.Height += heightDelta;
				}
				if (gbxBANKBankMovs.Height + heightDelta > 0)
				{
					// Example: a height gain of 80 makes each report box 40 taller and moves the
					// bank report box 40 down.
					gbxBANKBankMovs.Location = new Point(gbxBANKBankMovs.Location.X, lastBankLocY + heightDelta);
					lastBankLocY = gbxBANKBankMovs.Location.Y;
					gbxBANKBankMovs.Height += heightDelta;
				}
				// Saved only after the boxes move, so the next event sees only its own change.
				lastHeight = base.Height;
				lastWidth = base.Width;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only the components container is released here; the base class handles the child
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates both tab pages with all controls, the two check columns frozen at 25 pixels, the
		/// hidden parsing grid with its own DataHelper and table styles, and the CSV-only file
		/// filter. It also wires the click, scroll, cell and size handlers and sets a 1000 by 700
		/// minimum size. Both pages are added here, and InitializeControls later removes the report
		/// page.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.BankingConciliationStdForm));
			this.tabCtrlBanksConciliation = new System.Windows.Forms.TabControl();
			this.tabPageConciliation = new System.Windows.Forms.TabPage();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnAutoConciliate = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.mskTxtBankConciliatedBalanceDif = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBankConciliatedBalanceDif = new System.Windows.Forms.Label();
			this.gbxBankAcc = new System.Windows.Forms.GroupBox();
			this.dgdBankAcc = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mskTxtBankAccTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBankAccTotal = new System.Windows.Forms.Label();
			this.mskTxtBankAccConciliatedBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnLoadBanksAccFile = new System.Windows.Forms.Button();
			this.lblBankAccConciliatedBalance = new System.Windows.Forms.Label();
			this.dgdAux = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.gbxBanksMovs = new System.Windows.Forms.GroupBox();
			this.dgdBanksMovs = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mskTxtBankMovsTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBankMovsTotal = new System.Windows.Forms.Label();
			this.mskTxtBankMovsConciliatedBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBankMovsConciliatedBalance = new System.Windows.Forms.Label();
			this.gbxGralData = new System.Windows.Forms.GroupBox();
			this.btnSearchBankConciliation = new System.Windows.Forms.Button();
			this.dtPickerEndContaDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndContaDate = new System.Windows.Forms.Label();
			this.dtPickerInitialContaDate = new System.Windows.Forms.DateTimePicker();
			this.lblInitialContaDate = new System.Windows.Forms.Label();
			this.cmbBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBanksAcc = new System.Windows.Forms.Label();
			this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblEnterprise = new System.Windows.Forms.Label();
			this.mskTxtBankConciliationCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBankConciliationCode = new System.Windows.Forms.Label();
			this.tabPageReport = new System.Windows.Forms.TabPage();
			this.btnClose2 = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.gbxBANKBankMovs = new System.Windows.Forms.GroupBox();
			this.dgdBANKBankMovs = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.mskTxtBANKBankMovsTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBANKBankMovsTotal = new System.Windows.Forms.Label();
			this.mskTxtBANKBankMovsConciliatedBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBANKBankMovsConciliatedBalance = new System.Windows.Forms.Label();
			this.gbxERPBankMovs = new System.Windows.Forms.GroupBox();
			this.dgdERPBankMovs = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.mskTxtERPBankMovsTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblERPBankMovsTotal = new System.Windows.Forms.Label();
			this.mskTxtERPBankMovsConciliatedBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblERPBankMovsConciliatedBalance = new System.Windows.Forms.Label();
			this.gbxRepGralData = new System.Windows.Forms.GroupBox();
			this.dtPickerRepContaEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblRepContaEndDate = new System.Windows.Forms.Label();
			this.dtPickerRepContaInitialDate = new System.Windows.Forms.DateTimePicker();
			this.lblRepContaInitialDate = new System.Windows.Forms.Label();
			this.cmbRepBankAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblRepBankAcc = new System.Windows.Forms.Label();
			this.cmbRepEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblRepEnterprise = new System.Windows.Forms.Label();
			this.mskTxtRepCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblRepCode = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tabCtrlBanksConciliation.SuspendLayout();
			this.tabPageConciliation.SuspendLayout();
			this.gbxBankAcc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBankAcc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgdAux).BeginInit();
			this.gbxBanksMovs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBanksMovs).BeginInit();
			this.gbxGralData.SuspendLayout();
			this.tabPageReport.SuspendLayout();
			this.gbxBANKBankMovs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBANKBankMovs).BeginInit();
			this.gbxERPBankMovs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdERPBankMovs).BeginInit();
			this.gbxRepGralData.SuspendLayout();
			base.SuspendLayout();
			this.tabCtrlBanksConciliation.Controls.Add(this.tabPageConciliation);
			this.tabCtrlBanksConciliation.Controls.Add(this.tabPageReport);
			this.tabCtrlBanksConciliation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCtrlBanksConciliation.Location = new System.Drawing.Point(0, 0);
			this.tabCtrlBanksConciliation.Name = "tabCtrlBanksConciliation";
			this.tabCtrlBanksConciliation.SelectedIndex = 0;
			this.tabCtrlBanksConciliation.Size = new System.Drawing.Size(992, 666);
			this.tabCtrlBanksConciliation.TabIndex = 0;
			this.tabPageConciliation.Controls.Add(this.btnNext);
			this.tabPageConciliation.Controls.Add(this.btnAutoConciliate);
			this.tabPageConciliation.Controls.Add(this.btnClose);
			this.tabPageConciliation.Controls.Add(this.mskTxtBankConciliatedBalanceDif);
			this.tabPageConciliation.Controls.Add(this.lblBankConciliatedBalanceDif);
			this.tabPageConciliation.Controls.Add(this.gbxBankAcc);
			this.tabPageConciliation.Controls.Add(this.gbxBanksMovs);
			this.tabPageConciliation.Controls.Add(this.gbxGralData);
			this.tabPageConciliation.Location = new System.Drawing.Point(4, 22);
			this.tabPageConciliation.Name = "tabPageConciliation";
			this.tabPageConciliation.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageConciliation.Size = new System.Drawing.Size(984, 640);
			this.tabPageConciliation.TabIndex = 0;
			this.tabPageConciliation.Text = "Conciliación";
			this.tabPageConciliation.UseVisualStyleBackColor = true;
			this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnNext.Location = new System.Drawing.Point(815, 609);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 15;
			this.btnNext.Text = "Siguiente";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(btnNext_Click);
			this.btnAutoConciliate.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAutoConciliate.Location = new System.Drawing.Point(715, 609);
			this.btnAutoConciliate.Name = "btnAutoConciliate";
			this.btnAutoConciliate.Size = new System.Drawing.Size(94, 23);
			this.btnAutoConciliate.TabIndex = 14;
			this.btnAutoConciliate.Text = "Auto-Conciliar";
			this.btnAutoConciliate.UseVisualStyleBackColor = true;
			this.btnAutoConciliate.Click += new System.EventHandler(btnAutoConciliate_Click);
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClose.Location = new System.Drawing.Point(896, 609);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Cerrar";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(btnClose_Click);
			this.mskTxtBankConciliatedBalanceDif.AllowBlank = true;
			this.mskTxtBankConciliatedBalanceDif.AllowQuotes = false;
			this.mskTxtBankConciliatedBalanceDif.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBankConciliatedBalanceDif.ExpErrorMessage = "";
			this.mskTxtBankConciliatedBalanceDif.Expression = "";
			this.mskTxtBankConciliatedBalanceDif.ForceValidation = false;
			this.mskTxtBankConciliatedBalanceDif.Location = new System.Drawing.Point(108, 609);
			this.mskTxtBankConciliatedBalanceDif.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankConciliatedBalanceDif.Max = 1.7976931348623157E+308;
			this.mskTxtBankConciliatedBalanceDif.Min = 0.0;
			this.mskTxtBankConciliatedBalanceDif.Name = "mskTxtBankConciliatedBalanceDif";
			this.mskTxtBankConciliatedBalanceDif.RangeValidator = false;
			this.mskTxtBankConciliatedBalanceDif.ReadOnly = true;
			this.mskTxtBankConciliatedBalanceDif.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBankConciliatedBalanceDif.TabIndex = 12;
			this.mskTxtBankConciliatedBalanceDif.TabStop = false;
			this.lblBankConciliatedBalanceDif.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBankConciliatedBalanceDif.AutoSize = true;
			this.lblBankConciliatedBalanceDif.Location = new System.Drawing.Point(15, 612);
			this.lblBankConciliatedBalanceDif.Name = "lblBankConciliatedBalanceDif";
			this.lblBankConciliatedBalanceDif.Size = new System.Drawing.Size(58, 13);
			this.lblBankConciliatedBalanceDif.TabIndex = 11;
			this.lblBankConciliatedBalanceDif.Text = "Diferencia:";
			this.gbxBankAcc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.gbxBankAcc.Controls.Add(this.dgdBankAcc);
			this.gbxBankAcc.Controls.Add(this.mskTxtBankAccTotal);
			this.gbxBankAcc.Controls.Add(this.lblBankAccTotal);
			this.gbxBankAcc.Controls.Add(this.mskTxtBankAccConciliatedBalance);
			this.gbxBankAcc.Controls.Add(this.btnLoadBanksAccFile);
			this.gbxBankAcc.Controls.Add(this.lblBankAccConciliatedBalance);
			this.gbxBankAcc.Controls.Add(this.dgdAux);
			this.gbxBankAcc.Location = new System.Drawing.Point(497, 124);
			this.gbxBankAcc.Name = "gbxBankAcc";
			this.gbxBankAcc.Size = new System.Drawing.Size(480, 473);
			this.gbxBankAcc.TabIndex = 10;
			this.gbxBankAcc.TabStop = false;
			this.gbxBankAcc.Text = "Cuenta Bancaria";
			this.dgdBankAcc.AllowNewRow = false;
			this.dgdBankAcc.AllowUserToAddRows = false;
			this.dgdBankAcc.AllowUserToDeleteRows = false;
			this.dgdBankAcc.AllowUserToOrderColumns = true;
			this.dgdBankAcc.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.dgdBankAcc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgdBankAcc.BackgroundColor = System.Drawing.Color.White;
			this.dgdBankAcc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgdBankAcc.ColumnHashTable = null;
			this.dgdBankAcc.ColumnHeadersHeight = 19;
			this.dgdBankAcc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgdBankAcc.Columns.AddRange(this.select);
			this.dgdBankAcc.DefaultName = null;
			this.dgdBankAcc.Location = new System.Drawing.Point(6, 19);
			this.dgdBankAcc.MultiSelect = false;
			this.dgdBankAcc.Name = "dgdBankAcc";
			this.dgdBankAcc.PrintTemplate = null;
			this.dgdBankAcc.RowHeadersWidth = 5;
			this.dgdBankAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdBankAcc.Size = new System.Drawing.Size(468, 396);
			this.dgdBankAcc.StandardTab = true;
			this.dgdBankAcc.TabIndex = 13;
			this.dgdBankAcc.VoidEdit = false;
			this.dgdBankAcc.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgdBankAcc_CellValueChanged);
			this.dgdBankAcc.Scroll += new System.Windows.Forms.ScrollEventHandler(dgdBankAcc_Scroll);
			this.select.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.select.FalseValue = "\"0\"";
			this.select.FillWeight = 25f;
			this.select.Frozen = true;
			this.select.HeaderText = "";
			this.select.IndeterminateValue = "null";
			this.select.MinimumWidth = 25;
			this.select.Name = "select";
			this.select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.select.ToolTipText = "Selecciona para conciliar.";
			this.select.TrueValue = "\"1\"";
			this.select.Width = 25;
			this.mskTxtBankAccTotal.AllowBlank = true;
			this.mskTxtBankAccTotal.AllowQuotes = false;
			this.mskTxtBankAccTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBankAccTotal.ExpErrorMessage = "";
			this.mskTxtBankAccTotal.Expression = "";
			this.mskTxtBankAccTotal.ForceValidation = false;
			this.mskTxtBankAccTotal.Location = new System.Drawing.Point(99, 421);
			this.mskTxtBankAccTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankAccTotal.Max = 1.7976931348623157E+308;
			this.mskTxtBankAccTotal.Min = 0.0;
			this.mskTxtBankAccTotal.Name = "mskTxtBankAccTotal";
			this.mskTxtBankAccTotal.RangeValidator = false;
			this.mskTxtBankAccTotal.ReadOnly = true;
			this.mskTxtBankAccTotal.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBankAccTotal.TabIndex = 12;
			this.mskTxtBankAccTotal.TabStop = false;
			this.lblBankAccTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBankAccTotal.AutoSize = true;
			this.lblBankAccTotal.Location = new System.Drawing.Point(6, 424);
			this.lblBankAccTotal.Name = "lblBankAccTotal";
			this.lblBankAccTotal.Size = new System.Drawing.Size(34, 13);
			this.lblBankAccTotal.TabIndex = 11;
			this.lblBankAccTotal.Text = "Total:";
			this.mskTxtBankAccConciliatedBalance.AllowBlank = true;
			this.mskTxtBankAccConciliatedBalance.AllowQuotes = false;
			this.mskTxtBankAccConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBankAccConciliatedBalance.ExpErrorMessage = "";
			this.mskTxtBankAccConciliatedBalance.Expression = "";
			this.mskTxtBankAccConciliatedBalance.ForceValidation = false;
			this.mskTxtBankAccConciliatedBalance.Location = new System.Drawing.Point(99, 447);
			this.mskTxtBankAccConciliatedBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankAccConciliatedBalance.Max = 1.7976931348623157E+308;
			this.mskTxtBankAccConciliatedBalance.Min = 0.0;
			this.mskTxtBankAccConciliatedBalance.Name = "mskTxtBankAccConciliatedBalance";
			this.mskTxtBankAccConciliatedBalance.RangeValidator = false;
			this.mskTxtBankAccConciliatedBalance.ReadOnly = true;
			this.mskTxtBankAccConciliatedBalance.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBankAccConciliatedBalance.TabIndex = 4;
			this.mskTxtBankAccConciliatedBalance.TabStop = false;
			this.btnLoadBanksAccFile.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnLoadBanksAccFile.Location = new System.Drawing.Point(373, 421);
			this.btnLoadBanksAccFile.Name = "btnLoadBanksAccFile";
			this.btnLoadBanksAccFile.Size = new System.Drawing.Size(101, 23);
			this.btnLoadBanksAccFile.TabIndex = 10;
			this.btnLoadBanksAccFile.Text = "Cargar Archivo";
			this.btnLoadBanksAccFile.UseVisualStyleBackColor = true;
			this.btnLoadBanksAccFile.Click += new System.EventHandler(btnLoadBanksAccFile_Click);
			this.lblBankAccConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBankAccConciliatedBalance.AutoSize = true;
			this.lblBankAccConciliatedBalance.Location = new System.Drawing.Point(6, 450);
			this.lblBankAccConciliatedBalance.Name = "lblBankAccConciliatedBalance";
			this.lblBankAccConciliatedBalance.Size = new System.Drawing.Size(89, 13);
			this.lblBankAccConciliatedBalance.TabIndex = 3;
			this.lblBankAccConciliatedBalance.Text = "Saldo Conciliado:";
			this.dgdAux.AllowExport = true;
			this.dgdAux.AllowImport = false;
			this.dgdAux.AllowNewRow = true;
			this.dgdAux.AllowPrint = false;
			this.dgdAux.BackgroundColor = System.Drawing.Color.White;
			this.dgdAux.CaptionVisible = false;
			this.dgdAux.ColumnHashTable = null;
			dataHelper.BxsqlDocument = null;
			dataHelper.BxsqlFile = null;
			dataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.CURRENT;
			dataHelper.ConnectionUrl = null;
			dataHelper.Description = null;
			dataHelper.QueryCommand = "";
			dataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.UPDATABLE;
			dataHelper.Status = Pritelor.Api.Database.Status.LOADED;
			this.dgdAux.DataHelper = dataHelper;
			this.dgdAux.DataMember = "";
			this.dgdAux.DefaultName = null;
			this.dgdAux.DeleteCommand = null;
			this.dgdAux.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAux.InsertCommand = null;
			this.dgdAux.KeyColumnIndex = 0;
			this.dgdAux.Location = new System.Drawing.Point(6, 19);
			this.dgdAux.Name = "dgdAux";
			this.dgdAux.PrintTemplate = null;
			this.dgdAux.SingleSelect = false;
			this.dgdAux.Size = new System.Drawing.Size(368, 28);
			this.dgdAux.SqlCommand = null;
			this.dgdAux.TabIndex = 14;
			this.dgdAux.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[8]
			{
				this.dataGridTableStyle7,
				this.dataGridTableStyle6,
				this.dataGridTableStyle5,
				this.dataGridTableStyle4,
				this.dataGridTableStyle3,
				this.dataGridTableStyle9,
				this.dataGridTableStyle2,
				this.dataGridTableStyle1
			});
			this.dgdAux.UpdateCommand = null;
			this.dgdAux.UseCheckBoxColumn = false;
			this.dgdAux.Visible = false;
			this.dgdAux.VoidEdit = false;
			this.dataGridTableStyle7.DataGrid = this.dgdAux;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.DataGrid = this.dgdAux;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.DataGrid = this.dgdAux;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.DataGrid = this.dgdAux;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.DataGrid = this.dgdAux;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.DataGrid = this.dgdAux;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.DataGrid = this.dgdAux;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.DataGrid = this.dgdAux;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxBanksMovs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.gbxBanksMovs.Controls.Add(this.dgdBanksMovs);
			this.gbxBanksMovs.Controls.Add(this.mskTxtBankMovsTotal);
			this.gbxBanksMovs.Controls.Add(this.lblBankMovsTotal);
			this.gbxBanksMovs.Controls.Add(this.mskTxtBankMovsConciliatedBalance);
			this.gbxBanksMovs.Controls.Add(this.lblBankMovsConciliatedBalance);
			this.gbxBanksMovs.Location = new System.Drawing.Point(9, 124);
			this.gbxBanksMovs.Name = "gbxBanksMovs";
			this.gbxBanksMovs.Size = new System.Drawing.Size(480, 473);
			this.gbxBanksMovs.TabIndex = 9;
			this.gbxBanksMovs.TabStop = false;
			this.gbxBanksMovs.Text = "Movimientos Bancarios";
			this.dgdBanksMovs.AllowNewRow = false;
			this.dgdBanksMovs.AllowUserToAddRows = false;
			this.dgdBanksMovs.AllowUserToDeleteRows = false;
			this.dgdBanksMovs.AllowUserToOrderColumns = true;
			this.dgdBanksMovs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.dgdBanksMovs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgdBanksMovs.BackgroundColor = System.Drawing.Color.White;
			this.dgdBanksMovs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgdBanksMovs.ColumnHashTable = null;
			this.dgdBanksMovs.ColumnHeadersHeight = 19;
			this.dgdBanksMovs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgdBanksMovs.Columns.AddRange(this.dataGridViewCheckBoxColumn1);
			this.dgdBanksMovs.DefaultName = null;
			this.dgdBanksMovs.Location = new System.Drawing.Point(6, 19);
			this.dgdBanksMovs.MultiSelect = false;
			this.dgdBanksMovs.Name = "dgdBanksMovs";
			this.dgdBanksMovs.PrintTemplate = null;
			this.dgdBanksMovs.RowHeadersWidth = 5;
			this.dgdBanksMovs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdBanksMovs.Size = new System.Drawing.Size(468, 396);
			this.dgdBanksMovs.StandardTab = true;
			this.dgdBanksMovs.TabIndex = 5;
			this.dgdBanksMovs.VoidEdit = false;
			this.dgdBanksMovs.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgdBanksMovs_CellValueChanged);
			this.dgdBanksMovs.Scroll += new System.Windows.Forms.ScrollEventHandler(dgdBanksMovs_Scroll);
			this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewCheckBoxColumn1.FalseValue = "\"0\"";
			this.dataGridViewCheckBoxColumn1.FillWeight = 25f;
			this.dataGridViewCheckBoxColumn1.Frozen = true;
			this.dataGridViewCheckBoxColumn1.HeaderText = "";
			this.dataGridViewCheckBoxColumn1.IndeterminateValue = "null";
			this.dataGridViewCheckBoxColumn1.MinimumWidth = 25;
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewCheckBoxColumn1.ToolTipText = "Selecciona para conciliar.";
			this.dataGridViewCheckBoxColumn1.TrueValue = "\"1\"";
			this.dataGridViewCheckBoxColumn1.Width = 25;
			this.mskTxtBankMovsTotal.AllowBlank = true;
			this.mskTxtBankMovsTotal.AllowQuotes = false;
			this.mskTxtBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBankMovsTotal.ExpErrorMessage = "";
			this.mskTxtBankMovsTotal.Expression = "";
			this.mskTxtBankMovsTotal.ForceValidation = false;
			this.mskTxtBankMovsTotal.Location = new System.Drawing.Point(99, 421);
			this.mskTxtBankMovsTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankMovsTotal.Max = 1.7976931348623157E+308;
			this.mskTxtBankMovsTotal.Min = 0.0;
			this.mskTxtBankMovsTotal.Name = "mskTxtBankMovsTotal";
			this.mskTxtBankMovsTotal.RangeValidator = false;
			this.mskTxtBankMovsTotal.ReadOnly = true;
			this.mskTxtBankMovsTotal.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBankMovsTotal.TabIndex = 4;
			this.mskTxtBankMovsTotal.TabStop = false;
			this.lblBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBankMovsTotal.AutoSize = true;
			this.lblBankMovsTotal.Location = new System.Drawing.Point(6, 424);
			this.lblBankMovsTotal.Name = "lblBankMovsTotal";
			this.lblBankMovsTotal.Size = new System.Drawing.Size(34, 13);
			this.lblBankMovsTotal.TabIndex = 3;
			this.lblBankMovsTotal.Text = "Total:";
			this.mskTxtBankMovsConciliatedBalance.AllowBlank = true;
			this.mskTxtBankMovsConciliatedBalance.AllowQuotes = false;
			this.mskTxtBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBankMovsConciliatedBalance.ExpErrorMessage = "";
			this.mskTxtBankMovsConciliatedBalance.Expression = "";
			this.mskTxtBankMovsConciliatedBalance.ForceValidation = false;
			this.mskTxtBankMovsConciliatedBalance.Location = new System.Drawing.Point(99, 447);
			this.mskTxtBankMovsConciliatedBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankMovsConciliatedBalance.Max = 1.7976931348623157E+308;
			this.mskTxtBankMovsConciliatedBalance.Min = 0.0;
			this.mskTxtBankMovsConciliatedBalance.Name = "mskTxtBankMovsConciliatedBalance";
			this.mskTxtBankMovsConciliatedBalance.RangeValidator = false;
			this.mskTxtBankMovsConciliatedBalance.ReadOnly = true;
			this.mskTxtBankMovsConciliatedBalance.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBankMovsConciliatedBalance.TabIndex = 2;
			this.mskTxtBankMovsConciliatedBalance.TabStop = false;
			this.lblBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBankMovsConciliatedBalance.AutoSize = true;
			this.lblBankMovsConciliatedBalance.Location = new System.Drawing.Point(6, 450);
			this.lblBankMovsConciliatedBalance.Name = "lblBankMovsConciliatedBalance";
			this.lblBankMovsConciliatedBalance.Size = new System.Drawing.Size(89, 13);
			this.lblBankMovsConciliatedBalance.TabIndex = 1;
			this.lblBankMovsConciliatedBalance.Text = "Saldo Conciliado:";
			this.gbxGralData.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.gbxGralData.Controls.Add(this.btnSearchBankConciliation);
			this.gbxGralData.Controls.Add(this.dtPickerEndContaDate);
			this.gbxGralData.Controls.Add(this.lblEndContaDate);
			this.gbxGralData.Controls.Add(this.dtPickerInitialContaDate);
			this.gbxGralData.Controls.Add(this.lblInitialContaDate);
			this.gbxGralData.Controls.Add(this.cmbBanksAcc);
			this.gbxGralData.Controls.Add(this.lblBanksAcc);
			this.gbxGralData.Controls.Add(this.cmbEnterprise);
			this.gbxGralData.Controls.Add(this.lblEnterprise);
			this.gbxGralData.Controls.Add(this.mskTxtBankConciliationCode);
			this.gbxGralData.Controls.Add(this.lblBankConciliationCode);
			this.gbxGralData.Location = new System.Drawing.Point(9, 6);
			this.gbxGralData.Name = "gbxGralData";
			this.gbxGralData.Size = new System.Drawing.Size(968, 112);
			this.gbxGralData.TabIndex = 8;
			this.gbxGralData.TabStop = false;
			this.gbxGralData.Text = "Datos Generales";
			this.btnSearchBankConciliation.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnSearchBankConciliation.Location = new System.Drawing.Point(882, 77);
			this.btnSearchBankConciliation.Name = "btnSearchBankConciliation";
			this.btnSearchBankConciliation.Size = new System.Drawing.Size(75, 23);
			this.btnSearchBankConciliation.TabIndex = 11;
			this.btnSearchBankConciliation.Text = "Buscar";
			this.btnSearchBankConciliation.UseVisualStyleBackColor = true;
			this.btnSearchBankConciliation.Click += new System.EventHandler(btnSearchBankConciliation_Click);
			this.dtPickerEndContaDate.Checked = false;
			this.dtPickerEndContaDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerEndContaDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerEndContaDate.Location = new System.Drawing.Point(701, 46);
			this.dtPickerEndContaDate.Name = "dtPickerEndContaDate";
			this.dtPickerEndContaDate.ShowCheckBox = true;
			this.dtPickerEndContaDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerEndContaDate.TabIndex = 9;
			this.lblEndContaDate.AutoSize = true;
			this.lblEndContaDate.Location = new System.Drawing.Point(572, 50);
			this.lblEndContaDate.Name = "lblEndContaDate";
			this.lblEndContaDate.Size = new System.Drawing.Size(113, 13);
			this.lblEndContaDate.TabIndex = 8;
			this.lblEndContaDate.Text = "Fin de Contabilización:";
			this.dtPickerInitialContaDate.Checked = false;
			this.dtPickerInitialContaDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerInitialContaDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerInitialContaDate.Location = new System.Drawing.Point(701, 21);
			this.dtPickerInitialContaDate.Name = "dtPickerInitialContaDate";
			this.dtPickerInitialContaDate.ShowCheckBox = true;
			this.dtPickerInitialContaDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerInitialContaDate.TabIndex = 7;
			this.lblInitialContaDate.AutoSize = true;
			this.lblInitialContaDate.Location = new System.Drawing.Point(572, 25);
			this.lblInitialContaDate.Name = "lblInitialContaDate";
			this.lblInitialContaDate.Size = new System.Drawing.Size(124, 13);
			this.lblInitialContaDate.TabIndex = 6;
			this.lblInitialContaDate.Text = "Inicio de Contabilización:";
			this.cmbBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBanksAcc.FormattingEnabled = true;
			this.cmbBanksAcc.Location = new System.Drawing.Point(351, 49);
			this.cmbBanksAcc.Name = "cmbBanksAcc";
			this.cmbBanksAcc.Size = new System.Drawing.Size(155, 21);
			this.cmbBanksAcc.TabIndex = 5;
			this.lblBanksAcc.AutoSize = true;
			this.lblBanksAcc.Location = new System.Drawing.Point(252, 52);
			this.lblBanksAcc.Name = "lblBanksAcc";
			this.lblBanksAcc.Size = new System.Drawing.Size(89, 13);
			this.lblBanksAcc.TabIndex = 4;
			this.lblBanksAcc.Text = "Cuenta Bancaria:";
			this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbEnterprise.FormattingEnabled = true;
			this.cmbEnterprise.Location = new System.Drawing.Point(351, 22);
			this.cmbEnterprise.Name = "cmbEnterprise";
			this.cmbEnterprise.Size = new System.Drawing.Size(155, 21);
			this.cmbEnterprise.TabIndex = 3;
			this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(cmbEnterprise_SelectedIndexChanged);
			this.lblEnterprise.AutoSize = true;
			this.lblEnterprise.Location = new System.Drawing.Point(252, 25);
			this.lblEnterprise.Name = "lblEnterprise";
			this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblEnterprise.TabIndex = 2;
			this.lblEnterprise.Text = "Empresa:";
			this.mskTxtBankConciliationCode.AllowBlank = true;
			this.mskTxtBankConciliationCode.AllowQuotes = false;
			this.mskTxtBankConciliationCode.ExpErrorMessage = "";
			this.mskTxtBankConciliationCode.Expression = "";
			this.mskTxtBankConciliationCode.ForceValidation = false;
			this.mskTxtBankConciliationCode.Location = new System.Drawing.Point(84, 22);
			this.mskTxtBankConciliationCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankConciliationCode.Max = 1.7976931348623157E+308;
			this.mskTxtBankConciliationCode.Min = 0.0;
			this.mskTxtBankConciliationCode.Name = "mskTxtBankConciliationCode";
			this.mskTxtBankConciliationCode.RangeValidator = false;
			this.mskTxtBankConciliationCode.ReadOnly = true;
			this.mskTxtBankConciliationCode.Size = new System.Drawing.Size(120, 20);
			this.mskTxtBankConciliationCode.TabIndex = 1;
			this.mskTxtBankConciliationCode.TabStop = false;
			this.lblBankConciliationCode.AutoSize = true;
			this.lblBankConciliationCode.Location = new System.Drawing.Point(22, 25);
			this.lblBankConciliationCode.Name = "lblBankConciliationCode";
			this.lblBankConciliationCode.Size = new System.Drawing.Size(43, 13);
			this.lblBankConciliationCode.TabIndex = 0;
			this.lblBankConciliationCode.Text = "Código:";
			this.tabPageReport.Controls.Add(this.btnClose2);
			this.tabPageReport.Controls.Add(this.btnBack);
			this.tabPageReport.Controls.Add(this.btnPrint);
			this.tabPageReport.Controls.Add(this.btnSave);
			this.tabPageReport.Controls.Add(this.gbxBANKBankMovs);
			this.tabPageReport.Controls.Add(this.gbxERPBankMovs);
			this.tabPageReport.Controls.Add(this.gbxRepGralData);
			this.tabPageReport.Location = new System.Drawing.Point(4, 22);
			this.tabPageReport.Name = "tabPageReport";
			this.tabPageReport.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageReport.Size = new System.Drawing.Size(984, 640);
			this.tabPageReport.TabIndex = 1;
			this.tabPageReport.Text = "Reporte";
			this.tabPageReport.UseVisualStyleBackColor = true;
			this.btnClose2.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClose2.Location = new System.Drawing.Point(896, 609);
			this.btnClose2.Name = "btnClose2";
			this.btnClose2.Size = new System.Drawing.Size(75, 23);
			this.btnClose2.TabIndex = 19;
			this.btnClose2.Text = "Cerrar";
			this.btnClose2.UseVisualStyleBackColor = true;
			this.btnClose2.Click += new System.EventHandler(btnClose2_Click);
			this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnBack.Location = new System.Drawing.Point(815, 609);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 23);
			this.btnBack.TabIndex = 18;
			this.btnBack.Text = "Atrás";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(btnBack_Click);
			this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnPrint.Enabled = false;
			this.btnPrint.Location = new System.Drawing.Point(653, 609);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 17;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			this.btnSave.Location = new System.Drawing.Point(734, 609);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "Guardar";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			this.gbxBANKBankMovs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxBANKBankMovs.Controls.Add(this.dgdBANKBankMovs);
			this.gbxBANKBankMovs.Controls.Add(this.mskTxtBANKBankMovsTotal);
			this.gbxBANKBankMovs.Controls.Add(this.lblBANKBankMovsTotal);
			this.gbxBANKBankMovs.Controls.Add(this.mskTxtBANKBankMovsConciliatedBalance);
			this.gbxBANKBankMovs.Controls.Add(this.lblBANKBankMovsConciliatedBalance);
			this.gbxBANKBankMovs.Location = new System.Drawing.Point(9, 353);
			this.gbxBANKBankMovs.Name = "gbxBANKBankMovs";
			this.gbxBANKBankMovs.Size = new System.Drawing.Size(968, 250);
			this.gbxBANKBankMovs.TabIndex = 11;
			this.gbxBANKBankMovs.TabStop = false;
			this.gbxBANKBankMovs.Text = "Movimientos Bancarios Sin Conciliar BANCOS";
			this.dgdBANKBankMovs.AllowNewRow = false;
			this.dgdBANKBankMovs.AllowUserToAddRows = false;
			this.dgdBANKBankMovs.AllowUserToDeleteRows = false;
			this.dgdBANKBankMovs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.dgdBANKBankMovs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgdBANKBankMovs.BackgroundColor = System.Drawing.Color.White;
			this.dgdBANKBankMovs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgdBANKBankMovs.ColumnHashTable = null;
			this.dgdBANKBankMovs.ColumnHeadersHeight = 19;
			this.dgdBANKBankMovs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgdBANKBankMovs.DefaultName = null;
			this.dgdBANKBankMovs.Location = new System.Drawing.Point(9, 19);
			this.dgdBANKBankMovs.MultiSelect = false;
			this.dgdBANKBankMovs.Name = "dgdBANKBankMovs";
			this.dgdBANKBankMovs.PrintTemplate = null;
			this.dgdBANKBankMovs.RowHeadersWidth = 5;
			this.dgdBANKBankMovs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdBANKBankMovs.Size = new System.Drawing.Size(948, 171);
			this.dgdBANKBankMovs.TabIndex = 13;
			this.dgdBANKBankMovs.VoidEdit = false;
			this.mskTxtBANKBankMovsTotal.AllowBlank = true;
			this.mskTxtBANKBankMovsTotal.AllowQuotes = false;
			this.mskTxtBANKBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBANKBankMovsTotal.ExpErrorMessage = "";
			this.mskTxtBANKBankMovsTotal.Expression = "";
			this.mskTxtBANKBankMovsTotal.ForceValidation = false;
			this.mskTxtBANKBankMovsTotal.Location = new System.Drawing.Point(99, 196);
			this.mskTxtBANKBankMovsTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBANKBankMovsTotal.Max = 1.7976931348623157E+308;
			this.mskTxtBANKBankMovsTotal.Min = 0.0;
			this.mskTxtBANKBankMovsTotal.Name = "mskTxtBANKBankMovsTotal";
			this.mskTxtBANKBankMovsTotal.RangeValidator = false;
			this.mskTxtBANKBankMovsTotal.ReadOnly = true;
			this.mskTxtBANKBankMovsTotal.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBANKBankMovsTotal.TabIndex = 12;
			this.mskTxtBANKBankMovsTotal.TabStop = false;
			this.lblBANKBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBANKBankMovsTotal.AutoSize = true;
			this.lblBANKBankMovsTotal.Location = new System.Drawing.Point(6, 199);
			this.lblBANKBankMovsTotal.Name = "lblBANKBankMovsTotal";
			this.lblBANKBankMovsTotal.Size = new System.Drawing.Size(34, 13);
			this.lblBANKBankMovsTotal.TabIndex = 11;
			this.lblBANKBankMovsTotal.Text = "Total:";
			this.mskTxtBANKBankMovsConciliatedBalance.AllowBlank = true;
			this.mskTxtBANKBankMovsConciliatedBalance.AllowQuotes = false;
			this.mskTxtBANKBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtBANKBankMovsConciliatedBalance.ExpErrorMessage = "";
			this.mskTxtBANKBankMovsConciliatedBalance.Expression = "";
			this.mskTxtBANKBankMovsConciliatedBalance.ForceValidation = false;
			this.mskTxtBANKBankMovsConciliatedBalance.Location = new System.Drawing.Point(99, 222);
			this.mskTxtBANKBankMovsConciliatedBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBANKBankMovsConciliatedBalance.Max = 1.7976931348623157E+308;
			this.mskTxtBANKBankMovsConciliatedBalance.Min = 0.0;
			this.mskTxtBANKBankMovsConciliatedBalance.Name = "mskTxtBANKBankMovsConciliatedBalance";
			this.mskTxtBANKBankMovsConciliatedBalance.RangeValidator = false;
			this.mskTxtBANKBankMovsConciliatedBalance.ReadOnly = true;
			this.mskTxtBANKBankMovsConciliatedBalance.Size = new System.Drawing.Size(155, 20);
			this.mskTxtBANKBankMovsConciliatedBalance.TabIndex = 10;
			this.mskTxtBANKBankMovsConciliatedBalance.TabStop = false;
			this.lblBANKBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBANKBankMovsConciliatedBalance.AutoSize = true;
			this.lblBANKBankMovsConciliatedBalance.Location = new System.Drawing.Point(6, 225);
			this.lblBANKBankMovsConciliatedBalance.Name = "lblBANKBankMovsConciliatedBalance";
			this.lblBANKBankMovsConciliatedBalance.Size = new System.Drawing.Size(89, 13);
			this.lblBANKBankMovsConciliatedBalance.TabIndex = 9;
			this.lblBANKBankMovsConciliatedBalance.Text = "Saldo Conciliado:";
			this.gbxERPBankMovs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxERPBankMovs.Controls.Add(this.dgdERPBankMovs);
			this.gbxERPBankMovs.Controls.Add(this.mskTxtERPBankMovsTotal);
			this.gbxERPBankMovs.Controls.Add(this.lblERPBankMovsTotal);
			this.gbxERPBankMovs.Controls.Add(this.mskTxtERPBankMovsConciliatedBalance);
			this.gbxERPBankMovs.Controls.Add(this.lblERPBankMovsConciliatedBalance);
			this.gbxERPBankMovs.Location = new System.Drawing.Point(9, 97);
			this.gbxERPBankMovs.Name = "gbxERPBankMovs";
			this.gbxERPBankMovs.Size = new System.Drawing.Size(968, 250);
			this.gbxERPBankMovs.TabIndex = 10;
			this.gbxERPBankMovs.TabStop = false;
			this.gbxERPBankMovs.Text = "Movimientos Bancarios Sin Conciliar ERP";
			this.dgdERPBankMovs.AllowNewRow = false;
			this.dgdERPBankMovs.AllowUserToAddRows = false;
			this.dgdERPBankMovs.AllowUserToDeleteRows = false;
			this.dgdERPBankMovs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.dgdERPBankMovs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgdERPBankMovs.BackgroundColor = System.Drawing.Color.White;
			this.dgdERPBankMovs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgdERPBankMovs.ColumnHashTable = null;
			this.dgdERPBankMovs.ColumnHeadersHeight = 19;
			this.dgdERPBankMovs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgdERPBankMovs.DefaultName = null;
			this.dgdERPBankMovs.Location = new System.Drawing.Point(6, 19);
			this.dgdERPBankMovs.MultiSelect = false;
			this.dgdERPBankMovs.Name = "dgdERPBankMovs";
			this.dgdERPBankMovs.PrintTemplate = null;
			this.dgdERPBankMovs.RowHeadersWidth = 5;
			this.dgdERPBankMovs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdERPBankMovs.Size = new System.Drawing.Size(948, 170);
			this.dgdERPBankMovs.TabIndex = 9;
			this.dgdERPBankMovs.VoidEdit = false;
			this.mskTxtERPBankMovsTotal.AllowBlank = true;
			this.mskTxtERPBankMovsTotal.AllowQuotes = false;
			this.mskTxtERPBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtERPBankMovsTotal.ExpErrorMessage = "";
			this.mskTxtERPBankMovsTotal.Expression = "";
			this.mskTxtERPBankMovsTotal.ForceValidation = false;
			this.mskTxtERPBankMovsTotal.Location = new System.Drawing.Point(99, 195);
			this.mskTxtERPBankMovsTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtERPBankMovsTotal.Max = 1.7976931348623157E+308;
			this.mskTxtERPBankMovsTotal.Min = 0.0;
			this.mskTxtERPBankMovsTotal.Name = "mskTxtERPBankMovsTotal";
			this.mskTxtERPBankMovsTotal.RangeValidator = false;
			this.mskTxtERPBankMovsTotal.ReadOnly = true;
			this.mskTxtERPBankMovsTotal.Size = new System.Drawing.Size(155, 20);
			this.mskTxtERPBankMovsTotal.TabIndex = 8;
			this.mskTxtERPBankMovsTotal.TabStop = false;
			this.lblERPBankMovsTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblERPBankMovsTotal.AutoSize = true;
			this.lblERPBankMovsTotal.Location = new System.Drawing.Point(6, 198);
			this.lblERPBankMovsTotal.Name = "lblERPBankMovsTotal";
			this.lblERPBankMovsTotal.Size = new System.Drawing.Size(34, 13);
			this.lblERPBankMovsTotal.TabIndex = 7;
			this.lblERPBankMovsTotal.Text = "Total:";
			this.mskTxtERPBankMovsConciliatedBalance.AllowBlank = true;
			this.mskTxtERPBankMovsConciliatedBalance.AllowQuotes = false;
			this.mskTxtERPBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.mskTxtERPBankMovsConciliatedBalance.ExpErrorMessage = "";
			this.mskTxtERPBankMovsConciliatedBalance.Expression = "";
			this.mskTxtERPBankMovsConciliatedBalance.ForceValidation = false;
			this.mskTxtERPBankMovsConciliatedBalance.Location = new System.Drawing.Point(99, 221);
			this.mskTxtERPBankMovsConciliatedBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtERPBankMovsConciliatedBalance.Max = 1.7976931348623157E+308;
			this.mskTxtERPBankMovsConciliatedBalance.Min = 0.0;
			this.mskTxtERPBankMovsConciliatedBalance.Name = "mskTxtERPBankMovsConciliatedBalance";
			this.mskTxtERPBankMovsConciliatedBalance.RangeValidator = false;
			this.mskTxtERPBankMovsConciliatedBalance.ReadOnly = true;
			this.mskTxtERPBankMovsConciliatedBalance.Size = new System.Drawing.Size(155, 20);
			this.mskTxtERPBankMovsConciliatedBalance.TabIndex = 6;
			this.mskTxtERPBankMovsConciliatedBalance.TabStop = false;
			this.lblERPBankMovsConciliatedBalance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.lblERPBankMovsConciliatedBalance.AutoSize = true;
			this.lblERPBankMovsConciliatedBalance.Location = new System.Drawing.Point(6, 224);
			this.lblERPBankMovsConciliatedBalance.Name = "lblERPBankMovsConciliatedBalance";
			this.lblERPBankMovsConciliatedBalance.Size = new System.Drawing.Size(89, 13);
			this.lblERPBankMovsConciliatedBalance.TabIndex = 5;
			this.lblERPBankMovsConciliatedBalance.Text = "Saldo Conciliado:";
			this.gbxRepGralData.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.gbxRepGralData.Controls.Add(this.dtPickerRepContaEndDate);
			this.gbxRepGralData.Controls.Add(this.lblRepContaEndDate);
			this.gbxRepGralData.Controls.Add(this.dtPickerRepContaInitialDate);
			this.gbxRepGralData.Controls.Add(this.lblRepContaInitialDate);
			this.gbxRepGralData.Controls.Add(this.cmbRepBankAcc);
			this.gbxRepGralData.Controls.Add(this.lblRepBankAcc);
			this.gbxRepGralData.Controls.Add(this.cmbRepEnterprise);
			this.gbxRepGralData.Controls.Add(this.lblRepEnterprise);
			this.gbxRepGralData.Controls.Add(this.mskTxtRepCode);
			this.gbxRepGralData.Controls.Add(this.lblRepCode);
			this.gbxRepGralData.Location = new System.Drawing.Point(9, 6);
			this.gbxRepGralData.Name = "gbxRepGralData";
			this.gbxRepGralData.Size = new System.Drawing.Size(968, 85);
			this.gbxRepGralData.TabIndex = 9;
			this.gbxRepGralData.TabStop = false;
			this.gbxRepGralData.Text = "Datos Generales";
			this.dtPickerRepContaEndDate.Checked = false;
			this.dtPickerRepContaEndDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerRepContaEndDate.Enabled = false;
			this.dtPickerRepContaEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerRepContaEndDate.Location = new System.Drawing.Point(701, 46);
			this.dtPickerRepContaEndDate.Name = "dtPickerRepContaEndDate";
			this.dtPickerRepContaEndDate.ShowCheckBox = true;
			this.dtPickerRepContaEndDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerRepContaEndDate.TabIndex = 9;
			this.dtPickerRepContaEndDate.TabStop = false;
			this.lblRepContaEndDate.AutoSize = true;
			this.lblRepContaEndDate.Location = new System.Drawing.Point(572, 50);
			this.lblRepContaEndDate.Name = "lblRepContaEndDate";
			this.lblRepContaEndDate.Size = new System.Drawing.Size(113, 13);
			this.lblRepContaEndDate.TabIndex = 8;
			this.lblRepContaEndDate.Text = "Fin de Contabilización:";
			this.dtPickerRepContaInitialDate.Checked = false;
			this.dtPickerRepContaInitialDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerRepContaInitialDate.Enabled = false;
			this.dtPickerRepContaInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerRepContaInitialDate.Location = new System.Drawing.Point(701, 21);
			this.dtPickerRepContaInitialDate.Name = "dtPickerRepContaInitialDate";
			this.dtPickerRepContaInitialDate.ShowCheckBox = true;
			this.dtPickerRepContaInitialDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerRepContaInitialDate.TabIndex = 7;
			this.dtPickerRepContaInitialDate.TabStop = false;
			this.lblRepContaInitialDate.AutoSize = true;
			this.lblRepContaInitialDate.Location = new System.Drawing.Point(572, 25);
			this.lblRepContaInitialDate.Name = "lblRepContaInitialDate";
			this.lblRepContaInitialDate.Size = new System.Drawing.Size(124, 13);
			this.lblRepContaInitialDate.TabIndex = 6;
			this.lblRepContaInitialDate.Text = "Inicio de Contabilización:";
			this.cmbRepBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbRepBankAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbRepBankAcc.Enabled = false;
			this.cmbRepBankAcc.FormattingEnabled = true;
			this.cmbRepBankAcc.Location = new System.Drawing.Point(351, 49);
			this.cmbRepBankAcc.Name = "cmbRepBankAcc";
			this.cmbRepBankAcc.Size = new System.Drawing.Size(155, 21);
			this.cmbRepBankAcc.TabIndex = 5;
			this.cmbRepBankAcc.TabStop = false;
			this.lblRepBankAcc.AutoSize = true;
			this.lblRepBankAcc.Location = new System.Drawing.Point(252, 52);
			this.lblRepBankAcc.Name = "lblRepBankAcc";
			this.lblRepBankAcc.Size = new System.Drawing.Size(89, 13);
			this.lblRepBankAcc.TabIndex = 4;
			this.lblRepBankAcc.Text = "Cuenta Bancaria:";
			this.cmbRepEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbRepEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbRepEnterprise.Enabled = false;
			this.cmbRepEnterprise.FormattingEnabled = true;
			this.cmbRepEnterprise.Location = new System.Drawing.Point(351, 22);
			this.cmbRepEnterprise.Name = "cmbRepEnterprise";
			this.cmbRepEnterprise.Size = new System.Drawing.Size(155, 21);
			this.cmbRepEnterprise.TabIndex = 3;
			this.cmbRepEnterprise.TabStop = false;
			this.cmbRepEnterprise.SelectedIndexChanged += new System.EventHandler(cmbRepEnterprise_SelectedIndexChanged);
			this.lblRepEnterprise.AutoSize = true;
			this.lblRepEnterprise.Location = new System.Drawing.Point(252, 25);
			this.lblRepEnterprise.Name = "lblRepEnterprise";
			this.lblRepEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblRepEnterprise.TabIndex = 2;
			this.lblRepEnterprise.Text = "Empresa:";
			this.mskTxtRepCode.AllowBlank = true;
			this.mskTxtRepCode.AllowQuotes = false;
			this.mskTxtRepCode.ExpErrorMessage = "";
			this.mskTxtRepCode.Expression = "";
			this.mskTxtRepCode.ForceValidation = false;
			this.mskTxtRepCode.Location = new System.Drawing.Point(84, 22);
			this.mskTxtRepCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtRepCode.Max = 1.7976931348623157E+308;
			this.mskTxtRepCode.Min = 0.0;
			this.mskTxtRepCode.Name = "mskTxtRepCode";
			this.mskTxtRepCode.RangeValidator = false;
			this.mskTxtRepCode.ReadOnly = true;
			this.mskTxtRepCode.Size = new System.Drawing.Size(120, 20);
			this.mskTxtRepCode.TabIndex = 1;
			this.mskTxtRepCode.TabStop = false;
			this.lblRepCode.AutoSize = true;
			this.lblRepCode.Location = new System.Drawing.Point(22, 25);
			this.lblRepCode.Name = "lblRepCode";
			this.lblRepCode.Size = new System.Drawing.Size(43, 13);
			this.lblRepCode.TabIndex = 0;
			this.lblRepCode.Text = "Código:";
			this.openFileDialog.Filter = "CSV Files|*.csv";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(992, 666);
			base.Controls.Add(this.tabCtrlBanksConciliation);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new System.Drawing.Size(1000, 700);
			base.Name = "BankingConciliationStdForm";
			base.Share = true;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Conciliación Bancaria";
			this.SizeChanged += new System.EventHandler(BankingConciliationStdForm_SizeChanged);
			this.tabCtrlBanksConciliation.ResumeLayout(false);
			this.tabPageConciliation.ResumeLayout(false);
			this.tabPageConciliation.PerformLayout();
			this.gbxBankAcc.ResumeLayout(false);
			this.gbxBankAcc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBankAcc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgdAux).EndInit();
			this.gbxBanksMovs.ResumeLayout(false);
			this.gbxBanksMovs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBanksMovs).EndInit();
			this.gbxGralData.ResumeLayout(false);
			this.gbxGralData.PerformLayout();
			this.tabPageReport.ResumeLayout(false);
			this.gbxBANKBankMovs.ResumeLayout(false);
			this.gbxBANKBankMovs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdBANKBankMovs).EndInit();
			this.gbxERPBankMovs.ResumeLayout(false);
			this.gbxERPBankMovs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgdERPBankMovs).EndInit();
			this.gbxRepGralData.ResumeLayout(false);
			this.gbxRepGralData.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
