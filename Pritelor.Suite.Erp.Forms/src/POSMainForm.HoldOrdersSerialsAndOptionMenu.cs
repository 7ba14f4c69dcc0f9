/*
 * Runs the held-order panel, product search list, serial numbers, credit notes, options menu and
 * advance-payment mode of the point-of-sale main form, all sharing its pos basket, DataHelper and
 * store settings. Held orders are picked by button or by name into currentHoldedID, listed from
 * holdedOrderOperation, then erased or recovered into pos.Basket. Recovering deletes the held copy
 * and, with serial sales on, adds its serials to arraySerialNumbers. GetSerialNumbers passes that
 * list to the serial search and AssignSerialNumber splits a line so the serialised unit stands
 * alone. Several actions read a per-store flag from store_variables when configFromDB is set, or
 * from ThemeConfig otherwise, and may require a supervisor login that is written to supervisor_log
 * first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Api.IO.Devices;
using Pritelor.Next.Configuration;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using ESoftware.Utilerias;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using wnvhtmlconvert;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSMainForm : POSTemplateForm
	{
		#region Events for Hold Orders

		private void listViewSearch_DoubleClick(object sender, EventArgs e)
		{
			int contSelected;

			contSelected = this.listViewSearch.SelectedIndices.Count;

			// The index check keeps a selection that is out of range of the current items from
			// being read.
			if ((contSelected > 0) && (listViewSearch.SelectedIndices[0] < listViewSearch.Items.Count))
			{
				string productCode = listViewSearch.Items[listViewSearch.SelectedIndices[0]].Text;
				// A product with bar_enabled equal to 1 opens POSRemotePrintForm, and an answer of
				// 1 appends *+ to the code sent to the reader.
				this.DataHelper.Query("select bar_enabled from products where code= '" + productCode.Replace("'", "''") + "'");
				if (this.DataHelper.Next())
				{
					if (this.DataHelper.FieldValue("bar_enabled").ToString() == "1")
					{
						//Preguntar si se quiere imprimir el código
						POSRemotePrintForm printCodeForm = new POSRemotePrintForm();
						printCodeForm.ParentForm = this;
						printCodeForm.InitializeDialogForm();
						string answer = printCodeForm.returnValue;

						if (answer == "1")
						{
							productCode += "*+";
						}
					}
				}

				// The code is appended directly when the reader text is empty or ends with a star,
				// and after a star otherwise. For example, "3*" gives LastIndexOf 1, plus 1 is 2,
				// which equals the length, so the result is "3*ABC". "3" gives -1 plus 1, which is
				// 0 and differs from 1, so the result is also "3*ABC". Empty text gives 0, which
				// equals 0, so the result is "ABC".
				if (this.txtBarCodeReader.Text.ToString().LastIndexOf("*") + 1 == this.txtBarCodeReader.Text.ToString().Length)
					this.txtBarCodeReader.Text += productCode;
				else
					this.txtBarCodeReader.Text = txtBarCodeReader.Text + "*" + productCode;


				// The reader text is submitted as if accepted, the option panel button is forced,
				// and focus goes back to the reader for the next scan.
				this.butAcceptUp_Click(null, null);
				this.butOptionUp.ForceClick();
				FocusBarCodeReader();
			}
		}

		private void butHold_Click(object sender, EventArgs e)
		{
			this.listViewHolded.Items.Clear();
			// Each held-order button carries its held order id in Value. That id becomes the order
			// that erase and recover act on, and a non-numeric value throws here.
			this.currentHoldedID = Convert.ToInt32(((PictureButton)sender).Value.ToString());
			FillListViewHolded();
		}

		private void butSearchTodo_Click(object sender, EventArgs e)
		{
			this.listViewHolded.Items.Clear();
			// The typed name is matched with LIKE in upper case, so SQL wildcards such as % work.
			// Only the first match is used. With no match the list stays empty and currentHoldedID
			// keeps its previous value.
			this.DataHelper.Query("SELECT holded_order_id from holded_orders where upper(name) like '" + this.txtHoldReader.Text.ToUpper().Replace("'", "''") + "'");
			if (this.DataHelper.Next())
			{
				this.currentHoldedID = Convert.ToInt32(this.DataHelper.FieldValue("holded_order_id").ToString());
				FillListViewHolded();
			}
		}

		/// <summary>
		/// Loads held order currentHoldedID into fresh basket and payment objects only to show its
		/// dates and one row per line description, leaving pos.Basket untouched. It only adds rows,
		/// so callers clear listViewHolded first.
		/// </summary>
		private void FillListViewHolded()
		{
			Payment holdedPayment = new Payment();
			Basket holdedBasket = new Basket();
			holdedOrderOperation.GetHoldedOrder(holdedBasket, holdedPayment, Convert.ToString(currentHoldedID), null, null);
			this.lblHoldedCreatedDate.Text = holdedBasket.Created.ToString("dd-MMM-yy hh:mm t");
			this.lblHoldedUpdatedDate.Text = holdedBasket.Updated.ToString("dd-MMM-yy hh:mm t");
			foreach (BasketLine basketLine in holdedBasket)
			{
				listViewHolded.Items.Add(new ListViewItem(basketLine.ProductDescription));
			}
		}

		private void butEraseTodo_Click(object sender, EventArgs e)
		{
			// Starting at true means a missing or unreadable SupervisorOnCleanHolded setting still
			// requires a supervisor. A cancelled login leaves the held order in place.
			Boolean useSupervisor = true;

			try
			{
				if (configFromDB)
					useSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnCleanHolded' AND store_id = " + storeID));
				else
					useSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnCleanHolded"));
			}
			catch { }

			if (!useSupervisor)
			{
				this.listViewHolded.Items.Clear();
				this.CleanHoldedOrder(this.currentHoldedID);
			}
			else
			{
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					string usrID = "0";
					usrID = posLoginForm.userID;

					// The cashier's and the supervisor's ids are logged with action code 12 before
					// the order is erased.
					DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + usrID + "," + posID + "," + storeID + ",12,now(),now())");
					this.listViewHolded.Items.Clear();
					this.CleanHoldedOrder(this.currentHoldedID);
				}
			}

		}

		private void butRecoverTodo_Click(object sender, EventArgs e)
		{
			// Recovering replaces the current sale. A non-empty basket needs the cashier's
			// confirmation and, under SupervisorOnNewSale (true when unset or unreadable), a
			// supervisor login. An empty basket is recovered at once with neither.
			if (pos.Basket.Count > 0)
			{
				Boolean useSupervisor = true;

				try
				{
					if (configFromDB)
						useSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnNewSale' AND store_id = " + storeID));
					else
						useSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnNewSale"));
				}
				catch { }

				if (MessageBox.Show("Hay artículos en la canasta, si recupera se perderán\nEsta Seguro que desea continuar?",
					  "Recuperar Pendiente",
					  MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
				{
					if (!useSupervisor)
						RecoverHoldedOrder();
					else
					{
						if (posLoginForm.ShowDialog() == DialogResult.OK)
						{
							string usrID = "0";
							usrID = posLoginForm.userID;

							// This log row has one more value, 'x', than the other supervisor_log
							// inserts, with action code 6.
							DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + usrID + "," + posID + "," + storeID + ",6,now(),now(),'x')");
							RecoverHoldedOrder();
						}
					}
				}
			}
			else
			{
				this.RecoverHoldedOrder();
			}

		}

		/// <summary>
		/// Loads the held order into new objects, makes them the current sale and then deletes the
		/// held copy, so an order can be recovered once.
		/// </summary>
		private void RecoverHoldedOrder()
		{
			Payment newPayment = new Payment();
			Basket newBasket = new Basket();
			holdedOrderOperation.GetHoldedOrder(newBasket, newPayment, Convert.ToString(currentHoldedID), null, null);
			pos.Basket = newBasket;
			pos.Payment = newPayment;

			((ArrayList)posListView.Basket).Clear();
			((ArrayList)posListViewBasket.Basket).Clear();
			UpdateLabels();
			UpdateListViewProducts();
			UpdateListViewPayments();

			this.listViewHolded.Items.Clear();
			this.CleanHoldedOrder(this.currentHoldedID);
			FocusBarCodeReader();

			// An order held as an advance payment comes back in advance payment mode, through the
			// same handler the advance payment button uses.
			if (pos.Basket.OrderStatus == (int)Pritelor.Suite.Core.Operations.POS.OrderStatus.Advance_Payment)
			{
				btnAdvancePaymentsDisabled_Click(null, null);
			}

			// Serials of the recovered lines join arraySerialNumbers, the list GetSerialNumbers
			// passes to the serial search.
			if (sellWithSerialNumbers)
			{
				GetHoldedSerialNumbers();
			}
		}

		/// <summary>
		/// Deletes the held order, reloads the held orders and rebinds pbhHoldProduct to them. When
		/// the reload yields no table the previous source stays bound.
		/// </summary>
		private void CleanHoldedOrder(int holdedOrderID)
		{
			holdedOrderOperation.CleanOrder(holdedOrderID);
			holdedOrderOperation.LoadOrders();
			if (holdedOrderOperation.DataHelper.DataTable != null)
				pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
		}

		private void butOptionUp_Click(object sender, EventArgs e)
		{
			// Dispatches on the sender's control name, so sender must be a Control. butOptionUp3
			// focuses the hold name box and refreshes the held orders, butOptionUp1 focuses the
			// product search box, and other names do nothing.
			if (((Control)sender).Name == "butOptionUp3")
			{
				this.txtHoldReader.Select();
				this.txtHoldReader.SelectAll();
				holdedOrderOperation.LoadOrders();
				if (holdedOrderOperation.DataHelper.DataTable != null)
					pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
			}
			if (((Control)sender).Name == "butOptionUp1")
			{
				this.txtSearch.Select();
				this.txtSearch.SelectAll();
			}
		}

		private void txtHoldReader_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the hold name box runs the same search as the search button.
			if (e.KeyCode == Keys.Return)
			{
				butSearchTodo_Click(null, null);
			}
		}

		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				butSearch_Click(null, null);
			}

		}

		/// <summary>
		/// Searches as the user types once doSearch is set and the text reaches NoCharsToSearch
		/// characters; for example, with 3, "ab" does nothing and "abc" runs SearchProducts(2). The
		/// setting is read again on every change. When it is missing or unreadable the threshold
		/// stays 0, so every change searches, even an empty box.
		/// </summary>
		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			int charsToSearch = 0;

			try
			{
				if (configFromDB)
					charsToSearch = Convert.ToInt32(DataHelper.QueryScalar("select value from store_variables where name like 'NoCharsToSearch' AND store_id = " + storeID));
				else
					charsToSearch = Convert.ToInt32(ThemeConfig.GetValue("NoCharsToSearch"));
			}
			catch { }

			if (txtSearch.Text.Length >= charsToSearch && doSearch == true)
				SearchProducts(2);
		}

		#endregion

		#region Printing Operations

		private void PrintRemissionNote()
		{
			// Prints the current basket, not the last printed sale, as a remission note.
			RemissionNotePixelPrinting tmpPrint = new RemissionNotePixelPrinting();
			tmpPrint.DataHelper = this.DataHelper;
			tmpPrint.Print(pos.Basket);
		}

		#endregion


		private void Validate_Card(object sender, EventArgs e)
		{
			// The patterns are unanchored, so the reference box needs three consecutive digits
			// anywhere and the expiration box four. For example, "12a3" fails the reference while
			// "12345" passes. Any other sender keeps the empty pattern, which matches everything.
			// A failing box is reported and cleared.
			Regex regex = new Regex("");
			if (sender == mskTxtReference)
				regex = new Regex(@"\d\d\d");
			if (sender == mskExpirationDate)
				regex = new Regex(@"\d\d\d\d");

			if (!regex.IsMatch(((Pritelor.Next.Windows.Forms.MaskedTextBox)sender).Text))
			{
				MessageBox.Show("Cógido de tarjeta inválido");
				((Pritelor.Next.Windows.Forms.MaskedTextBox)sender).Text = "";
			}
		}

		private void ChangeReference(object sender, EventArgs e)
		{
			// Copies the reference into the card number box only while the payment is a credit
			// card. Sender must be a standard TextBox.
			if (payments.IsCreditCard)
				mskTxtCardNum.Text = ((System.Windows.Forms.TextBox)sender).Text;
		}



		private void fieldReference_Click(object sender, EventArgs e)
		{

		}

		//---------------------------------------------------------------------------------------------
		#region Shutdown

		public void Shutdown()
		{
			// These are the Win32 values of the shutdown flag, the token access rights and the
			// privilege-enabled attribute used below.
			const int EWX_SHUTDOWN = 8;
			const int TOKEN_QUERY = 0x00000008;
			const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
			const int SE_PRIVILEGE_ENABLED = 0x00000002;
			bool ok;
			TokPriv1Luid tp;
			IntPtr hproc = GetCurrentProcess();
			IntPtr htok = IntPtr.Zero;
			// The process token must be opened with adjust and query rights before its privileges
			// can be changed.
			ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
			tp.Count = 1;
			tp.Luid = 0;
			tp.Attr = SE_PRIVILEGE_ENABLED;
			// tp is a one-entry privilege list marked enabled, whose identifier is filled here
			// from the shutdown privilege name.
			ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
			// Windows refuses ExitWindowsEx shutdown unless the caller's token has the shutdown
			// privilege enabled, so this step must come first.
			ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
			ok = ExitWindowsEx(EWX_SHUTDOWN, 0);
		}
		#endregion

		private void POSMainForm_Closed(object sender, EventArgs e)
		{

		}


		private void butChangeProduct_Click(object sender, EventArgs e)
		{
			InterchangeProduct();
		}

		/// <summary>
		/// Shows the serials available in warehouse wrhsID for the product and assigns the chosen
		/// one. The ids already used go to the search as a list that starts with -1, so it is never
		/// empty; for example, ids 7 and 9 give "-1,7,9".
		/// </summary>
		private void GetSerialNumbers(string productCode, double quantity, Hashtable hashtableparam)
		{

			int serialId = -1;
			string serialNumber = null;

			Serial serial = new Serial();
			serial.DataHelper = DataHelper;
			InventoryOperation inventory = new InventoryOperation();
			inventory.DataHelper = DataHelper;

			string seriesInInvoice = "-1";

			for (int i = 0; i < arraySerialNumbers.Count; i++)
			{
				seriesInInvoice = seriesInInvoice + "," + arraySerialNumbers[i].ToString();
			}

			serial.SearchSerialsForPOS(wrhsID.ToString(), inventory.GetProductID(productCode), seriesInInvoice);
			// The search fills DataHelper.DataTable. With no rows no dialog opens and the basket
			// is left as it is.
			serialNumberQty = this.DataHelper.DataTable.Rows.Count;

			if (serialNumberQty > 0)
			{
				POSSerialNumberForm posSerial = new POSSerialNumberForm();
				posSerial.DataHelper = DataHelper;
				posSerial.ParentForm = this;
				posSerial.InitializeDialogForm();

				// Cancelling the dialog removes the basket's last line.
				if (posSerial.Variables.Contains("cancelled"))
				{
					BasketLine bl = (BasketLine)pos.Basket[pos.Basket.Count - 1];
					RemoveProduct(bl);
				}
				else
				{
					if (posSerial.Variables.Contains("serialId"))
					{
						// A serialId of -1 means none was chosen. Then arraySerialNumbers is
						// unchanged, and AssignSerialNumber, called with -1, changes no line.
						if (posSerial.Variables["serialId"].ToString() != "-1")
						{
							serialId = Convert.ToInt32(posSerial.Variables["serialId"].ToString());
							arraySerialNumbers.Add(serialId);
						}
					}

					if (posSerial.Variables.Contains("serialNumber"))
					{
						if (posSerial.Variables["serialNumber"] != null)
						{
							serialNumber = posSerial.Variables["serialNumber"].ToString();
						}
					}
					posSerial.Dispose();
					AssignSerialNumber(productCode, serialId, serialNumber, hashtableparam);
				}
			}
		}

		private void AssignSerialNumberToBasketLines(string productCode, int serialId, string serialNumber, int lineNumber)
		{

			BasketLine basketLine;
			int i;

			// With -1 the serial goes to the first one-unit line of the product that has none yet.
			// Otherwise it goes to the line at that zero-based position whatever its product, and
			// a position past the end changes nothing.
			if (lineNumber == -1)
			{
				foreach (object basketElem in pos.Basket)
				{
					basketLine = (BasketLine)basketElem;
					if (basketLine.ProductCode == productCode && basketLine.SerialId == -1)
					{
						if (basketLine.Quantity == 1)
						{
							basketLine.SerialNumber = serialNumber;
							basketLine.SerialId = serialId;
							break;
						}
					}
				}
			}
			else
			{
				i = -1;
				foreach (object basketElem in pos.Basket)
				{
					basketLine = (BasketLine)basketElem;
					i = i + 1;
					if (i == lineNumber)
					{
						basketLine.SerialNumber = serialNumber;
						basketLine.SerialId = serialId;
						break;
					}
				}
			}
		}

		private void AssignSerialNumber(string productCode, int serialId, string serialNumber, Hashtable hashtable)
		{
			// The basket holds the code without dashes (AddProduct).
			productCode = productCode.Replace("-", "");
			// Gives the serial to the first line of the product that has none. A one-unit line
			// takes it in place. A line of several units gives up one unit, which is added as its
			// own line with SerialID and SerialNumber in the hashtable. A serialId of -1 changes
			// nothing.
			int i = -1;
			BasketLine bl;
			foreach (BasketLine basketLine in pos.Basket)
			{
				// i is the zero-based position handed to AssignSerialNumberToBasketLines for a
				// one-unit line.
				i = i + 1;
				if (basketLine.ProductCode == productCode)
				{
					if (basketLine.SerialId == -1 && serialId != -1)
					{
						if (basketLine.Quantity > 1)
						{
							// A multi-unit line that is the only line in the basket is removed
							// whole and its other units added again as one line. The serialised
							// unit is then added as a new line below.
							if (pos.Basket.Count == 1)
							{
								// For example, a sole line of 3 units is removed and re-added as 2
								// units with no extra data, then one serialised unit follows. If
								// RemoveProduct fails, the 2 units are not re-added, but the
								// serialised unit is still added below.
								bl = (BasketLine)pos.Basket[pos.Basket.Count - 1];
								if (RemoveProduct(bl))
									pos.AddProduct(productCode, basketLine.Quantity - 1, currentPriceListID, new Hashtable());
							}

							else
							{
								basketLine.Quantity = basketLine.Quantity - 1;
								// For example, with Quantity 3, UnitaryCost 100, TaxPercent 0.16,
								// SubCost 300 and TotalCost 348, the line becomes 2 units:
								// TotalCost 348 - 116 = 232, SubCost 200 and Tax 32.
								basketLine.TotalCost = System.Math.Round((basketLine.TotalCost - (basketLine.UnitaryCost * (1 + basketLine.TaxPercent))), 2);
								basketLine.SubCost = basketLine.SubCost - basketLine.UnitaryCost;
								basketLine.Tax = System.Math.Round(basketLine.SubCost * basketLine.TaxPercent, 2);
								basketLine.SerialId = -1;
								basketLine.SerialNumber = null;
							}
							// Hashtable.Add throws on a key already present, so the caller's table
							// must not already hold SerialID or SerialNumber.
							hashtable.Add("SerialID", serialId);
							hashtable.Add("SerialNumber", serialNumber);
							pos.AddProduct(productCode, 1, currentPriceListID, hashtable);
							// Only one unit is serialised per call, and the loop ends as soon as
							// pos.Basket has changed.
							break;
						}
						else
						{
							AssignSerialNumberToBasketLines(productCode, serialId, serialNumber, i);
							break;
						}
					}
				}
			}
		}

		private void GetHoldedSerialNumbers()
		{
			// Adds every line's serial to arraySerialNumbers without clearing it first, so earlier
			// entries are kept.
			foreach (BasketLine basketLine in pos.Basket)
			{
				if (basketLine.SerialId != -1)
				{
					arraySerialNumbers.Add(basketLine.SerialId);
				}
			}
		}

		private void CreateRemainingCreditNote(string creditNoteId, string amount)
		{
			Pritelor.Next.Collections.Hashtable hash = new Pritelor.Next.Collections.Hashtable();

			// The spent credit note is updated to status 2. Only if that update succeeds is a
			// remainder computed.
			hash.Add("@status@", "2", "True");
			hash.Add("@updated_by@", AppSession.UserId, "True");
			hash.Add("@pos_note_id@", creditNoteId, "True");

			orderOperation.DataHelper = DataHelper;
			if (orderOperation.UpdateCreditNote(hash))
			{
				// The remainder is the note's stored amount minus the amount used, floored at 0.
				// For example, a note of 500 with 320 used leaves 180, and 600 used leaves 0.
				double remainingAmount = Convert.ToDouble(DataHelper.QueryScalar("SELECT amount FROM pos_notes WHERE pos_note_id = '" + (creditNoteId ?? "").Replace("'", "''") + "'").ToString()) - Convert.ToDouble(amount);
				if (remainingAmount < 0)
				{
					remainingAmount = 0;
				}

				// No new note is made for a zero remainder or when ClothingPOS is set. With bools,
				// & gives the same result as &&.
				if (remainingAmount > 0 & !ClothingPOS)
				{
					SqlHelper.DataHelper = DataHelper;
					// The new id is 1, then the sequence value padded to six digits, then the
					// terminal id padded to three. For example, sequence 42 and terminal 7 give
					// 1000042007.
					string posNoteId = "1" + SqlHelper.NextValue("sq_pos_notes").ToString("000000") + terminalID.ToString("000");

					hash.Clear();
					hash.Add("@pos_note_id@", posNoteId, "True");
					hash.Add("@amount@", remainingAmount, "True");
					hash.Add("@status@", "1", "True");
					hash.Add("@currency_id@", "1", "True");
					hash.Add("@store_id@", storeID, "True");
					hash.Add("@created_by@", AppSession.UserId, "True");
					hash.Add("@updated_by@", AppSession.UserId, "True");

					// The new note is announced and printed only when the insert succeeds.
					if (orderOperation.InsertCreditNote(hash))
					{
						posMessageBox.Show("Se ha creado una nueva Nota de Crédito");
						PrintCreditNote(posNoteId, remainingAmount.ToString());
					}
				}
			}
		}

		private void PrintCreditNote(string creditNoteId, string amount)
		{

			// The expiry printed below is six months after this creation date read from pos_notes.
			DateTime created = Convert.ToDateTime(DataHelper.QueryScalar("SELECT created FROM pos_notes WHERE pos_note_id = '" + (creditNoteId ?? "").Replace("'", "''") + "'"));

			printer.Buffer.Clear();
			// The note goes to the slip printer when remission notes are printed and to the ticket
			// printer otherwise.
			if (printRemissionNote)
				printer.Printer = Printer.Slip;
			else
				printer.Printer = Printer.Ticket;

			GetNewTicketHeaders(storeID);

			// GetNewTicketHeaders fills headerLines. Among the first eight entries, empty ones are
			// skipped and a lone "-" prints a blank line.
			for (int i = 0; i < 8; i++)
			{
				if (headerLines[i] != "")
				{
					if (headerLines[i] == "-")
						printer.Buffer.Add("");
					else
						printer.Buffer.Add(headerLines[i]);
				}
			}

			printer.Buffer.Add("");
			printer.Buffer.Add("NOTA DE CRÉDITO");
			printer.Buffer.Add("Crédito Total: $" + amount.ToString());
			printer.Buffer.Add("Vencimiento: " + created.AddMonths(6).ToString("dd/MM/yyyy"));
			printer.Buffer.Add("Folio: " + creditNoteId);

			printer.Buffer.Add("");

			// Later headerLines entries act as switches: the entry indexed by EWX_FORCEIFHUNG adds
			// the store, register and cashier line, and entry 17 adds the print date and time.
			if (headerLines[EWX_FORCEIFHUNG] == "True")
			{
				printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + AppSession.LoginName);
			}

			if (headerLines[17] == "True")
			{
				printer.Buffer.Add(DateTime.Now.ToString(@"ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
			}
			printer.StoreBuffer();
			printer.Print();
		}

		private void picBtnAdvancedSearch_Click(object sender, EventArgs e)
		{
			OpenAdvancedSearchForm();
		}

		private void OpenAdvancedSearchForm()
		{
			// The search dialog gets the register and store ids. A non-empty product_code it
			// returns is run through ProcessCommand as if scanned, and the reader is then cleared.
			ProductSearchForm form = new ProductSearchForm();
			form.DataHelper = DataHelper;
			form.SqlHelper = SqlHelper;
			form.ParentForm = this;
			form.Variables.Add("POS", posID);
			form.Variables.Add("store_id", storeID);
			form.ShowDialog();

			if (form.Variables.Contains("product_code"))
			{
				if (form.Variables["product_code"].ToString() != "")
				{
					txtBarCodeReader.Text = form.Variables["product_code"].ToString();
					ProcessCommand(txtBarCodeReader.Text);
					txtBarCodeReader.Text = "";
				}
			}

			form.Dispose();
		}

		private void bulletOption01_Click(object sender, EventArgs e)
		{
			OpenClosing();
		}

		private void lblOption01_Click(object sender, EventArgs e)
		{
			OpenClosing();
		}

		private void OpenClosing()
		{
			// Under SupervisorOnClosing, which is true when unset or unreadable, a supervisor
			// login is logged with action code 2, and its authorisation user is passed to the
			// closing form.
			bool useSupervisor = true;
			try
			{
				if (configFromDB)
					useSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnClosing' AND store_id = " + storeID));
				else
					useSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnClosing"));
			}
			catch { }
			if (!useSupervisor)
			{
				int closingVersion = 1;
				try
				{
					if (configFromDB)
						closingVersion = Convert.ToInt32(DataHelper.QueryScalar("select value from store_variables where name like 'closingVersion' AND store_id = " + storeID));
					else
						closingVersion = Convert.ToInt32(ThemeConfig.GetValue("closingVersion"));
				}
				catch { }
				// Only closingVersion 1, which is also the default, opens a closing. Any other
				// value opens nothing.
				switch (closingVersion)
				{
					case 1:
						ClosingStdForm closing;
						bool permitSaveClosing = true;
						try
						{
							if (configFromDB)
								permitSaveClosing = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'PermitSaveClosing' AND store_id = " + storeID));
							else
								permitSaveClosing = Convert.ToBoolean(ThemeConfig.GetValue("PermitSaveClosing"));
						}
						catch { }
						// PermitSaveClosing, true by default, decides the first constructor
						// argument.
						if (permitSaveClosing)
							closing = new ClosingStdForm(true, false);
						else
							closing = new ClosingStdForm(false, false);
						// The cash drawer opens before the closing form, through the Star command
						// when starPrinter is set and the Epson command otherwise.
						if (starPrinter)
						{
							printer.OpenCashDrawer();
						}
						else
							printer.EpsonOpenCashDrawer();

						closing.ParentForm = this;
						closing.InitializeDialogForm();
						break;
				}
			}
			else
			{
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					int closingVersion = 1;
					string usrID = "0";
					usrID = posLoginForm.userID;

					DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + usrID + "," + posID + "," + storeID + ",2,now(),now())");
					try
					{
						if (configFromDB)
							closingVersion = Convert.ToInt32(DataHelper.QueryScalar("select value from store_variables where name like 'closingVersion' AND store_id = " + storeID));
						else
							closingVersion = Convert.ToInt32(ThemeConfig.GetValue("closingVersion"));
					}
					catch { }
					switch (closingVersion)
					{
						case 1:
							ClosingStdForm closing;
							bool permitSaveClosing = true;
							try
							{
								if (configFromDB)
									permitSaveClosing = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'PermitSaveClosing' AND store_id = " + storeID));
								else
									permitSaveClosing = Convert.ToBoolean(ThemeConfig.GetValue("PermitSaveClosing"));
							}
							catch { }
							if (permitSaveClosing)
								closing = new ClosingStdForm(true, false);
							else
								closing = new ClosingStdForm(false, false);

							if (starPrinter)
							{
								printer.OpenCashDrawer();
							}
							else
								printer.EpsonOpenCashDrawer();

							closing.ParentForm = this;
							closing.authUsr = posLoginForm.User.AuthorizationUser;

							closing.InitializeDialogForm();
							break;
					}
				}
			}
		}

		private void ShiftEmployee(object sender, EventArgs e)
		{
			// The transfer dialog gets the store name, register id and register name through its
			// Variables.
			POSTransferForm transferForm = new POSTransferForm();
			transferForm.ParentForm = this;
			transferForm.Variables["storeName"] = storeName;
			transferForm.Variables["pos_id"] = posID;
			transferForm.Variables["posName"] = posName;
			transferForm.InitializeDialogForm();
			return;
		}

		private void bulletOption03_Click(object sender, EventArgs e)
		{
			OpenCancel();
		}

		private void lblOption03_Click(object sender, EventArgs e)
		{
			OpenCancel();
		}

		private void OpenCancel()
		{
			bool useSupervisor = true;
			try
			{
				if (configFromDB)
					useSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnCancelSale' AND store_id = " + storeID));
				else
					useSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnCancelSale"));
			}
			catch { }
			if (!useSupervisor)
			{
				OrderSearchForm form = new OrderSearchForm();
				try
				{
					// canCancel is set in this form's own Variables and only when absent, so a
					// value already stored stays. The same holds for userID below, so a supervisor
					// id from an earlier call is kept.
					if (!Variables.Contains("canCancel"))
						Variables.Add("canCancel", true);
					form.ParentForm = this;
					form.InitializeDialogForm();
				}
				catch (Exception e)
				{
					e.ToString();
				}
			}
			else
			{
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					string usrID = "0";
					usrID = posLoginForm.userID;
					DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + usrID + "," + posID + "," + storeID + ",3,now(),now())");
					OrderSearchForm form = new OrderSearchForm();
					try
					{
						if (!Variables.Contains("canCancel"))
							Variables.Add("canCancel", true);
						if (!Variables.Contains("userID"))
							Variables.Add("userID", posLoginForm.userID);
						form.ParentForm = this;
						form.InitializeDialogForm();
					}
					catch (Exception e)
					{
						e.ToString();
					}
				}
			}
		}

		private void bulletOption04_Click(object sender, EventArgs e)
		{
			PrintCopyReceipt();
		}

		private void lblOption04_Click(object sender, EventArgs e)
		{
			PrintCopyReceipt();
		}

		private void PrintCopyReceipt()
		{
			// Reprints either a remission note from the current basket or the last receipt from
			// printPayment and printBasket. isTicketCopy is true only during that call. Nothing
			// prints while the printer buffer is empty.
			if (printRemissionNote)
			{
				PrintRemissionNote();
			}
			else
			{
				isTicketCopy = true;
				if (printer.Buffer.Count > 0)
				{
					PrintReceipt(printPayment, printBasket);
				}
				isTicketCopy = false;
			}
		}

		private void bulletOption05_Click(object sender, EventArgs e)
		{
			// Both the bullet and the label of option 5 open the week report with this form as its
			// parent.
			WeekReportForm reportForm = new WeekReportForm();
			reportForm.InitializeForm(this);
		}

		private void lblOption05_Click(object sender, EventArgs e)
		{
			WeekReportForm reportForm = new WeekReportForm();
			reportForm.InitializeForm(this);
		}

		private void OpenMoneyCounter()
		{
			// Same supervisor gate as the closing, with SupervisorOnMoneyCounter, also logged with
			// action code 2.
			bool useSupervisor = true;
			try
			{
				if (configFromDB)
					useSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnMoneyCounter' AND store_id = " + storeID));
				else
					useSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnMoneyCounter"));
			}
			catch { }
			if (!useSupervisor)
			{
				MoneyCounterForm form = new MoneyCounterForm();
				form.ParentForm = this;
				form.InitializeDialogForm();
			}
			else
			{
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					string usrID = "0";
					usrID = posLoginForm.userID;
					DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + usrID + "," + posID + "," + storeID + ",2,now(),now())");

					MoneyCounterForm form = new MoneyCounterForm();
					form.ParentForm = this;
					form.InitializeDialogForm();
				}
			}
		}

		private void bulletOption06_Click(object sender, EventArgs e)
		{
			OpenManualPromotions();
		}

		private void lblOption06_Click(object sender, EventArgs e)
		{
			OpenManualPromotions();
		}

		private void bulletOption07_Click(object sender, EventArgs e)
		{
			OpenPurchaseOrderForm();
		}

		private void lblOption07_Click(object sender, EventArgs e)
		{
			OpenPurchaseOrderForm();
		}

		private void OpenPurchaseOrderForm()
		{
			// The purchase order, AdvInStdForm, inventory count and stock dialogs each get this
			// form's DataHelper and open with it as parent.
			PurchaseOrderStd2Form purchaseForm = new PurchaseOrderStd2Form();
			purchaseForm.DataHelper = DataHelper;
			purchaseForm.ParentForm = this;
			purchaseForm.InitializeDialogForm();
		}

		private void bulletOption08_Click(object sender, EventArgs e)
		{
			OpenAdvInForm();
		}

		private void lblOption08_Click(object sender, EventArgs e)
		{
			OpenAdvInForm();
		}

		private void OpenAdvInForm()
		{
			AdvInStdForm advInForm = new AdvInStdForm();
			advInForm.DataHelper = DataHelper;
			advInForm.ParentForm = this;
			advInForm.InitializeDialogForm();
		}

		private void bulletOption09_Click(object sender, EventArgs e)
		{
			OpenInventoryCountForm();
		}

		private void lblOption09_Click(object sender, EventArgs e)
		{
			OpenInventoryCountForm();
		}

		private void OpenInventoryCountForm()
		{
			InventoryCountOpForm invCount = new InventoryCountOpForm();
			invCount.DataHelper = DataHelper;
			invCount.ParentForm = this;
			invCount.InitializeDialogForm();
		}

		private void bulletOption10_Click(object sender, EventArgs e)
		{
			OpenStockForm();
		}

		private void lblOption10_Click(object sender, EventArgs e)
		{
			OpenStockForm();
		}

		private void OpenStockForm()
		{
			StockStdForm StockStd = new StockStdForm();
			StockStd.DataHelper = DataHelper;
			StockStd.ParentForm = this;
			StockStd.InitializeDialogForm();
		}

		// Options 11 and 13 to 16: the layout wires their clicks, and no code tells what they open.
		private void bulletOption11_Click(object sender, EventArgs e)
		{
		}

		private void lblOption11_Click(object sender, EventArgs e)
		{
		}

		// Option 12 belongs to the advance payments: the buttons it shows start hidden.
		private void bulletOption12_Click(object sender, EventArgs e)
		{
			ShowAdvancePayments();
		}

		private void lblOption12_Click(object sender, EventArgs e)
		{
			ShowAdvancePayments();
		}

		private void ShowAdvancePayments()
		{
			// While the mode is already on, the other button is showing, so nothing changes.
			if (!advancePaymentMode)
				btnAdvancePaymentsDisabled.Visible = true;
		}

		private void bulletOption13_Click(object sender, EventArgs e)
		{
		}

		private void lblOption13_Click(object sender, EventArgs e)
		{
		}

		private void bulletOption14_Click(object sender, EventArgs e)
		{
		}

		private void lblOption14_Click(object sender, EventArgs e)
		{
		}

		private void bulletOption15_Click(object sender, EventArgs e)
		{
		}

		private void lblOption15_Click(object sender, EventArgs e)
		{
		}

		private void bulletOption16_Click(object sender, EventArgs e)
		{
		}

		private void lblOption16_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Advance payment mode: the sale is saved as an advance (order status 2) for a customer.
		/// The button shown tells the mode; in it, the payment may be below the total.
		/// </summary>
		private void btnAdvancePaymentsDisabled_Click(object sender, EventArgs e)
		{
			advancePaymentMode = true;
			btnAdvancePaymentsDisabled.Visible = false;
			btnAdvancePaymentEnabled.Visible = true;
		}

		private void btnAdvancePaymentEnabled_Click(object sender, EventArgs e)
		{
			DisableAdvancePayment();
		}

		private void DisableAdvancePayment()
		{
			// Turns the mode off. The enabling button is shown only if either button was visible
			// before, so a form where option 12 was never used stays without them.
			bool shown = btnAdvancePaymentEnabled.Visible || btnAdvancePaymentsDisabled.Visible;
			advancePaymentMode = false;
			btnAdvancePaymentEnabled.Visible = false;
			btnAdvancePaymentsDisabled.Visible = shown;
		}

		/// <summary>
		/// Asks for the sale's customer (the customer search, Ctrl+L) and puts it on the basket; the
		/// customer's counter price list, when it has one, prices what is added next.
		/// </summary>
		public void AssignCustomer()
		{
			// Missing keys are created with 0 or an empty name so the reads after the dialog find
			// them. Existing keys keep their values, so a customer from an earlier search is
			// applied again if the dialog sets nothing.
			foreach (string key in new string[] { "customer_id", "customer_name", "cust_pl_id" })
			{
				if (!Variables.ContainsKey(key))
					Variables.Add(key, key == "customer_name" ? (object)"" : 0);
			}
			CustomerSearchForm form = new CustomerSearchForm();
			form.DataHelper = DataHelper;
			form.ParentForm = this;
			form.InitializeDialogForm();

			int customer = 0;
			// A non-numeric or non-positive id leaves the basket's customer unchanged.
			try { customer = Convert.ToInt32(Variables["customer_id"]); }
			catch { }
			if (customer > 0)
			{
				pos.Basket.CustomerID = customer;
				customerID = customer;
				lblCustomer.Text = "Cliente: " + Variables["customer_name"];
			}
			FocusBarCodeReader();
		}

		/// <summary>
		/// The customer of an advance payment: the sale goes to payment only once one is chosen.
		/// </summary>
		private void CustomerForm(bool advancePayment)
		{
			AssignCustomer();
			// A sale with no customer stops here with a message and does not reach payment.
			if (pos.Basket.CustomerID <= 0)
			{
				posMessageBox.Show("Favor de asignar un cliente");
				return;
			}
			if (advancePayment)
			{
				// In advance payment the id is also stored under customerId, a key distinct from
				// customer_id, before PaymentMode runs.
				if (Variables.ContainsKey("customerId"))
					Variables["customerId"] = pos.Basket.CustomerID;
				else
					Variables.Add("customerId", pos.Basket.CustomerID);
			}
			PaymentMode();
		}

		/// <summary>
		/// Discount on the selected line of the basket, as a percentage or as an amount per unit,
		/// up to the store's maxPercDiscLineAllowed.
		/// </summary>
		private void btnDiscPercLine_Click(object sender, EventArgs e)
		{
			double percent;
			// The percent is typed as a whole number and divided by 100, so 15 becomes 0.15.
			// Empty, non-numeric, zero or negative input is refused.
			if (!double.TryParse(mskTxtDiscPercLine.Text, out percent) || percent <= 0)
			{
				posMessageBox.Show("Capture el porcentaje de descuento");
				return;
			}
			DiscountLine(percent / 100, 0);
			mskTxtDiscPercLine.Text = "";
		}

		private void btnDiscAmtLine_Click(object sender, EventArgs e)
		{
			double amount;
			if (!double.TryParse(mskTxtDiscAmtLine.Text, out amount) || amount <= 0)
			{
				posMessageBox.Show("Capture el monto de descuento");
				return;
			}
			DiscountLine(0, amount);
			mskTxtDiscAmtLine.Text = "";
		}

		private void DiscountLine(double percent, double amount)
		{
			// The selected row must be a line of pos.Basket, and its index is used as the basket
			// position.
			if (posListViewBasket.SelectedIndex < 0 || posListViewBasket.SelectedIndex >= pos.Basket.Count)
			{
				posMessageBox.Show("Seleccione el producto a descontar");
				return;
			}
			BasketLine line = (BasketLine)pos.Basket[posListViewBasket.SelectedIndex];
			double price = line.UnitaryCost * (1 + line.TaxPercent);
			// An amount is checked as its share of the tax-included unit price. For example, with
			// a limit of 0.2, UnitaryCost 100 and TaxPercent 0.16 the price is 116: an amount of
			// 30 gives 0.259 and is refused, while 20 gives 0.172 and passes. A zero price skips
			// the amount check.
			if (percent > maxPercDiscLineAllowed || (price > 0 && amount / price > maxPercDiscLineAllowed))
			{
				posMessageBox.Show("El descuento excede el máximo permitido de " + (maxPercDiscLineAllowed * 100).ToString() + "%");
				return;
			}
			if (!pos.Basket.SetBasketLineDiscount(line, percent, amount, Convert.ToInt32(AppSession.UserId)))
				posMessageBox.Show("No se pudo aplicar el descuento al producto seleccionado");
			// The list, labels and focus are refreshed even when the basket refused the discount.
			UpdateListViewProducts();
			UpdateLabels();
			FocusBarCodeReader();
		}

		// The customer's pole display, on the serial port the sale opened (pos.COM).
		private void ClearPoleDisplay()
		{
			pos.ClearPoleDisplay();
		}

		private void WriteToPoleDisplay(string text)
		{
			pos.WriteToPoleDisplay(text);
		}

		private void NextLinePoleDisplay()
		{
			pos.NextLinePoleDisplay();
		}

		private void GoToStartLinePoleDisplay()
		{
			pos.GoToStartLinePoleDisplay();
		}

		/// <summary>The ticket's total in words (1: upper case), in pesos.</summary>
		private string convertirNumero(double number, int upperCase)
		{
			// The converter always gets 1, and any upperCase other than 1 lowers its result here.
			string words = new global::GeneraCFD.GeneraCFD().Numero_a_Letras(number, 1);
			return upperCase == 1 ? words : words.ToLower();
		}

	}






}
