/*
 * Handles the payment step and the product lookup of a point-of-sale form. ProcessPayment checks
 * the amount and reference typed for the selected payment type held in payments. When the type
 * needs it, it looks up a credit account or a credit note, builds a PaymentLine and calls
 * GetComision to add bank commission. It then redraws the payments list and the totals, and only
 * at the very end appends the line to pos.Payment, so pos.Payment.Total leaves the new line out of
 * every calculation before that. GetComision reads the remaining balance back from lblTotalRemain,
 * so it relies on the " $ " format that ProcessPayment writes there. SearchProducts queries
 * products for the current store, warehouse and price list and fills listViewSearch with them.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms {
	public partial class POSMainForm : POSTemplateForm {
		#region ProcessPayment
		/// <summary>
		/// Returns false when an exception is caught, when a type that is not multi-payable is used
		/// twice, or when a card field check fails. Every other path returns true, including
		/// validation messages and negative amounts. A payment line is added only on the deepest
		/// success path.
		/// </summary>
		private bool ProcessPayment() {
			bool result = false;
			string amountText = txtAmount.Text;
			string reference = txtReference.Text;
			string terms = "";
			bool failed = false;
			lblPayRefInfo.Text = "";
			lblPayRef.Text = "";
			lblPayRefInfo1.Text = "";
			lblPayRef1.Text = "";
			lblPayRefInfo2.Text = "";
			lblPayRef2.Text = "";
			checkOnline = false;
			bool comisionChanged = false;
			// Saved so that the catch block undoes credit mode only when this call switched it on.
			bool wasCredit = pos.IsCredit;
			try {
				// An empty or non-numeric amount throws FormatException here, and the catch turns
				// it into the decimal-numbers message.
				double amount = System.Convert.ToDouble(amountText);
				// A negative amount skips all processing but still falls through to the total
				// refresh and returns true.
				if(amountText!=""&amount>=0) {
					if(payments.HasReferenceName&&(mskTxtRefName.Text.Trim()==""||mskTxtDepto.Text.Trim()=="")) {
						posMessageBox.Show("Este tipo de pago requiere Nombre de Referencia y Departamento");
					}
					else if(reference.Length>0|!payments.HasReference|amount==0) {
						// This point is reached when a reference was typed, when the type needs
						// none, or when the amount is zero. A zero amount therefore passes without
						// a reference.
						if(reference.Length>0&!payments.HasReference) {
							posMessageBox.Show("Este tipo de pago no requiere referencia");
						}
						else if(payments.HasPeriodicy&amount!=0&cmbPayTypeTerms.SelectedIndex<=0) {
							// A periodic type with a nonzero amount needs a terms entry past index
							// 0.
							posMessageBox.Show("Favor de agregar términos de pago");
						}
						else {
							totalRemain = 0;
							string accountCode = "";
							object discountPct = null;
							object accountId = null;
							object customerIdValue = null;
							object availableCredit = null;
							object cardIdValue = null;
							object accountName = null;
							object expirationDate = null;
							// Sums the amounts already in pos.Payment for each payment type id,
							// stored as strings. Only the keys are used later, for the multi-pay
							// check.
							Hashtable paidByType = new Hashtable();
							foreach(Pritelor.Suite.Core.Operations.PaymentLine paid in pos.Payment) {
								string key = paid.PaymentType.Id.ToString();
								if(paidByType.ContainsKey(key)) paidByType[key] = System.Convert.ToString(System.Convert.ToDouble(paidByType[key])+paid.Amount);
								else paidByType.Add(key, paid.Amount.ToString());
							}
							// For credit and periodic types the reference is an account code. It
							// is uppercased and written back into reference, so the lookup, the
							// labels and the stored line all use the uppercase form.
							if(payments.HasPeriodicy|payments.IsCredit) {
								accountCode = reference;
								accountCode = accountCode.ToUpper();
								reference = accountCode;
								if(payments.IsCredit) {
									// Quote doubling keeps the code inside the SQL literal. An
									// account with no card gets discount 0 and a far-future
									// expiration through COALESCE.
									DataHelper.Query("select COALESCE(c.discount_pct,0) as discount_pct,ca.customer_account_id,ca.customer_id,c.card_id,ca.name,COALESCE(c.expiration_date,'2200/12/31') as expiration_date from customer_accounts ca LEFT JOIN cards c ON c.customer_account_id=ca.customer_account_id where upper(ca.code)='" + accountCode.Replace("'", "''") + "' /*AND ca.payment_type_id=6*/");
									// Only the first row returned is read, so an account with
									// several cards uses whichever row comes first.
									if(DataHelper.Next()) {
										discountPct = DataHelper.FieldValue("discount_pct");
										accountId = DataHelper.FieldValue("customer_account_id");
										customerIdValue = DataHelper.FieldValue("customer_id");
										cardIdValue = DataHelper.FieldValue("card_id").ToString();
										accountName = DataHelper.FieldValue("name");
										expirationDate = DataHelper.FieldValue("expiration_date");
										// Blank values fall back as follows: discount 0, no
										// expiration, and card id -1.
										if(discountPct as string=="") discountPct = 0;
										if(expirationDate as string=="") expirationDate = DateTime.MaxValue;
										if(cardIdValue as string==""|cardIdValue==null) cardIdValue = -1;
										pos.IsCredit = true;
										// The account discount is applied only when the basket
										// carries no discount yet. A stored value of 15 becomes
										// SetDiscount(0.15).
										if(pos.Basket.DiscountTotal<=0) SetDiscount(System.Convert.ToDouble(discountPct)/100);
										UpdateListViewProducts();
										UpdateLabels();
										// check_online decides where the available credit is read
										// from. It comes either from a new connection built from
										// RemoteDataHelper's settings or from the local
										// DataHelper.
										checkOnline = System.Convert.ToBoolean(System.Convert.ToInt16(DataHelper.QueryScalar("SELECT check_online from customer_accounts where customer_account_id=" + accountId)));
										if(checkOnline) {
											Pritelor.Api.Database.DataHelper onlineHelper = new Pritelor.Api.Database.DataHelper();
											onlineHelper.ConnectionType = RemoteDataHelper.ConnectionType;
											onlineHelper.ConnectionUrl = RemoteDataHelper.ConnectionUrl;
											if(onlineHelper.Connect()) {
												availableCredit = onlineHelper.QueryScalar("SELECT available_credit from customer_accounts where customer_account_id=" + accountId);
												onlineHelper.Disconnect();
											}
											else {
												// A failed remote connection drops credit mode and
												// sets failed, which stops the line from being
												// added.
												posMessageBox.Show("No se pudo Conectar con el Servidor, Favor de volver a intentarlo.");
												pos.IsCredit = false;
												failed = true;
											}
										}
										else availableCredit = DataHelper.QueryScalar("SELECT available_credit from customer_accounts where customer_account_id=" + accountId);
										customerID = System.Convert.ToInt32(customerIdValue);
										cardID = System.Convert.ToInt32(cardIdValue);
									}
									else if(amount*payments.ExchangeRate!=0) {
										posMessageBox.Show("No existe el registro");
										pos.IsCredit = false;
										failed = true;
									}
								}
							}
							if(paidByType.ContainsKey(currentPaymentTypeID.ToString())) {
								// A type that is already present in pos.Payment may be used again
								// only if IsMultiPayable is set.
								if(!payments.IsMultiPayable) {
									MessageBox.Show("No es permitido pagar mas de una vez con este tipo de pago");
									return false;
								}
							}
							if(!payments.GivesCharge) {
								// Types that give no change are capped at the balance converted
								// into their currency. With basket 500, paid 200, rate 20 and 30
								// tendered, the cap is (500-200)/20 = 15.
								if(amount>=(pos.Basket.Total-pos.Payment.Total)/payments.ExchangeRate) amount = (pos.Basket.Total-pos.Payment.Total)/payments.ExchangeRate;
							}
							// Credit checks run only when the account lookup succeeded.
							if(payments.IsCredit&!failed) {
								if(amount*payments.ExchangeRate>0) {
									lblPayRef.Text = reference;
									lblPayRefInfo.Text = accountName.ToString();
									lblPayRef1.Text = "Credito:";
									lblPayRefInfo1.Text = System.Convert.ToDouble(availableCredit).ToString("c");
									lblPayRef2.Text = "Restante:";
									// The remaining credit is the available credit minus the
									// converted amount. For example, 1000 available and 300 at
									// rate 1 shows 700. remainCredit keeps this formatted text.
									lblPayRefInfo2.Text = (System.Convert.ToDouble(availableCredit)-amount*payments.ExchangeRate).ToString("c");
									remainCredit = lblPayRefInfo2.Text;
									// When permitSellCredit is set, a sale may go over the
									// available credit. Otherwise credit mode and the discount are
									// reverted and the line is blocked.
									if(!permitSellCredit) {
										if(amount*payments.ExchangeRate>System.Convert.ToDouble(availableCredit)) {
											pos.IsCredit = false;
											SetDiscount(0);
											UpdateListViewProducts();
											UpdateLabels();
											posMessageBox.Show("El crédito es insuficiente");
											failed = true;
										}
									}
									// An expiration that cannot be parsed is ignored, so the
									// credit counts as unexpired.
									try {
										if(System.Convert.ToDateTime(expirationDate.ToString())<DateTime.Today) {
											pos.IsCredit = false;
											SetDiscount(0);
											UpdateListViewProducts();
											UpdateLabels();
											posMessageBox.Show("El crédito ya expiró");
											failed = true;
										}
									}
									catch {
									}
								}
								// A zero credit payment switches credit mode off and removes the
								// discount.
								if(amount*payments.ExchangeRate==0) {
									pos.IsCredit = false;
									SetDiscount(0);
									UpdateListViewProducts();
									UpdateLabels();
								}
							}
							// A credit note is recognized only by payment type id 19 together with
							// the document and reference flags.
							if(payments.IsDocument&&payments.HasReference&&currentPaymentTypeID.ToString()=="19") {
								DataHelper.Query("SELECT amount,status,created FROM pos_notes WHERE pos_note_id = '" + reference.Replace("'", "''") + "'");
								if(DataHelper.Next()) {
									// Status "1" marks a usable note. Any other status, or a
									// missing note, returns true with focus on the reference box
									// and adds nothing.
									if(DataHelper.FieldValue("status").ToString()=="1") {
										lblPayRef.Text = reference;
										lblPayRef1.Text = "Nota de Crédito:";
										lblPayRef2.Text = "Restante:";
										double noteAmount = System.Convert.ToDouble(DataHelper.FieldValue("amount"));
										double noteRemain = noteAmount-amount*payments.ExchangeRate;
										// A note smaller than the request caps the payment. A note
										// of 100 against a request of 150 at rate 1 gives -50, so
										// the remainder shows 0 and amount becomes 100.
										if(noteRemain<=0) {
											noteRemain = 0;
											amount = noteAmount;
										}
										lblPayRefInfo1.Text = noteAmount.ToString("c");
										lblPayRefInfo2.Text = noteRemain.ToString("c");
									}
									else {
										posMessageBox.Show("La Nota de Crédito que proporcionó ya fue utilizada");
										txtReference.Focus();
										return true;
									}
								}
								else {
									posMessageBox.Show("La Nota de Crédito que proporcionó no esta registrada en el Sistema");
									txtReference.Focus();
									return true;
								}
							}
							if(!failed) {
								terms = cmbPayTypeTerms.Text;
								Pritelor.Suite.Core.Operations.PaymentLine line = new Pritelor.Suite.Core.Operations.PaymentLine();
								line.PaymentType = payments.Copy();
								line.CurrencyId = payments.CurrencyId;
								line.Amount = amount;
								if(line.PaymentType.HasReference) line.Reference = reference;
								// Only credit lines with a found account carry the account id and
								// set the basket's customer. The customer label is filled only for
								// ids above 0.
								if(payments.IsCredit&accountId!=null) {
									line.Account = accountId.ToString();
									pos.Basket.CustomerID = System.Convert.ToInt32(customerIdValue);
									if(pos.Basket.CustomerID>0) lblCustomer.Text = "Cliente: " + accountName; else lblCustomer.Text = "";
								}
								else line.Account = "";
								if(payments.HasPeriodicy) line.AccountReference = terms; else line.AccountReference = "";
								line.CardName = "";
								// The card name holds the account name only for periodic or credit
								// types that give no change.
								if(!payments.GivesCharge) {
									if(payments.HasPeriodicy|payments.IsCredit) {
										line.CardName = System.Convert.ToString(accountName);
									}
								}
								line.PaymentsQuantity = 1;
								line.PaymentTermId = 1;
								if(payments.IsCreditCard) {
									// The expiration field is MMYY. Four characters are split into
									// month and year. When the field is not required, a shorter
									// entry is ignored.
									if(payments.HasExpirationDate&&mskExpirationDate.Text.Length!=4) {
										MessageBox.Show("Fecha de expiración de tarjeta de crédito requerida");
										return false;
									}
									if(mskExpirationDate.Text.Length>3) {
										line.CardMM = mskExpirationDate.Text.Substring(0, 2);
										line.CardYY = mskExpirationDate.Text.Substring(2, 2);
									}
									if(payments.HasBankType&&cmbCardType.SelectedIndex==0) {
										MessageBox.Show("Seleccione el tipo de tarjeta");
										return false;
									}
									// The card type and bank ids are converted before the bank
									// selection check below.
									line.CardType = System.Convert.ToInt32(cmbCardType.SelectedValue.ToString());
									line.CardCompany = System.Convert.ToInt32(cmbCardBank.SelectedValue.ToString());
									if(payments.HasBank&&cmbCardBank.SelectedIndex==0) {
										MessageBox.Show("Seleccione el banco de la tarjeta");
										return false;
									}
									if(payments.HasCardReference&&mskTxtCardNum.Text.Length==0) {
										MessageBox.Show("Referencia de tarjeta de crédito requerida");
										return false;
									}
									// line.Reference takes the text of mskTxtCardNum, replacing
									// the reference set above. CardNumber takes the text of
									// mskTxtReference.
									line.Reference = mskTxtCardNum.Text;
									if(payments.HasCardCode&&mskTxtReference.Text.Length==0) {
										MessageBox.Show("Código verificador de T.C. requerido");
										return false;
									}
									line.CardNumber = mskTxtReference.Text;
									// When HasBankCode is set, the card number must start with the
									// CardCode of the selected bank. The error message shows
									// column 1 of the selected bank row.
									if(payments.HasBankCode) {
										if(System.Convert.ToInt32(cmbCardBank.SelectedValue)==0) {
											MessageBox.Show("Código bancario requerido");
											return false;
										}
										banco = new Pritelor.Suite.Core.General.Bank();
										banco.DataHelper = DataHelper;
										banco.LoadBank(System.Convert.ToInt32(cmbCardBank.SelectedValue.ToString()));
										if(banco.CardCode!=mskTxtCardNum.Text.Substring(0, banco.CardCode.Length)) {
											MessageBox.Show("El número de T.C. no corresponde al banco " + ((DataRowView)cmbCardBank.SelectedItem).Row.ItemArray[1].ToString());
											return false;
										}
									}
									// The card-type commission is tried first. GetComision applies
									// a commission only while changed is false, so a card-type
									// rate found here keeps the payment-type rate below from
									// applying.
									comisionChanged = GetComision(null, line, pos.Payment, amount, comisionChanged);
								}
								if(payments.HasTip&&mskTxtTip.Text.Length>0) line.Tip = System.Convert.ToDouble(mskTxtTip.Text);
								// This is the balance left after this line, computed while
								// pos.Payment still excludes it. At rate 1 the commission terms
								// cancel: total 500, paid 200 and 350 tendered give -50, which
								// means 50 in change.
								totalRemain = pos.Basket.Total+line.BankComisionAmt-pos.Payment.Total-(amount+line.BankComisionAmt)*payments.ExchangeRate;
								// The payment-type commission applies only if no card-type
								// commission did. It runs after totalRemain is computed, so it
								// does not affect the change.
								comisionChanged = GetComision(payments.Id, line, pos.Payment, amount, comisionChanged);
								if(payments.HasPeriodicy) {
									// The selected terms value is a percentage. For example, 1000
									// at a terms value of 3 adds 30 to the line and 30 times the
									// rate to the payment's total commission.
									double termsComision = amount*System.Convert.ToDouble(cmbPayTypeTerms.SelectedValue)/100;
									line.BankComisionAmt += termsComision;
									pos.Payment.TotalBankComision += termsComision*line.PaymentType.ExchangeRate;
								}
								if(payments.HasReferenceName) {
									line.ReferenceName = mskTxtRefName.Text;
									line.ReferenceRemarks = "Depto.: " + mskTxtDepto.Text + "  Ext.: " + mskTxtExt.Text;
								}
								// The list and paymentsDonePrintable are rebuilt from scratch on
								// each call, first from pos.Payment and then from the new line.
								// Each printable entry holds seven items: name, amount, type,
								// reference, card name, account reference and commission.
								listViewPayments.Items.Clear();
								paymentsDonePrintable = new ArrayList();
								string pesosText;
								foreach(Pritelor.Suite.Core.Operations.PaymentLine done in pos.Payment) {
									paymentDetail = new object[7];
									pesosText = "";
									// A currency id other than 1 also shows the amount converted
									// by the exchange rate.
									if(done.PaymentType.CurrencyId!=1) pesosText = "Cantidad en Pesos: " + (done.Amount*done.PaymentType.ExchangeRate).ToString("c");
									listViewPayments.Items.Add(new ListViewItem(new string[] { done.PaymentType.Name, done.Amount.ToString("c"), pesosText, done.Reference + " " + done.AccountReference }));
									if(done.BankComisionAmt>0) {
										listViewPayments.Items.Add(new ListViewItem(new string[] { "Comisión: ", "$" + done.BankComisionAmt.ToString(), "     " }));
									}
									// After the loop, lblPayRef shows the last periodic or credit
									// line found.
									if(done.PaymentType.HasPeriodicy|done.PaymentType.IsCredit) {
										lblPayRef.Text = done.Reference;
										lblPayRefInfo.Text = done.CardName;
									}
									paymentDetail[0] = done.PaymentType.Name;
									paymentDetail[1] = done.Amount;
									paymentDetail[2] = done.PaymentType;
									paymentDetail[3] = done.Reference;
									paymentDetail[4] = done.CardName;
									paymentDetail[5] = done.AccountReference;
									paymentDetail[6] = done.BankComisionAmt;
									paymentsDonePrintable.Add(paymentDetail);
								}
								pesosText = "";
								if(line.PaymentType.CurrencyId!=1) pesosText = "Cantidad en Pesos: " + (line.Amount*line.PaymentType.ExchangeRate).ToString("c");
								listViewPayments.Items.Add(new ListViewItem(new string[] { line.PaymentType.Name, line.Amount.ToString("c"), pesosText, line.Reference + " " + line.AccountReference }));
								if(line.BankComisionAmt>0) {
									listViewPayments.Items.Add(new ListViewItem(new string[] { "Comisión: ", "$" + line.BankComisionAmt.ToString(), "     " }));
								}
								// The new line's listed and printable amounts are taken before the
								// change adjustment below, so they show the amount tendered.
								paymentDetail = new object[7];
								paymentDetail[0] = line.PaymentType.Name;
								paymentDetail[1] = line.Amount;
								paymentDetail[2] = line.PaymentType;
								paymentDetail[3] = line.Reference;
								paymentDetail[4] = line.CardName;
								paymentDetail[5] = line.AccountReference;
								paymentDetail[6] = line.BankComisionAmt;
								paymentsDonePrintable.Add(paymentDetail);
								if(line.PaymentType.HasPeriodicy|line.PaymentType.IsCredit) {
									lblPayRef.Text = line.Reference;
									lblPayRefInfo.Text = line.CardName;
								}
								// On overpayment the change is shown, and the line amount is cut
								// to what was owed, converted back to the type's currency. For
								// example, 350 tendered with a remainder of -50 at rate 1 gives
								// 300.
								if(totalRemain<0) {
									lblChangeDue.Text = " $ " + (-1*totalRemain).ToString("N2");
									changeTemp = -1*totalRemain;
									line.Amount = (line.Amount*line.PaymentType.ExchangeRate+totalRemain)/payments.ExchangeRate;
									totalRemain = 0;
								}
								else {
									lblChangeDue.Text = " $ 0.00";
									changeTemp = 0;
								}
								// The total paid adds the converted amount tendered, change
								// included, to the earlier payments and the total commission.
								lblTotalPaid.Text = " $ " + (pos.Payment.Total+pos.Payment.TotalBankComision+amount*payments.ExchangeRate).ToString("N2");
								lblTotalRemain.Text = " $ " + totalRemain.ToString("N2");
								txtAmount.Text = "";
								txtReference.Text = "";
								changePrint = lblChangeDue.Text;
								// Names of nine or more characters are cut to eight for the pole
								// display. Display errors are ignored.
								if(poleDisplay) {
									try {
										ClearPoleDisplay();
										string poleName = line.PaymentType.Name;
										if(poleName.Length>=9) poleName = poleName.Substring(0, 8);
										WriteToPoleDisplay(poleName + " " + amount.ToString("c"));
										NextLinePoleDisplay();
										GoToStartLinePoleDisplay();
										WriteToPoleDisplay("Cambio: " + lblChangeDue.Text);
									}
									catch {
									}
								}
								// The line is added last, so every total above was computed
								// without it.
								pos.Payment.Add(line);
							}
						}
					}
					else posMessageBox.Show("Este pago requiere referencia.");
				}
				// Runs on every path that throws no exception, including those that only showed a
				// validation message.
				double totalAmount = pos.Basket.Total+pos.Payment.TotalBankComision;
				lblTotalMny.Text = totalAmount.ToString("c");
				result = true;
			}
			catch(Exception ex) {
				if(!wasCredit&&pos.IsCredit) {
					pos.IsCredit = false;
					SetDiscount(0);
					UpdateListViewProducts();
					UpdateLabels();
				}
				// A FormatException gets the decimal-numbers message. Any other exception shows
				// its own message.
				posMessageBox.Show(ex is FormatException ? "Sólo Números Decimales." : ex.Message);
			}
			return result;
		}
		#endregion

		#region GetComision
		/// <summary>
		/// Adds a commission to pLine and to pay. The rate comes from payment_type when ID is
		/// given, and otherwise from credit_card_type using pLine.CardType. Nothing is added when
		/// changed is already true or no row is found. Exceptions are discarded. The returned flag
		/// lets calls be chained so that at most one commission applies.
		/// </summary>
		private bool GetComision(object ID, Pritelor.Suite.Core.Operations.PaymentLine pLine, Pritelor.Suite.Core.Operations.Payment pay, double amount, bool changed) {
			try {
				double surplus = 0;
				// Drops the three-character " $ " prefix from the remaining-balance label. Any
				// amount above that balance is excluded, so 350 against 300 remaining is charged
				// commission on 300.
				string remainText = lblTotalRemain.Text.Substring(3);
				if(amount>=System.Convert.ToDouble(remainText)) {
					surplus = amount-System.Convert.ToDouble(remainText);
					amount -= surplus;
				}
				if(ID!=null) {
					DataHelper.Query("SELECT bank_comision_pct, extra_comision_pct, use_formula FROM payment_type WHERE payment_type_id =" + ID.ToString());
				}
				else {
					DataHelper.Query("SELECT bank_comision_pct, extra_comision_pct, use_formula FROM credit_card_type WHERE credit_card_type_id =" + pLine.CardType.ToString());
				}
				if(DataHelper.Next()) {
					double bankPct = 0;
					double extraPct = 0;
					bool useFormula = false;
					double grossAmount = 0;
					double comision = 0;
					// Percentages are stored as whole numbers and divided by 100. Null values
					// count as 0, and a null use_formula counts as false. If several rows come
					// back, the last one wins.
					foreach(DataRow row in DataHelper.DataTable.Rows) {
						bankPct = row.ItemArray[0].Equals(DBNull.Value) ? 0 : System.Convert.ToDouble(row.ItemArray[0].ToString());
						bankPct /= 100;
						extraPct = row.ItemArray[1].Equals(DBNull.Value) ? 0 : System.Convert.ToDouble(row.ItemArray[1].ToString());
						extraPct /= 100;
						useFormula = !row.ItemArray[2].Equals(DBNull.Value)&&System.Convert.ToBoolean(row.ItemArray[2].ToString());
					}
					if(useFormula) {
						if(!changed) {
							// The payment's UseFormula flag is set only when an extra percentage
							// exists.
							if(extraPct!=0) pay.UseFormula = true;
							// Grosses the amount up so that it includes the commission. Bank 2 and
							// extra 1 give 0.03 × 1.15 = 0.0345, and 100 / 0.9655 rounds to
							// 103.57, so the commission is 3.57.
							grossAmount = amount/(1-(bankPct+extraPct)*1.15);
							grossAmount = Math.Round(grossAmount, 2);
							comision = grossAmount-amount;
							// The line keeps the commission in its own currency, while the payment
							// total adds it converted by the line's exchange rate.
							pay.TotalBankComision += comision*pLine.PaymentType.ExchangeRate;
							pLine.BankComisionAmt = comision;
							changed = true;
						}
					}
					else {
						if(!changed) {
							// A plain rate multiplies the amount: 100 at 2 plus 1 percent gives 3.
							comision = amount*(bankPct+extraPct);
							pLine.BankComisionAmt = comision;
							pay.TotalBankComision += comision*pLine.PaymentType.ExchangeRate;
							changed = true;
						}
					}
				}
			}
			catch(Exception ex) {
				ex.ToString();
			}
			return changed;
		}
		#endregion

		#region SearchProducts
		/// <summary>
		/// Mode 1 matches the search text anywhere in a product name. Any other mode matches names
		/// that start with it. Prices shown include tax as price × (1 + tax_percent).
		/// </summary>
		private void SearchProducts(int mode) {
			string conditionFilter = "";
			bool noConditions = true;
			string search = txtSearch.Text.Replace("'", "''");
			// Each remove_stock_order row adds one condition-and-status pair to the stock filter,
			// and the pairs are joined with OR.
			DataHelper.Query("SELECT product_condition_id,product_status_id FROM remove_stock_order");
			while(DataHelper.Next()) {
				if(noConditions) {
					noConditions = false;
				}
				else {
					conditionFilter += "OR ";
				}
				conditionFilter = conditionFilter + "(sl.condition_id = '" + DataHelper.FieldValue("product_condition_id").ToString() + "' AND ";
				conditionFilter = conditionFilter + "sl.prod_status_id = '" + DataHelper.FieldValue("product_status_id").ToString() + "') ";
			}
			// With no pairs configured, stock counts only lines with condition 0 and status 0. The
			// inner query groups by product and stock quantity, and the outer query sums per code,
			// name and price.
			if(noConditions) {
				string query;
				string otherWrhsJoin = "";
				string groupColumns = "";
				string selectColumns = "";
				string otherWrhsID = "1";
				// The other warehouse is 2 when the current one is 1, and 1 otherwise. Its stock
				// appears as quantity2, and it always matches names that start with the search
				// text, whatever the mode.
				if(wrhsID==1) otherWrhsID = "2";
				if(ClothingPOS) {
					otherWrhsJoin = "LEFT OUTER JOIN (SELECT sl2.product_id,sum(quantity) as quantity2 from stock_lines sl2 INNER JOIN products p ON  sl2.product_id=p.product_id AND  sl2.wrhs_id=" + otherWrhsID + " and sl2.condition_id = 0 AND sl2.prod_status_id = 0 AND UPPER(p.name) LIKE UPPER('" + search + "%') GROUP BY sl2.product_id) sl2 ON sl2.product_id=temp.product_id";
					groupColumns = ",quantity2";
					selectColumns = ",COALESCE(quantity2,0) as quantity2";
				}
				if(mode==1) {
					query = "select code,name,price_amt,sum(quantity) as quantity" + selectColumns + " from (SELECT  p.product_id,p.code,p.name,pl.price_amt*(1+t.tax_percent) as price_amt,case when sl.quantity is null then 0 else sl.quantity end as quantity FROM stores_groups sg, groups_products gp, products p LEFT OUTER JOIN stock_lines sl ON sl.product_id=p.product_id AND  sl.wrhs_id=" + wrhsID + " and sl.condition_id = 0 AND sl.prod_status_id = 0, price_lists pl,taxes t WHERE sg.store_id = " + storeID + " AND sg.group_id = gp.group_id AND gp.product_id = p.product_id AND t.tax_id=p.tax_id AND p.product_id = pl.product_id AND p.activated= '1' AND p.deleted='0' AND UPPER(p.name) LIKE UPPER('%" + search + "%') AND pl.price_list_id=" + currentPriceListID + " GROUP BY p.product_id,p.code, p.name, pl.price_amt,t.tax_percent,sl.quantity ORDER BY p.name ) as temp " + otherWrhsJoin + "  group by code,name,price_amt" + groupColumns;
				}
				else {
					query = "select code,name,price_amt,sum(quantity) as quantity" + selectColumns + " from (SELECT  p.product_id,p.code,p.name,pl.price_amt*(1+t.tax_percent) as price_amt,case when sl.quantity is null then 0 else sl.quantity end as quantity FROM stores_groups sg, groups_products gp, products p LEFT OUTER JOIN stock_lines sl ON sl.product_id=p.product_id AND  sl.wrhs_id=" + wrhsID + " and sl.condition_id = 0 AND sl.prod_status_id = 0, price_lists pl, taxes t WHERE sg.store_id = " + storeID + " AND sg.group_id = gp.group_id AND gp.product_id = p.product_id  AND t.tax_id=p.tax_id AND p.product_id = pl.product_id AND p.activated= '1' AND p.deleted='0' AND UPPER(p.name) LIKE UPPER('" + search + "%') AND pl.price_list_id=" + currentPriceListID + " GROUP BY p.product_id,p.code, p.name, pl.price_amt,t.tax_percent,sl.quantity ORDER BY p.name ) as temp " + otherWrhsJoin + " group by code,name,price_amt" + groupColumns;
				}
				DataHelper.Query(query);
			}
			else {
				// With pairs configured, stock is summed over lines matching any pair. No
				// quantity2 column is produced, and COALESCE shows 0 for products without stock.
				if(mode==1) {
					DataHelper.Query("SELECT p.code,p.name,pl.price_amt*(1+t.tax_percent) as price_amt,COALESCE(SUM(quantity),'0') AS quantity FROM stores_groups sg, groups_products gp, products p LEFT OUTER JOIN stock_lines sl ON sl.product_id=p.product_id AND  wrhs_id=" + wrhsID + " AND (" + conditionFilter + "), price_lists pl,taxes t WHERE sg.store_id = " + storeID + " AND sg.group_id = gp.group_id AND gp.product_id = p.product_id AND t.tax_id=p.tax_id AND p.product_id = pl.product_id AND p.activated= '1' AND p.deleted='0' AND UPPER(p.name) LIKE UPPER('%" + search + "%') AND pl.price_list_id=" + currentPriceListID + " GROUP BY p.code, p.name, pl.price_amt,t.tax_percent ORDER BY p.name ");
				}
				else {
					DataHelper.Query("SELECT p.code,p.name,pl.price_amt*(1+t.tax_percent) as price_amt,COALESCE(SUM(quantity),'0') AS quantity FROM stores_groups sg, groups_products gp, products p LEFT OUTER JOIN stock_lines sl ON sl.product_id=p.product_id AND  wrhs_id=" + wrhsID + " AND (" + conditionFilter + "), price_lists pl, taxes t WHERE sg.store_id = " + storeID + " AND sg.group_id = gp.group_id AND gp.product_id = p.product_id  AND t.tax_id=p.tax_id AND p.product_id = pl.product_id AND p.activated= '1' AND p.deleted='0' AND UPPER(p.name) LIKE UPPER('" + search + "%') AND pl.price_list_id=" + currentPriceListID + " GROUP BY p.code, p.name, pl.price_amt,t.tax_percent ORDER BY p.name ");
				}
			}
			listViewSearch.Items.Clear();
			while(DataHelper.Next()) {
				string[] columns = new string[5];
				columns[0] = DataHelper.FieldValue("code").ToString();
				columns[1] = DataHelper.FieldValue("name").ToString();
				columns[2] = System.Convert.ToDouble(DataHelper.FieldValue("price_amt")).ToString("n");
				columns[3] = System.Convert.ToDouble(DataHelper.FieldValue("quantity")).ToString();
				// quantity2 is read only when the query produced that column. Otherwise the column
				// shows "0.0".
				if(ClothingPOS&&noConditions) columns[4] = System.Convert.ToDouble(DataHelper.FieldValue("quantity2")).ToString();
				else columns[4] = "0.0";
				listViewSearch.Items.Add(new ListViewItem(columns));
			}
		}
		#endregion
	}
}
