/*
 * Loads a home-delivery account into this form: customer and delivery zone, held order basket,
 * product grids, money totals and delivery timing, plus product lookup and ticket validation for
 * adding lines. LoadCurrentCustomerOrder drives the load in a fixed order: LoadCustomerInfo,
 * GetHoldedOrder into basket, RefreshOrderProdInfo, RefreshTotals, a second GetHoldedOrder into
 * basketInitial, then LoadOrderTimeInfo. LoadCustomerInfo must run first because it sets zonePrice
 * and delivAvgTime, which RefreshTotals and LoadOrderTimeInfo read. Every method clears and
 * refills the shared parameters collection before its queries. The DataHelper field is repeatedly
 * replaced by the helper of whichever operation queried last, so later code reads from that
 * helper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class HomeDeliveryGlobalOrder : SuiteForm
	{
		#region Metodo Original

		/// <summary>
		/// Shows the customer's previous order in dgdLastOrder in two steps. First it asks
		/// homeDeliv for the customer's last orders and takes order_id from the first row. Then it
		/// loads that order's detail lines through orderOp. If no row or no order_id is found, "-1"
		/// is passed so the detail search still runs. Every failure, including an exception, ends
		/// in the same notice and leaves the grid unchanged.
		/// </summary>
		private void LoadLastOrder()
		{
			try
			{
				parameters.Clear();
				parameters.Add("@customer_id@", customer.CustomerID, "False");
				if (homeDeliv.SelectCustomerLastOrders(parameters)) {
					DataHelper = homeDeliv.DataHelper;
                    if (DataHelper.Next()) {
                        parameters.Clear();
                        // A null and an empty order_id are both treated as missing.
                        if (DataHelper.FieldValue("order_id") != null && DataHelper.FieldValue("order_id").ToString() != "")
                            parameters.Add("@order_id@", DataHelper.FieldValue("order_id").ToString(), "False");
                        else parameters.Add("@order_id@", "-1", "False");
                    }
					else parameters.Add("@order_id@", "-1", "False");
				}
				else
				{
					MessageBox.Show("No se pudo cargar Pedido anterior del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				
				// When the last-orders query returned no row, parameters was not cleared before
				// @order_id@ was added, so @customer_id@ is also still present here.
				if (orderOp.SearchOrderDetail(parameters)) 
				{
					dgdLastOrder.DataSource = orderOp.DataHelper.DataTable;
					dgdLastOrder.ColumnHashTable = orderOp.DataHelper.ColumnHashTable;
                    dgdLastOrder.SetColumnFormat();
                    dgdLastOrder.SetColumnSize("product_code", 70);
                    dgdLastOrder.SetColumnSize("price_list_type_name", 0);
					dgdLastOrder.ReadOnly=true;
					dgdLastOrder.VoidEdit=true;
				} 
				else 
				{
					MessageBox.Show("No se pudo cargar Pedido anterior del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				};		
			}
			catch 
			{
				MessageBox.Show("No se pudo cargar Pedido anterior del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			
		}

		
		
		/// <summary>
		/// Binds two grids for the current account and price list: dgdProducts gets the individual
		/// product lines and dgdGlobal gets the summed list. Both calls on cashier receive the same
		/// parameters collection. The method returns false when either load fails, with a warning,
		/// or on any exception, silently. Afterwards the DataHelper field points at the summed-list
		/// helper.
		/// </summary>
		private bool RefreshOrderProdInfo()
		{
			try
			{
				parameters.Clear();
				parameters.Add("@account_id@", account.AccountId, "False");
				parameters.Add("@price_list_id@", priceListID, "False");
				if (cashier.LoadProductsList (parameters)) 
				{
					DataHelper=cashier.DataHelper;
					dgdProducts.DataSource = DataHelper.DataTable;
					dgdProducts.ColumnHashTable = cashier.DataHelper.ColumnHashTable;
					dgdProducts.SetColumnFormat();
					dgdProducts.ReadOnly=true;
					dgdProducts.VoidEdit=true;
					// A grid's DataHelper is set only when rows exist and is set to null for an
					// empty result, so code that uses the grid's helper must handle null.
					if (cashier.DataHelper.DataTable.Rows.Count>0)
					{
						dgdProducts.DataHelper=DataHelper;
					}
					else
					{
						dgdProducts.DataHelper=null;
					}
					dgdProducts.Refresh();
					
				} 
				else 
				{
					MessageBox.Show("Error al cargar productos en el detalle de la cuenta", 
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				};
				
				//Sumaremos los productos de la cuenta y mostraremos lo que llevamos

				if (cashier.LoadSumProductsList(parameters)) 
				{
					DataHelper=cashier.DataHelper;
					dgdGlobal.DataSource = DataHelper.DataTable;
					dgdGlobal.ColumnHashTable = cashier.DataHelper.ColumnHashTable;
					dgdGlobal.SetColumnFormat();
					dgdGlobal.ReadOnly=true;
					dgdGlobal.VoidEdit=true;
					if (cashier.DataHelper.DataTable.Rows.Count>0)
					{
						dgdGlobal.DataHelper=DataHelper;
					}
					else
					{
						dgdGlobal.DataHelper=null;
					}
					dgdGlobal.Refresh();
					
				} 
				else 
				{
					MessageBox.Show("Error al cargar productos en el global de la cuenta.", 
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
                return true;
			}
			catch
			{
				// Exceptions return false without a message, unlike the two failure branches
				// above, which notify the user.
				return false;
			}
					
		}

		/// <summary>
		/// Copies the basket totals to the labels and adds zonePrice as the delivery charge.
		/// Example: Total 250, zonePrice 30 and PaidAmount 300 show 280 to pay and 20 change. With
		/// PaidAmount 0 the change label shows -280.
		/// </summary>
		private void RefreshTotals()
		{
			lblSubTotalValue.Text = basket.SubTotal.ToString("c");
			lblIvaValue.Text = basket.TaxTotal.ToString("c");
			lblTotalValue.Text = basket.Total.ToString("c");
			lblDiscountValue.Text = basket.DiscountTotal.ToString("c");
			lblDeliveryValue.Text = zonePrice.ToString("c");
			lblTotalPriceValue.Text = Convert.ToDouble(basket.Total + zonePrice).ToString("c");
			double change = 0;
			// If the conversion or arithmetic throws, change stays 0 and the label shows zero.
			try
			{
				change = Convert.ToDouble(basket.PaidAmount) - (basket.Total + zonePrice);
			}
			catch 
			{}
			lblChangeAmt.Text = change.ToString("c");

			// The account totals stored here leave out zonePrice, so the saved Total is the basket
			// total only. SaveAccountTotals then persists them.
			account.SubTotal = Convert.ToDecimal(basket.SubTotal);
			account.TotalTax = Convert.ToDecimal(basket.TaxTotal);
			account.Total = Convert.ToDecimal(basket.Total);
			SaveAccountTotals();
		}

		/// <summary>
		/// Uses the customer.CustomerID already set on customer. It returns false if the customer
		/// or the delivery address fails to load; otherwise it fills the phone and info boxes and
		/// returns true. The zone lookup has three outcomes. An activated sector loads price, time
		/// and zone name and also records zonePriceBackup. A non-activated sector loads the same
		/// data only when Variables["saved"] is true, and does not touch zonePriceBackup. Any other
		/// case zeroes zonePrice and delivAvgTime and sets DeliveryNeighborhoodID to -1.
		/// </summary>
		private bool LoadCustomerInfo()
		{
			customer.DataHelper = DataHelper;
			if (!customer.LoadCustomer(customer.CustomerID)) return false;
			else if (!customer.LoadDeliveryAddress(customer.BPartnerID)) return false;
			else {
				mskTxtPhoneNum.Text = customer.Phones;
				// The info box has five lines. The zone name is appended to the neighborhood line,
				// index 2, when found, and a dashed separator comes before the description.
				string[] lines = new string[5]{customer.Name, customer.DeliveryAdress, customer.DeliveryNeighborhood, "-------------------------------------------------", customer.Description};
				parameters.Clear();
				// @store_id@ is added before the sector check so SelectDistrictInfo receives it
				// together with @district_id@.
				parameters.Add("@store_id@", storeID, "False");
				// A null result means no district_sector_store row links this district to this
				// store, which leads to the final else branch.
				object sectorActivated = DataHelper.QueryScalar("select activated from district_sector_store where district_id=" + customer.DeliveryNeighborhoodID + " and store_id=" + storeID);
				if (sectorActivated != null) {
					if (sectorActivated.ToString() == "1") {
						parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
						if (homeDeliv.SelectDistrictInfo(parameters)) {
							// From here on the DataHelper field is homeDeliv's helper, not the one
							// the customer was loaded with.
							DataHelper = homeDeliv.DataHelper;
							if (DataHelper.Next()) {
								zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
								zonePriceBackup = zonePrice;
								delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
								customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
								lines[2] += "       " + customer.ZoneName;
							} else {
								// When the district query returns no row, price and time are
								// zeroed but DeliveryNeighborhoodID is kept.
								zonePrice = 0;
								delivAvgTime = 0;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					} else {
						// A non-activated sector keeps zone pricing only when Variables contains
						// "saved" and it converts to true; a missing key and a false value both
						// take the reset path.
						if (Variables.Contains("saved")) {
							if (Convert.ToBoolean(Variables["saved"])) {
								parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
								if (homeDeliv.SelectDistrictInfo(parameters)) {
									DataHelper = homeDeliv.DataHelper;
									if (DataHelper.Next()) {
										zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
										delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
										customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
										lines[2] += "       " + customer.ZoneName;
									} else {
										zonePrice = 0;
										delivAvgTime = 0;
									}
								} else {
									zonePrice = 0;
									delivAvgTime = 0;
									MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							} else {
								zonePrice = 0;
								delivAvgTime = 0;
								customer.DeliveryNeighborhoodID = -1;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							customer.DeliveryNeighborhoodID = -1;
						}
					}
				} else {
					zonePrice = 0;
					delivAvgTime = 0;
					customer.DeliveryNeighborhoodID = -1;
				}
				mskTxtClientInfo.Lines = lines;
				basket.CustomerID = customer.CustomerID;
				return true;
			}
		}

		/// <summary>
		/// Same steps as the parameterless overload, except that it first stores customID in
		/// customer.CustomerID so the rest of the lookup uses that id.
		/// </summary>
		private bool LoadCustomerInfo(int customID)
		{
			customer.CustomerID = customID;
			customer.DataHelper = DataHelper;
			if (!customer.LoadCustomer(customer.CustomerID)) return false;
			else if (!customer.LoadDeliveryAddress(customer.BPartnerID)) return false;
			else {
				mskTxtPhoneNum.Text = customer.Phones;
				string[] lines = new string[5]{customer.Name, customer.DeliveryAdress, customer.DeliveryNeighborhood, "-------------------------------------------------", customer.Description};
				parameters.Clear();
				parameters.Add("@store_id@", storeID, "False");
				object sectorActivated = DataHelper.QueryScalar("select activated from district_sector_store where district_id=" + customer.DeliveryNeighborhoodID + " and store_id=" + storeID);
				if (sectorActivated != null) {
					if (sectorActivated.ToString() == "1") {
						parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
						if (homeDeliv.SelectDistrictInfo(parameters)) {
							DataHelper = homeDeliv.DataHelper;
							if (DataHelper.Next()) {
								zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
								zonePriceBackup = zonePrice;
								delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
								customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
								lines[2] += "       " + customer.ZoneName;
							} else {
								zonePrice = 0;
								delivAvgTime = 0;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					} else {
						if (Variables.Contains("saved")) {
							if (Convert.ToBoolean(Variables["saved"])) {
								parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
								if (homeDeliv.SelectDistrictInfo(parameters)) {
									DataHelper = homeDeliv.DataHelper;
									if (DataHelper.Next()) {
										zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
										delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
										customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
										lines[2] += "       " + customer.ZoneName;
									} else {
										zonePrice = 0;
										delivAvgTime = 0;
									}
								} else {
									zonePrice = 0;
									delivAvgTime = 0;
									MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							} else {
								zonePrice = 0;
								delivAvgTime = 0;
								customer.DeliveryNeighborhoodID = -1;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							customer.DeliveryNeighborhoodID = -1;
						}
					}
				} else {
					zonePrice = 0;
					delivAvgTime = 0;
					customer.DeliveryNeighborhoodID = -1;
				}
				mskTxtClientInfo.Lines = lines;
				basket.CustomerID = customer.CustomerID;
				return true;
			}
		}

		/// <summary>
		/// Finds a customer by phone and loads them the same way as the other overloads. It first
		/// queries with the phone itself as the LIKE pattern, then retries with it wrapped in %
		/// when nothing matches. Example: "1234" tries like '1234', then like '%1234%'. The first
		/// matching row wins. The results of LoadCustomer and LoadDeliveryAddress are not checked.
		/// Any exception resets the customer state and returns false.
		/// </summary>
		private bool LoadCustomerInfo(string phone)
		{
			parameters.Clear();
			// A null phone becomes "" for the first query. In the retry the null is concatenated
			// as empty text, giving "%%", which matches any non-null phones value.
			parameters.Add("@phone@", (phone != null ? phone : ""), "True");
			try {
				DataHelper.Query(@"select c.customer_id, c.name from customers c inner join bpartner_addresses bp
					on bp.bpartner_id=c.bpartner_id where bp.phones like @phone@" , parameters);
				if (!DataHelper.Next()) {
					parameters.Clear();
					parameters.Add("@phone@", "%" + phone + "%", "True");
					DataHelper.Query(@"select c.customer_id, c.name from customers c inner join bpartner_addresses bp
						on bp.bpartner_id=c.bpartner_id where bp.phones like @phone@" , parameters);
					if (!DataHelper.Next()) return false;
				}
				customer.CustomerID = Convert.ToInt32(DataHelper.FieldValue("customer_id"));
				customer.LoadCustomer(customer.CustomerID);
				customer.LoadDeliveryAddress(customer.BPartnerID);
				mskTxtPhoneNum.Text = customer.Phones;
				string[] lines = new string[5]{customer.Name, customer.DeliveryAdress, customer.DeliveryNeighborhood, "-------------------------------------------------", customer.Description};
				parameters.Clear();
				parameters.Add("@store_id@", storeID, "False");
				object sectorActivated = DataHelper.QueryScalar("select activated from district_sector_store where district_id=" + customer.DeliveryNeighborhoodID + " and store_id=" + storeID);
				if (sectorActivated != null) {
					if (sectorActivated.ToString() == "1") {
						parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
						if (homeDeliv.SelectDistrictInfo(parameters)) {
							DataHelper = homeDeliv.DataHelper;
							if (DataHelper.Next()) {
								zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
								zonePriceBackup = zonePrice;
								delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
								customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
								lines[2] += "       " + customer.ZoneName;
							} else {
								zonePrice = 0;
								delivAvgTime = 0;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					} else {
						if (Variables.Contains("saved")) {
							if (Convert.ToBoolean(Variables["saved"])) {
								parameters.Add("@district_id@", customer.DeliveryNeighborhoodID, "False");
								if (homeDeliv.SelectDistrictInfo(parameters)) {
									DataHelper = homeDeliv.DataHelper;
									if (DataHelper.Next()) {
										zonePrice = Convert.ToDouble(DataHelper.FieldValue("deliv_price"));
										delivAvgTime = Convert.ToInt32(DataHelper.FieldValue("deliv_time"));
										customer.ZoneName = DataHelper.FieldValue("deliv_zone").ToString();
										lines[2] += "       " + customer.ZoneName;
									} else {
										zonePrice = 0;
										delivAvgTime = 0;
									}
								} else {
									zonePrice = 0;
									delivAvgTime = 0;
									MessageBox.Show("No se pudo cargar el precio ni el tiempo promedio de entrega de la zona.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							} else {
								zonePrice = 0;
								delivAvgTime = 0;
								customer.DeliveryNeighborhoodID = -1;
							}
						} else {
							zonePrice = 0;
							delivAvgTime = 0;
							customer.DeliveryNeighborhoodID = -1;
						}
					}
				} else {
					zonePrice = 0;
					delivAvgTime = 0;
					customer.DeliveryNeighborhoodID = -1;
				}
				mskTxtClientInfo.Lines = lines;
				basket.CustomerID = customer.CustomerID;
				return true;
			} catch {
				// The catch resets the customer id, neighborhood, both text boxes and zone values;
				// basket.CustomerID keeps whatever it already had.
				customer.CustomerID = -1;
				customer.DeliveryNeighborhoodID = -1;
				mskTxtPhoneNum.Text = "";
				mskTxtClientInfo.Clear();
				zonePrice = 0;
				delivAvgTime = 0;
				return false;
			}
		}

		/// <summary>
		/// Reads this account's delivery row for the store and fills the order number, assigned
		/// person, start time and time elapsed since the start. delivAvgTime must already be set by
		/// LoadCustomerInfo. Returns false with a notice when the query fails or returns no row.
		/// </summary>
		private bool LoadOrderTimeInfo()
		{
			parameters.Clear();
			parameters.Add("@account_id@", account.AccountId, "False");
			parameters.Add("@store_id@", storeID, "False");
			if (homeDeliv.SelectHomeDelivOrders(parameters)) {
				DataHelper = homeDeliv.DataHelper;
				if (!DataHelper.Next()) {
					MessageBox.Show("Error al cargar la informacion de tiempos de la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				lblOrderNumValue.Text = account.AccountId.ToString();
				lblAssignedPersonName.Text = DataHelper.FieldValue("repartidor").ToString();
				DateTime orderedTime = Convert.ToDateTime(DataHelper.FieldValue("fecha_inicio"));
				lblOrderedTimeValue.Text = orderedTime.ToShortTimeString();
				TimeSpan timeElapsed = new TimeSpan();
				timeElapsed = System.DateTime.Now - orderedTime;
				// Only the Hours and Minutes components are shown, so whole days of elapsed time
				// do not appear.
				lblTimeElapsedValue.Text = timeElapsed.Hours + "hrs " + timeElapsed.Minutes + "min";
				// For account type 3 the label shows the time left until start plus delivAvgTime
				// minutes. Example: ordered 12:00 with 45 min: at 12:30 it shows "0hrs 15min". At
				// 13:10 the span is -25 min: Hours is 0, so a "-" is prefixed, giving "-0hrs
				// 25min" in red. At 14:20 Hours is already -1, giving "-1hrs 35min".
				if (account.Type == 3) {
					timeElapsed = orderedTime + new TimeSpan(0, delivAvgTime, 0) - System.DateTime.Now;
					string time;
					if (timeElapsed.Minutes >= 0 && timeElapsed.Hours >= 0) {
						time = timeElapsed.Hours + "hrs " + Math.Abs(timeElapsed.Minutes) + "min";
					}
					else time = (timeElapsed.Hours == 0 ? "-" : "") + timeElapsed.Hours + "hrs " + Math.Abs(timeElapsed.Minutes) + "min";
					lblDeliveredTimeValue.Text = time;
					if (timeElapsed.Hours < 0 || timeElapsed.Minutes < 0) {
						lblDeliveredTimeValue.ForeColor = Color.Red;
					}
				} else {
					// Account types other than 3 always show "0 min" remaining.
					lblDeliveredTimeValue.Text = "0 min";
				}			
				return true;
			}
			MessageBox.Show("Error al cargar la informacion de tiempos de la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}

		/// <summary>
		/// Obtiene la información de la orden del cliente y la despliega
		/// </summary>
		private bool LoadCurrentCustomerOrder()
		{
			// Must run first: it sets zonePrice and delivAvgTime, which the total and time steps
			// below depend on.
			if (!LoadCustomerInfo()) return false;
			((BaseEntity)customerInitial).DataHelper = DataHelper;
			customerInitial.LoadCustomer(customer.CustomerID);
			((BaseEntity)account).Type = Convert.ToInt32(ParentForm.Variables["acc_type"]);
			// Account types above 3 get no delivery charge, because zonePrice is zeroed before
			// RefreshTotals adds it to the total.
			if (((BaseEntity)account).Type > 3) zonePrice = 0;
			posType = Convert.ToInt32(ParentForm.Variables["pos_type"]);
			// Fills basket with the held order for this account id. A failure aborts the whole
			// load before any grid or total is shown.
			if (!holdedOper.GetHoldedOrder(
				basket, 
				new Payment(), 
				null, 
				account.AccountId.ToString(), 
				null)) return false;
			// The held order keeps 'Cambio de' as PaidAmount (freight_amount): it shows again in its box.
			if (basket.PaidAmount > 0) txtPayAmount.Text = basket.PaidAmount.ToString();
			
			if (!RefreshOrderProdInfo()) return false;
			RefreshTotals();

			// Loads the same held order a second time into basketInitial; the result of this call
			// is ignored.
			holdedOper.GetHoldedOrder(
				basketInitial, 
				new Payment(), 
				null, 
				account.AccountId.ToString(), 
				null);
			if (!LoadOrderTimeInfo()) return false;
			// Maps account type to combo position: type 3 selects index 0, type 4 selects index 1.
			cmbDeliveryType.SelectedIndex = ((BaseEntity)account).Type - 3;
			return true;
		}

		//Metodo para ejecutar la busqueda de productos
        private bool SearchProducts()
        {
			// An empty product code returns true without searching and leaves the entry fields as
			// they are.
			parameters.Clear();
			if (mskTxtCodeProd.Text != "")
			{
				// The code is upper-cased before searching, with the store and price list as
				// filters.
				parameters.Add("@code@", mskTxtCodeProd.Text.ToUpper(), "True");
				parameters.Add("@store_id@", storeID, "False");
				parameters.Add("@price_list_id@", priceListID, "False");
			}
			else
			{
				return true;
			}
			if (posWaiter.SearchProducts(parameters))
			{
				DataHelper = posWaiter.DataHelper;
				if (DataHelper.Next())
				{
					// Clears any discount and promotion state left from a previous product before
					// filling in the new one.
					prodTotalDisc = 0;
					prodTotalDiscPerc = 0;
					dtPromotion = new DataTable();

					// Only the first matching row is kept, in dRowNewProduct, and its values fill
					// the entry fields.
					dRowNewProduct = DataHelper.DataTable.Rows[0];
					mskTxtProduct.Text = DataHelper.FieldValue("name").ToString();
					mskTxtUnitaryCost.Text = Convert.ToDouble(DataHelper.FieldValue("price_amt")).ToString();
					prodAllowDiscount = Convert.ToInt32(DataHelper.FieldValue("allow_discount"));
					prodAllowCreditDiscount = Convert.ToInt32(DataHelper.FieldValue("allow_discount_with_credit"));
					// A quantity below 1 is raised to 1. The text must be numeric, because
					// Convert.ToInt32 is called here outside any try.
					if (Convert.ToInt32(mskTxtQuantity.Text) < 1)
						mskTxtQuantity.Text = "1";
					// prodTotalDiscPerc was just zeroed, so this equals price times quantity.
					// Example: 35.50 x 2 gives 71.00 in currency format.
					mskTxtTotalProdPrice.Text = Convert.ToDouble(Convert.ToDouble(mskTxtUnitaryCost.Text)
						* Convert.ToDouble(mskTxtQuantity.Text) * (1 - prodTotalDiscPerc)).ToString("c");
					mskTxtProdDiscount.Text = Convert.ToDouble(0).ToString("c");
					return true;
				}
				else
				{
					// A search that finds no row and a failed search both reset the entry fields
					// and select the code text so it can be retyped.
					MessageBox.Show("No existe ningún producto con dicho código.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					mskTxtProduct.Text = "";
					mskTxtQuantity.Text = "1";
					mskTxtUnitaryCost.Text = "0.00";
					mskTxtTotalProdPrice.Text = "0.00";
					mskTxtProdDiscount.Text = Convert.ToDouble(0).ToString("c");
					mskTxtCodeProd.SelectAll();
					return false;
				}
			}
			else
			{
				MessageBox.Show("No existe ningún producto con dicho código.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				mskTxtProduct.Text = "";
				mskTxtQuantity.Text = "1";
				mskTxtUnitaryCost.Text = "0.00";
				mskTxtTotalProdPrice.Text = "0.00";
				mskTxtProdDiscount.Text = Convert.ToDouble(0).ToString("c");
				mskTxtCodeProd.SelectAll();
				return false;
			}
        }

		/// <summary>
		/// Checa que la commanda ingresada sea valida
		/// </summary>
		private bool ValidateCommandNum()
		{
			// A non-numeric or out-of-range ticket number makes Convert.ToInt32 throw, which the
			// catch reports as an invalid ticket.
			try
			{
				objCmd.DataHelper = DataHelper;
				parameters.Clear();
				parameters.Add("@command_id@",Convert.ToInt32(mskTxtCommandNum.Text), "False");
				if (!objCmd.CheckCommand(parameters))
				{
					MessageBox.Show("La commanda ya fue usada. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return  false;
				}

				// The range check adds a fixed @usr_id@ of -20 alongside the existing
				// @command_id@, so CheckRangeCommand receives both parameters.
				parameters.Add("@usr_id@", -20, "False");
				if (!objCmd.CheckRangeCommand(parameters))
				{
					MessageBox.Show("La commanda no puede ser usada por el usuario de Servicio Domicilio. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return  false;
				}
				
				return true;
			}
			catch 
			{
				MessageBox.Show("Número de comanda inválido. \n Favor de usar otra comanda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
		}

		#endregion Metodo Original
	}
}
