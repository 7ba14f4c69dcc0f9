/*
 * Wires the point-of-sale form's buttons and keyboard shortcuts to sale operations: recalling a
 * held order, taking payments, finishing a sale with an optional donation of change, printing and
 * opening the cash drawer, and editing, swapping or deleting basket lines. Opening the drawer and
 * closing the window can require a supervisor login. Most handlers change the shared pos object
 * (its Basket and Payment) and then call UpdateLabels and the list-view refresh methods so the
 * screen matches. Several settings come from the store_variables table or from ThemeConfig,
 * depending on configFromDB; when a read fails, the setting silently keeps its default. Keyboard
 * shortcuts call the same click handlers as the buttons, so both follow one path.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using GriauleFingerprintLibrary;
using GriauleFingerprintLibrary.DataTypes;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using System.Collections.Generic;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSMainForm : POSTemplateForm
	{

		#region Button Handlers

                private void butBackOrder_Click(object sender, EventArgs e)
                {
					InitialMode();
					// The held order id is captured before pos.Basket is replaced. After
					// GetHoldedOrder fills the new basket and the payments, the id is written back
					// onto it.
					int holededOrder = pos.Basket.HoldedOrderID;
					pos.Basket = new Basket();
					holdedOrderOperation.GetHoldedOrder(pos.Basket, pos.Payment, holededOrder.ToString(),null,null);
					pos.Basket.HoldedOrderID = holededOrder;
					gotBack = true;
					// CleanHoldedOrder runs only after the reload, using the same id.
					CleanHoldedOrder(holededOrder);
					// Both list views' baskets are emptied before the labels and the product list
					// are refreshed.
					posListView.Basket.Clear();
					posListViewBasket.Basket.Clear();

					UpdateLabels();
					UpdateListViewProducts();
					// An order recalled with advance-payment status goes straight into the
					// advance-payment handler, as if its button had been pressed.
					if(pos.Basket.OrderStatus == (int)POS.OrderStatus.Advance_Payment)
					{
						btnAdvancePaymentsDisabled_Click(null,null);
					}
                }

                private void butPanelPayAccept_Click(object sender, EventArgs e)
        {
		    ProcessPayment();
        }

		private void butPanelPayErase_Click(object sender, EventArgs e)
		{
			txtAmount.Text = "";
			txtReference.Text = "";
		}
		
		/// <summary>
		/// Offers to donate the fractional part of the change. It prompts only when centavos is not
		/// "0". centavos holds the text from the decimal point onward, so change of 12.5 gives
		/// ".5", and ".5" times 100 shows 50 centavos.
		/// </summary>
		private void MakeDonation()
		{
			
			if(centavos != "0")
			{	
				POSConfirmForm donation = new POSConfirmForm();
				donation.ParentForm = this;
				// The second line of the prompt cuts cambio at its first '.', so "12.5" is shown
				// as 12. A '.' is present whenever centavos is not "0".
				donation.InitializeText("¿Desea donar "+(Convert.ToDouble(centavos)*100) +" centavos?","Su cambio será de $ "+cambio.Substring(0,cambio.IndexOf(".")));
				donation.InitializeDialogForm();
				
				// returnValue is converted to int and then to bool, so any non-zero value counts
				// as accepting.
				madeDonation = Convert.ToBoolean(Convert.ToInt32(donation.returnValue));

				if(madeDonation)
				{
					// Accepting subtracts the fraction from cambio, so 12.5 − 0.5 gives "12.00".
					// The change label and the currency-formatted changePrint are both rebuilt
					// from that result.
					cambio = (Convert.ToDouble(cambio)-Convert.ToDouble(centavos)).ToString("N2");
					lblChangeDue.Text = " $ "+ Convert.ToDouble(cambio).ToString("N2");
					changePrint = Convert.ToDouble(cambio).ToString("c");
					
				}
			}
		}

        /// <summary>
        /// Finishes the current sale. It works out the change and its fraction and may offer a
        /// donation. If ProcessSale then succeeds, it creates remaining credit notes, fills the
        /// print buffers, prints or opens the drawer, clears the sale and forces butPayment.
        /// </summary>
        private void butProcessOrder_Click(object sender, EventArgs e)
        {
			if(changeTemp > 0)
			{
				// The loop sets centavos to the text from the first '.' onward, or to "0" when
				// there is no '.'. For example, 3.25 gives cambio "3.25" and centavos ".25", while
				// 3 gives "3" and "0".
				cambio = changeTemp.ToString().Substring(0);
				for(int i = 0; i < cambio.Length; i++)
				{	
					if(cambio[i] == '.')
					{
						centavos = cambio.Substring(cambio.IndexOf("."));
						break;
					}
					else
					 centavos = "0";
				}

			}
			else
			{
				// When there is no positive change, both values are reset so that MakeDonation
				// skips its prompt.
				cambio = "0.0";
				centavos = "0";
			}
			
			// Donations stay off when the setting is missing or can't be parsed, because the empty
			// catch keeps the false default. A database value of "1" converts to true through
			// Int32.
			bool enableDonations = false;
			try
			{
				if(configFromDB)
					enableDonations = Convert.ToBoolean(Convert.ToInt32(DataHelper.QueryScalar("select value from store_variables where name like 'donationsEnable' AND store_id = " + storeID)));
				else
					enableDonations = Convert.ToBoolean(Convert.ToInt32(ThemeConfig.GetValue("donationsEnable")));
				
			}
			catch{}
			if(enableDonations)
				MakeDonation();
			
			
            // If ProcessSale returns false, nothing below runs and the sale is not cleared.
            if (ProcessSale())
            {
	            foreach(PaymentLine PL in pos.Payment)
				{
					// Document payments that have a reference and payment type id 19 get a
					// remaining credit note built from that reference and the amount paid.
					if(PL.PaymentType.IsDocument && PL.PaymentType.HasReference && PL.PaymentType.Id == 19 )
					{	
	            		CreateRemainingCreditNote(PL.Reference,PL.Amount.ToString());
	            	}
				}
     			// printPayment and printBasket are rebuilt from this sale's payment and basket
     			// lines, together with its creation time and order number, before ClearSale runs
     			// below.
     			printPayment.Clear();
           		printBasket.Clear();
           		printBasket.Created = pos.Basket.Created;
           		printBasket.OrderNumber = pos.Basket.OrderNumber;
           		
	            foreach(PaymentLine paymentLine in pos.Payment)
    	        {
        	      printPayment.Add(paymentLine);
           		}
           
	           	foreach(BasketLine basketLine in pos.Basket)
    	       	{
        	      printBasket.Add(basketLine);
	           	}
	           	

     			// Printing a remission note replaces the whole receipt path, including the cash
     			// drawer. In advance-payment mode neither the receipt nor the drawer is handled.
     			if(printRemissionNote)
     			{
     				PrintRemissionNote();
     			}
     			else
     			{
     				if(!advancePaymentMode)
	     			{
	     				// If the ConfirmChange setting can't be read, the catch skips the drawer
	     				// opening; printing below still proceeds.
	     				bool confirmChange;
		     			try
		     			{
		     				if(configFromDB)
		     					confirmChange = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'ConfirmChange' AND store_id = " + storeID));
		     				else
		     					confirmChange = Convert.ToBoolean(ThemeConfig.GetValue("ConfirmChange"));
		     				// The drawer opens here only when change confirmation is off.
		     				// starPrinter chooses which of the printer's two drawer commands is
		     				// sent.
		     				if(!confirmChange)
		     				{
			     				if(starPrinter)
			     					printer.OpenCashDrawer();
			     				else
			     					printer.EpsonOpenCashDrawer();
		     				}

		     			}
		     			catch{}
     					// Without askPrintTicket the receipt is always printed; otherwise the
     					// cashier is asked first. Remote printing follows the receipt when this
     					// point of sale allows it or the Ctrl+P toggle is on.
     					if(!askPrintTicket)
     					{
     						PrintReceipt(pos.Payment, pos.Basket);
     						if(CanRemotePrint() || manualCoasterEnable)
     						{
     	    					RemotePrint(pos.Basket);
     						}
     					}
     					else
     					{
     						if(MessageBox.Show("Quiere que se imprima el ticket para esta venta?","Impresion de Ticket",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
     						{
         						PrintReceipt(pos.Payment, pos.Basket);
         						if(CanRemotePrint() || manualCoasterEnable)
         						    RemotePrint(pos.Basket);
     						} 						
     					}
	     			}
     			}

     			// butPayment is forced only after ClearSale, so its click handling runs against
     			// the emptied sale.
     			ClearSale();
     			butPayment.ForceClick();
     			
            }
        }



        #endregion

		/// <summary>
		/// Returns true only when remote_print for posID reads exactly "1". A failed query, a null
		/// result or any other value gives false.
		/// </summary>
		private bool CanRemotePrint()
		{
			bool result = false;
			string val = "";
			try
			{
				val = DataHelper.QueryScalar("select remote_print from point_of_sales where pos_id = "+ posID).ToString();
			}
			catch{}
			
			if( val == "1")
				result = true;
			return result;
		}
				
		/// <summary>
		/// Works like CanRemotePrint but reads the coaster_enabled column.
		/// </summary>
		private bool CoasterEnabled()
		{
			bool result = false;
			string val = "";
			try
			{
				val = DataHelper.QueryScalar("select coaster_enabled from point_of_sales where pos_id = "+ posID).ToString();
			}
			catch{}
			
			if( val == "1")
			{	
				result = true;
			}
			return result;
		}

		#region Payments Tab

		/// <summary>
		/// Removes the newest payment line, then refreshes the totals and the payment list in that
		/// order.
		/// </summary>
		private void butEraseOne_Click(object sender, EventArgs e)
		{
			pos.Payment.RemoveLast();
			UpdateLabels();
			UpdateListViewPayments();
		}

		private void butEraseAll_Click(object sender, EventArgs e)
		{
			pos.RemoveAllPayments();
			UpdateLabels();
			UpdateListViewPayments();
		}

		/// <summary>
		/// Double-clicking the product list opens a new BasketForm without passing it any data.
		/// </summary>
		private void posListView_DoubleClick(object sender, EventArgs e)
		{
			BasketForm formBasket = new BasketForm();
			formBasket.Show();
		}

                /// <summary>
                /// Each block below shows or hides a group of payment-panel controls from a flag on
                /// payments. The flags are read after AdjustPaymentDialog(sender) has run.
                /// </summary>
                private void butPayment_Click(object sender, EventArgs e)
                {
                        AdjustPaymentDialog(sender);
                        if (payments.HasPeriodicy)
                        {
                                // The terms controls share space with the card-number fields. The
                                // card label and box are sent back so the terms combo and label
                                // sit on top.
                                lblCCNum.SendToBack();
                                mskTxtCardNum.SendToBack();
                                cmbPayTypeTerms.Visible = true;
                                cmbPayTypeTerms.BringToFront();
                                lblPayTypeTerms.Visible = true;
                                lblPayTypeTerms.BringToFront();
                        }
                        else
                        {
                                cmbPayTypeTerms.Visible = false;
                                lblPayTypeTerms.Visible = false;
                        }

			if (payments.HasReferenceName)
                        {
				lblRefName.Visible = true;
				lblDepto.Visible = true;
				lblExt.Visible = true;
				mskTxtRefName.Visible = true;
				mskTxtDepto.Visible = true;
				mskTxtExt.Visible = true;
				
				lblRefName.BringToFront();
				lblDepto.BringToFront();
				lblExt.BringToFront();
				mskTxtRefName.BringToFront();
				mskTxtDepto.BringToFront();
				mskTxtExt.BringToFront();

			}
			else
			{
				lblRefName.Visible = false;
				lblDepto.Visible = false;
				lblExt.Visible = false;
				mskTxtRefName.Visible = false;
				mskTxtDepto.Visible = false;
				mskTxtExt.Visible = false;
			}

			// Tip fields are hidden first and shown again only when payments.HasTip is true.
			lblTip.Visible = false;
			mskTxtTip.Visible = false;
			if (payments.HasTip)
			{				
				lblTip.Visible = true;
				mskTxtTip.Visible = true;
			}			

			// Card type is shown for every credit-card payment. Bank, number, reference and expiry
			// controls are shown only when hideCC is false; when hideCC is true they keep whatever
			// visibility they already had.
			if (payments.IsCreditCard)
			{
				lblCCNum.BringToFront();
				mskTxtCardNum.BringToFront();

				cmbCardType.Visible = true;
				lblCardType.Visible = true;				
				if (!hideCC)
				{
					cmbCardBank.Visible = true;
					mskTxtCardNum.Visible = true;
					mskTxtReference.Visible = true;
					mskExpirationDate.Visible = true;
					lblBank.Visible = true;
					lblCardCode.Visible = true;			
					lblCCNum.Visible = true;
					lblExpDate.Visible = true;
				
				}
				
			}
			else
			{
				cmbCardType.Visible = false;
				cmbCardBank.Visible = false;
                mskTxtCardNum.Visible = false;
				mskTxtReference.Visible = false;
				mskExpirationDate.Visible = false;
				lblBank.Visible = false;
				lblCardCode.Visible = false;
				lblCardType.Visible = false;		

				lblCCNum.Visible = false;
				lblExpDate.Visible = false;
				
			}
		}
		#endregion


		/// <summary>
		/// Appends the button's product code to the scanner text and submits it through the accept
		/// handler. Empty text, or text ending in '*', gets the code appended directly: "" gives
		/// "101" and "3*" gives "3*101". Any other text gets a '*' inserted first, so "3" also
		/// gives "3*101".
		/// </summary>
		private void butProd_Click(object sender, EventArgs e)
		{
			string productCode = ((PictureButton)sender).Value.ToString();

			if(txtBarCodeReader.Text.ToString().LastIndexOf("*")+1 == txtBarCodeReader.Text.ToString().Length)
				txtBarCodeReader.Text += ((PictureButton)sender).Value.ToString();
			else
				txtBarCodeReader.Text = txtBarCodeReader.Text + "*" + ((PictureButton)sender).Value.ToString();
			
			// isProductFromButton is true only for the duration of the accept call.
			isProductFromButton = true;
            butAcceptUp_Click(null, null);
            isProductFromButton = false;
		}


        #region Up Tab

                /// <summary>
                /// Enter in the scanner box, product buttons and the Page Down special product all
                /// end here. After the command the text box is cleared, except in ClothingPOS when
                /// the text ends with '*', in which case it is kept.
                /// </summary>
                private void butAcceptUp_Click(object sender, EventArgs e)
                {
                        ProcessCommand(txtBarCodeReader.Text);
                        if(ClothingPOS && txtBarCodeReader.Text.EndsWith("*"))
                        {
                        }
                        else
                            txtBarCodeReader.Text = "";
                }

		/// <summary>
		/// controlPressed is a manual Ctrl flag. KeyDown sets it when Control is pressed, and the
		/// release of any key clears it.
		/// </summary>
		private void POSMainForm_KeyUp(object sender, KeyEventArgs e)
		{
			controlPressed = false;
		}

        /// <summary>
        /// Enter in the scanner box acts like the accept button.
        /// </summary>
        private void txtBarCodeReader_KeyDown(object sender, KeyEventArgs e)
        {
			if(e.KeyCode == Keys.Return)
          	{
              butAcceptUp_Click(null, null);
           	}
		}

		/// <summary>
		/// Enter in the amount box accepts the payment.
		/// </summary>
		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
          	{
              butPanelPayAccept_Click(null, null);
           	}
		}

		/// <summary>
		/// Enter in the search results acts like a double-click.
		/// </summary>
		private void listViewSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
          	{
              listViewSearch_DoubleClick(null, null);
           	}
		}

		/// <summary>
		/// Central shortcut dispatcher. The checks are separate ifs with no else chain, so every
		/// matching branch runs. Ctrl combinations depend on controlPressed, which lasts only until
		/// the next key release.
		/// </summary>
		private void POSMainForm_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.L && controlPressed)
			{
				controlPressed = false;
				AssignCustomer();
			}
			if(e.KeyCode == Keys.Escape)
			{
				txtBarCodeReader.Select();
                txtBarCodeReader.SelectAll();
            }
			if(e.KeyCode == Keys.F5)
			{
				butSaleNew_Click(null, null);
			}
			if(e.KeyCode == Keys.F8)
			{	
				butTicketSave_Click(null, null);
			}
			// In Browse mode F12 pays the ticket; in any other mode it completes the order.
			if(e.KeyCode == Keys.F12)
			{
				if(POSMode == POSMode.Browse)
					butTicketPay_Click(null, null);
				else
					butProcessOrder_Click(null, null);
			}
            if (e.KeyCode == Keys.F2)
        	{
				butBuscarUp_Click(null, null);
			}
			// The flag is set after the checks above, so the Control press on its own triggers
			// none of them.
			if (e.KeyCode == Keys.Control || e.KeyCode == Keys.ControlKey)
				controlPressed = true;

			// This setting is read again on every key press, from the database when configFromDB
			// is set.
			bool specialPayment = false;
			try
			{
				if(configFromDB)
					specialPayment = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SpecialPaymentShortcuts' AND store_id = " + storeID));
				else
					specialPayment = Convert.ToBoolean(ThemeConfig.GetValue("SpecialPaymentShortcuts"));
			}catch{}

			// With special shortcuts on, Insert, Home and Page Up (Keys.Prior) also press the
			// first three payment buttons, and Ctrl+4 to Ctrl+0 do nothing. Otherwise Ctrl+1 to
			// Ctrl+0 map to butPayment through butPayment9. A hidden button is never pressed.
			if(specialPayment)
			{	
				if((e.KeyCode == Keys.D1 && controlPressed ||  e.KeyCode == Keys.Insert ) && butPayment.Visible)
				{
					butPayment.ForceClick();
				}
				if((e.KeyCode == Keys.D2 && controlPressed || e.KeyCode == Keys.Home) && butPayment1.Visible)
				{
					butPayment1.ForceClick();
				}
				if((e.KeyCode == Keys.D3 && controlPressed || e.KeyCode == Keys.Prior) && butPayment2.Visible)
				{
					butPayment2.ForceClick();
				}
			}
			else
			{
				if(e.KeyCode == Keys.D1 && controlPressed && butPayment.Visible)
				{
					butPayment.ForceClick();
				}
				if(e.KeyCode == Keys.D2 && controlPressed && butPayment1.Visible)
				{
					butPayment1.ForceClick();
				}
				if(e.KeyCode == Keys.D3 && controlPressed && butPayment2.Visible)
				{
					butPayment2.ForceClick();
				}
				if(e.KeyCode == Keys.D4 && controlPressed && butPayment3.Visible)
				{
					butPayment3.ForceClick();
				}
				if(e.KeyCode == Keys.D5 && controlPressed && butPayment4.Visible)
				{
					butPayment4.ForceClick();
				}
				if(e.KeyCode == Keys.D6 && controlPressed  && butPayment5.Visible)	
				{
					butPayment5.ForceClick();
				}
				if(e.KeyCode == Keys.D7 && controlPressed && butPayment6.Visible)
				{
					butPayment6.ForceClick();
				}
				if(e.KeyCode == Keys.D8 && controlPressed  && butPayment7.Visible)
				{
					butPayment7.ForceClick();
				}
				if(e.KeyCode == Keys.D9 && controlPressed  && butPayment8.Visible)
				{
					butPayment8.ForceClick();
				}
				if(e.KeyCode == Keys.D0 && controlPressed  && butPayment9.Visible)
				{
					butPayment9.ForceClick();
				}
			}
                // Ctrl+M opens promotions, Ctrl+R runs lblOption04 outside payment mode, Ctrl+A
                // opens the drawer, Ctrl+C opens closing, Ctrl+P toggles remote printing and
                // Ctrl+S shuts down.
                if(e.KeyCode == Keys.M && controlPressed)
                {
		    	            controlPressed = false;
                            OpenManualPromotions();
                }
                if(e.KeyCode == Keys.R && controlPressed)
                    if(POSMode != POSMode.Payment)
                        lblOption04_Click(null, null);
                if(e.KeyCode == Keys.A && controlPressed)    
                    OpenCashDrawer();
                if(e.KeyCode == Keys.C && controlPressed)    
		            OpenClosing();
                if(e.KeyCode == Keys.P && controlPressed)    
                {
                		// Ctrl+P flips manualCoasterEnable, which makes butProcessOrder_Click
                		// remote-print even when CanRemotePrint is false. The label shows the
                		// current state.
                		if(!manualCoasterEnable)
                		{
                			manualCoasterEnable = true;
                			lblRemotePrint.Text = "Impresión Remota";
                		}
                		else
                		{
                			manualCoasterEnable = false;
                			lblRemotePrint.Text = "";
                		}
 		        }
		            
                if(e.KeyCode == Keys.S && controlPressed)    
                {
                    // Shutdown asks for OK and clears the sale before calling Shutdown.
                    if(MessageBox.Show("Esta seguro que desea Apagar el Equipo?","Apagar Equipo",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)== DialogResult.OK)
                    {
                        ClearSale();
                        Shutdown();
                    }
                }                                 
                // F3, F6, F7 and F9 force-click the option tabs.
                if(e.KeyCode == Keys.F3)
                {
                        butOptionUp.ForceClick();
                }
                if(e.KeyCode == Keys.F6)
                {
                    butOptionUp2.ForceClick();
                }                
                if(e.KeyCode == Keys.F7)
                {
                        butOptionUp3.ForceClick();
                }             

                if(e.KeyCode == Keys.F9)
                {
                        butOptionUp4.ForceClick();
                }
                // Page Down appends "*" plus the configured SpecialProduct code to the scanner
                // text and submits it. Any exception along the way is swallowed.
                if(e.KeyCode == Keys.Next)
                {
                	try
                	{
                	string specialProdCode = "";
						if(configFromDB)
							specialProdCode = (string)DataHelper.QueryScalar("select value from store_variables where name like 'SpecialProduct' AND store_id = " + storeID);
						else
							specialProdCode = ThemeConfig.GetValue("SpecialProduct");
					
						txtBarCodeReader.Text += "*" + specialProdCode;
						butAcceptUp_Click(null, null);
					}
					catch{}
                }
                
					if(e.KeyCode == Keys.I)
					{
						InterchangeProduct();
					}
            }

		
		/// <summary>
		/// Replaces the selected basket line with the next substitute product, cycling through the
		/// substitute_products rows for its base product on each call. The table loads only when
		/// getInterchangeDT is true, and posListView_ItemClick resets that flag together with
		/// interchangeIndex. The line produced by AddProduct while pos.changeLine is set is written
		/// over the selected slot.
		/// </summary>
		public void InterchangeProduct()
		{
			if(posListViewBasket.SelectedIndex >-1)
			{
				int productID = 0;
				string productCode = "";
				try
				{
					BasketLine bl  = (BasketLine)pos.Basket[posListViewBasket.SelectedIndex];
					if(getInterchangeDT)
					{	
		    			DataHelper.Query("select substitute_product_id as product_id from substitute_products where base_product_id="+ bl.ProductID);
						interchangeDataTable = DataHelper.DataTable;
						getInterchangeDT = false;
					}
				
					try
					{
						// If the row at interchangeIndex holds the line's current product, the
						// index moves past it; an out-of-range index throws and resets to 0. With
						// substitutes [7, 9], a line holding 7 and index 0, the result is 9. On
						// the next call the index becomes 2, fails, resets to 0 and gives 7 again.
						if(Convert.ToInt32(interchangeDataTable.Rows[interchangeIndex]["product_id"].ToString()) == bl.ProductID)
							interchangeIndex++;
					}
					catch
					{
						interchangeIndex = 0;
					}
					try
					{
						productID = Convert.ToInt32(interchangeDataTable.Rows[interchangeIndex]["product_id"].ToString());
					}
					catch
					{
						interchangeIndex = 0;
					}
					// The id is read again after the resets, so it comes from row
					// interchangeIndex. With no substitute rows this throws, and the outer catch
					// clears changeLine.
					productID = Convert.ToInt32(interchangeDataTable.Rows[interchangeIndex]["product_id"].ToString());
					Hashtable comboFlags = new Hashtable();
				
					pos.changeLine = true;
				
					int comboID = pos.ProductIDIsCombo(productID);
		
					// The code is read from DataHelper.DataTable, the helper's last result set,
					// right after ProductIDIsCombo. A query placed between the two would change
					// which table is read.
					productCode = DataHelper.DataTable.Rows[0]["code"].ToString();
		
				
					// A combo substitute opens the combo dialog first. Cancelling clears
					// changeLine and returns before the basket is touched.
					if(comboID != -1)
					{
						POSComboForm formCombo = new POSComboForm();
						formCombo.ParentForm = this;
						formCombo.DataHelper = DataHelper;
						formCombo.ProductID = comboID;
						formCombo.ProductName = pos.ProductName;
										
						formCombo.Combo.Type = pos.Type;
				    
						posListView.Focus();
						formCombo.InitializeCombo();
						if(formCombo.DisplayForm)
							formCombo.InitializeDialogForm();
				    
						if(!formCombo.Cancel)
						{
							comboFlags.Add("COMBO",formCombo.Combo);
							// The replacement keeps the quantity of the replaced line.
							double cantidad = 1;
							cantidad = Convert.ToDouble(bl.Quantity);
							AddProduct(productCode, cantidad, currentPriceListID, comboFlags);
							pos.chngLine.Combo = formCombo.Combo;
			    				pos.chngLine.BasketCombo.Clear();

							try
							{
								pos.AddCombo(formCombo.Combo, currentPriceListID, null, pos.chngLine);
							}
							catch {}
							formCombo = null;
						}
						else
						{
							pos.changeLine = false;
							return;
						}
					}
					else
					AddProduct(productCode, bl.Quantity, currentPriceListID, comboFlags);

					pos.changeLine = false;
				
					// pos.chngLine takes the selected slot, so the line keeps its position in the
					// basket.
					pos.Basket[posListViewBasket.SelectedIndex] = pos.chngLine;
					UpdateListViewProducts();
					UpdateLabels();
				}
				catch (Exception ex)
				{
					// Any failure only clears changeLine, so the flag never stays set after a
					// failed swap.
					ex.ToString();
					pos.changeLine = false;
				}
			}
		}
		
    /// <summary>
    /// Opens the drawer directly unless SupervisorOnOpenCashDrawer is true. A supervisor is
    /// required by default, including when the setting can't be read. After a successful login, a
    /// supervisor_log row with AppSession.UserId, the supervisor's userID, posID, storeID and 1 is
    /// inserted before the drawer opens.
    /// </summary>
    public void OpenCashDrawer()
    {
       	bool requireSupervisor = true;
		try
		{
			if(configFromDB)
				requireSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnOpenCashDrawer' AND store_id = " + storeID));
			else
				requireSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnOpenCashDrawer"));
         }catch{}

		if(!requireSupervisor)
		{
	   		if(starPrinter)
		      	printer.OpenCashDrawer();
		  	else
				printer.EpsonOpenCashDrawer();
		}
		else
		{
			if(posLoginForm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
			   string userID = "0";
			   userID = posLoginForm.userID;
			   DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + userID  + "," + posID + "," + storeID + ",1,now(),now(),'x')");
			    if(starPrinter)
			        printer.OpenCashDrawer();
			    else
			        printer.EpsonOpenCashDrawer();
			}
		}

    }

        /// <summary>
        /// The scanner text moves to txtSearch and is cleared. doSearch is false only across those
        /// two assignments, and then the tab switch and SearchProducts(1) run.
        /// </summary>
        private void butBuscarUp_Click(object sender, EventArgs e)
        {
                doSearch = false;
                txtSearch.Text = txtBarCodeReader.Text;
                txtBarCodeReader.Text = "";
                doSearch = true;
                butOptionUp1.ForceClick();
                SearchProducts(1);
        }


        private void butSaleNew_Click(object sender, EventArgs e)
        {
                NewSale();
        }

        /// <summary>
        /// An empty basket is never held. leaveHolded is true only while ClearSale runs after a
        /// successful HoldSale.
        /// </summary>
        private void butTicketSave_Click(object sender, EventArgs e)
        {
                if (pos.Basket.Count > 0)
                {
                    if(HoldSale())
                    {
                        leaveHolded = true;
                        ClearSale();
                        leaveHolded = false;
                            posMessageBox.Show("La venta ha sido guardada en PENDIENTES");
                    }
                }
                else
                {
                    posMessageBox.Show("No hay nada que guardar");
                }
        }


        #endregion


        #region Down Tab
        private void butSearch_Click(object sender, EventArgs e)
        {
                SearchProducts(1);
        }

        /// <summary>
        /// butUpdateProd_Click reads this flag before its stock check. Every assignment shown sets
        /// it to true.
        /// </summary>
        private bool message = true;
        /// <summary>
        /// Selecting a product restarts the substitute cycle at index 0 and reloads its table.
        /// Lines of Type 3 or 4, or Type 2 with a non-empty first combo entry, reopen the combo
        /// dialog on the line's current combo. Any other line switches tab and mirrors the
        /// selection in posListViewBasket.
        /// </summary>
        private void posListView_ItemClick(object sender)
        {
	    if (posListView.SelectedIndex > -1) 
	    {
				BasketLine BL = new BasketLine();
                                BL = ((BasketLine)pos.Basket[posListView.SelectedIndex]) ;
                                bool hasCombo = false;

                                try
                                {
                                        // A missing or empty combo either throws or fails the
                                        // count check, leaving hasCombo false.
                                        if(((ComboLine)BL.Combo[0]).Count > 0)
                                            hasCombo = true;
                                }
                                catch{}

				interchangeIndex = 0;
				getInterchangeDT = true;
                                if(BL.Type == 3 || (BL.Type == 2 && hasCombo) || BL.Type == 4)
                                {
                                        POSComboForm formCombo = new POSComboForm();
                                        formCombo.ParentForm = this;
                                        formCombo.DataHelper = DataHelper;
                                        formCombo.ProductID = ((BasketLine)pos.Basket[posListView.SelectedIndex]).ProductID;
                                        formCombo.ProductName = ((BasketLine)pos.Basket[posListView.SelectedIndex]).ProductDescription;
                                        formCombo.Combo = ((BasketLine)pos.Basket[posListView.SelectedIndex]).Combo;
                                        formCombo.Combo.Type = ((BasketLine)pos.Basket[posListView.SelectedIndex]).Type;
                                        formCombo.InitializeCombo();
                                        formCombo.InitializeDialogForm();
                                        if(!formCombo.Cancel)
                                        {
                                        	((BasketLine)pos.Basket[posListView.SelectedIndex]).Combo = formCombo.Combo;
						((BasketLine)pos.Basket[posListView.SelectedIndex]).BasketCombo.Clear();
                                        		// The accepted combo replaces the line's Combo, and
                                        		// its BasketCombo is emptied and then refilled by
                                        		// AddCombo.
                                        		pos.AddCombo(formCombo.Combo, currentPriceListID, null, (BasketLine)pos.Basket[posListView.SelectedIndex]);
					    
							// When stock is enforced and the combo Type is 4, each component is
							// checked against the last basket line's serial and quantity. The
							// first result other than "-1" is shown as the available stock and
							// ends the loop.
							if(!permitSellWithoutExistence)
							{
		              					foreach(ComboLine cl in formCombo.Combo)
		              					{
									if(formCombo.Combo.Type == 4)
									{
										BasketLine lastLine = (BasketLine)pos.Basket[pos.Basket.Count-1];
										string result = pos.CheckStock((cl).ProductCode, lastLine.SerialId, lastLine.Quantity, pos.GetProductQuantity((cl).ProductCode), formCombo.Combo.Type, true);
										if(result != "-1")
										{
											posMessageBox.Show("Para el Producto " + formCombo.ProductName +", la cantidad en existencia del Producto "+
											cl.ProductCode + " es de " + result);
											message = true;
											break;
										}
									}

                                		}
							}
                                        	formCombo = null;
						UpdateListViewProducts();
	                                        UpdateLabels();
				    	}
                                }
                                else
                                {
                                        butOptionUp2.ForceClick();
                                        posListViewBasket.SelectedIndex = posListView.SelectedIndex;
                                }
	     }
        }
	/// <summary>
	/// Copies the selected line's quantity into txtProdQty and into pastProductQty, which
	/// butUpdateProd_Click passes to CheckStock as the previous quantity. An index beyond the
	/// list's own basket count is ignored.
	/// </summary>
	private void posListViewBasket_ItemClick(object sender)
        {
		if (posListViewBasket.SelectedIndex ==	-1)
			 return;
		int actIndex = posListViewBasket.SelectedIndex;

		if(actIndex < posListViewBasket.Basket.Count)
		{
			BasketLine bl = (BasketLine)pos.Basket[actIndex];

		
			txtProdQty.Text = bl.Quantity.ToString();
			pastProductQty = Convert.ToDouble(bl.Quantity.ToString());
		}
	}



        /// <summary>
        /// Only Product-mode lines are removed. After a successful RemoveProduct with serial sales
        /// on, a SerialId other than -1 is released from arraySerialNumbers.
        /// </summary>
        private void butDeleteProd_Click(object sender, EventArgs e)
        {
                if(posListViewBasket.SelectedIndex == -1)
                {
                    posMessageBox.Show("No se puede borrar ningun producto, favor de seleccionar al menos un producto");
                    return;
                }

                int actIndex = posListViewBasket.SelectedIndex;
				
				if(pos.Basket.Count <= 0)
                {
                    posMessageBox.Show("No se puede borrar ningun producto, ya que no existe ningun producto cargado");
                    return;
                }

                if(actIndex < posListViewBasket.Basket.Count)
		{
			BasketLine bl = (BasketLine)pos.Basket[actIndex];
			if( bl.Mode == (int)BasketTypeID.Product)
			{ 
				if(RemoveProduct(bl.ProductCode, bl.SequenceID))
				{
					if(sellWithSerialNumbers){
						if(bl.SerialId!=-1){
							if(arraySerialNumbers.Contains(bl.SerialId))
							{
								arraySerialNumbers.Remove(bl.SerialId);
							}
						}						
					}
					UpdateListViewProducts();
					UpdateLabels();					
				}				
			}
		}
        }
	/// <summary>
	/// Sets the selected line's quantity from txtProdQty. Text that can't be parsed returns without
	/// a message, and a missing selection or an empty basket shows one.
	/// </summary>
	private void butUpdateProd_Click(object sender, EventArgs e)
        {
				double NewQuantity=0;
				if(txtProdQty.Text == null)
				{
						posMessageBox.Show("No se puede modificar la cantidad ya que el numero no es valido");
						return;
				}
				try
				{
                                	NewQuantity = Convert.ToDouble(txtProdQty.Text);
                    		}
				catch
				{
					return;
				}                
				if(posListViewBasket.SelectedIndex == -1)
				{
					posMessageBox.Show("No se puede modificar ningun producto, favor de seleccionar al menos un producto");
					return;
				}
				int actIndex = posListViewBasket.SelectedIndex;

				if(actIndex >= posListViewBasket.Basket.Count)
				{
						posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
						return;
				}

				if(pos.Basket.Count <= 0)
				{
						posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
						return;
				}

			        if(actIndex < pos.Basket.Count)
				{
					BasketLine bl = (BasketLine)pos.Basket[actIndex];

					if(actIndex < pos.Basket.Count)
					{
						if(bl.Mode == (int)BasketTypeID.Product)
						{
							// For Product-mode lines, a successful SetProduct while message is
							// true refreshes the view. When stock is enforced, it first checks
							// non-combo lines (ComboID below 0) of Type 1 or 4, using
							// pastProductQty as the old quantity.
							if(SetProduct(bl,NewQuantity) && message)
							{
								if(!permitSellWithoutExistence)
								{
									if(bl.ComboID < 0)
									{
										if(bl.Type == 4 || bl.Type == 1)
										{
											string result;
											result = pos.CheckStock(bl.ProductCode, bl.SerialId, bl.Quantity, pastProductQty, bl.Type, false);

											if(result != "-1")
											{
												posMessageBox.Show("La cantidad en existencia del Producto " + bl.ProductCode + " es de " + result);
												message = true;
											}
										}
									}
								}
								UpdateListViewProducts();
						 		UpdateLabels();
								return;
						    	}
						}
						// Reached only when no refresh happened above. Type 3 lines get SetProduct
						// here, with no refresh of the list.
						if(bl.Type == 3)
						{
							SetProduct(bl,NewQuantity);
						}
					}
					message = true;
				}
            }
        #endregion
		/// <summary>
		/// Cleanup and base.OnClosing run only when closing is allowed: ClearSale, stopping and
		/// disposing Clock, and closing COM when poleDisplay is set. When SupervisorOnCloseWindow
		/// is true or can't be read, a supervisor login is required and logged with 4, and a
		/// cancelled login sets e.Cancel so the window stays open.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			bool requireSupervisor = true;
			try
			{
				if(configFromDB)
					requireSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnCloseWindow' AND store_id = " + storeID));
				else
					requireSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnCloseWindow"));
         }catch{}

			if(!requireSupervisor)
			{
				ClearSale();
				Clock.Stop();
		        Clock.Dispose();
		        if(poleDisplay)
		          COM.Close();
		        	base.OnClosing(e);
			}
			else
			{
				// IsForClosePV is true only for this dialog and is reset afterwards whichever way
				// the dialog ends.
				posLoginForm.IsForClosePV = true;
			
				if(posLoginForm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
			   string userID = "0";
			   userID = posLoginForm.userID;
			   DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + userID  + "," + posID + "," + storeID + ",4,now(),now())");
				ClearSale();
				Clock.Stop();
		        Clock.Dispose();
		        if(poleDisplay)
		          COM.Close();
		        	base.OnClosing(e);
			}
			else
			{
				e.Cancel=true;
			}
			posLoginForm.IsForClosePV = false;
		  }
		}
	}
}
