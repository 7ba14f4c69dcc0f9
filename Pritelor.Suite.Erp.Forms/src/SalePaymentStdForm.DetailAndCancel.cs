/*
 * Implements the detail view, cancellation and payment-allocation parts of the sale payment form.
 * Detail loading goes from the current grid row through LoadDetSalePayment, which loads the
 * payment into salePay and then fills the detail fields and line grid, while watching and detPayId
 * track which payment the detail tab shows. CancelPayment first cancels the stamped electronic
 * document through Cancelacion when the row has a uuid, then sets the payment to status 3 and
 * reverses its effects on invoices, the customer account and treasury incomes. InitializeControls
 * reads the issuer configuration that CancelPayment later uses. Several helpers work on a selected
 * column holding "1" or "0" in tables bound to grids.
 */
using Pritelor.Next;

namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Collections;
	using System.Data;
	using System.IO;
	using System.Windows.Forms;
	using Pritelor.Api.Database;
	using Pritelor.Next.Collections;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Core;
	using Pritelor.Suite.Core.Controls;
	using Pritelor.Suite.Core.Operations;
	using Pritelor.Suite.Forms;
	using CYVEVIK.RVCancelacion;

	public partial class SalePaymentStdForm : TemplateForm
	{
		/// <summary>
		/// Swaps accented Spanish vowels, ñ and ü in both cases for plain ASCII letters; for
		/// example "Año Índice" becomes "Ano Indice". Other characters pass through unchanged, and
		/// a null str throws on the first Replace.
		/// </summary>
		private string CleanString(string str)
		{
			return str.Replace("é", "e").Replace("á", "a").Replace("í", "i").Replace("ó", "o").Replace("ú", "u").
				Replace("ñ", "n").Replace("É", "E").Replace("Á", "A").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("Ñ", "N")
				.Replace("ü", "u").Replace("Ü", "U");

		}

		/// <summary>
		/// Records a payment on the customer, where the applied amount is the payment and any
		/// excess of the total becomes credit. For example total 500 and applied 420 give
		/// creditBalance 80. If the applied box fails to parse after a good total, the catch leaves
		/// appTotal and creditBalance at 0, since creditBalance is assigned last.
		/// </summary>
		private void AddCustomerPayment()
		{
			decimal total = new Decimal(0);
			decimal appTotal = new Decimal(0);
			decimal creditBalance = new Decimal(0);
			try
			{
				total = Convert.ToDecimal(mskTxtAdmnTotal.Text);
				appTotal = Convert.ToDecimal(mskTxtAdmnAppTotal.Text);
				creditBalance = total - appTotal;
			}
			catch { }
			Pritelor.Next.Collections.Hashtable customerInfo = new Pritelor.Next.Collections.Hashtable();
			customerInfo.Add("@payment@", appTotal, "False");
			customerInfo.Add("@credit_balance@", creditBalance, "False");
			customerInfo.Add("@customer_id@", mskTxtAdmnCustomerID.Text, "False");
			customerOp.AddPayment(customerInfo);
			// Credit is added only for a positive excess while saleOrderIsCounter is false;
			// UpdateAvailableLimit runs in every case.
			if (creditBalance > new Decimal(0) && !this.saleOrderIsCounter) customerOp.AddCreditBalance(customerInfo);
			customerOp.UpdateAvailableLimit(customerInfo);
		}

		/// <summary>
		/// Pays out of existing credit by passing the applied amount as both payment and credit
		/// balance to SubsCreditBalance. An applied box that fails to parse sends 0 for both.
		/// </summary>
		private void AddCreditBalancePayment()
		{
			decimal appTotal = new Decimal(0);
			try
			{
				appTotal = Convert.ToDecimal(mskTxtAdmnAppTotal.Text);
			}
			catch { }
			Pritelor.Next.Collections.Hashtable customerInfo = new Pritelor.Next.Collections.Hashtable();
			customerInfo.Add("@payment@", appTotal, "False");
			customerInfo.Add("@credit_balance@", appTotal, "False");
			customerInfo.Add("@customer_id@", mskTxtAdmnCustomerID.Text, "False");
			customerOp.SubsCreditBalance(customerInfo);
		}

		/// <summary>
		/// Blanks the detail boxes, puts the combos on fixed default values and sets today's date.
		/// It runs before LoadDetFieldsFromSalePayment, so controls that load does not set, such as
		/// customer name, balances and status, start empty or at their default.
		/// </summary>
		private void ResetDetailFields()
		{
			mskTxtDetAppTotal.Text = "";
			mskTxtDetCode.Text = "";
			mskTxtDetCustomerBalance.Text = "";
			mskTxtDetCustomerCreditBalance.Text = "";
			mskTxtDetCustomerID.Text = "";
			mskTxtDetCustomerName.Text = "";
			mskTxtDetDescription.Text = "";
			mskTxtDetReference.Text = "";
			mskTxtDetTotal.Text = "";
			cmbDetCurrency.SelectedValue = "1";
			cmbDetType.SelectedValue = "-1";
			cmbDetStatus.SelectedValue = "2";
			cmbDetBankAccount.SelectedValue = "-1";
			dtpDetCreateDate.Value = DateTime.Today;
		}

		/// <summary>
		/// Opens the detail for the grid's current row; a CurrentRowIndex of -1 means no row is
		/// current, and nothing happens.
		/// </summary>
		private void PrepareForDetail()
		{
			if (dataGridResult.CurrentRowIndex != -1)
			{
				LoadDetSalePayment(Convert.ToInt32(((object)dataGridResult.GetCurrentRowId("sale_payment_id")).ToString()));
			}
		}

		/// <param name="SalePaymentID"></param>
		private void LoadDetSalePayment(int SalePaymentID)
		{
			string errMsg = "";
			// On the first load, the detail tab is added to the tab control. Later loads reuse the
			// tab and only reload when a different payment id is requested. A failure resets
			// watching, and on a later load also removes the tab.
			if (!watching)
			{
				this.watching = true;
				detPayId = SalePaymentID.ToString();
				PayId = SalePaymentID.ToString();
				// LoadSalePayment fills salePay, which LoadDetFieldsFromSalePayment then reads;
				// detPayId must already be set because SearchDetLines queries by it.
				if (salePay.LoadSalePayment(SalePaymentID))
				{
					tabControlContent.Controls.Add(tabPageDetail);
					tabControlContent.SelectedTab = tabPageDetail;
					ResetDetailFields();
					LoadDetFieldsFromSalePayment();
					SearchDetLines();
				}
				else
				{
					errMsg = "Hubo un error cargando el registro de la base de datos";
					MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.watching = false;
				}
			}
			else
			{
				if (detPayId != SalePaymentID.ToString())
				{
					detPayId = SalePaymentID.ToString();
					PayId = SalePaymentID.ToString();
					if (salePay.LoadSalePayment(SalePaymentID))
					{
						tabControlContent.SelectedTab = tabPageDetail;
						ResetDetailFields();
						LoadDetFieldsFromSalePayment();
						SearchDetLines();
					}
					else
					{
						errMsg = "Hubo un error cargando el registro de la base de datos";
						MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						detPayId = "";
						this.watching = false;
						tabControlContent.Controls.Remove(tabPageDetail);
						tabControlContent.SelectedTab = tabPageMaster;
					}
				}
				else
				{
					// Same payment requested again, so the existing tab is brought forward without
					// reloading.
					tabControlContent.SelectedTab = tabPageDetail;
				}
			}
		}

		/// <summary>
		/// Copies the loaded salePay into the detail controls and marks the form as viewing rather
		/// than adding. The base-currency total uses currency format, and the exchange rate shows
		/// up to eight decimals after a dollar sign, so 17.25 appears as $17.25.
		/// </summary>
		public void LoadDetFieldsFromSalePayment()
		{
			this.adding = false;
			this.watching = true;

			mskTxtDetAppTotal.Text = "";
			mskTxtDetCode.Text = salePay.Code;
			mskTxtDetCustomerID.Text = salePay.CustomerId.ToString();
			mskTxtDetDescription.Text = salePay.Description;
			mskTxtDetReference.Text = salePay.Reference;
			mskTxtDetAppTotal.Text = salePay.AppliedAmt.ToString();
			mskTxtDetTotal.Text = salePay.GrandTotal.ToString();
			cmbDetBank.SelectedValue = salePay.BankId.ToString();
			cmbDetBankAccount.SelectedValue = salePay.BankAccountId.ToString();
			cmbDetCurrency.SelectedValue = salePay.CurrencyId.ToString();
			cmbDetType.SelectedValue = salePay.Type.ToString();
			dtpDetCreateDate.Value = salePay.Created;
			mskDetTotalBaseCurrency.Text = salePay.TotalBaseCurrency.ToString("c");
			mskDetExchangeRate.Text = salePay.ExchangeRate.ToString("$##.########");
		}

		/// <summary>
		/// Looks up the customer named in the detail customer box and reads the result through the
		/// shared DataHelper, filling name, balance and emails from the first row.
		/// </summary>
		private void FindCustomerDetInfo()
		{
			DataTable tmpDataTable = new DataTable();
			Pritelor.Next.Collections.Hashtable customerInfo = new Pritelor.Next.Collections.Hashtable();
			customerInfo.Add("@customer_id@", mskTxtDetCustomerID.Text, "False");
			customerOp.GetCustomerInformation(customerInfo);
			if (DataHelper.Next())
			{
				mskTxtDetCustomerName.Text = DataHelper.FieldValue("name").ToString();
				mskTxtDetCustomerBalance.Text = DataHelper.FieldValue("balance").ToString();
				mskEmailDetail.Text = DataHelper.FieldValue("emails").ToString();
				try
				{
					// Parsing through decimal normalizes the credit balance text; a value that
					// does not parse leaves the box with its previous text.
					mskTxtDetCustomerCreditBalance.Text = (Convert.ToDecimal(DataHelper.FieldValue("credit_balance").ToString())).ToString();
				}
				catch { }
			}
			else
			{
				// No customer row found, so the name and balance boxes are cleared.
				mskTxtDetCustomerName.Text = "";
				mskTxtDetCustomerBalance.Text = "";
				mskTxtDetCustomerCreditBalance.Text = "";
			}
		}

		/// <summary>
		/// Queries the lines of payment detPayId and binds the resulting DataHelper table to the
		/// detail grid. DbRecords takes its row count, and the grid's column map and formatting
		/// come from the same query.
		/// </summary>
		private void SearchDetLines()
		{
			Pritelor.Next.Collections.Hashtable salePaymentInfo = new Pritelor.Next.Collections.Hashtable();
			salePaymentInfo.Add("@sale_payment_id@", detPayId, "False");
			salePayOp.SearchSalePaymentsDetail(salePaymentInfo);
			DataTableDetLines = null;
			DataTableDetLines = DataHelper.DataTable;
			dgdDetPaymentLines.DataSource = DataTableDetLines;
			DbRecords = DataTableDetLines.Rows.Count;
			dgdDetPaymentLines.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdDetPaymentLines.SetColumnFormat();
		}

		/// <summary>
		/// Cancels the payment in the current grid row once it is not already status 3 and the user
		/// confirms. With a uuid, the stamped document is cancelled remotely first, and a failure
		/// there returns before the database changes. Then the payment goes to status 3, each
		/// linked invoice loses the line total from its paid amount and is marked unpaid, the
		/// summed total returns to the customer account, and the payment's treasury incomes get
		/// status 4.
		/// </summary>
		private void CancelPayment()
		{
			if (dataGridResult.CurrentRowIndex != -1)
			{
				if (dataGridResult.GetCurrentCellValue("status").ToString() != "3")
				{
					if (MessageBox.Show("¿Esta seguro que desea cancelar el Pago " + dataGridResult.GetCurrentCellValue("code").ToString() + "?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						//cancelar
						if (!string.IsNullOrEmpty(dataGridResult.GetCurrentCellValue("uuid").ToString()))
						{
							//cancelar en el SAT
							string sourcePath = "../common/cfd/xml/pagos/" + serie + "-" + dataGridResult.GetCurrentCellValue("sale_payment_id").ToString() + ".xml";
							// Cancellation needs the local XML; without it the user is told to
							// download it and nothing changes.
							if (File.Exists(sourcePath))//comprueba la existencia física del archivo
							{
								Cancelacion cancel = new Cancelacion();
								// Uppercasing before replacing BIN makes the folder match
								// case-insensitive; for example C:\App\bin\ becomes
								// C:\APP\COMMON\CFD\XML\PAGOS\, followed by serie, the payment id
								// and -CANC.
								string targetPath = AppDomain.CurrentDomain.BaseDirectory.ToUpper().Replace("BIN", @"COMMON\CFD\XML\PAGOS") + serie + "-" + dataGridResult.GetCurrentCellValue("sale_payment_id").ToString() + @"-CANC";
								// The flag passed last to enviarCancelacionArchivo is true for
								// every issuer RFC except the one compared here.
								bool test = true;
								if (emitRFC == "LAN7008173R5")
									test = false;
								// Certificate and key paths are relative to the common CFD folder
								// and come from InitializeControls; targetPath is passed to both
								// calls, linking what is created to what is sent.
								cancel.crearXMLCancelacionArchivo(@"../common/cfd/" + cerRoute, @"../common/cfd/" + keyRoute, csdPwd, dataGridResult.GetCurrentCellValue("uuid").ToString(), targetPath);
								cancel.enviarCancelacionArchivo(targetPath, timbradoUser, timbradoPassword, global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service, test);
								// A non-empty MensajeDeError means the remote cancellation failed,
								// so the payment stays active.
								if (!string.IsNullOrEmpty(cancel.MensajeDeError))
								{
									MessageBox.Show("No se pudo cancelar. " + cancel.MensajeDeError, "Problema al Cancelar", MessageBoxButtons.OK, MessageBoxIcon.Stop);
									return;
								}

							}
							else
							{
								MessageBox.Show("El archivo XML no se encuentra en el equipo, es necesario bajarlo del servidor desde la opción Detalle-Ver CFDI  para poder realizar la cancelación");
								return;
							}

						}
						Pritelor.Next.Collections.Hashtable salePayInfo = new Pritelor.Next.Collections.Hashtable();
						salePayInfo.Add("@sale_payment_id@", dataGridResult.GetCurrentCellValue("sale_payment_id").ToString(), "True");
						salePayInfo.Add("@status@", "3", "True");
						salePayInfo.Add("@created_by@", AppSession.UserId.ToString(), "True");
						// Invoices, account and treasury rows are reversed only after the status
						// change succeeds; a failed edit changes nothing else here.
						if (salePay.Edit(salePayInfo))
						{
							System.Collections.Hashtable invoices = new System.Collections.Hashtable();
							// The doc_id to total pairs are gathered before any update, since each
							// later Query reuses DataHelper and replaces this result. A doc_id
							// listed twice makes Hashtable.Add throw.
							this.DataHelper.Query("SELECT doc_id,total FROM sale_payment_docs WHERE sale_payment_id = '" + dataGridResult.GetCurrentCellValue("sale_payment_id").ToString().Replace("'", "''") + "'");
							while (this.DataHelper.Next())
								invoices.Add(this.DataHelper.FieldValue("doc_id").ToString(), this.DataHelper.FieldValue("total"));
							double total = 0;
							foreach (string Id in invoices.Keys)
							{
								// The invariant culture keeps a dot as decimal separator in the
								// SQL whatever the user's locale, so 1234.5 goes in as paid_amt -
								// 1234.5.
								this.DataHelper.Query("UPDATE sale_invoices SET is_paid = '0',paid_amt = paid_amt - " + Convert.ToDecimal(invoices[Id]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE sale_invoice_id = '" + Id.Replace("'", "''") + "'");
								total += Convert.ToDouble(invoices[Id]);
							}
							// Puts the summed amount back on the customer's balance and takes it
							// off available credit. For example, lines of 100 and 50 give total
							// 150, so balance rises by 150 and available_credit falls by 150.
							// total is a double written with the invariant culture.
							this.DataHelper.Query("UPDATE customer_accounts SET available_credit = available_credit - " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",balance = balance + " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE customer_id = '" + dataGridResult.GetCurrentCellValue("customer_id").ToString().Replace("'", "''") + "'");
							// Treasury incomes tied to this payment get status 4 and are stamped
							// with the current user and time.
							this.DataHelper.Update("UPDATE treasury_incomes set treasury_income_status_id=4, updated=current_timestamp,updated_by=" + AppSession.UserId + " where sale_payment_id='" + dataGridResult.GetCurrentCellValue("sale_payment_id").ToString().Replace("'", "''") + "'");
							MessageBox.Show("El Pago ha sido Cancelado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							// Reloads the results so the row shows its new status.
							SearchPayments();
						}
						else
						{
							MessageBox.Show("Hubo un error al cancelar el Pago\nFavor de contactar al Administrador del Sistema", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				else
				{
					MessageBox.Show("No se puede cancelar un Pago con estatus de Cancelado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Swaps an existing selected column style for a checkbox column at the same position,
		/// mapping the strings "1" and "0" to checked and unchecked. If the first table style has
		/// no selected column, nothing is added.
		/// </summary>
		private void AddSelectedColumn(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
		{
			DataGridBoolColumn boolColumn = new DataGridBoolColumn();
			boolColumn.Width = -1;
			boolColumn.HeaderText = "Seleccionar";
			boolColumn.MappingName = "selected";
			boolColumn.FalseValue = "0";
			boolColumn.TrueValue = "1";
			boolColumn.AllowNull = false;
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("selected"))
			{
				int index = dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["selected"]);
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["selected"]);
				dataGrid.InsertColumnAt(boolColumn, index);
			}
		}

		/// <summary>
		/// Joins the doc_id of rows that are selected and whose type equals type with commas; for
		/// example selected rows 12 and 15 of that type give "12,15", and no match gives an empty
		/// string. The trailing comma is trimmed only when something was added.
		/// </summary>
		private string GetSelectedIDs(ref DataTable dataTable, string type)
		{
			string returnString = "";
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if ((dataTable.Rows[i]["selected"].ToString() == "1") && (dataTable.Rows[i]["type"].ToString() == type))
				{
					returnString += dataTable.Rows[i]["doc_id"].ToString() + ",";
				}
			}
			if (returnString.Length > 0)
				returnString = returnString.Substring(0, returnString.Length - 1);
			return returnString;
		}

		/// <summary>
		/// Counts rows whose selected value is "1", whatever their type.
		/// </summary>
		private int RowsSelected(DataTable dataTable)
		{
			int count = 0;
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if ((dataTable.Rows[i]["selected"].ToString() == "1"))
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Moves every row whose header column is "1" to the end of the table. Walking backwards
		/// means a moved row lands past the index and is not revisited, but the moved rows end up
		/// reversed: selected A and C in A, B, C give B, C, A. The copies are new rows, so their
		/// state becomes Added.
		/// </summary>
		private void AddSelectedRows(ref DataTable dataTable, string header)
		{
			for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
			{
				if (dataTable.Rows[i][header].ToString() == "1")
				{
					//Move selected rows to the end
					DataRow newRow = dataTable.NewRow();
					newRow.ItemArray = dataTable.Rows[i].ItemArray;
					dataTable.Rows.Remove(dataTable.Rows[i]);
					dataTable.Rows.Add(newRow);
				}
			}
		}

		/// <summary>
		/// Drops each column style whose header text is not a key in the grid's ColumnHashTable.
		/// Styles are gathered first because removing them while enumerating the collection would
		/// invalidate the foreach.
		/// </summary>
		private void RemoveExtraColumns(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
		{
			ArrayList arrayList = new ArrayList();
			foreach (DataGridColumnStyle column in dataGrid.TableStyles[0].GridColumnStyles)
			{
				if (!dataGrid.ColumnHashTable.ContainsKey(column.HeaderText)) arrayList.Add(column);
			}
			foreach (DataGridColumnStyle column in arrayList)
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(column);
			}
		}

		/// <summary>
		/// Writes val into the header column of each row whose value prints as empty, which covers
		/// DBNull as well as empty strings.
		/// </summary>
		private void ReplaceNullRows(ref DataTable dataTable, string header, string val)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (dataTable.Rows[i][header].ToString() == "")
				{
					dataTable.Rows[i][header] = val;
				}
			}
		}

		/// <summary>
		/// Selecting sets each payment line's pay amount to its full balance; clearing zeroes it
		/// and calls AcceptChanges so the row is no longer marked modified. CalculateTotal then
		/// recomputes from the updated lines.
		/// </summary>
		public void SelectAll(bool selectAll, string column)
		{
			foreach (DataRow dr in DataTablePaymentLines.Rows)
			{
				if (selectAll)
				{
					dr[column] = '1';
					dr["pay_amt"] = dr["balance"];
				}
				else
				{
					dr[column] = '0';
					dr["pay_amt"] = "0";
					dr.AcceptChanges();
				}
			}
			dgdAdmnPaymentLines.Refresh();
			CalculateTotal();
		}

		private void RemoveAllLines()
		{
		}

		private void ShowAdmnLineFields(bool status)
		{
		}

		private void ResetAdmnLineFields()
		{
		}

		private void PrepareToAddLines()
		{
		}

		private bool ValidateAdmnLineFields()
		{
			return true;
		}

		private void AddLines()
		{
		}

		private void PrepareToEditLines()
		{
		}

		private void EditLines()
		{
			
		}

		private void DeleteLines()
		{
			
		}

		private void CalculateDetTotalLines()
		{
			
		}

		/// <summary>
		/// Reloads the lines, then spreads the admin total over them in row order, paying each
		/// balance in full while enough remains. For example total 250 with balances 100, 120 and
		/// 80 gives pay amounts 100, 120 and 30, all selected. After the total reaches zero, the
		/// first row with a positive balance ends the loop; an unparseable or non-positive total
		/// allocates nothing.
		/// </summary>
		private void CalculatePayments()
		{
			SearchLines();
			decimal total = new Decimal(0);
			decimal balance = new Decimal(0);
			try
			{
			total = Convert.ToDecimal(mskTxtAdmnTotal.Text);
			}
			catch {return;}
			if (total > new Decimal(0))
			{
				for (int i = 0; i < DataTablePaymentLines.Rows.Count; i++)
				{
					balance = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["balance"].ToString());
					if (balance <= total)
					{
						DataTablePaymentLines.Rows[i]["pay_amt"] = balance;
						total = total - balance;
						DataTablePaymentLines.Rows[i]["selected"] = "1";
					}
					else if (balance > total && total > new Decimal(0))
					{
						DataTablePaymentLines.Rows[i]["pay_amt"] = total;
						DataTablePaymentLines.Rows[i]["selected"] = "1";
						total = new Decimal(0);
					}
					else
					{
						return;
					}
				}
			}
		}

		private void CalculateTotalLines()
		{
			
		}

		public void LoadAdmnFieldsFromNote()
		{
			
		}

		private void PrepareToEdit()
		{
			
		}

		private void EditPayment()
		{
			
		}


		private void DeleteNote()
		{
			
		}

		private void SetLinesDataGridTableStyle()
		{
		}

		private void SetDetLinesDataGridTableStyle()
		{
		}

		private void PrintDocument(string docId)
		{
			
		}

		private void MailDocument(string docId)
		{
			
		}

		#region TemplateForm Overrides

		protected override void InitializeControls()
		{
			// Always first.
			base.InitializeControls();
			base.ShowButtonDetail = false;
			base.ShowButtonAdd = false;
			// A positive drillDownId opens that payment's detail straight away.
			if (this.drillDownId > 0)
			{
				LoadDetSalePayment(drillDownId);
			}
			// Search form controls
			dtpSchCreatedDateMax.Value = DateTime.Now;
			dtpSchCreatedDateMin.Value = DateTime.Now;
			// Both date filters get today's date but start unchecked, so the search is not limited
			// by date until a box is checked.
			if (dtpSchCreatedDateMin.Checked) dtpSchCreatedDateMin.Checked = false;
			if (dtpSchCreatedDateMax.Checked) dtpSchCreatedDateMax.Checked = false;

			SqlHelper.ComboBox(cmbFilterStore, "stores", "store_id", "name", AppSession.EnvVariables["storeID"].ToString(), null, "ORDER BY name");
			SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", AppSession.EnvVariables["storeID"].ToString(), null, "ORDER BY name");
			UserOperation userOperation = new UserOperation();
			userOperation.DataHelper = DataHelper;
			// Special permission 45 enables both store combos and clears their selection to -1;
			// without it they keep the session's store.
			if (userOperation.UserHasSpecialPermission(45, Convert.ToInt32(AppSession.BpartnerId)))
			{
				cmbFilterStore.Enabled = true;
				cmbFilterStore.SelectedValue = -1;
				cmbStore.SelectedValue = -1;
				cmbStore.Enabled = true;
			}
			// Special permission 7 decides whether the cancel button is shown.
			if (userOperation.UserHasSpecialPermission(7, Convert.ToInt32(AppSession.BpartnerId)))
				btnSchCancel.Visible = true;
			else
				btnSchCancel.Visible = false;

			buttonClear_Click(null, null);
			// Load CFDI vars

			DataTable invoiceConfig = new DataTable();
			// Reads the issuer configuration from the first row of sale_invoice_config, which
			// supplies the certificate, key, password, RFC, serie-independent stamping user and
			// password that CancelPayment uses. If the query reports an exception or returns no
			// row, these fields keep their previous values.
			this.DataHelper.Query("select * from sale_invoice_config");
			if (this.DataHelper.exception.Message == "No Exception" & this.DataHelper.Next())
			{
				invoiceConfig = this.DataHelper.DataTable;
				// Cargar datos generales del emisor
				cerRoute = invoiceConfig.Rows[0]["cer_route"].ToString();
				keyRoute = invoiceConfig.Rows[0]["key_route"].ToString();
				// folio must parse as an integer, or Convert throws here.
				initFolio = Convert.ToInt32(invoiceConfig.Rows[0]["folio"].ToString());
				emitRFC = invoiceConfig.Rows[0]["rfc"].ToString();
				emitName = invoiceConfig.Rows[0]["legal_name"].ToString();
				regimeID = invoiceConfig.Rows[0]["fiscal_regime_id"].ToString();
				regime = invoiceConfig.Rows[0]["fiscal_regime"].ToString();
				address = invoiceConfig.Rows[0]["address"].ToString();
				address2 = invoiceConfig.Rows[0]["address2"].ToString();
				address3 = invoiceConfig.Rows[0]["address3"].ToString();
				phones = invoiceConfig.Rows[0]["telephone"].ToString();
				webpage = invoiceConfig.Rows[0]["webpage"].ToString();
				csdPwd = invoiceConfig.Rows[0]["csd_password"].ToString();
				certSerial = invoiceConfig.Rows[0]["cer_serie"].ToString();
				certData = invoiceConfig.Rows[0]["cer_data"].ToString();
				emitCP = invoiceConfig.Rows[0]["cp"].ToString();
				ftpPassword = invoiceConfig.Rows[0]["ftp_password"].ToString();
				ftpUser = invoiceConfig.Rows[0]["ftp_user"].ToString();
				ftpRoute = invoiceConfig.Rows[0]["ftp_route"].ToString();
				timbradoUser = invoiceConfig.Rows[0]["timbrado_user"].ToString();
				timbradoPassword = invoiceConfig.Rows[0]["timbrado_password"].ToString();
			}
		}
		#endregion


	}
}
