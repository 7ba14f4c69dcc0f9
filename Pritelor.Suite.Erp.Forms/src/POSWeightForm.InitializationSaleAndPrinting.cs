/*
 * Sets up the point-of-sale weight form and runs its sale cycle. Startup reads session environment
 * values and ticket, store and terminal names, records a session row and this machine's IP, binds
 * payment, category, product and held-order tables to button panels, and starts the timers.
 * Scanner input is parsed into a tag table and dispatched by its CMD letter to the add, weigh,
 * subtract, set, discount or new-sale helpers; several of these show the login dialog before
 * changing the shared pos basket. Payments go into pos.Payment, ProcessSale saves only when they
 * match the basket total, and PrintReceipt lays basket and payments out as 35-column ticket lines
 * from fields such as storeID, posID, hashPayments and the ticket header and footer strings.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net;
using System.ComponentModel.Design;

using Pritelor.Suite;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Api.IO.Devices;
using Pritelor.Api.Utilities;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSWeightForm : POSTemplateForm
	{
		protected override void LoadTheme()
		{
			// The three option-button captions come from ThemeConfig before the base class applies
			// the rest of the theme.
			butOptionUp.Text  = (string)ThemeConfig.GetValue("butOptionUp.Text", typeof(System.String));
			butOptionUp2.Text =(string)ThemeConfig.GetValue("butOptionUp2.Text", typeof(System.String));
			butOptionUp3.Text =(string)ThemeConfig.GetValue("butOptionUp3.Text", typeof(System.String));
			base.LoadTheme();
		}

		protected override void InitializeControls()
		{
			// Order matters: InitializeVariables fills storeID, posID, wrhsID and
			// currentPriceListID, which InitializeFromDatabase then uses in its SQL and product
			// loading, and the timers start last, once the labels and data exist.
			base.InitializeControls();

			// Add an initialization routine for the Erp.POSTemplateForm class
			InitializeVariables();
			InitializeHandlers();
			InitializeEventHandlers();
			InitializeFromDatabase();

			InitializeTimer();
		}

		public void InitializeSyncronizer()
		{
			// Every running process is checked with no early exit, and any process named "Sync"
			// counts as running; only when none is found is Sync.exe started from the
			// application's startup folder.
			bool running = false;
			
			Process[] localByNameP;  
			localByNameP = Process.GetProcesses();

			foreach ( Process p in localByNameP )
			{
				if( p.ProcessName == "Sync")
				{
					running = true;
				}
			}
			if(!running)
			{
				
				string path = Application.StartupPath;
				System.Diagnostics.Process.Start(path+"\\Sync.exe");
			}
		}
		
		public void InitializeTimer()
		{
			// Clock ticks every 1000 ms and only refreshes lblTime through Timer_Tick; the date
			// label is set once below.
			Clock = new System.Windows.Forms.Timer();         
			Clock.Interval = 1000;
			Clock.Start();
			Clock.Tick += new EventHandler(this.Timer_Tick);

			RefreshClock = new System.Windows.Forms.Timer();
			// refreshInterval is taken as milliseconds; Convert.ToInt32 throws on a non-numeric
			// value, and Timer.Interval rejects values below 1.
			RefreshClock.Interval = Convert.ToInt32(AppSession.EnvVariables["refreshInterval"]);
			RefreshClock.Start();
			RefreshClock.Tick += new EventHandler(this.RefreshClock_Tick);

			lblTime.Text = (Basic.GetTime());
			lblDate.Text = (Basic.GetDate());
			
			tmrWeight.Start();
		}

		public void InitializeVariables()
		{
			// These environment values are converted with Convert.ToInt32, so a non-numeric entry
			// throws out of InitializeControls. wrhsID is read from the key "whrsID".
			storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
			posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
			wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
			defaultPaymentID = Convert.ToInt32(AppSession.EnvVariables["defaultPaymentID"]);
			lblTicketHeader.Text = AppSession.EnvVariables["ticketHeader"].ToString();
			
			try
			{
				// Ticket rows 1 to 3 are header lines and rows 4 and 5 are footer lines for
				// PrintReceipt. If any query or ToString fails, the empty catch skips the rest of
				// the block, and the later fields keep their previous values.
				ticketHeader1 = DataHelper.QueryScalar("select name from ticket where ticket_id=1").ToString();
				ticketHeader2 = DataHelper.QueryScalar("select name from ticket where ticket_id=2").ToString();
				ticketHeader3 = DataHelper.QueryScalar("select name from ticket where ticket_id=3").ToString();
				ticketFooter1 = DataHelper.QueryScalar("select name from ticket where ticket_id=4").ToString();
				ticketFooter2 = DataHelper.QueryScalar("select name from ticket where ticket_id=5").ToString();
			}
			catch
			{
			}

			try
			{
				// currentPriceListID comes from the store's row and is used for product loading,
				// scale sales and manual adds. A failure here also skips the name lookups, which
				// leaves storeName and posName unset for the footer label and the receipt.
				currentPriceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
				storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
				posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
			}
			catch
			{
			}
			lblUser.Text = AppSession.LoginName;
			
			lblTicketFooter.Text = "Cajero: " + AppSession.LoginName + " - PV: " + posID + " (" + posName + ") - Suc: " + storeID 
				+ " (" + storeName + ") - Version: " + version;

			try
			{
				// The relative path is resolved against the process's current directory, not
				// Application.StartupPath. If the file is missing, the exception is swallowed and
				// the logo stays empty.
				dispTicketLogo.Image = System.Drawing.Image.FromFile("../Common/pics/posLogo.gif");
			}
			catch
			{

			}
		}

		public void InitializeHandlers()
		{
			
			// The held-order panel pages through these 28 buttons, with butNextPageTodo and
			// butLastPageTodo as its page controls.
			pbhHoldProduct.AddRange(new Control[]{butHold, butHold1, butHold2, butHold3, butHold4, butHold5, butHold6, butHold7, butHold8, butHold9, 
												 butHold10, butHold11, butHold12, butHold13, butHold14, butHold15, butHold16, butHold17, butHold18, butHold19,
												 butHold20, butHold21, butHold22, butHold23, butHold24, butHold25, butHold26, butHold27});
			pbhHoldProduct.NextButton = butNextPageTodo;
			pbhHoldProduct.PreviousButton= butLastPageTodo;

			pbhMainMenu.AddRange(new Control[]{butOptionUp, butOptionUp2, butOptionUp3});
			// This runs before InitializeEventHandlers, so butOptionUp_Click is not yet subscribed
			// when this forced click happens.
			butOptionUp.ForceClick();

		}

		public void InitializeEventHandlers()
		{
			//Events
			 
			butHold1.Click += new EventHandler(butHold_Click);
			// The hold buttons share butHold_Click and the three option buttons share
			// butOptionUp_Click, so those handlers can only tell the buttons apart by sender.
			butHold2.Click += new EventHandler(butHold_Click);
			butHold3.Click += new EventHandler(butHold_Click);
			butHold4.Click += new EventHandler(butHold_Click);
			butHold5.Click += new EventHandler(butHold_Click);
			butHold6.Click += new EventHandler(butHold_Click);
			butHold7.Click += new EventHandler(butHold_Click);
			butHold8.Click += new EventHandler(butHold_Click);
			butHold9.Click += new EventHandler(butHold_Click);
			butHold10.Click += new EventHandler(butHold_Click);
			butHold11.Click += new EventHandler(butHold_Click);
			butHold12.Click += new EventHandler(butHold_Click);
			butHold13.Click += new EventHandler(butHold_Click);
			butHold14.Click += new EventHandler(butHold_Click);
			butHold15.Click += new EventHandler(butHold_Click);
			butHold16.Click += new EventHandler(butHold_Click);
			butHold17.Click += new EventHandler(butHold_Click);
			butHold18.Click += new EventHandler(butHold_Click);
			butHold19.Click += new EventHandler(butHold_Click);
			butHold20.Click += new EventHandler(butHold_Click);
			butHold21.Click += new EventHandler(butHold_Click);
			butHold22.Click += new EventHandler(butHold_Click);
			butHold23.Click += new EventHandler(butHold_Click);
			butHold24.Click += new EventHandler(butHold_Click);
			butHold25.Click += new EventHandler(butHold_Click);
			butHold26.Click += new EventHandler(butHold_Click);
			butHold27.Click += new EventHandler(butHold_Click);
			butOptionUp.Click += new EventHandler(butOptionUp_Click);
			butOptionUp2.Click += new EventHandler(butOptionUp_Click);
			butOptionUp3.Click += new EventHandler(butOptionUp_Click);
		}

		private void InitializeFromDatabase()
		{
			// pos, orderOperation and posLoginForm are given this same DataHelper. The result of
			// each pos.Load call is then read back through DataHelper and
			// pos.DataHelper.DataTable.
			pos.DataHelper = DataHelper;
			orderOperation.DataHelper = DataHelper;
			posLoginForm.DataHelper = DataHelper;
			// The session row takes its id from the sq_sessions sequence and stores the login time
			// in yyyy/MM/dd HH:mm:ss form, the user id and the version.
			DataHelper.Update("INSERT INTO Sessions (session_id,pos_id,session_login,user_id,version) VALUES (NextVal('sq_sessions')," 
				+ posID + ",'" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "'," + AppSession.UserId + ",'"+ version +"')");
			
			// The last address the host lookup returns is the one recorded. An empty address list
			// gives index -1 and throws.
			IPHostEntry IPHost = Dns.GetHostByName(Dns.GetHostName());
			System.Net.IPAddress[] IP = IPHost.AddressList;   
			string ipAdd=IP[IP.Length-1].ToString();

			DataHelper.Update("UPDATE point_of_sales set pos_ip='" + ipAdd + "', version='"+ version +"' WHERE pos_id=" + posID);

			// This UPDATE has no WHERE clause, so every pos_props row takes this terminal's pos,
			// store and warehouse ids.
			DataHelper.Update("UPDATE pos_props set pos_id=" + posID + ", store_id=" + storeID + ",wrhs_id=" + wrhsID);



			pos.LoadPayments(storeID);
			this.pbhMenuPayment.DisplayMember = "name";
			this.pbhMenuPayment.ValueMember = "payment_type_id";
			// A null DataTable leaves the panel's previous DataSource in place; the same guard
			// follows each load below.
			if(pos.DataHelper.DataTable!=null)
				this.pbhMenuPayment.DataSource= pos.DataHelper.DataTable;
			// hashPayments maps payment_type_id text to its name, and PrintReceipt uses it to
			// label payment lines. Clearing it first matters because Hashtable.Add throws on a key
			// that is already present. The loop walks the rows that pos.LoadPayments left in
			// DataHelper.
			hashPayments.Clear();
			while(DataHelper.Next())
			{
				hashPayments.Add(DataHelper.FieldValue("payment_type_id").ToString(), DataHelper.FieldValue("name").ToString());
			}
			
			pos.LoadCategories(storeID);
			this.pbhProductCategory.DisplayMember = "name";
			this.pbhProductCategory.ValueMember = "group_id";
			if(pos.DataHelper.DataTable!=null)
				this.pbhProductCategory.DataSource= pos.DataHelper.DataTable;

			// Products are keyed by code and priced with the store's price list read in
			// InitializeVariables.
			pos.LoadProducts(storeID, currentPriceListID);
			this.pbhProduct.DisplayMember = "name";
			this.pbhProduct.ValueMember = "code";
			if(pos.DataHelper.DataTable!=null)
				this.pbhProduct.DataSource= pos.DataHelper.DataTable;

			// The held-order list is loaded the same way HoldSale reloads it after saving.
			holdedOrderOperation.DataHelper = DataHelper;
			holdedOrderOperation.LoadOrders();
			this.pbhHoldProduct.DisplayMember = "name";
			this.pbhHoldProduct.ValueMember = "holded_order_id";
			if(holdedOrderOperation.DataHelper.DataTable!=null)
				this.pbhHoldProduct.DataSource= holdedOrderOperation.DataHelper.DataTable;

			// Focus and selection go to the barcode box, so the next scan replaces its text.
			txtBarCodeReader.Select();
			txtBarCodeReader.SelectAll();

		
		}

		// Process Input Bar Code Reader

		private void ScaleProduct(string code)
		{
			// The scale is connected for a single reading only. The weight it returns becomes the
			// product quantity, and dashes are removed from the code first.
			Pritelor.Api.IO.Devices.Scale scale = new Scale();
			scale.Connect();
			// A new, empty table is passed on every call.
			Hashtable myPriceUnitAndDiscountFractionsPercent = new Hashtable();
			pos.AddProduct(code.Replace("-",""), scale.GetWeight(), currentPriceListID, myPriceUnitAndDiscountFractionsPercent);
			scale.Disconnect();
		}

		private bool RemoveProduct(string code)
		{
			// Removal needs the login dialog to return OK. Otherwise nothing changes and false is
			// returned.
			bool locRet = true;
			if (posLoginForm.ShowDialog() == DialogResult.OK)
			{
				pos.RemoveProduct(code);
			}
			else
			{
				locRet = false;
			}
			return locRet;
		}

		private bool SetDiscount(double discount)
		{
			// The discount is a fraction, for example 0.15 for 15%, as ProcessCommand passes it.
			// The result is always true.
			bool locRet = true;

			pos.SetDiscount(discount);

			return locRet;
		}

		private bool AddProduct(string code, double qty, int priceListID)
		{
			// Dashes are removed from the code, so "12-345" is added as "12345". The result is
			// always true.
			bool locRet = true;
			Hashtable myPriceUnitAndDiscountFractionsPercent = new Hashtable();
			pos.AddProduct(code.Replace("-",""), qty, priceListID, myPriceUnitAndDiscountFractionsPercent);

			return locRet;
		}

		private bool SetProduct(string code, double qty)
		{
			bool locRet = true;
			
			// A quantity of 0 is treated as a removal. RemoveProduct's result is not passed on, so
			// this path returns true even if the login is cancelled.
			if(qty == 0)
				RemoveProduct(code);
			else
			{
				// Any other quantity becomes the line's new absolute quantity after the login
				// dialog.
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					pos.SetProduct(code, qty);
				}
				else
				{
					locRet = false;
				}
			}
			return locRet;
		}

		private bool SubstractProduct(string code, double qty)
		{
			bool locRet = true;

			// Trace: with current 3, a qty of 1 sets 2 after login, while a qty of 3 or more
			// removes the line. A negative qty, such as -1, gives 3 - (-1) = 4.
			double current=pos.GetProductQuantity(code);
			if (current <= qty)
				RemoveProduct(code);
			else
			{
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					pos.SetProduct(code, current-qty);
				}
				else
				{
					locRet = false;
				}
			}
			return locRet;
		}

		private void LoadQuickOrder(string code)
		{
			// The parent form and product code are set before the quick-order form is accepted and
			// initialized.
			quickOrderForm.ParentForm = this;
			quickOrderForm.ProductCode = code;
			quickOrderForm.AcceptQuickForm();
			quickOrderForm.InitializeDialogForm();
		}

		private void ProcessCommand(string commandReader)
		{
			bool dialogSuccess = true;
			
			try
			{
				// The CMD tag is compared with each letter in turn. If CMD is missing, the
				// Hashtable returns null, ToString throws, and the outer catch drops the command
				// silently.
				Hashtable tagList = ParseReader(commandReader);

				if (tagList["CMD"].ToString() == "K")
					ScaleProduct(tagList["CODE"].ToString());

				if (tagList["CMD"].ToString() == "Q")
					LoadQuickOrder(tagList["CODE"].ToString());

				if (tagList["CMD"].ToString() == "D")
				{
					try 
					{
						// Trace: CODE "15" becomes 15 / 100 = 0.15. Non-numeric text shows the
						// message, but dialogSuccess stays true, so the refresh below still runs.
						double discount = Convert.ToDouble(tagList["CODE"].ToString());
						discount = discount / 100;
						SetDiscount(discount);
					}
					catch(Exception err)
					{
						posMessageBox.Show("Introducir descuento válido");
						err.ToString();
					}
				}

				// The quantity is the form's weight field, not a tag from the scan.
				if (tagList["CMD"].ToString() == "A")
					AddProduct(tagList["CODE"].ToString(), weight, currentPriceListID);

				if (tagList["CMD"].ToString() == "S")
					dialogSuccess = SubstractProduct(tagList["CODE"].ToString(), Convert.ToDouble(tagList["QTY"]));

				if (tagList["CMD"].ToString() == "C")
					dialogSuccess = SetProduct(tagList["CODE"].ToString(), Convert.ToDouble(tagList["QTY"]));
			
				if (tagList["CMD"].ToString() == "N")
					dialogSuccess = NewSale();

				// Only S, C and N can set dialogSuccess to false, when their login dialog is
				// cancelled. In that case the views and labels are not refreshed.
				if (dialogSuccess)
				{
					UpdateListViewProducts();
					UpdateLabels();
				}
			}
			catch(Exception err)
			{
				err.ToString();
			}
		}

		//Choose Payment Functions
		private bool ProcessPayment()
		{
			bool locRet = false;
			string reference = "";
			bool locCreditoResetted = false;

			try
			{
			
				// paymentQuantity starts at 0, so both the >= test and the last clause of the next
				// condition hold, whatever currentPaymentTypeID is.
				double paymentQuantity =0;
				if(paymentQuantity >=0)
				{
					if(currentPaymentTypeID==1 | currentPaymentTypeID==7 | currentPaymentTypeID==8 | paymentQuantity==0)
					{
						// Type 1 only shows a message here and adds no payment line.
						if (currentPaymentTypeID==1)
						{
							posMessageBox.Show("Este tipo de pago no requiere referencia");
						}
						else
						{
							if(currentPaymentTypeID==5 & paymentQuantity>0)
							{
								posMessageBox.Show("Favor de agregar período de pago en quincenas o semanas");
							}
							else

							{
								double change = 0;
								string code = "";
								object creditLimit = null;
								object availableCredit = null;
								object validUntil = null;

								// currencyHash maps each existing payment type to its amount. Two
								// lines of the same type make Add throw, which lands in the outer
								// catch and its message.
								System.Collections.Hashtable currencyHash = new System.Collections.Hashtable();
								foreach(PaymentLine pl in pos.Payment)
									currencyHash.Add(pl.PaymentTypeID.ToString(), pl.Amount.ToString());

								double a;
								if(currencyHash.ContainsKey(currentPaymentTypeID.ToString()))
								{
									a =Convert.ToDouble(currencyHash[currentPaymentTypeID.ToString()].ToString());
									// Trace: basket 100, payments 60 of which this type already
									// has 20, paying 50: the test is 60 - 20 + 50 = 90, which is
									// not above 100. Paying 90 gives 130 > 100, so the amount is
									// capped at 100 - 60 + 20 = 60.
									change = pos.Basket.Total - pos.Payment.Total+a- paymentQuantity;

									if ((pos.Payment.Total-a+paymentQuantity)>pos.Basket.Total)
									{
										change=  pos.Basket.Total-pos.Payment.Total+a- paymentQuantity;
										paymentQuantity= pos.Basket.Total-pos.Payment.Total+a;
										if(currentPaymentTypeID!=1)change =pos.Basket.Total - pos.Payment.Total - paymentQuantity;
									}
								}
								else
								{
									// With no existing line of this type, for example basket 100
									// and payments 60, paying 50 is capped at 100 - 60 = 40, so
									// the payments never exceed the basket.
									change = pos.Basket.Total - pos.Payment.Total - paymentQuantity;
									if ((pos.Payment.Total+paymentQuantity)>pos.Basket.Total)paymentQuantity= pos.Basket.Total-pos.Payment.Total;
									if(currentPaymentTypeID!=1)change =pos.Basket.Total - pos.Payment.Total - paymentQuantity;
								}

							
								// TDC
								if(currentPaymentTypeID == 6 & !locCreditoResetted)
								{
									// When either check below fails, credit is turned off, the
									// discount is reset to 0, the views are refreshed, and
									// locCreditoResetted stops the line from being added.
									if(paymentQuantity > 0)
									{
										if(paymentQuantity > Convert.ToDouble(availableCredit))
										{
											pos.IsCredit = false ;
											SetDiscount(0);
											UpdateListViewProducts();
											UpdateLabels();
											posMessageBox.Show("El crédito es insuficiente");
											locCreditoResetted = true;
										}
										try
										{
											if (Convert.ToDateTime(validUntil.ToString()) < DateTime.Today)
											{
												pos.IsCredit = false ;
												SetDiscount(0);
												UpdateListViewProducts();
												UpdateLabels();
												posMessageBox.Show("El crédito ya expiró");
												locCreditoResetted = true;
											}
										}
										catch
										{
										}
									}
									if (paymentQuantity == 0)
									{
										pos.IsCredit = false ;
										SetDiscount(0);
										UpdateListViewProducts();
										UpdateLabels();
									}
								}
								if (!locCreditoResetted)
								{
									// The new line takes the capped amount. Account and card name
									// are filled only for the types checked below, and the rest
									// are set to empty strings.
									PaymentLine lineP = new PaymentLine();
									lineP.PaymentTypeID = currentPaymentTypeID;
									lineP.Amount = paymentQuantity;
									if (lineP.PaymentTypeID == 6 & creditLimit != null)
										lineP.Account = creditLimit.ToString();
									else
										lineP.Account = "";
									if (lineP.PaymentTypeID == 5)
										lineP.AccountReference = reference;
									else
										lineP.AccountReference = "";
									lineP.CardName = "";
									if (lineP.PaymentTypeID != 1)
									{
										if (lineP.PaymentTypeID == 5 | lineP.PaymentTypeID == 6)
										{
											// The card name is looked up by code, and "No
											// Encontrado" is stored when no row matches.
											object CardName =  DataHelper.QueryScalar("SELECT name FROM Cards where upper(code) = '" + code + "'");
											if(CardName == null)
											{
												CardName = "No Encontrado";
											}
											lineP.CardName = CardName.ToString();
										}
										lineP.Reference = reference;
									}
									else
										lineP.Reference = "";
									lineP.CurrencyId = 1;
									lineP.PaymentsQuantity = 1;
									lineP.PaymentTermId = 1;
									lineP.CardNumber = "";
									lineP.CardMM = "";
									lineP.CardYY = "";
									lineP.CardCompany = -1;
									// pos.Payment is rebuilt without any earlier line of the new
									// line's type, and then the new line is appended, so it
									// replaces those lines.
									ArrayList locKeptLines = new ArrayList();
									foreach(PaymentLine oldLine in pos.Payment)
										if (oldLine.PaymentTypeID != lineP.PaymentTypeID)
											locKeptLines.Add(oldLine);
									pos.Payment.Clear();
									foreach(PaymentLine keptLine in locKeptLines)
										pos.Payment.Add(keptLine);
									pos.Payment.Add(lineP);
								}
							
							}
						}
					}
					else
						posMessageBox.Show("Este pago requiere referencia");
				}
			
				// The result is true even after a warning message. Only an exception makes it
				// false.
				locRet= true;
			}
			catch
			{
				posMessageBox.Show("Sólo Números Decimales");
			}
			return locRet;
		}

		private void SearchProducts(int mode)
		{
		
		}


		// New Sale, Clean Sale Functions
		private bool ClearSale()
		{
			// The basket is emptied and given again to both list views, which is how they refresh,
			// as in UpdateListViewProducts. Payments and credit are then reset and the form
			// returns to browse mode. Any exception makes the result false.
			bool locRet = true;
			try
			{
				pos.Basket.Clear();
				// Update Basket ListView
				posListView.Basket = pos.Basket;
				posListViewBasket.Basket = pos.Basket;
			
				pos.Payment.Clear();

				//Update Labels
				// TDC
				pos.IsCredit = false ;
				UpdateLabels();

				InitialMode();
			}
			catch
			{
				locRet = false;
			}

			return locRet;
		}

		private bool NewSale()
		{
			bool locRet = true;
			try
			{
				// A new sale needs the login dialog to return OK. Cancelling leaves the current
				// basket untouched.
				if (posLoginForm.ShowDialog() == DialogResult.OK)
				{
					locRet = ClearSale();
				}
				else
				{
					locRet = false;
				}
			}
			catch
			{
				locRet = false;
			}

			return locRet;

		}

		private bool HoldSale()
		{
			bool locRet =true;
			holdedOrderOperation.DataHelper = DataHelper;
			// The current basket and payments are saved as a held order, then the held list is
			// reloaded and rebound, and the third option button is clicked. The basket itself is
			// not cleared here.
			locRet = holdedOrderOperation.SaveOrder(pos.Basket, pos.Payment, storeID, posID, (int)HoldedOrderOperation.StatusOrder.hold,0);
			holdedOrderOperation.LoadOrders();
			if(holdedOrderOperation.DataHelper.DataTable!=null)
				this.pbhHoldProduct.DataSource= holdedOrderOperation.DataHelper.DataTable;
			butOptionUp3.ForceClick();
			return locRet;

		}

		private bool ProcessSale()
		{
			

			// The order is saved only when the basket total is positive and the payment total
			// equals it exactly. ProcessPayment's caps keep the payments from going over the
			// total.
			if(pos.Basket.Total > 0)
			{
				if(pos.Payment.Total == pos.Basket.Total)
				{
					if(orderOperation.SaveOrder(pos.Basket, pos.Payment, storeID, posID, wrhsID, AppSession.UserId
						, cardID, customerID, "-1", false, "", "", "0", null))
					return true;
					else
					{
						posMessageBox.Show("La venta no se pudo realizar, comuniquese con el Adminisitrador");
						return false;
					}
				}
				else
				{
					posMessageBox.Show("No puede procesar con el pago incompleto");
					return false;
				}
			}
			else
			{
				posMessageBox.Show("No hay productos para procesar la venta");
				return false;
			}
		}

		public void PrintReceipt(Payment locPrintPayment, Basket locPrintBasket)
		{
			// The buffer is rebuilt from empty on every call, and the ticket printer is selected
			// first.
			printer.Buffer.Clear();
			string espacio = "";
			printer.Printer = Printer.Ticketera;

			if(isTicketCopy)
			{
				printer.Buffer.Add("      COPIA - REIMPRESION");
				printer.Buffer.Add("");
			}
			if(ticketHeader1!="")
				printer.Buffer.Add(ticketHeader1);
			if(ticketHeader2!="")
				printer.Buffer.Add(ticketHeader2);
			if(ticketHeader3!="")
				printer.Buffer.Add(ticketHeader3);
			printer.Buffer.Add("");

			double totalProd = 0;
			// Se imprimen los productos
			foreach (BasketLine bl in locPrintBasket)
			{
				// Quantity column: the text is padded to 6 characters and then trimmed to 5, so
				// "1.5" becomes "1.5  ". The description is then padded and trimmed to fill
				// columns 5 to 27.
				espacio = bl.Quantity.ToString();
				while (espacio.Length <= 5)
				{
					espacio +=  " ";
				}

				while (espacio.Length > 5)
				{
					espacio = espacio.Remove(5, 1);
				}

				espacio += bl.ProductDescription.ToString();
				while (espacio.Length <= 28)
				{
					espacio +=  " ";
				}
				while (espacio.Length > 28)
				{
					espacio = espacio.Remove(28, 1);
				}

				while (espacio.Length <= 35)
				{
					espacio +=  " ";
				}

				// The "c" format follows the current culture. A trailing "D" marks discounted
				// lines, which matches the "% Descuento(D)" line further down.
				string linePrice = bl.TotalCost.ToString("c");
				if(bl.DiscountPercent > 0)
					linePrice = bl.TotalCost.ToString("c")+ "D" ;

				// The string is first padded to 36 characters. The price is inserted so that it
				// ends at column 35, and the overflow is trimmed. For a 6-character price this
				// means insert at 29 and keep columns 29 to 34.
				espacio = espacio.Insert(35 - linePrice.Length, linePrice);
				while (espacio.Length > 35)
				{
					espacio = espacio.Remove(35, 1);
				}

				printer.Buffer.Add(espacio);

				totalProd += bl.Quantity;
			}
			
			// Se imprime el Total
			printer.Buffer.Add("");
			// Summary lines use fixed label templates: the amount is inserted at 35 minus its
			// length, and Remove(35, length) drops the characters pushed past column 35. This
			// needs each template to be at least 35 characters long.
			int offsetToPrint = 0;

			if(locPrintBasket.DiscountTotal>0)
			{
				espacio = locPrintBasket.DiscountTotal.ToString("c");
				offsetToPrint = 35 - espacio.Length;
				espacio = "     Descuento                      ";
				espacio = espacio.Insert(offsetToPrint, locPrintBasket.DiscountTotal.ToString("c"));
				espacio = espacio.Remove(35, locPrintBasket.DiscountTotal.ToString("c").Length);
				printer.Buffer.Add(espacio);

				espacio = locPrintBasket.DiscountPercent.ToString("p");
				offsetToPrint = 35 - espacio.Length;
				espacio = "     % Descuento(D)                 ";
				espacio = espacio.Insert(offsetToPrint, locPrintBasket.DiscountPercent.ToString("p"));
				espacio = espacio.Remove(35, locPrintBasket.DiscountPercent.ToString("p").Length);
				printer.Buffer.Add(espacio);
				
				printer.Buffer.Add("");
			}
			
			espacio = locPrintBasket.Total.ToString("c");

			offsetToPrint = 35 - espacio.Length;
			espacio = "     Total                         ";
			espacio = espacio.Insert(offsetToPrint, locPrintBasket.Total.ToString("c"));
			espacio = espacio.Remove(35, locPrintBasket.Total.ToString("c").Length);

			printer.Buffer.Add(espacio);

			printer.Buffer.Add("");

			// changePrint is printed as it is, right-aligned in the same way.
			espacio = changePrint;

			offsetToPrint = 35 - espacio.Length;
			espacio = "     Cambio                        ";
			espacio = espacio.Insert(offsetToPrint, changePrint);
			espacio = espacio.Remove(35, changePrint.Length);

			printer.Buffer.Add(espacio);

			printer.Buffer.Add("Articulos " + totalProd);
			printer.Buffer.Add("");


			// Se imprime la información de la venta
			printer.Buffer.Add("Tienda "+ storeName +" ("+ storeID +") Caja "+ posName +" ("+ posID +") Cajero: " + AppSession.LoginName   );

			printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
			printer.Buffer.Add("");

			// Se imprimen las formas de pago

			int count = 0;
			foreach (PaymentLine pl in locPrintPayment)
			{
				count++;
				// A payment type missing from hashPayments returns null here, and ToString throws.
				string formaPago =  hashPayments[pl.PaymentTypeID.ToString()].ToString();
				string linea = "";
				offsetToPrint = 0;
				double tmpPayment = pl.Amount;

				// For a cash line the change is added back, after removing " $ " from changePrint,
				// so the ticket shows the amount handed over. This relies on changePrint parsing
				// as a number.
				if(formaPago.ToUpper() == "EFECTIVO")
					tmpPayment += Convert.ToDouble(changePrint.Replace(" $ ", ""));

				linea = tmpPayment.ToString("c");
				offsetToPrint = 35 - linea.Length;
				linea = formaPago.ToUpper();
				while (linea.Length <= 35)
				{
					linea +=  " ";
				}
				while (linea.Length > 35)
				{
					linea = linea.Remove(35, 1);
				}
				
				linea = linea.Insert(offsetToPrint, tmpPayment.ToString("c"));
				linea = linea.Remove(35, tmpPayment.ToString("c").Length);

				printer.Buffer.Add(linea);

				// Payment types 3, 4, 5 and 6 print their reference and a signature line. Type 5
				// also prints the card name and condition, and type 6 prints remainCredit.
				if(pl.PaymentTypeID == 4)
				{
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
					printer.Buffer.Add("NOMBRE _________________");
					printer.Buffer.Add("DEPTO __________________");
					printer.Buffer.Add("EXT.  __________________");
				}
				if(pl.PaymentTypeID == 3)
				{
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if(pl.PaymentTypeID == 5)
				{
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("Nombre: " + pl.CardName);
					printer.Buffer.Add("Condicion: " + pl.AccountReference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if(pl.PaymentTypeID == 6 )
				{
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
					printer.Buffer.Add("Credito Restante: " + remainCredit);
				}
			}

			printer.Buffer.Add("");

			// Se imprime Folio
			printer.Buffer.Add("Folio:" + orderOperation.OrderID + "  Codigo Unico:" + orderOperation.LocalCode);
			printer.Buffer.Add("");

			if(ticketFooter1!="")
				printer.Buffer.Add(ticketFooter1);
			if(ticketFooter2!="")
				printer.Buffer.Add(ticketFooter2);

			// The buffer is stored, the cash drawer is opened and the ticket is printed. The paper
			// is cut only for an original ticket, not for a reprint.
			printer.StoreBuffer();
			printer.OpenCashDrawer();
			printer.Print();

			if(!isTicketCopy)
				printer.PartialCut();
		}
		public void AdjustPaymentDialog(object sender)
		{
		}

		public void UpdateReferenceInfo()
		{
		}

		// Swithchin Mode
		private void InitialMode()
		{
			// Back in browse mode, the first option panel is shown again and the cursor returns to
			// the barcode box.
			POSMode = POSMode.Browse;
			
			butOptionUp.ForceClick();
						
			FocusBarCodeReader();
		}

		private void PaymentMode()
		{
			POSMode = POSMode.Payment;
		}

		//Update Labels
		public void UpdateLabels()
		{
			try
			{
				//Update lblDiscount
				lblDiscountMny.Text = "";
				
				// With a discount the label reads like "(10.00 %) $5.00"; without one it shows
				// only the money amount.
				if(pos.Basket.DiscountTotal>0)
					lblDiscountMny.Text = "(" + pos.Basket.DiscountPercent.ToString("p") + ") ";

				lblDiscountMny.Text += pos.Basket.DiscountTotal.ToString("c");

				//Update lblSubtotal
				lblSubtotalMny.Text = pos.Basket.SubTotal.ToString("c");

				//Update lblTotal
				lblTotalMny.Text = pos.Basket.Total.ToString("c");

				
				//Update lblChange
				double locChange = pos.Basket.Total - pos.Payment.Total;
				if (locChange < 0)
				{
					locChange = 0;
				}



				// The weight entry boxes are cleared after every label refresh, so they are empty
				// again after each scan.
				cleanWeightVariables();
			}
			catch(Exception err)
			{
				// Any failure shows the full exception text in a standard message box.
				MessageBox.Show(err.ToString());
			}
		}


		public void cleanWeightVariables(){


					// Description, unit price, weight and price boxes are cleared together.
					txtDescription.Text = "";
					txtUnitaryPrice.Text = "";
					txtWeight.Text = "";
					txtPrice.Text = "";
				

		

		}






		// Para los ListView
		public void UpdateListViewProducts()
		{
			// Assigning the basket again to each view is what makes them redraw the current lines.
			posListView.Basket = pos.Basket;
			posListViewBasket.Basket = pos.Basket;
		}

		public void UpdateListViewPayments()
		{
		}
		// Otras

		//Set Focus

		public void FocusBarCodeReader()
		{
			// Focus plus SelectAll means the next scan overwrites any leftover text.
			txtBarCodeReader.Focus();
			txtBarCodeReader.Select();
			txtBarCodeReader.SelectAll();
		}

		//Control Click and Other Events
		public void Timer_Tick (object sender, EventArgs eArgs)
		{
			// Only the Clock timer updates the time label; other senders are ignored.
			if(sender == Clock)
			{
				lblTime.Text = (Basic.GetTime());
			}
		}

		private void RefreshClock_Tick(object sender, EventArgs e)
		{
		}


		private void butCloseUp_Click(object sender, EventArgs e)
		{
			// Do Close
			Close();
		}

		private void butMinUp_Click(object sender, EventArgs e)
		{
			// Minimizing needs the login dialog to return OK.
			if (posLoginForm.ShowDialog() == DialogResult.OK)
			{
				this.WindowState = FormWindowState.Minimized;
			}
		}

		private void butTicketPay_Click(object sender, EventArgs e)
		{
			// The document is printed through PageImages with print_PrintPage as its page handler,
			// and then the sale is cleared, whatever the outcome of printing.
			PageImages.Print(print, print_PrintPage);

			ClearSale();
		}

		private void butBackOrder_Click(object sender, EventArgs e)
		{
			
			// Going back only switches to browse mode; the basket and payments are left as they
			// are.
			InitialMode();
		}
	}
}
