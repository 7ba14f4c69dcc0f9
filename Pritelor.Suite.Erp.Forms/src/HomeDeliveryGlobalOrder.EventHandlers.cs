/*
 * Runs the user events of a home-delivery order form. Start-up reads the store, point of sale and
 * warehouse ids from the session, looks up the POS name and price list, and hands the form's
 * DataHelper to each helper object. Label-button Click handlers fill the shared Variables
 * hashtable and set that button's Cancel flag. The matching OpenToReturn handlers read results
 * back out of Variables, then usually resave the held order and its totals and refresh the grid
 * and totals. Accepting and closing share one sequence: check the address and zone for account
 * types 3 and 6, set basket.ToGoValue, optionally print a ticket, mark lines printed, then save
 * the held order, its totals and the account, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using System.Collections;
using Pritelor.Next;

namespace Pritelor.Suite.Erp.Forms
{	
	public partial class HomeDeliveryGlobalOrder : Pritelor.Suite.Forms.SuiteForm
	{		
		#region Event for Query Data
		protected override void InitializeControls()
		{
			// Base initialization runs first. Convert.ToInt32 turns a missing EnvVariables entry
			// (null) into 0, so a session without these keys queries store or POS id 0 rather than
			// failing here.
			base.InitializeControls ();			
			//Get the restaurant store
			storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);	
			//Get the restaurant pos
			posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
			//Get the restaurant warehouse
			wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
			//Get the POS name
			posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id="+posID).ToString();
			//Get Price List
			priceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= "+storeID));

			//Variables Inicialization
			this.Variables=new System.Collections.Hashtable();
			
			//Initialize the helpers
			holdedOper.DataHelper = DataHelper;
			// Every helper gets the same DataHelper, and this happens before LoadComponents is
			// called below.
			cashier.DataHelper = DataHelper;
			posWaiter.DataHelper = DataHelper;
			orderOp.DataHelper = DataHelper;
			objPos.DataHelper = DataHelper;
			homeDeliv.DataHelper = DataHelper;
			customer.DataHelper = DataHelper;
			
			//Load the order charachteristics to select type of delivery
			LoadComponents();
			
			//Mostrar ticket de impresion para garzon
			try
			{
				// Convert.ToBoolean accepts only "True" or "False" text, in any case. A missing
				// row, DBNull or other text throws, the empty catch ignores it, and askPrintTicket
				// keeps whatever value it already had.
				askPrintTicket = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'askPrintTicket' AND store_id = " + storeID));			
			}
			catch{}			
		}
		#endregion
		#region Close Window Forms

		/// <summary>
		/// Does the save-or-discard work only while orderAcepted is false. Accepting or paying sets
		/// that flag before calling Close, so an accepted order is not saved a second time here.
		/// </summary>
		private void HomeDeliveryGlobalOrder_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!orderAcepted)
			{
				try
				{
					// Answering No discards this session's edits. Answering Yes saves the order
					// the same way btnAceptOrder_Click does.
					if(MessageBox.Show(" ¿Desea guardar los cambios realizados al pedido? ", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
					{
						this.Cursor=Cursors.WaitCursor;

						// When the grid is bound and an initial basket exists, the basket is
						// swapped back to basketInitial and that state is saved with
						// SaveAccount(false). Otherwise the held order and account are dismissed.
						if (dgdProducts.DataHelper != null & basketInitial.Count>0)
						{
							basket = basketInitial;
							if (!SaveHoldedOrder()||!SaveHoldedOrderTotals()||!SaveAccount(false))
								MessageBox.Show("Error al guardar los datos iniciales.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						}
						else
						{
							DismissHoldedOrder();
							DismissAccount();
						}
						
						this.Cursor=Cursors.Default;
					}
					else
					{
						if (dgdProducts.DataHelper != null)
						{
							this.Cursor=Cursors.WaitCursor;

							basket.DataHelper = DataHelper;
							basket.AppSession = AppSession;

							//Configurar el Take Out de la cuenta
							if (account.Type == 3 || account.Type ==6)
							{
								// A missing address cancels the close. POSForm is disposed and
								// isFirstTime is reset, so the next lblBtnPOS_Click builds a new
								// POSMainForm instead of reusing the disposed one.
								if (customer.DeliveryAdress =="" || customer.DeliveryAdress == null)
								{
									MessageBox.Show("No se pudo guardar el pedido."+"\n"+"Faltó agregar la dirección del cliente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
									if (POSForm!=null)
										POSForm.Dispose();
									isFirstTime = true;
									this.Cursor=Cursors.Default;
									e.Cancel = true;
									return;
								}

								// The delivery zone counts as missing when its ID is -1 or its
								// name is empty or null. The close is cancelled just as for a
								// missing address.
								if (customer.DeliveryNeighborhoodID == -1 || customer.DeliveryNeighborhood== "" || customer.DeliveryNeighborhood==null )
								{
									MessageBox.Show("Falta agregar la Zona de Entrega a los datos del cliente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									if (POSForm!=null)
										POSForm.Dispose();
									isFirstTime = true;
									this.Cursor=Cursors.Default;
									e.Cancel = true;
									return;
								}
								// Here ToGoValue is assigned before any ticket is printed.
								basket.ToGoValue = 2;

								// With askPrintTicket false the ticket prints without a prompt;
								// with it true, the user is asked first.
								if(!askPrintTicket)
									basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
								else
									if(MessageBox.Show("Quiere que se imprima el ticket para esta venta?", "Impresion de Ticket", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
										basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
							}

							//Configurar el Take Awayde la cuenta
							if (account.Type == 4)
							{
								basket.ToGoValue = 3;
								if(!askPrintTicket)
									basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
								else
									if(MessageBox.Show("Quiere que se imprima el ticket para esta venta?", "Impresion de Ticket", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
										basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
							}

							if (account.Type == 5)
							{
							}

							// Every line is flagged AlreadyPrinted = 1, whether or not a ticket
							// was actually printed above.
							foreach (BasketLine bLine in basket)
							{
								bLine.AlreadyPrinted = 1;
							}

							// A new account is created only when this is not an edit of an
							// existing order. A failed save keeps the form open.
							if (!SaveHoldedOrder()||!SaveHoldedOrderTotals()||!SaveAccount(!isEdition))
							{
								this.Cursor=Cursors.Default;
								MessageBox.Show("No se pudo guardar el Pedido.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
								e.Cancel = true;
								return;
							}

							this.Cursor=Cursors.Default;
						}
						else
						{
							DismissHoldedOrder();
							DismissAccount();
						}
					}
				}
				catch(Exception)
				{
					// An exception only shows a message. e.Cancel is not set, so the form still
					// closes and is disposed below.
					this.Cursor=Cursors.Default;
					MessageBox.Show("Error al guardar el Pedido.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}

			// Runs on every close path that reaches here, accepted or not, before the form
			// disposes itself.
			if (POSForm!=null)
				POSForm.Dispose();

			Dispose( true );
		}
		#endregion

		#region Search Client
		private void lblBtnSearchClient_Click(object sender, System.EventArgs e)
		{
			// The phone text is trimmed before the lookup. A found customer sets Cancel to true
			// and unlocks the order controls. A miss sets Cancel to false and fills Variables with
			// fromDeliveryService, isEdition false, the store id, the typed phone number and an
			// empty rfc.
			if (LoadCustomerInfo(mskTxtPhoneNum.Text.Trim()))
			{
				lblBtnSearchClient.Cancel = true;

				//Load Last Order
				LoadLastOrder();

				cmbDeliveryType.Enabled		   = true;
				// This list of enabled controls matches the one in lblBtnEditClient_OpenToReturn,
				// so change the two lists together.
				cmbDeliveryType.SelectedIndex  = 0;
				tabControlDetails.SelectedIndex= 2;
				tabControlDetails.Enabled	   = true;	
				lblBtnEditClient.Enabled	   = true;	
				btnAceptOrder.Enabled		   = true;	
				btnAddProduct.Enabled          = true;
				lblBtnOrderComment.Enabled     = true;
				lblBtnOrderDiscount.Enabled    = true;		
				lblBtnPOS.Enabled			   = true;		
				lblBtnProduct.Enabled		   = true;		
				lblBtnProdDiscount.Enabled	   = true;				
				lblBtnEditClient.Focus();
			}
			else
			{
				Variables= new System.Collections.Hashtable();
				Variables.Add("fromDeliveryService",true);	
				Variables.Add("isEdition",false);				
				Variables.Add("store_id",storeID);		
				Variables.Add("newPhoneNum",mskTxtPhoneNum.Text);
				Variables.Add("rfc","");
				lblBtnSearchClient.Cancel = false;
			}
		}
		#endregion

		#region Order Comment
		private void lblBtnOrderComment_Click(object sender, System.EventArgs e)
		{
			Variables= new System.Collections.Hashtable();
			Variables.Add("comments",basket.Comments);
		}
		/// <summary>
		/// Without a "cancel" key, the old comments are cleared and basket.Comments is rebuilt from
		/// commentList, joined by commas. For example, a list ["A","B"] gives "A,B".
		/// </summary>
		private void lblBtnOrderComment_OpenToReturn(object sender, System.EventArgs e)
		{
			if(!Variables.Contains("cancel"))
			{
				orderComments.Clear();
				basket.Comments = "";
			}

			if(Variables["commentList"] != null)
			{
				orderComments.AddRange((ICollection)Variables["commentList"]);

				for(int i=0;i<orderComments.Count; i++)
				{
					if (i>0)
						basket.Comments +=",";

					basket.Comments +=orderComments[i].ToString();
				}
			}
		}
		#endregion

		#region Order Discount
		private void lblBtnOrderDiscount_Click(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// The promotion table from Variables is applied to the whole basket. dtPromotion is then
		/// reset to an empty table so later product discounts start from nothing.
		/// </summary>
		private void lblBtnOrderDiscount_OpenToReturn(object sender, System.EventArgs e)
		{
			if (Variables.Contains("cancel"))
				return;

			dtPromotion= (DataTable)Variables["data_table"];
			ApplyDiscountToBasket();
			dtPromotion = new DataTable();

			RefreshOrderProdInfo();
			RefreshTotals();
		}
		#endregion

		#region Order Acept and Print Tickets
		/// <summary>
		/// The order is treated as empty while dgdProducts has no DataHelper. Missing address or
		/// zone returns early with nothing saved and the form left open.
		/// </summary>
		private void btnAceptOrder_Click(object sender, System.EventArgs e)
		{
			try
			{					
				this.Cursor=Cursors.WaitCursor;

				if (dgdProducts.DataHelper != null)
				{
					basket.DataHelper = DataHelper;
					basket.AppSession = AppSession;

					//Configurar el Take Out de la cuenta
					if (account.Type == 3 || account.Type ==6)
					{
						if (customer.DeliveryAdress =="" || customer.DeliveryAdress == null)
						{
							this.Cursor=Cursors.Default;
							MessageBox.Show("No se pudo guardar el pedido."+"\n"+"Faltó agregar la dirección del cliente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							return;
						}
						if (customer.DeliveryNeighborhoodID == -1 || customer.DeliveryNeighborhood== "" || customer.DeliveryNeighborhood==null )
						{
							this.Cursor=Cursors.Default;
							MessageBox.Show("Falta agregar la Zona de Entrega a los datos del cliente.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							return;
						}

						if(!askPrintTicket)
						{
							basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
							basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
						}
						else
							if(MessageBox.Show("Quiere que se imprima el ticket para esta venta?", "Impresion de Ticket", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
								basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
						
						// For these account types, ToGoValue is assigned after the ticket step.
						basket.ToGoValue = 2;
					}

					//Configurar el Take Awayde la cuenta
					if (account.Type == 4)
					{
						basket.ToGoValue = 3;
						if(!askPrintTicket)
							basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
						else
							if(MessageBox.Show("Quiere que se imprima el ticket para esta venta?", "Impresion de Ticket", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
								basket.PrintNewTicketReceipt(new Payment(), false,storeID,posName,posID,"", DateTime.Now.ToShortTimeString(), true, customer, zonePrice, orderComments);
					}

					if (account.Type == 5)
					{
					}

					// Lines are marked printed before the saves, so a failed save still leaves
					// them flagged.
					foreach(BasketLine bLine in basket)
					{
						bLine.AlreadyPrinted = 1;
					}

					// On a failed save the form is closed and the handler returns without marking
					// the order as accepted.
					if (!SaveHoldedOrder() || !SaveHoldedOrderTotals() || !SaveAccount(!isEdition) )
					{
						MessageBox.Show("No se pudo guardar el Pedido.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						Close();
						return;
					}

					// The flag is set before Close so the Closing handler skips its save prompt.
					orderAcepted = true;
					this.Cursor=Cursors.Default;
					Close();
				}
				else
				{
					this.Cursor=Cursors.Default;
					MessageBox.Show("Su pedido debe al menos contener 1 Producto.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch
			{	
				// Any exception restores basketInitial and saves it with SaveAccount(false). The
				// three save results are ignored, and the form stays open.
				this.Cursor=Cursors.Default;
				basket = basketInitial;
				SaveHoldedOrder();
				SaveHoldedOrderTotals();
				SaveAccount(false);
				MessageBox.Show("Error al guardar el pedido.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		#endregion

		#region Choose Payment
		/// <summary>
		/// Payment needs a bound product grid and a delivery type index above 0. Index 0 is refused
		/// with the message that this order type can only be paid by delivery drivers. Variables
		/// carries account, customer, basket, zonePrice, delivAvgTime, objCmd and orderComments.
		/// </summary>
		private void lblBtnPaidForm_Click(object sender, System.EventArgs e)
		{
			if (dgdProducts.DataHelper != null)
			{
				if (cmbDeliveryType.SelectedIndex >0)
				{
					lblBtnPaidForm.Cancel = false;
					Variables= new System.Collections.Hashtable();
					Variables.Add("account",account);
					Variables.Add("customer",customer);
					Variables.Add("basket",basket);
					Variables.Add("zonePrice",zonePrice);
					Variables.Add("delivAvgTime",delivAvgTime);
					Variables.Add("comanda",objCmd);
					Variables.Add("orderComments",orderComments);
				}
				else
				{
					lblBtnPaidForm.Cancel = true;
					MessageBox.Show("Pedidos de tipo 'Entrega a Domicilio' solo pueden ser pagados\npor Repartidores.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}					
			}
			else
			{
				lblBtnPaidForm.Cancel = true;
				MessageBox.Show("Su pedido debe al menos contener 1 Producto.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}							
		}
		/// <summary>
		/// orderPaid is compared as text, so a stored bool true reads "True". A paid order sets
		/// orderAcepted before closing. An unpaid one closes only when mustClose is "True", and the
		/// Closing prompt still runs in that case.
		/// </summary>
		private void lblBtnPaidForm_OpenToReturn(object sender, System.EventArgs e)
		{
			if (Variables["orderPaid"].ToString()=="True" )
			{
				orderAcepted = true;
				Close();
			}
			if (Variables["orderPaid"].ToString()=="False")
			{
				if (Variables["mustClose"].ToString()=="True")
				{ 
					Close();
				}
			}
		}
		#endregion

		#region Cancel Product
		/// <summary>
		/// Works only on tab index 1. On any other tab Cancel is left at its previous value. The
		/// current grid row's product, command, account and held-order ids, plus the basket, go
		/// through Variables.
		/// </summary>
		private void lblBtnCancDevProduct_Click(object sender, System.EventArgs e)
		{			
			try
			{
				if (tabControlDetails.SelectedIndex==1)
				{
					if (dgdProducts.SelectedDataRows.Count >0)
					{
						Variables = new System.Collections.Hashtable();
						Variables.Add("product_id", Convert.ToInt32(dgdProducts.GetCurrentCellValue("product_id")));
						Variables.Add("command_id", Convert.ToInt32(dgdProducts.GetCurrentCellValue("command_id")));
						Variables.Add("account_id", Convert.ToInt32(dgdProducts.GetCurrentCellValue("account_id")));
						Variables.Add("name", dgdProducts.GetCurrentCellValue("name"));
						Variables.Add("holded_order_id", dgdProducts.GetCurrentCellValue("holded_order_id"));
						Variables.Add("holded_order_line_id", dgdProducts.GetCurrentCellValue("holded_order_line_id"));
						Variables.Add("basket",basket);
					
						lblBtnCancDevProduct.Cancel = false;
					}
					else
					{
						lblBtnCancDevProduct.Cancel = true;
						MessageBox.Show("Debes seleccionar un producto para realizar\nuna devolución o cancelación.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
				}						
			}
			catch
			{
				lblBtnCancDevProduct.Cancel = true;
				MessageBox.Show("Error al cargar los datos para cancelar el producto.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Totals are saved before the held order here, the reverse of the order used on
		/// acceptance. The grid and totals are then refreshed.
		/// </summary>
		private void lblBtnCancDevProduct_OpenToReturn(object sender, System.EventArgs e)
		{
			SaveHoldedOrderTotals();			
			SaveHoldedOrder();
			RefreshOrderProdInfo();
			RefreshTotals();	
		}
		#endregion

		#region Config Product
		private void lblBtnConfigProduct_Click(object sender, System.EventArgs e)
		{
			try 
			{
				if (tabControlDetails.SelectedIndex==1)
				{
					if (dgdProducts.SelectedDataRows.Count > 0)
					{					
						DataRow productRow = (DataRow)dgdProducts.SelectedDataRows[0];

						// The basket line is looked up by command_id, product_id, sequence_id and
						// code from the first selected row. Only if ChangeComboConfig reports true
						// are the order saved and the view refreshed.
						selectedBasketLine = basket.SearchLine(productRow["command_id"].ToString(),productRow["product_id"].ToString(),productRow["sequence_id"].ToString(),
							productRow["code"].ToString(), null);

						if (ChangeComboConfig())
						{
							SaveHoldedOrderTotals();
							SaveHoldedOrder();
							RefreshOrderProdInfo();
							RefreshTotals();							
						}
					}
					else
					{
						MessageBox.Show("Debes seleccionar un producto para configurarlo.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
				}
			}
			catch 
			{
				MessageBox.Show("Error al abrir ventana de configuración. \n Favor intentarlo de nuevo.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}				
		}
		#endregion

		#region Open POS
		private void lblBtnPOS_Click(object sender, System.EventArgs e)
		{
			// An empty command number defaults to "1". The order and totals are saved before the
			// POS form is shown.
			if (mskTxtCommandNum.Text=="")
			{
				mskTxtCommandNum.Text="1";
			}

			SaveHoldedOrderTotals();
			SaveHoldedOrder();

			Variables= new System.Collections.Hashtable();
			Variables.Add("commandId",mskTxtCommandNum.Text);
			basket.AccountID = account.AccountId;
			Variables.Add("basket",basket);
			Variables.Add("formHomeDel",true);
			Variables.Add("deliveryCost",zonePrice);
			
			// A POSMainForm is created only on the first open. Later opens reuse it and call
			// InitializeHomeDelivery instead. ShowDialog blocks until the POS form closes, and
			// then OpenToReturnPOSWaiterForm runs.
			if (isFirstTime)
			{
				POSForm = new POSMainForm();
			}
			POSForm.DataHelper = DataHelper;
			POSForm.AppSession = AppSession;
			POSForm.SqlHelper = SqlHelper;
			POSForm.ParentForm = this;
			
			POSForm.butSaleNew.Enabled = false;

			if (!isFirstTime)
			{
				POSForm.InitializeHomeDelivery();
			}
			isFirstTime = false;
			POSForm.ShowDialog();

			OpenToReturnPOSWaiterForm();
		}		
		#endregion

		#region Delete Product
		private void btnDeleteProduct_Click(object sender, System.EventArgs e)
		{
			// Tab index 1 deletes from dgdProducts with RemoveProduct(false). Every other tab
			// deletes from dgdGlobal with RemoveProduct(true).
			if(tabControlDetails.SelectedIndex==1)
			{
				if(dgdProducts.SelectedDataRows.Count>0)
					RemoveProduct(false);
				else
					MessageBox.Show("Debes seleccionar un producto para poder eliminarlo.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				if(dgdGlobal.SelectedDataRows.Count>0)
					RemoveProduct(true);
				else
					MessageBox.Show("Debes seleccionar un producto para poder eliminarlo.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		#endregion

		#region Open to return from add Product/Duos Menu
		private void lblBtnProduct_Click(object sender, System.EventArgs e)
		{
		}
		private void lblBtnProduct_OpenToReturn(object sender, System.EventArgs e)
		{ 
			// Convert.ToBoolean(null) is false, so a missing errorFlag counts as no error. A new
			// product resets both product discounts and the promotion table.
			if(!Convert.ToBoolean(Variables["errorFlag"]))
			{
				prodTotalDisc = 0;
				prodTotalDiscPerc = 0;
				dtPromotion=new DataTable();
				dRowNewProduct = (DataRow)Variables["newProduct"];
				mskTxtProduct.Text = dRowNewProduct["name"].ToString();
				mskTxtCodeProd.Text = dRowNewProduct["code"].ToString();
				mskTxtUnitaryCost.Text = Convert.ToDouble(dRowNewProduct["price_amt"]).ToString();
				prodAllowDiscount=Convert.ToInt32(dRowNewProduct["allow_discount"]);
				prodAllowCreditDiscount=Convert.ToInt32(dRowNewProduct["allow_discount_with_credit"]);
									
				// Quantity is forced to at least 1; text that is not a whole number counts as 0.
				if(ParseQuantity(mskTxtQuantity.Text)<1 )
					mskTxtQuantity.Text="1";

				// prodTotalDiscPerc is 0 here, so the total is unit times quantity. For example,
				// 12.5 × 2 gives 25, formatted as currency in the current culture.
				mskTxtTotalProdPrice.Text = Convert.ToDouble((Convert.ToDouble(mskTxtUnitaryCost.Text) * Convert.ToDouble(mskTxtQuantity.Text))*(1-prodTotalDiscPerc)).ToString("c");
				mskTxtProdDiscount.Text = Convert.ToDouble(0).ToString("c");
			}
		}
		#endregion

		#region Product Discount
		private void lblBtnProdDiscount_OpenToReturn(object sender, System.EventArgs e)
		{
			if(Variables.Contains("cancel"))
				return;

			dtPromotion= (DataTable)Variables["data_table"];
			prodTotalDiscPerc = 0;
			prodTotalDisc = 0;

			// Each promotion row adds percentage_discount / 100 to the product rate. Rows of 30
			// and 80 sum to 1.1, which is capped at 1.0, so the discount equals the full price and
			// the total is 0.
			foreach(DataRow row in dtPromotion.Rows)
			{				
				prodTotalDiscPerc += (Convert.ToDouble(row["percentage_discount"])/100.0);
			}

			if (prodTotalDiscPerc > 1.0)
				prodTotalDiscPerc = 1.0;

			// Example: unit cost 10, quantity 3 and a 15% rate give a discount of 4.50 and a total
			// of 25.50.
			double prodTotalValue = (Convert.ToDouble(mskTxtUnitaryCost.Text) * Convert.ToDouble(mskTxtQuantity.Text))*prodTotalDiscPerc;
			mskTxtProdDiscount.Text =prodTotalValue.ToString("c");
			mskTxtTotalProdPrice.Text = Convert.ToDouble((Convert.ToDouble(mskTxtUnitaryCost.Text) * Convert.ToDouble(mskTxtQuantity.Text))*(1-prodTotalDiscPerc)).ToString("c");
		}
		#endregion

		#region Add Product
		private void btnAddProduct_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			AddNewProduct();
			this.Cursor=Cursors.Default;
		}
		#endregion

		#region Edit Client
		/// <summary>
		/// Variables passes the current customer with isEdition true, along with the store id and
		/// the fromDeliveryService flag.
		/// </summary>
		private void lblBtnEditClient_Click(object sender, System.EventArgs e)
		{
			Variables= new System.Collections.Hashtable();	
			
			Variables.Add("store_id",storeID);		
			Variables.Add("fromDeliveryService",true);			
			Variables.Add("customer",customer);
			Variables.Add("isEdition",true);
		}
		private void lblBtnEditClient_OpenToReturn(object sender, System.EventArgs e)
		{ 
			// Nothing happens unless the edit dialog set saved. A districtID of -1 with a
			// non-empty districtName inserts that district under districtSeqID. The sector link
			// for this store is inserted only if the district insert succeeded, and its id comes
			// from the next value of sq_district_sector_store.
			if (Convert.ToBoolean(Variables["saved"]))
			{
				if (Variables.Contains("districtID"))
				{
					if (Convert.ToInt32(Variables["districtID"]) == -1)
					{
						if (Variables["districtName"].ToString() != "")
						{
							int districtSeqID = Convert.ToInt32(Variables["districtSeqID"]);
							parameters.Clear();
							parameters.Add("@district_id@",districtSeqID,"False");					
							parameters.Add("@name@",Variables["districtName"].ToString(),"True");
							parameters.Add("@updated_by@",AppSession.BpartnerId,"False");
							parameters.Add("@created_by@",AppSession.BpartnerId,"False");
							parameters.Add("@city_id@",Variables["cityID"].ToString(),"False");
							parameters.Add("@state_id@",Variables["stateID"].ToString(),"False");
							parameters.Add("@activated@","1","True");

							if(!homeDeliv.InsertDistrict(parameters))
							{
								MessageBox.Show("No se pudo insertar la Colonia.", "Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							}
							else
							{
								parameters.Clear();
								parameters.Add("@district_sector_store_id@",SqlHelper.NextValue("sq_district_sector_store").ToString(),"False");					
								parameters.Add("@district_id@",districtSeqID,"False");
								parameters.Add("@delivery_sector_id@",Variables["delivSectorID"].ToString(),"False");
								parameters.Add("@store_id@",storeID,"False");
								parameters.Add("@activated@","1","True");
								parameters.Add("@updated_by@",AppSession.BpartnerId,"False");
								parameters.Add("@created_by@",AppSession.BpartnerId,"False");

								if(!homeDeliv.InsertDistrictSectorStore(parameters))
								{
									MessageBox.Show("No se pudo insertar la relacion de Zona de entrega.", "Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
								}
							}
						}
					}
				}

				// The customer id comes back from the dialog. The no-argument LoadCustomerInfo
				// then reloads the customer, and on success the order is resaved, refreshed and
				// its time info reloaded.
				customer.CustomerID = Convert.ToInt32(Variables["customerID"]);

				//load the client info
				if (LoadCustomerInfo())
				{
					SaveHoldedOrderTotals();
					SaveHoldedOrder();
					RefreshOrderProdInfo();
					RefreshTotals();	
					LoadOrderTimeInfo();
					tabControlDetails.SelectedIndex= 2;
					tabControlDetails.Enabled	   = true;	
					lblBtnEditClient.Enabled	   = true;	
					btnAceptOrder.Enabled		   = true;	
					btnAddProduct.Enabled          = true;
					lblBtnOrderComment.Enabled     = true;
					lblBtnOrderDiscount.Enabled    = true;		
					lblBtnPOS.Enabled			   = true;		
					lblBtnProduct.Enabled		   = true;		
					lblBtnProdDiscount.Enabled	   = true;				
					lblBtnEditClient.Focus();
				}
				else
				{
					MessageBox.Show("Error al cargar los datos del cliente nuevo.\nFavor intentarlo de nuevo.", "Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}
		#endregion
	}	
}
