/*
 * Keeps a point-of-sale basket priced line by line and connects it to the database, a receipt
 * printer and a serial pole display. The Load methods record the store and price list in storeID
 * and priceListID, and ProductIDIsCombo and AddCombo filter their lookups on both.
 * ProductIDIsCombo can leave a product row loaded with dataAvailable set, so the next AddProduct
 * reuses that row instead of querying again. AddCombo feeds each combo element and addition
 * through AddProduct, passing a Hashtable of context keys. Every change to a line re-derives
 * SubCost from UnitaryCost and Quantity, runs CalculateLine for the discount, then sets Tax and
 * TotalCost. CheckStock compares ValidateStock with requested quantities and trims short lines,
 * and GetRemoteClientInfo copies a customer's records from RemoteDataHelper into the local
 * database.
 */
using System;
using System.Data;
using System.Collections;
using System.IO.Ports;
using Pritelor.Api.Database;
using Pritelor.Api.IO.Devices;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// POS
	///
	/// La clase POS es una clase auxiliar para el control centralizado de las ventas en
	/// todas las tiendas del programa. Se encarga del cálculo de impuestos, cálculo
	/// de descuentos y desglose de precios por producto.
	/// </summary>
	public class POS : BaseEntity
	{

		/// <summary>
		/// The values match BasketLine.Mode as AddProduct uses it: combo element lines get 2 and
		/// combo additions get 3. Only mode 1 lines are merged with a later add of the same code.
		/// </summary>
		public enum Mode
		{
			Normal = 1,
			Recipe = 2,
			Combo = 3
		};

		/// <summary>The status of a sale's order (orders.status): 2 an advance payment.</summary>
		public enum OrderStatus
		{
			Advance_Payment = 2
		}

		/// <summary>
		/// Receives the newly built line instead of the basket when AddProduct runs with changeLine
		/// set; the caller must place it.
		/// </summary>
		public BasketLine chngLine;
		private Basket posBasket = new Basket();							// Cuerpo de la venta
		private Payment payment=new Payment();								// Pago de la venta
		private ArrayList paymentTypes = new ArrayList();					// Tipos de pago
		private Exception exception=new Exception();						// Excepcion del componente
		private bool isCredit = false;											// Venta con cargo?
		private string productName = "";									// Nombre del producto en proceso
		/// <summary>
		/// Set by ProductIDIsCombo from the product's type. AddProduct declares its own local type
		/// and does not read this field.
		/// </summary>
		private int type = 0;												// Tipo del producto en proceso (paquet,comanda,...)
		/// <summary>
		/// Set by the Load methods and used to filter product and stock lookups by store.
		/// </summary>
		private int storeID = 0;											// Identificador de la tienda actual
		/// <summary>
		/// Set by LoadCategories and LoadProducts and read by ProductIDIsCombo and AddCombo.
		/// AddProduct takes its price list as a parameter instead, which may differ from this
		/// field.
		/// </summary>
		public int priceListID = 0;											// Identificador de la lista de precios actual
		/// <summary>
		/// Source for GetRemoteClientInfo and GetRemoteClientId. It stays null unless the
		/// DataHelper constructor is used or the field is assigned.
		/// </summary>
		public Pritelor.Api.Database.DataHelper RemoteDataHelper;				// Para conecccion por LAN
		/// <summary>
		/// True only between a ProductIDIsCombo call that found a non-combo product and the next
		/// AddProduct, which then reads DataHelper's current row instead of querying.
		/// </summary>
		private bool dataAvailable = false;									// Obtencion de datos previa del producto?
		/// <summary>
		/// Has 21 slots, filled by GetNewTicketHeaders. PrintAdvancePaymentTicket prints slots 0 to
		/// 7 as the header and slots 18 to 20 as the footer.
		/// </summary>
		private string[] headerLines;
		/// <summary>
		/// Highest ExtraCost among active additions. AddCombo resets it before and after each call,
		/// and AddProduct's type 4 pricing reads it.
		/// </summary>
		private double addingPrice = 0;						// Precio de los productos:
		/// <summary>
		/// Highest element list price, found by AddCombo when the master line has zero total.
		/// AddProduct gives it to the first element line priced at exactly that amount and then
		/// clears it.
		/// </summary>
		private double elementPrice = 0;	              //               INGREDIENTES y ELEMENTOS FIJOS
		public bool changeLine = false;                     // Flag para cambiar el producto de lugar
		private bool freeProduct = false;					// El producto sera gratis
		/// <summary>
		/// Percent of the price still charged when FreeProduct is set: 100 charges the full price
		/// and 0 makes the line free.
		/// </summary>
		private double freeproductpercent = 100;		    // Porcentaje de pago (100% - porcentajeGratis)

		/// <summary>
		/// Serial port for the pole display. AddProduct writes to it only when poleDisplay is true.
		/// </summary>
		public SerialPort COM = new SerialPort();
		public bool poleDisplay = false;

		public POS()
		{

		}

		/// <summary>
		/// Supplies the remote helper used by the customer sync methods; the parameterless
		/// constructor leaves it null.
		/// </summary>
		public POS(DataHelper RemoteDH)
		{
			this.RemoteDataHelper = RemoteDH;
		}

		public Exception Exception
		{
			get
			{
				return this.exception;
			}
		}

		/// <summary>
		/// Every basket method here goes through this property, so assigning a new Basket redirects
		/// all of them.
		/// </summary>
		public Basket Basket
		{
			get
			{
				return this.posBasket;
			}
			set
			{
				this.posBasket = value;
			}
		}

		public Payment Payment
		{
			get
			{
				return this.payment;
			}
			set
			{
				this.payment = value;
			}
		}

		public ArrayList PaymentTypes
		{
			get
			{
				return this.paymentTypes;
			}
			set
			{
				this.paymentTypes = value;
			}
		}

		/// <summary>
		/// Read by CalculateLine. Credit sales discount only lines with PermitDiscountWithCredit,
		/// and other sales only lines with PermitDiscount. A change takes effect on a line only
		/// when that line is next repriced.
		/// </summary>
		public bool IsCredit
		{
			get
			{
				return this.isCredit;
			}
			set
			{
				this.isCredit = value;
			}
		}

		public string ProductName
		{
			get
			{
				return this.productName;
			}
			set
			{
				this.productName = value;
			}
		}

		public int Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		/// <summary>
		/// Read by AddProduct only when it builds a new line; quantities merged into existing lines
		/// are not scaled.
		/// </summary>
		public bool FreeProduct
		{
			get
			{
				return this.freeProduct;
			}
			set
			{
				this.freeProduct = value;
			}
		}

		public double FreeproductPercent
		{
			get
			{
				return this.freeproductpercent;
			}
			set
			{
				this.freeproductpercent = value;
			}
		}

        #region Basket Management Methods

        //--------------------------
		//
		//--------------------------
        public bool SetDiscount(double discount)
        {
			// Puts one discount percent on every basket line and reprices each one. CalculateLine
			// decides per line whether the discount takes effect, and the method always returns
			// true.
			foreach(BasketLine line in this.Basket) 
			{
				line.DiscountPercent = discount;
				// Snaps the net unit price so that its tax-inclusive price has 2 decimals.
				// Example: 8.6207 at 0.16 is 10.000012 gross, which rounds to 10.00 and gives a
				// net price of 8.62069.
				line.UnitaryCost = Math.Round((line.UnitaryCost * (1 + line.TaxPercent)), 2) / (1 + line.TaxPercent);
				line.SubCost = line.UnitaryCost * line.Quantity;
				// SubCost is reset from UnitaryCost × Quantity first, because CalculateLine
				// reduces it in place.
				CalculateLine(line);
				line.Tax = Math.Round(line.SubCost * line.TaxPercent, 2);
				line.TotalCost = Math.Round(line.SubCost * (1 + line.TaxPercent),1);
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool SetDiscount(Basket pBasket, double discount)
		{
			// Does the same repricing on a basket the caller supplies, but Tax and TotalCost stay
			// unrounded. An exception returns false, possibly after some lines were already
			// changed.
			try 
			{
				foreach(BasketLine line in pBasket) 
				{
					line.DiscountPercent = discount;
					line.UnitaryCost = Math.Round((line.UnitaryCost*(1+line.TaxPercent)),2)/(1+line.TaxPercent);
					line.SubCost = line.UnitaryCost * line.Quantity;
					CalculateLine(line);
					line.Tax = line.SubCost * line.TaxPercent;
					line.TotalCost = line.SubCost * (1 + line.TaxPercent);
				}
				return true;
			} 
			catch(Exception) 
			{
				return false;
			}
		}

		//--------------------------
		//
		//--------------------------
		public int ProductIDIsCombo(string productCode)
		{
			// Looks the code up, in upper case, by product code, manufacturer code or bar code,
			// limited to the groups of storeID and to the priceListID list.
			DataHelper.Query("select a.product_id as product_id, a.code as code, a.name as name, b.price_amt as price_amt, c.group_id as group_id," +
				" a.bar_enabled, a.remote_print, a.type, a.tax_id, t.tax_percent,allow_discount,allow_discount_with_credit,base_unit_id,content,waste_percent,purchase_base_price,recost_percent,manufacturer_code,isweightable,inventariable,a.remark"+
				" from products a, price_lists b, groups_products c, stores_groups sg, taxes t"+
				" where (upper(a.code)='"+EscapeSql(productCode.ToUpper())+"' OR upper(a.manufacturer_code)='"+EscapeSql(productCode.ToUpper())+"' OR upper(bar_code)='"+ EscapeSql(productCode.ToUpper())+"' )"+
				" and a.product_id=c.product_id and a.product_id=b.product_id and sg.group_id=c.group_id and a.tax_id=t.tax_id and sg.store_id="+ storeID +""+
				" and  b.price_list_id="+ priceListID +" ");
			// A found row sets productName and type and marks dataAvailable. When no row is found,
			// the method returns -1 and leaves all three as they were.
			if(DataHelper.Next()) 
			{
				dataAvailable = true;
				productName = DataHelper.FieldValue("name").ToString();
				try
				{
					// An unparsable type falls back to 1, but the test below still reads the raw
					// text.
					type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
				}
				catch
				{
					type = 1;
				}
				// Products of type 2, 3 or 4 return their product_id and clear dataAvailable.
				// Other found products return -1 but keep dataAvailable set, so AddProduct reuses
				// this row.
				if(DataHelper.FieldValue("type").ToString()=="3" | DataHelper.FieldValue("type").ToString()=="2" | DataHelper.FieldValue("type").ToString()=="4" )
				{
					dataAvailable = false;
					return Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
				}
			}
			return -1;
		}

		//--------------------------
		//
		//--------------------------
		public int ProductIDIsCombo(int productID)
		{
			// Same lookup and side effects as the code overload, but keyed by product_id.
			DataHelper.Query("select a.product_id as product_id, a.code as code, a.name as name, b.price_amt as price_amt, c.group_id as group_id," +
				" a.bar_enabled, a.remote_print, a.type, a.tax_id, t.tax_percent,allow_discount,allow_discount_with_credit,base_unit_id,content,waste_percent,purchase_base_price,recost_percent,manufacturer_code,isweightable,inventariable,a.remark"+
				" from products a, price_lists b, groups_products c, stores_groups sg, taxes t"+
				" where a.product_id="+productID+""+
				" and a.product_id=c.product_id and a.product_id=b.product_id and sg.group_id=c.group_id and a.tax_id=t.tax_id and sg.store_id="+ storeID +""+
				" and  b.price_list_id="+ priceListID +" ");
			if(DataHelper.Next()) 
			{
				dataAvailable = true;
				productName = DataHelper.FieldValue("name").ToString();
				try
				{
					type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
				}
				catch
				{
					type = 1;
				}
				if(DataHelper.FieldValue("type").ToString()=="3" | DataHelper.FieldValue("type").ToString()=="2" | DataHelper.FieldValue("type").ToString()=="4" )
				{
					dataAvailable = false;
					return Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
				}
			}
			return -1;
		}


		//--------------------------
		//
		//--------------------------
		public void AddCombo(Combo Combo, int currentPriceListID, Basket basket, BasketLine basketLine)
		{
			// Expands a combo under basketLine: it prices the elements, then adds each element and
			// its active additions through AddProduct as members of basketLine.BasketCombo.
			double count=0;
			addingPrice = 0;
			elementPrice = 0;

			Hashtable denied = new Hashtable();

			if (basket != null) {
				// The combo ID comes from the caller's basket when one is passed, otherwise from
				// posBasket. It is stamped on basketLine and passed on as COMBOID.
				Combo.ComboID = basket.GetComboSequence;
			} else
				Combo.ComboID = posBasket.GetComboSequence;

			basketLine.ComboID = Combo.ComboID;

			// List prices are looked up only when the master line carries no price. Lines with no
			// row in the current store and price list are skipped. Example: elements listed at 40
			// and 55 give an elementPrice of 55.
			if (basketLine.TotalCost == 0){
				foreach (ComboLine cline in Combo) 
				{
					DataHelper.Query("select a.product_id as product_id, a.code as code, a.name as name, b.price_amt as price_amt, c.group_id as group_id," +
						" a.bar_enabled, a.remote_print, a.type, a.tax_id, t.tax_percent,allow_discount,allow_discount_with_credit,base_unit_id,content,waste_percent,purchase_base_price,recost_percent,manufacturer_code,isweightable,inventariable,a.remark"+
						" from products a, price_lists b, groups_products c, stores_groups sg, taxes t"+
						" where a.product_id="+cline.ProductID+""+
						" and a.product_id=c.product_id and a.product_id=b.product_id and sg.group_id=c.group_id and a.tax_id=t.tax_id and sg.store_id="+ storeID +""+
						" and  b.price_list_id="+ priceListID +" ");
					
					if(DataHelper.Next()) {
						double price;
						price = 0;
						price = Convert.ToDouble(DataHelper.FieldValue("price_amt"));
						if(price > elementPrice) {
							elementPrice = price;
						}
						elementPrice = Math.Round(elementPrice, 4);
					}
				}
			}
			foreach (ComboLine cline in Combo) 
			{

				// These keys mark the call as a combo element: COMBOLINE supplies the product ID
				// and ExtraCost, COMBOID the grouping, and BASKETLINE the master line to attach
				// to.
				Hashtable hparam = new Hashtable();
				hparam.Add("COMBOLINE", cline);
				hparam.Add("COMBOID", Combo.ComboID);
				if (basket != null)
					hparam.Add("BASKET", basket);
				hparam.Add("BASKETLINE", basketLine);

				// One shared denied table is cleared for each combo line. AddProduct clones it
				// into DeniedRemove, so clearing it does not touch lines already added.
				denied.Clear();
				foreach (AddingLine Additem in cline) 
				{
					if (Additem.IsIngredient)
					{
						if (!Additem.IsActive)
						{
							try
							{
								// An ingredient listed twice as inactive makes Add throw. The
								// empty catch keeps the first entry.
								denied.Add(Additem.ProductID, true);
							}
							catch
							{
							}
						}
					}
				}
				hparam.Add("DENIED", denied);
				// Only type 3 adds a line for the element itself. Other types add only the active
				// additions below.
				if (Combo.Type == 3) {
					AddProduct(cline.ProductCode, basketLine.Quantity, currentPriceListID, hparam);
				}
				// count is reset for each combo line, so every line counts only its own active
				// additions.
				if (Combo.Type == 4) {
					count = 0;
					foreach (AddingLine Additem in cline) 
					{
						if (!Additem.IsIngredient)
						{
							if (Additem.IsActive)
							{
								if (Additem.ExtraCost > addingPrice) 
								{
									addingPrice = Additem.ExtraCost;
								}
								addingPrice = Math.Round(addingPrice, 4);
								count ++;
							}
						}
					}
					// count becomes each addition's share of one unit. Example: three active
					// additions give 1/3, rounded to 0.3333; with none active, count stays 0.
					if( count > 0 ) {
						count = 1/count;
						count = Math.Round(count, 4);
					}
				}
				foreach (AddingLine Additem in cline) 
				{
					if (!Additem.IsIngredient)
					{
						if (Additem.IsActive)
						{
							// For type 4, each addition's Quantity is overwritten with that share,
							// and AddProduct uses it as the line quantity at zero price.
							if (Combo.Type == 4)
								Additem.Quantity = count;

							Hashtable hparamA = new Hashtable();
							hparamA.Add("ADDLINE", Additem);
							hparamA.Add("COMBOID", Combo.ComboID);
							hparamA.Add("COMBOTYPE", Combo.Type);
							if (basket != null)
								hparamA.Add("BASKET", basket);
							hparamA.Add("BASKETLINE", basketLine);
							// Type 3 additions follow the master line's quantity. All other types
							// pass 1, and for type 4 AddProduct replaces it with Additem.Quantity.
							if (Combo.Type == 3)
								AddProduct(Additem.ProductCode, basketLine.Quantity, currentPriceListID, hparamA);
							else
								AddProduct(Additem.ProductCode, 1, currentPriceListID, hparamA);
						}
					}
				}
			}
			// Resetting addingPrice here and at the start keeps this combo's maximum from carrying
			// over into AddProduct's later type 4 pricing.
			addingPrice = 0;
		}

		/// <summary>
		/// Returns the on-hand quantity of productCode in the store's warehouse, minus the
		/// quantities on active held orders. Only stock lines whose condition and status pair
		/// appears in remove_stock_order are counted.
		/// </summary>
		public double ValidateStock(string productCode, double quantity)
		{
			// The warehouse is the one the scalar query returns for storeID. Matching below uses
			// b.code only, so productCode must be the product's own code.
			int wrhs_id = Convert.ToInt32(DataHelper.QueryScalar("SELECT wrhs_id FROM stores_warehouses WHERE store_id = " + storeID).ToString());
			bool isDefaultCondition = true;
			string conditionString = "";

			string query = "SELECT SUM(a.quantity) AS quantity FROM stock_lines a ";
			query += "INNER JOIN products b ON (a.product_id = b.product_id) ";

			DataHelper.Query("SELECT product_condition_id,product_status_id FROM remove_stock_order");

			// Each remove_stock_order row adds one ORed pair. Example: rows (1,2) and (3,4) give
			// WHERE ((a.condition_id = '1' AND a.prod_status_id = '2') OR (a.condition_id = '3'
			// AND a.prod_status_id = '4')).
			while (DataHelper.Next()) {
				if (isDefaultCondition) {
					conditionString += "WHERE (";
					isDefaultCondition = false;
				}
				else {
					conditionString += "OR ";
				}
				conditionString += "(a.condition_id = '" + DataHelper.FieldValue("product_condition_id").ToString() + "' AND ";
				conditionString += "a.prod_status_id = '" + DataHelper.FieldValue("product_status_id").ToString() + "') ";
			}

			if (!isDefaultCondition) {
				conditionString += ") AND b.code = '" + EscapeSql(productCode) + "' AND a.wrhs_id = '" + wrhs_id + "'";
				query += conditionString;
			}
			else {
				// With no rows in remove_stock_order, only stock with condition 0 and status 0 is
				// counted.
				query += "WHERE a.condition_id = '0' AND a.prod_status_id = '0' AND b.code = '" + EscapeSql(productCode) + "' AND a.wrhs_id = '" + wrhs_id + "'";
			}
			double quantityInHand = -1;

			DataHelper.Query(query);

			if (DataHelper.Next()) {
				// A SUM over no matching rows is NULL, which is read here as 0 stock. The result
				// stays -1 only if the query returns no row at all.
				if (DataHelper.FieldValue("quantity") != System.DBNull.Value && DataHelper.FieldValue("quantity").ToString() != "") {
					quantityInHand = Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
				} else {
					quantityInHand = 0;
				}
				// Held quantity is subtracted, so the result can go below zero. Example: 10 on
				// hand with 4 held gives 6.
				object localHoldedQuantity = DataHelper.QueryScalar("select SUM(hol.qty_ordered) from holded_orders ho JOIN holded_order_lines hol ON ho.holded_order_id = hol.holded_order_id where ho.activated='1' AND hol.product_code = '" + EscapeSql(productCode) + "' AND hol.wrhs_id = '" + wrhs_id + "'");
				quantityInHand -= localHoldedQuantity == System.DBNull.Value ? 0 : Convert.ToDouble(localHoldedQuantity);
			}

			return quantityInHand;
		}

		/*
		 * Método para detectar si existen productos de un combo en stock suficiente o no
		 */
		private string ValidateComboStock(string productCode, double quantityTemp) {
			double quantityStock = -1;
			string resultado = "";

			quantityStock = ValidateStock(productCode, quantityTemp);
				
			// A non-negative stock is packed as "code,stock", and -1 becomes an empty string;
			// CheckStock splits this on the comma.
			if (quantityStock >= 0) {
				resultado = productCode + "," + quantityStock;
			}

			return resultado;
		}

		/*
		 * Método para actualizar los valores de la venta para el producto controlado
		 */
		public string CheckStock(string productCode, int serialId, double quantity, double quantityTemp, int lineType, bool status)
		{
			// Returns "-1" when stock covers the request; otherwise it trims the basket line and
			// returns the available stock as text. Only lineType 1 and 4 are checked, and any
			// other type returns "-1" untouched.
			string stockMissing="-1";

			if (lineType == 1) /* Producto */
			{
				double qtyInStock=0;

				// With status set, quantityTemp is compared with the stock and the whole quantity
				// is removed from the line with this serialId. Example: stock 2, quantityTemp 3
				// and quantity 3 remove 3 and return "2".
				if(status)
				{
					qtyInStock = ValidateStock(productCode, quantityTemp);
					if( qtyInStock < quantityTemp ) /* Si hay problema de stock. */
					{
						
						RemoveProduct(productCode, serialId, quantity);
						stockMissing= qtyInStock.ToString(); /* Seteo el stock faltante. */
					}
				}
				else
				{
					// Without status, quantity is compared with the stock and only quantity -
					// quantityTemp is taken off. Example: quantity 5, quantityTemp 3 and stock 4
					// remove 2 and return "4".
					qtyInStock = ValidateStock(productCode, quantity);
					if( qtyInStock < quantity ) /* Si hay problema de stock. */
					{  
						RemoveProduct(productCode, serialId, quantity-quantityTemp);
						stockMissing= qtyInStock.ToString(); /* Seteo el stock faltante. */
					}
				}
			}
			else if (lineType == 4) /* Combo */
			{
				string[] errorTemp;

				string comboValue = ValidateComboStock(productCode, quantityTemp);
				errorTemp = comboValue.Split(',');
				// An empty string splits into one element, so the pair is rebuilt from a fresh
				// ValidateStock call.
				if (errorTemp.Length < 2)
					errorTemp = new string[] { productCode, ValidateStock(productCode, quantityTemp).ToString() };
				
				//errorTemp[1].ToString() -> StockDisponible
				//quantityTemp -> Cantidad Nueva

				if(status)
				{
					// Combo shortages go to RemoveCombo with the absolute quantity. That call
					// drops the whole combo only on an exact member quantity match; otherwise it
					// reduces the nested members.
					if( Convert.ToDouble(errorTemp[1].ToString()) < quantityTemp)
					{
						RemoveCombo(errorTemp[0].ToString(), Math.Abs(quantity));
						stockMissing= errorTemp[1].ToString();
					}
				}
				else
				{
					if( Convert.ToDouble(errorTemp[1].ToString()) < quantity)
					{
						RemoveCombo(errorTemp[0].ToString(), Math.Abs(quantityTemp));
						stockMissing= errorTemp[1].ToString();
					}
				}
			}

			return stockMissing;
		}

		//--------------------------
		// priceListID ADD
		//--------------------------
		public bool AddProduct(string productCode, double quantity, int priceListID, Hashtable hashtableparam)
		{
			// Adds productCode to the basket or to a combo master. hashtableparam steers the path:
			// COMBOID marks a combo member, ADDLINE with COMBOTYPE marks an addition, and
			// COMBOLINE marks an element. COMBO feeds type 4 pricing, BASKET and BASKETLINE give
			// the target, and SerialID, SerialNumber and KITCHEN supply line details. The method
			// returns false when a new line cannot be built.
			BasketLine item;
			int entra = -1; // controla si se ha agregado al carro
			double quantityTemp = quantity;
			int type = 1;

			if( !dataAvailable )
				DataHelper.Query("select a.product_id as product_id, a.code as code, a.name as name, b.price_amt as price_amt," +
					" a.bar_enabled, a.remote_print, a.type, a.tax_id, t.tax_percent,allow_discount,allow_discount_with_credit,base_unit_id,content,waste_percent,purchase_base_price,recost_percent,manufacturer_code,isweightable,inventariable,a.remark,"+ 
                    " a.aux_print"+
					" from products a, price_lists b, taxes t"+
					" where ( upper(replace(a.code,'-',''))='"+ EscapeSql(productCode.ToUpper()) +"'"+
					" OR upper(replace(a.manufacturer_code,'-',''))='"+ EscapeSql(productCode.ToUpper()) +"'"+
					" OR upper(replace(bar_code,'-',''))='"+ EscapeSql(productCode.ToUpper()) +"' )"+
					" and a.product_id=b.product_id and a.deleted<>'1' and a.tax_id=t.tax_id and  b.price_list_id="+ priceListID +" ");
			// si corresponde a un paquete, entonces no hay que actualizarlo de acuerdo a los productos existentes.
			dataAvailable = false;
		
			// The query above runs only when ProductIDIsCombo left no row; it excludes deleted
			// products. Hyphens are dropped from the stored codes but not from productCode, so a
			// stored AB-12 is found by typing ab12. dataAvailable is cleared at once so the next
			// call queries again.
			bool isPaq= false;
			try
			{
				// The remote_print column is read by name. A product printed remotely is
				// never merged into an existing line.
				if( DataHelper.DataTable.Rows[0]["remote_print"].ToString() == "1" )
					isPaq= true;
			}
			catch (Exception)
			{
	
			}
			// Merging is skipped while changeLine is set, so a moved line always becomes a fresh
			// line.
			if( !changeLine ) 
			{
				for (int i = 0; i<this.Basket.Count; i++) 
				{
					item = (BasketLine) this.Basket[i];
					bool isCombo = false;
					try
					{
						if( hashtableparam.ContainsKey("COMBOID") )
							isCombo = true;
					}
					catch
					{
					}
					bool hasNoSerial = true;
					// A line that already has a serial, or a request carrying SerialID, is never
					// merged, so serialized items stay one per line.
					if (item.SerialId != -1 || hashtableparam.Contains("SerialID"))
					{
						hasNoSerial=false;
					}
					// The match uses the code as passed, and new lines store that same code. A
					// product added once by code and once by bar code therefore ends up on two
					// lines. Merging adds the quantity and reprices from the current UnitaryCost.
					if (item.ProductCode == productCode && !isPaq && item.Type == 1 && !isCombo && item.Mode==1 && hasNoSerial) 
					{
						entra = i;
						item.PriceListID = priceListID;
						item.Quantity = item.Quantity + quantity;
						quantityTemp = item.Quantity;
						item.UnitaryCost = Math.Round((item.UnitaryCost * (1 + item.TaxPercent)), 2) / (1 + item.TaxPercent);
						item.SubCost = item.UnitaryCost * item.Quantity;
						CalculateLine(item);
						item.Tax = Math.Round(item.SubCost * item.TaxPercent, 2);
						item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent), 2);
						this.Basket[i] = item;
						break;
					}
				}	
			}
			// A new line is built when nothing was merged or when changeLine is set.
			if( entra == -1 | changeLine) 
			{
			
				try 
				{
					// Fields come from row 0 of DataHelper.DataTable. The aux_print lookup, which
					// runs a separate query, is left until after every row read.
					item = new BasketLine();
					// Agregando los nuevos datos al carro
					if( hashtableparam.Contains("SerialID") )
						item.SerialId = Convert.ToInt32(hashtableparam["SerialID"].ToString());
					if( hashtableparam.Contains("SerialNumber") )
						item.SerialNumber = hashtableparam["SerialNumber"].ToString();

					// KITCHEN is optional: a missing key gives null, ToString throws, and kitchen
					// stays empty.
					string kitchen="";
					try
					{
						kitchen  = hashtableparam["KITCHEN"].ToString();
					}
					catch(Exception err)
					{
						err.ToString();
						kitchen="";
					}
					try
					{
						// The product's type goes into the local type, which selects the type 4
						// pricing branch below; an unreadable value leaves it at 1.
						item.Type = Convert.ToInt32(DataHelper.DataTable.Rows[0]["type"].ToString());
						type = item.Type;
					}
					catch
					{
					}
					// Sequence numbers come from the target basket when one is passed, otherwise
					// from posBasket.
					if( hashtableparam.ContainsKey("BASKET"))
					{
						item.SequenceID = ((Basket)hashtableparam["BASKET"]).GetSequence;
					}
					else
						item.SequenceID = posBasket.GetSequence;
					// Pricing dispatches on which keys are present. Without COMBOTYPE, unboxing
					// null throws and control falls to the COMBOLINE path. Without COMBOLINE, it
					// falls to the plain product path.
					try
					{
						AddingLine Item = (AddingLine)hashtableparam["ADDLINE"];


						// si pertenece a un combo tipo 4, se agrega sin precio y con la cantidad del elemento
						if ((int)hashtableparam["COMBOTYPE"] == 4) 
						{
						
							// A type 4 addition takes the fractional share that AddCombo set, for
							// example 0.3333 of a unit.
							item.UnitaryCost = 0;
							item.Quantity = Item.Quantity;
							quantityTemp = item.Quantity;
						}
						else // si es un combo tipo 3
						{
							// se agrega normal con precio normal y lo cantidades normales
							item.UnitaryCost = Item.ExtraCost;
							item.Quantity = quantity;
							quantityTemp = item.Quantity;
						}
						item.Mode = 3; // combo, los productos se agregan a la linea de combo original
						item.ComboID = (int)hashtableparam["COMBOID"];
					}
					catch
					{
						// Combo element path: the ProductID comes from the ComboLine. A null
						// COMBOLINE throws here and control moves to the plain product path.
						try 
						{
							ComboLine Itema = (ComboLine)hashtableparam["COMBOLINE"];
							item.ProductID = Itema.ProductID;
							// When AddCombo found a highest element price, the first line listed
							// at exactly that price carries it and clears elementPrice. Earlier
							// lines that do not match get 0, and later lines fall back to
							// ExtraCost. Example: elements at 40, 55, 55 are priced 0, 55 and
							// ExtraCost.
							if (elementPrice != 0)
							{
								if (Convert.ToDouble(DataHelper.DataTable.Rows[0]["price_amt"].ToString())==elementPrice)
								{
									item.UnitaryCost = Convert.ToDouble(DataHelper.DataTable.Rows[0]["price_amt"].ToString());
									item.UnitaryCost = Math.Round((item.UnitaryCost*(1+item.TaxPercent)),2)/(1+item.TaxPercent);
									elementPrice = 0;
								}
								else
									item.UnitaryCost = 0;
							}
							else
								item.UnitaryCost = Itema.ExtraCost;

							item.Mode = 2; // es tipo combo pero no es producto master, los productos son agregados a la receta
							item.ComboID = (int)hashtableparam["COMBOID"];
							item.Quantity = quantity;
							quantityTemp = item.Quantity;
							try 
							{
								// The denied list is cloned because AddCombo clears and reuses the
								// same table for its next combo line.
								item.DeniedRemove = (Hashtable)((Hashtable)hashtableparam["DENIED"]).Clone();
							}
							catch
							{
							}
						} 
						catch
						{
							// Plain product path: a type 4 product is priced at the highest
							// ExtraCost among the active additions of COMBO's first line. Without
							// that key, the inner catch leaves addingPrice unchanged.
							if (type == 4)
							{
								try
								{
									ComboLine Itema = new ComboLine();
									Itema = (ComboLine)((Combo)hashtableparam["COMBO"])[0];

									foreach (AddingLine Additem in Itema) 
									{
										if (!Additem.IsIngredient)
										{
											if (Additem.IsActive)
											{
												if (Additem.ExtraCost > addingPrice) 
												{
													addingPrice = Additem.ExtraCost;
												}
												addingPrice = Math.Round(addingPrice, 4);
											}
										}
									}
								}
								catch
								{
								}
								// addingPrice is a field, so it also keeps any higher value from
								// earlier calls until AddCombo resets it.
								item.UnitaryCost = addingPrice;
							}
							else 
							{
								// Other products take price_amt from the chosen price list,
								// snapped to 4 decimals gross. TaxPercent is loaded further down,
								// where the snap is repeated at 2 decimals.
								item.UnitaryCost = Convert.ToDouble(DataHelper.DataTable.Rows[0]["price_amt"].ToString());
								item.UnitaryCost = Math.Round((item.UnitaryCost*(1+item.TaxPercent)),4)/(1+item.TaxPercent);
							}
							item.Quantity = quantity;
							quantityTemp = item.Quantity;
						}
					}
					// Optional columns: a missing or unparsable value skips the rest of its block
					// and leaves the BasketLine defaults in place.
					try
					{
						item.Inventariable =  Convert.ToBoolean(DataHelper.DataTable.Rows[0]["inventariable"]);
						item.BaseUnitID = Convert.ToInt32(DataHelper.DataTable.Rows[0]["base_unit_id"].ToString());
						item.Content = Convert.ToDouble(DataHelper.DataTable.Rows[0]["content"].ToString());
						item.WastePercent = Convert.ToDouble(DataHelper.DataTable.Rows[0]["waste_percent"].ToString());
					}
					catch
					{
					}
					try
					{
						item.PurchaseBasePrice = Convert.ToDouble(DataHelper.DataTable.Rows[0]["purchase_base_price"].ToString());
					}
					catch
					{
					}

					try
					{
						item.RecostPercent = Convert.ToDouble(DataHelper.DataTable.Rows[0]["recost_percent"].ToString());
						item.ManufacturerCode = DataHelper.DataTable.Rows[0]["manufacturer_code"].ToString();
						item.IsWeightable = Convert.ToBoolean(DataHelper.DataTable.Rows[0]["isweightable"]);
					}
					catch{}

					// product_id, name, remote_print, tax_id, tax_percent and price_amt are read
					// outside any inner try. A missing row or value there fails the whole add and
					// returns false.
					item.ProductID = Convert.ToInt32(DataHelper.DataTable.Rows[0]["product_id"].ToString());


					item.ProductDescription = DataHelper.DataTable.Rows[0]["name"].ToString();
					try
					{
						item.BarEnabled = Convert.ToBoolean((string)DataHelper.DataTable.Rows[0]["bar_enabled"]=="1"?1:0);
					}
					catch(Exception err)
					{
						err.ToString();
					}
					if (DataHelper.DataTable.Rows[0]["remote_print"].ToString() == "1")
						item.RemotePrint = true;
					else
						item.RemotePrint = false;


					// Bar-enabled products never print remotely, but a KITCHEN value of "+" forces
					// remote printing anyway.
					item.RemotePrint = item.BarEnabled ? false : item.RemotePrint ;

					if (kitchen=="+") 
					{
						item.RemotePrint = true;
					}

					item.Discount = 0;
					item.ProductCode = productCode;
					item.DiscountDescription = "";
					item.TaxID = Convert.ToInt32(DataHelper.DataTable.Rows[0]["tax_id"].ToString());
					item.TaxPercent = Convert.ToDouble(DataHelper.DataTable.Rows[0]["tax_percent"].ToString());
					try
					{
						if (DataHelper.DataTable.Rows[0]["allow_discount"].ToString() == "0")
							item.PermitDiscount = false;
						else
							item.PermitDiscount = true;
					}
					catch(Exception err)
					{
						err.ToString();
					}

					try
					{
						if (DataHelper.DataTable.Rows[0]["allow_discount_with_credit"].ToString() == "0")
							item.PermitDiscountWithCredit = false;
						else
							item.PermitDiscountWithCredit = true;
					}
					catch(Exception err)
					{
						err.ToString();
					}
					// Reprices now that TaxPercent is known, using the same 2-decimal gross snap
					// as SetDiscount.
					item.UnitaryCost = Math.Round((item.UnitaryCost*(1+item.TaxPercent)),2)/(1+item.TaxPercent);
					item.SubCost = item.UnitaryCost * item.Quantity;
					CalculateLine(item);
					item.Tax = Math.Round(item.SubCost * item.TaxPercent,2);
					// CalculateLine reduces SubCost by the discount before Tax and TotalCost are
					// taken from it. Example: SubCost 90 at 0.16 gives Tax 14.4 and TotalCost
					// 104.4.
					item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent),1);
					// ListPriceAmt keeps the raw list price, unaffected by combo or free-product
					// adjustments.
					item.ListPriceAmt = Convert.ToDouble(DataHelper.DataTable.Rows[0]["price_amt"].ToString());
					try
					{
						item.Remark = DataHelper.DataTable.Rows[0]["remark"].ToString();
					}
					catch
					{
						//Intencionalmente vacio
					}
                    // aux_print is read with its own query. A product with no row makes auxPrint
                    // null and throws.
                    object auxPrint=DataHelper.QueryScalar("SELECT aux_print FROM products WHERE product_id = "+ item.ProductID.ToString()+"");
                    item.AuxPrint= (auxPrint.ToString() == "1" ? true : false);
					// Scales the new line to FreeproductPercent of its price and records the
					// remainder as the discount. Example: 25 percent on a total of 100 gives
					// Discount 75, DiscountPercent 0.75 and TotalCost 25.
					if (freeProduct) {
						item.Discount = item.TotalCost - (item.TotalCost * (FreeproductPercent / 100));
						item.DiscountPercent = 1-(FreeproductPercent / 100);
						item.UnitaryCost = item.UnitaryCost * (FreeproductPercent/100);
						item.FinalPrice = item.FinalPrice * (FreeproductPercent/100);
						item.TotalCost = item.TotalCost * (FreeproductPercent/100);
						item.SubCost = item.SubCost * (FreeproductPercent/100);
					}

					// Combo members go into the master line's BasketCombo and take its Comensal
					// and CommandID. With changeLine, the line is returned through chngLine;
					// otherwise it is appended to the basket.
					if( hashtableparam.ContainsKey("COMBOID")) 
					{
						item.Comensal = ((BasketLine)hashtableparam["BASKETLINE"]).Comensal;
                        item.CommandID = ((BasketLine)hashtableparam["BASKETLINE"]).CommandID;
						((BasketLine)hashtableparam["BASKETLINE"]).BasketCombo.Add(item);
					}
					else 
					{
						if(changeLine)
							chngLine = item;
						else
							this.Basket.Add(item);
					}
				}
				// en caso de error
				catch(Exception err) 
				{
					// Any failure while building leaves the basket unchanged, because the line is
					// added only at the end.
					err.ToString();
					return false;
				}
				// The pole display echoes new lines only, not merges. Names of 20 or more
				// characters are cut to 19, and the second line shows the tax-inclusive unit price
				// and the line total in currency format.
				if(this.poleDisplay)
				{
					this.ClearPoleDisplay();
					string productoNombre=item.ProductDescription;
					if (productoNombre.Length >= 20)
						productoNombre = productoNombre.Substring(0, 19);
					this.WriteToPoleDisplay(productoNombre);
					this.NextLinePoleDisplay();
					this.GoToStartLinePoleDisplay();
					this.WriteToPoleDisplay((Math.Round((item.UnitaryCost*(1+item.TaxPercent)),2).ToString("c")+" T "+item.TotalCost.ToString("c")));
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool SetProduct(BasketLine line, double quantity)
		{
			// Sets an absolute quantity on the given line. A quantity of 0 removes the line from
			// the top-level basket without repricing it.
			line.Quantity = quantity;
			if( line.Quantity == 0 ) 
			{
				this.Basket.Remove(line);
			}
			else 
			{
				line.SubCost = line.UnitaryCost * line.Quantity;
				CalculateLine(line);
				line.Tax = Math.Round(line.SubCost * line.TaxPercent,2);
				line.TotalCost = Math.Round(line.SubCost * (1 + line.TaxPercent),1);

				// For combo masters, every nested line follows the master's quantity and is
				// repriced, so a combo of 2 sets each member to 2.
				if (line.Type==(int)BasketLine.TypeItem.Combo_Master_GLD || line.Type==(int)BasketLine.TypeItem.Combo_Master_DINAMICO) 
				{
					foreach(BasketLine basketItem in line.BasketCombo) 
					{
						basketItem.Quantity = line.Quantity;
						basketItem.SubCost = basketItem.UnitaryCost * basketItem.Quantity;
						CalculateLine(basketItem);
						basketItem.Tax = Math.Round(basketItem.SubCost * basketItem.TaxPercent,2);
						basketItem.TotalCost = Math.Round(basketItem.SubCost * (1 + basketItem.TaxPercent), 2);
					}
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool SetProduct(string productCode, double quantity)
		{
			BasketLine item;
			int entra = -1; // controla si el producto seleccionado en la venta
			int type = 1;

			// Every non-remote-print line with the code gets the quantity, so duplicate lines are
			// all set. Negative values are clamped to 0, and lines at zero are removed, with i
			// stepped back so the following line is not skipped.
			for (int i = 0; i<this.Basket.Count; i++) 
			{
				item = (BasketLine) this.Basket[i];
				if (item.ProductCode == productCode && !item.RemotePrint) 
				{
					entra = i;
					item.Quantity = quantity;
					type = item.Type;
					if( item.Quantity<0 ) 
					{
						item.Quantity = 0;
					}
					item.SubCost = item.UnitaryCost * item.Quantity;
					CalculateLine(item);
					item.Tax = Math.Round(item.SubCost * item.TaxPercent,2);
					item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent),2);
					this.Basket[i] = item;
					if( item.Quantity==0 ) { this.Basket.RemoveAt(i); i--; }
				}
			}	
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public double GetProductQuantity(string productCode)
		{
			// Sums the quantities of top-level lines with the code. On other lines it also adds
			// direct BasketCombo members with the code; deeper nesting is not searched. Example: a
			// plain line of 2 plus a combo holding 1 gives 3.
			double quantity = 0;
			try 
			{
				for (int i = 0; i < this.Basket.Count; i++) 
				{
					BasketLine item = (BasketLine) this.Basket[i];
					if (item.ProductCode == productCode) 
					{
						quantity += item.Quantity;
					}
					else 
					{
						foreach (BasketLine comboItem in item.BasketCombo)
						{
							if (comboItem.ProductCode == productCode) 
							{
								quantity += comboItem.Quantity;
							}
						}
					}
				}
			}
			catch(Exception err) 
			{
				// Any exception makes the whole result 0 rather than a partial sum.
				err.ToString();
				quantity = 0;
			}
			return quantity;
		}

		//--------------------------
		//
		//--------------------------
		public bool SubstractProduct(string productCode, double quantity) 
		{
			// Subtracts from every matching non-remote-print line. Example: a line of 2 minus 3
			// reaches -1, is clamped to 0 and is removed.
			BasketLine item;
			int entra = -1; 
			for (int i = 0; i<this.Basket.Count; i++) 
			{
				item = (BasketLine) this.Basket[i];
				if (item.ProductCode == productCode && !item.RemotePrint) 
				{
					entra = i;
					item.Quantity = item.Quantity - quantity;
					item.SubCost = item.UnitaryCost * item.Quantity;
					CalculateLine(item);
					item.Tax = Math.Round(item.SubCost * item.TaxPercent,2);
					item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent),2);
					if( item.Quantity<0) item.Quantity=0;
					this.Basket[i] = item;
					if( item.Quantity==0 ) { this.Basket.RemoveAt(i); i--; }
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool UpdateProduct(string productCode, double quantity) 
		{
			// A quantity of 0 or less removes only the first line with the code, remote-print
			// lines included, through RemoveProduct(string).
			if (quantity<=0) 
			{
				RemoveProduct(productCode);
				return true;
			}
			BasketLine item;
			// Positive quantities are set, as an absolute value, on every matching
			// non-remote-print line.
			for (int i = 0; i<this.Basket.Count; i++) 
			{
				item = (BasketLine)this.Basket[i];
				if(item.ProductCode==productCode && !item.RemotePrint) 
				{
					item.Quantity = quantity;
					item.SubCost = item.UnitaryCost * item.Quantity;
					CalculateLine(item);
					item.Tax = Math.Round(item.SubCost * item.TaxPercent,2);
					item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent),2);
					this.Basket[i] = item;
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveAllProducts() 
		{
			try 
			{
				this.Basket.Clear();
			}
			catch(Exception err) 
			{
				err.ToString();
				return false;
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveAllPayments() 
		{
			try 
			{
				// Returns false only if clearing throws.
				this.Payment.Clear();
				this.Payment.TotalBankComision=0.0;
			}
			catch(Exception err) 
			{
				err.ToString();
				return false;
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveProduct(string productCode, int sequence) 
		{			
            // Removes at most one line: the first with both the code and the SequenceID. It
            // returns true even when nothing matched.
            for(int i = 0; i<this.Basket.Count; i++) {
				BasketLine item = (BasketLine) this.Basket[i];		
				if (item.ProductCode == productCode && item.SequenceID == sequence) {					
					this.Basket.RemoveAt(i);
					break;
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveProduct(string productCode) 
		{			
			// Removes only the first line with the code, regardless of sequence, serial or remote
			// printing, and returns true even with no match.
			for(int i = 0; i<this.Basket.Count; i++) {
				BasketLine item = (BasketLine) this.Basket[i];		
				if (item.ProductCode == productCode) {					
					this.Basket.RemoveAt(i);
					break;
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveProduct(BasketLine line) 
		{
			// Removes by reference, so only that line object leaves the top-level basket; nested
			// combo lines are not searched.
			this.Basket.Remove(line);
			return true;
		}

		//--------------------------
		//
		//--------------------------
		public bool RemoveProduct(string productCode, int serialId, double quantity) {
			// Trims the first non-master line that has both the code and the serial. An exact
			// quantity match removes the line; otherwise |quantity| is subtracted and the line is
			// repriced. Example: a line of 5 with quantity 2 leaves 3.
			for(int i = 0; i < this.Basket.Count; i++) {
				BasketLine item = (BasketLine) this.Basket[i];
				if (item.Type != (int) BasketLine.TypeItem.Combo_Master_DINAMICO && item.Type != (int) BasketLine.TypeItem.Combo_Master_GLD) {
					if (item.ProductCode == productCode & item.SerialId == serialId) {
						if (item.Quantity == quantity) {
							this.Basket.RemoveAt(i);
						}
						else {
							item.Quantity = item.Quantity - Math.Abs(quantity);
							item.SubCost = item.UnitaryCost * item.Quantity;
							CalculateLine(item);
							item.Tax = Math.Round(item.SubCost * item.TaxPercent, 2);
							item.TotalCost = Math.Round(item.SubCost * (1 + item.TaxPercent), 2);
						}
						break;
					}
				}
			}
			return true;
		}

		//--------------------------
		//
		//--------------------------
		bool RemoveCombo(string productCode, double quantity) {
			// First pass per top-level line: if a direct combo member has the code and exactly the
			// given quantity, the whole top-level line is removed and the search stops.
			for(int i = 0; i < this.Basket.Count; i++) 
			{
				BasketLine item = (BasketLine) this.Basket[i];	
				bool returnFlag = false;
				foreach (BasketLine itemA in item.BasketCombo) 
				{
					if( itemA.ProductCode == productCode) 
					{
						if( itemA.Quantity == quantity) 
						{
							RemoveProduct(item);
							returnFlag = true;
							break;
						}
					}
				}		
				if (returnFlag) {
					break;
				}
				item = (BasketLine) this.Basket[i];		
				// Second pass: it looks one level deeper and, across all top-level lines, reduces
				// every matching nested line that holds at least the given quantity. Example: a
				// nested member of 3 reduced by 1 becomes 2.
				foreach (BasketLine itemA in item.BasketCombo) 
				{
					foreach (BasketLine itemB in itemA.BasketCombo) 
					{
						if( itemB.ProductCode == productCode) 
						{
							if (itemB.Quantity >= quantity)
							{
								itemB.Quantity = itemB.Quantity - Math.Abs(quantity);
								CalculateLine(itemB);
								itemB.SubCost = itemB.UnitaryCost * itemB.Quantity;
								itemB.Tax = Math.Round(itemB.SubCost * itemB.TaxPercent,2);
								itemB.TotalCost = Math.Round(itemB.SubCost * (1 + itemB.TaxPercent),2);
							}
						}
					}
				}
			}
			return true;
	}
			
		//--------------------------
		//
		//--------------------------
		public void LoadCategories(int storeId) 
		{
			// Leaves the store's groups in DataHelper, ordered by group_order, for the caller to
			// read. It also sets storeID for later lookups.
			storeID = storeId;
			DataHelper.Query("select a.group_id as group_id, a.name as name, a.code as code, a.description as description from groups a,stores_groups b where a.group_id=b.group_id and b.store_id=" + storeId + " order by group_order");
		}

		/* -
		 * Obtiene los grupos de productos asociados a una tienda
		 */
		public void LoadCategories(int storeId, int priceListID)
		{
			// Lists only groups that have at least one activated, undeleted product on
			// priceListID, and stores both IDs.
			storeID = storeId;
			this.priceListID = priceListID;

			string query;
			query  = "SELECT a.group_id as group_id, a.name as name, a.code as code, ";
			query += "a.description as description ";
			query += "FROM groups a,stores_groups b, ";
			query += "(SELECT c.group_id as group_id ";
			query += "FROM products a ";
			// The LEFT JOIN combined with spe.product_id IS NULL drops products that have a
			// non-deleted exception row for this store.
			query += "LEFT JOIN (SELECT product_id, deleted, store_id ";
			query += "FROM stores_products_exceptions WHERE store_id=";
			query += storeId + ") spe ON a.product_id = spe.product_id AND spe.deleted = '0', ";
			query += "price_lists b, groups_products c, stores_groups sg ";
			query += "WHERE a.product_id=c.product_id AND a.product_id=b.product_id AND a.activated='1' AND a.deleted='0' ";
			query += "AND sg.group_id=c.group_id AND sg.store_id=" + storeId;
			query += " AND b.price_list_id=" + priceListID;
			query += " AND spe.product_id IS NULL GROUP BY c.group_id, spe.product_id) aux ";
			query += "WHERE a.group_id=b.group_id AND b.store_id=" + storeId + " ";
			query += "AND a.group_id = aux.group_id ORDER BY group_order";
			DataHelper.Query(query);		
		}

		//--------------------------
		//
		//--------------------------
		public void SaveCategories() 
		{
		}

		//--------------------------
		//
		//--------------------------
		public void LoadProducts(int storeID, int priceListID) {
			try {
				// Stores both IDs, then runs selectProducts. A false result or an exception is
				// swallowed, so no error reaches the caller.
				this.storeID = storeID;
				this.priceListID = priceListID;
				Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
				posParams.Add("@store_id@",this.storeID.ToString(),"False");
				posParams.Add("@price_list_id@",this.priceListID.ToString(),"False");
				if( !SelectProducts(posParams) ) throw new Exception();
			}
			catch(Exception err) {

				err.ToString();
			}
		}

		//--------------------------
		//
		//--------------------------
		public void LoadProducts(int storeID) 
		{
			try 
			{
				this.storeID = storeID;
				Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
				posParams.Add("@store_id@",this.storeID.ToString(), "False");
				// The price list comes from the first row of selectPriceList. With no rows,
				// priceListID keeps its value and no products are loaded.
				if( SelectPriceList(posParams) )
				{
					if( DataHelper.DataTable.Rows.Count > 0 )
					{
						priceListID= Convert.ToInt32(DataHelper.DataTable.Rows[0]["price_list_id"]);
						posParams = new Pritelor.Next.Collections.Hashtable();
						posParams.Add("@store_id@", this.storeID.ToString(), "False");
						posParams.Add("@price_list_id@", this.priceListID.ToString(), "False");
						if( !SelectProducts(posParams) ) throw new Exception();
					}
				}
			}
			catch(Exception err)
			{
				err.ToString();
			}
		}

		//--------------------------
		//
		//--------------------------
		public bool LoadProductLists(int storeID)
		{
			// Needs one or two price lists for the store. Zero rows or more than two return false
			// without loading anything.
			this.storeID= storeID;
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@store_id@",this.storeID.ToString(),"False");
			if( selectPriceListCatalog(posParams) )
			{
				((Hashtable)posParams).Clear();
				if( DataHelper.DataTable.Rows.Count > 0 && DataHelper.DataTable.Rows.Count <= 2  )
				{
					for( int i=0; i < DataHelper.DataTable.Rows.Count ; i++ )
					{
						System.Data.DataRow row=DataHelper.DataTable.Rows[i];
						switch(i)
						{
							// Row 0 becomes @session_list_id@ and row 1 becomes @unic_list_id@;
							// with a single row, only the first parameter is passed.
							case 0 : //List Default Station
								posParams.Add("@session_list_id@",row["price_list_id"].ToString(),"False");
								break;
							case 1 :	//Lista Unica
								posParams.Add("@unic_list_id@",row["price_list_id"].ToString(),"False");
								break;
						}
					}
					posParams.Add("@store_id@",this.storeID.ToString(),"False");
					return LoadProductsList(posParams);
				}
				return false;
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		public void SaveProducts() {
		}

		//--------------------------
		//
		//--------------------------
		public void LoadPayments(int storeID) {
			this.storeID = storeID;
			// Leaves the store's active payment types in DataHelper, ordered by payment_type_id.
			DataHelper.Query("select b.payment_type_id, b.name, b.code from stores_payment_type a, payment_type b where a.payment_type_id=b.payment_type_id and a.store_id=" + storeID.ToString() + " AND b.activated='1' order by b.payment_type_id");
		}

		//--------------------------
		//
		//--------------------------
		public void SavePayments() {
		}

		//--------------------------
		//
		//--------------------------
		public BasketLine CalculateLine(BasketLine line) 
		{
			// Decides whether DiscountPercent applies: always when both permits are set, only on
			// credit sales when only PermitDiscountWithCredit is set, and only on non-credit sales
			// when only PermitDiscount is set. Callers reset SubCost before each call, because
			// this method reduces it in place.
			bool flagDisc = false;
			if( line.PermitDiscount & line.PermitDiscountWithCredit )
			{
				flagDisc = true;
			}
			if( ((!line.PermitDiscount) & line.PermitDiscountWithCredit & IsCredit)
				| (line.PermitDiscount & (!line.PermitDiscountWithCredit)& (!IsCredit) ) )
			{
				flagDisc = true;
			}

			// Also runs when the percent is 0, which clears stale discount text. Discount is
			// measured on the tax-inclusive amount, while SubCost stays net. Example: SubCost 100,
			// TaxPercent 0.16 and DiscountPercent 0.10 give Discount 11.6 and SubCost 90.
			if( (flagDisc) | line.DiscountPercent == 0) {
				line.Discount = line.SubCost * (1 + line.TaxPercent) * line.DiscountPercent;
				line.SubCost = line.SubCost * (1-line.DiscountPercent);
				if( line.DiscountPercent > 0)
					line.DiscountDescription = "Desc. "+line.Discount.ToString("c")+" ("+line.DiscountPercent.ToString("p")+")";
				else
					line.DiscountDescription = "";
			}

			// When the discount is not allowed, it is zeroed but DiscountPercent stays on the
			// line, so a later IsCredit change can apply it at the next repricing.
			if (!flagDisc)
			{
				line.Discount = 0;
				line.SubCost = line.SubCost;
				line.DiscountDescription = "";

			}
			
			return line;
		}

		//--------------------------
		//
		//--------------------------
		public Hashtable ParseReader(string input, char[] delim) 
		{
			// Splits input on any of the delimiters and keys the pieces by position. Example:
			// "12|AB" split on '|' gives {0:"12", 1:"AB"}. A null input is caught and yields an
			// empty table.
			Hashtable result = new Hashtable();
			try 
			{
				string[] strArr = input.Split(delim);
				int n = strArr.Length;
				string[] show = new string[n];
				for (int i = 0; i < n; i++) 
				{
					result.Add(i, strArr[i]);
				}
			}
			catch(Exception err) 
			{
				err.ToString();
			}

			return result;
		}

		//--------------------------
		//
		//--------------------------
		public void PrintAdvancePaymentTicket(string customerName, int storeId, Pritelor.Next.Collections.Hashtable paymentList, Pritelor.Next.Collections.Hashtable prePaymentList, Pritelor.Next.Collections.Hashtable totalSales, bool flagPrintTicket, string namePrintTicket, bool printHeaderFlag, bool isPrintDoubleCustomerTicket)
		{
			try 
			{
				
				// Builds the advance-payment receipt in order: store header, customer and date,
				// prepayments, payments, pending sales, then footer.
				ReceiptPrinter Printer = new ReceiptPrinter();
				string buff="";
				GetNewTicketHeaders(storeId);
				Printer.Buffer.Clear();
				// flagPrintTicket selects the ticket printer. Otherwise FileTicket is used, with
				// namePrintTicket made the default printer.
				if(flagPrintTicket)
					Printer.Printer=Pritelor.Api.IO.Devices.Printer.Ticket;
				else
				{
					Printer.Printer=Pritelor.Api.IO.Devices.Printer.FileTicket;
					Printer.ChangeDefaultPrinter(namePrintTicket);
				}
				int i=0;
				// Slots 0 to 7 form the header. Empty slots are skipped, and "-" prints a blank
				// line.
				for( ; i<8 ; i++ )
				{
					if (headerLines[i]!="") 
					{
						if(headerLines[i]=="-")
							Printer.Buffer.Add("");
						else
							Printer.Buffer.Add( headerLines[i] );
					}
				}
				Printer.Buffer.Add("Cliente: "+customerName);
				Printer.Buffer.Add("Fecha: "+DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
				Printer.Buffer.Add("--------------------------------------");
				// Each list is read by integer keys 1 to Count, so entries must be keyed
				// consecutively from 1. A section title prints only when its list is non-empty.
				if(((Hashtable)prePaymentList).Count>0)
				{
					buff="";
					Printer.Buffer.Add("");
					Printer.Buffer.Add("        Anticipos Realizados");
					buff+="      TIPO PAGO";
					// The trim-then-pad pair fixes each column at one past its limit: text is cut
					// to 28 characters and padded to 29. Example: "      TIPO PAGO" (15
					// characters) gets 14 spaces before "  MONTO".
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					buff+="  MONTO";
					Printer.Buffer.Add(buff);
					Printer.Buffer.Add("--------------------------------------");
				}
				for(i=1; i<=((Hashtable)prePaymentList).Count ;i++)
				{
					buff="";
					// Prepayment entries are string arrays holding the payment type and the
					// amount.
					string[] debtD=(string[])((Hashtable)prePaymentList)[i];
					buff+="  "+i+".- "+debtD[0].ToString();
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					buff+="  $"+debtD[1].ToString();
					Printer.Buffer.Add(buff);
				}
				Printer.Buffer.Add("");
				if(((Hashtable)paymentList).Count>0)
				{
					buff="";
					Printer.Buffer.Add("");
					Printer.Buffer.Add("        Pagos Realizados");
					buff+="     FOLIO";
					while( buff.Length > 15 )
						buff=buff.Remove(15,1);
					while( !(buff.Length > 15) )
						buff+=" ";
					buff+="   TIPO PAGO";
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					buff+="  MONTO";
					Printer.Buffer.Add(buff);
					Printer.Buffer.Add("--------------------------------------");
				}
				for(i=1; i<=((Hashtable)paymentList).Count ;i++)
				{
					buff="";
					// Payment entries hold the folio, an amount, the payment type and a further
					// amount; the folio column is cut at 15 and padded to 16.
					string[] debtD=(string[])((Hashtable)paymentList)[i];
					buff+="  "+i+".- "+debtD[0].ToString();
					while( buff.Length > 15 )
						buff=buff.Remove(15,1);
					while( !(buff.Length > 15) )
						buff+=" ";
					buff+="  "+debtD[2].ToString();
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					// The printed amount is element 1 plus element 3. Example: "100" and "5" print
					// $105.
					buff+="  $"+Convert.ToDouble(Convert.ToDouble(debtD[1])+Convert.ToDouble(debtD[3]));
					Printer.Buffer.Add(buff);
				}
				Printer.Buffer.Add("");
				if(((Hashtable)totalSales).Count>0)
				{
					buff="";
					Printer.Buffer.Add("");
					Printer.Buffer.Add("        Ventas Pendientes");
					buff+="     FOLIO";
					while( buff.Length > 10 )
						buff=buff.Remove(10,1);
					while( !(buff.Length > 10) )
						buff+=" ";
					buff+="   PAGOS";
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					buff+="  POR PAGAR";
					Printer.Buffer.Add(buff);
					Printer.Buffer.Add("--------------------------------------");
				}
				for(i=1; i<=((Hashtable)totalSales).Count ;i++)
				{
					buff="";
					// Pending sales hold the folio, the amount due and two amounts. The sum of the
					// two amounts prints under PAGOS, and element 1 prints under POR PAGAR.
					string[] debtM=(string[])((Hashtable)totalSales)[i];
					buff+="  "+i+".- "+debtM[0].ToString();
					while( buff.Length > 10 )
						buff=buff.Remove(10,1);
					while( !(buff.Length > 10) )
						buff+=" ";
					buff+="  $"+Convert.ToDouble(Convert.ToDouble(debtM[2])+Convert.ToDouble(debtM[3]));
					while( buff.Length > 28 )
						buff=buff.Remove(28,1);
					while( !(buff.Length > 28) )
						buff+=" ";
					buff+="  $"+debtM[1].ToString();
					Printer.Buffer.Add(buff);
				}
				Printer.Buffer.Add("");
				// Slots 18 to 20 form the footer, under the same blank and "-" rules.
				for( i=18 ; i<21 ; i ++ )
				{
					if (headerLines[i]!="") 
					{
						if(headerLines[i]=="-")
							Printer.Buffer.Add("");
						else
							Printer.Buffer.Add(headerLines[i]);
					}
				}	
				Printer.Buffer.Add("");
				Printer.Buffer.Add("");
				Printer.Buffer.Add("");
				Printer.StoreBuffer();
				// The duplicate uses a second ReceiptPrinter that shares the same Buffer, and it
				// prints before the original.
				if(isPrintDoubleCustomerTicket)
				{
					ReceiptPrinter PrinterTwo= new ReceiptPrinter();
					PrinterTwo.Buffer=Printer.Buffer;
					PrinterTwo.StoreBuffer();
					PrinterTwo.Print();
					PrinterTwo=null;
				}
				Printer.Print();
			}
			catch(Exception err)
			{
				err.ToString();
				// Errors propagate to the caller.
				throw err;
			}
		}

		//--------------------------
		// SET RECEIVED FOR SALE
		//--------------------------
		public void GetRemoteClientInfo(int customer, int storeId) 
		{
			// Copies one customer's orders, order lines, appointments, appointment lines and
			// prepayment lines from RemoteDataHelper into the local DataHelper. Each set is copied
			// only if its remote select succeeds. Each step reads the remote table, then loads the
			// local command file for that record kind before upserting.
			if(selectOrdersByCustomer( customer, storeId  ) )
			{
				// dt is the remote result table, taken before any local command runs.
				DataTable dt= this.RemoteDataHelper.DataTable;
				DataHelper.BxsqlFile= System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
				DataHelper.LoadBxsql();
				updateInsertData(dt, "updateOrders","insertOrder", "");
			}
			if(selectOrderLineByCustomer( customer, storeId  ) )
			{
				DataTable dt= RemoteDataHelper.DataTable;
				DataHelper.BxsqlFile= System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
				DataHelper.LoadBxsql();
				// Order lines pass "order_lines" as @table@ to their commands; the other sets pass
				// no table name.
				updateInsertData(dt, "updateOrderLine","insertOrderLine", "order_lines");
			}
			if(selectAppointmentsByCustomer( customer, storeId  ) )
			{
				DataTable dt= RemoteDataHelper.DataTable;
				DataHelper.BxsqlFile= System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.AppointmentOperation.bxsql";
				DataHelper.LoadBxsql();
				updateInsertData(dt, "updateAppointment","insertAppointment", "");
			}
			if(selectAppointmentsLinesByCustomer( customer, storeId  ) )
			{
				DataTable dt= RemoteDataHelper.DataTable;
				DataHelper.BxsqlFile= System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.AppointmentOperation.bxsql";
				DataHelper.LoadBxsql();
				updateInsertData(dt, "updateAppointmentLine","insertAppointmentLine", "");
			}
			// Prepayment lines are selected by customer only, with no store filter.
			if(selectPrePayentLineByCustomer( customer ) )
			{
				DataTable dt= RemoteDataHelper.DataTable;
				DataHelper.BxsqlFile= System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.PrePaymentOperation.bxsql";
				DataHelper.LoadBxsql();
				updateInsertData(dt, "updatePrePaymentLineAll","insertPrePaymentLineAll", "");
			}
		}

		//--------------------------
		//
		//--------------------------
		public bool GetRemoteClientId(Pritelor.Next.Collections.Hashtable posParams) 
		{
			// Loads the appointment command file on the remote helper and runs selectAppointments
			// with the caller's parameters. An exception gives false.
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.AppointmentOperation.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{
				return RemoteDataHelper.ExecuteCommand("selectAppointments", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		public void WriteToPoleDisplay(string text)
		{
			
			// Writes straight to COM. SerialPort throws if the port has not been opened.
			this.COM.Write(text);
            
		}
		//--------------------------
		//
		//--------------------------
		public void NextLinePoleDisplay()
		{
            // Sends a fixed one-byte code; AddProduct calls this between the name and the price
            // line.
            Byte[] writtenByte;
				 Byte[] byteSalto = new byte[] {10};
				 
				 writtenByte = byteSalto;
				 
				 COM.Write(writtenByte,0,writtenByte.Length);
		}
        //--------------------------
		//
		//--------------------------
		public void ClearPoleDisplay()
		{
            // Sends a fixed one-byte code; AddProduct calls this before each product echo.
            Byte[] writtenByte;
            Byte[] byteBorrar = new byte[] { 12};
            
            
            writtenByte = byteBorrar;
            
            COM.Write(writtenByte,0,writtenByte.Length);
		}
        //--------------------------
		//
		//--------------------------
		public void GoToStartLinePoleDisplay()
		{
			// Sends a fixed three-byte sequence before the price line.
			Byte[] writtenByte;
			Byte[] Start = new byte[] {0x1b, 0x5b, 0x4c};            
            
			writtenByte = Start;
            
			COM.Write(writtenByte,0,writtenByte.Length);
		}
		#endregion Basket Management Methods


		#region Private Methods
		//--------------------------
		//
		//--------------------------
		private bool LoadProductsList(Pritelor.Next.Collections.Hashtable posParams)
		{
			// Runs loadProductsList after LoadSqlTemplate. An exception gives false.
			LoadSqlTemplate();	
			try 
			{
				return DataHelper.ExecuteCommand("loadProductsList",posParams);
			}
			catch(Exception err)
			{
			err.ToString();
			}
			return false;
		}

		//-------------------------- // secundaria
		//
		//--------------------------
		private bool selectPriceListCatalog(Pritelor.Next.Collections.Hashtable posParams)
		{
			// Runs selectPriceListCatalog, whose rows LoadProductLists reads from
			// DataHelper.DataTable. An exception gives false.
			LoadSqlTemplate();	
			try 
			{
				return DataHelper.ExecuteCommand("selectPriceListCatalog",posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		// principal
		//--------------------------
		private bool SelectPriceList(Pritelor.Next.Collections.Hashtable posParams)
		{
			// Runs selectPriceList, whose first row supplies priceListID in LoadProducts. An
			// exception gives false.
			LoadSqlTemplate();	
			try 
			{
				return DataHelper.ExecuteCommand("selectPriceList", posParams);
			}
			catch( Exception err )
			{
			err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private bool SelectProducts(Pritelor.Next.Collections.Hashtable posParams)
		{
			// Runs selectProducts with the store and price list parameters. An exception gives
			// false.
			LoadSqlTemplate();	
			try 
			{
				return DataHelper.ExecuteCommand("selectProducts", posParams);
			}
			catch( Exception err )
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private void GetNewTicketHeaders(int storeID) 
        {
			// Any error is swallowed, leaving whichever slots were already filled.
			try 
			{
				// A fresh array is made on each call, so slots with no matching row stay null
				// rather than keeping earlier values.
				headerLines = new string[21];
		
				Pritelor.Next.Collections.Hashtable hash = new Pritelor.Next.Collections.Hashtable();
				hash.Add("@store_id@", storeID, "False");

				// Reads the store's active, undeleted ticket rows, passing the store through the
				// @store_id@ parameter.
				if(
					DataHelper.Query("SELECT name,description,row_id FROM ticket where activated = '1' AND deleted = '0'" +
					"and store_id=@store_id@", hash)
					) 
				{         
					if (DataHelper.DataTable.Rows.Count > 0)
					{
						while(DataHelper.Next()) 
						{
							// row_id values 1 to 8 map to slots 0 to 7. A NULL name becomes an
							// empty string, and other row_id values are ignored.
							switch(DataHelper.FieldValue("row_id").ToString() )
							{
								case "1": //8  lineas para el ticket parte de arriba
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[0] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[0] = "";
									break;
								case "2": 
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[1] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[1] = "";
									break;
								case "3":
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[2] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[2] = "";
									break;
								case "4":
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[3] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[3] = "";
									break;
								case "5": 
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[4] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[4] = "";
									break;
								case "6":
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[5] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[5] = "";
									break;
								case "7":
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[6] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[6] = "";
									break;
								case "8":
									if(!(DataHelper.FieldValue("name") is System.DBNull))
										headerLines[7] = DataHelper.FieldValue("name").ToString();
									else
										headerLines[7] = "";
									break;
							}
						}
					}
				}
			}
			catch {}
		}

		//--------------------------
		//
		//--------------------------
		private bool selectOrdersByCustomer(int customer, int storeId)
		{
			// Loads the POS command file on the remote helper and runs selectOrdersByCustomer for
			// this customer and store; the next three methods follow the same pattern with their
			// own commands. An exception gives false.
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@customer_id@",customer.ToString(),"false");
			posParams.Add("@store_id@",storeId.ToString(),"false");
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.POS.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{

				return RemoteDataHelper.ExecuteCommand("selectOrdersByCustomer", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private bool selectOrderLineByCustomer(int customer, int storeId)
		{
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@customer_id@",customer.ToString(),"false");
			posParams.Add("@store_id@",storeId.ToString(),"false");
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.POS.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{
				return RemoteDataHelper.ExecuteCommand("selectOrderLinesByCustomer", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private bool selectAppointmentsByCustomer(int customer, int storeId)
		{
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@customer_id@",customer.ToString(),"false");
			posParams.Add("@store_id@",storeId.ToString(),"false");
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.POS.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{
				return RemoteDataHelper.ExecuteCommand("selectAppointmentsByCustomer", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private bool selectAppointmentsLinesByCustomer(int customer, int storeId)
		{
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@customer_id@",customer.ToString(),"false");
			posParams.Add("@store_id@",storeId.ToString(),"false");
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.POS.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{
				return RemoteDataHelper.ExecuteCommand("selectAppointmentsLinesByCustomer", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		//
		//--------------------------
		private bool selectPrePayentLineByCustomer(int customer)
		{
			// Uses only @customer_id@, so prepayment lines from every store are returned.
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@customer_id@",customer.ToString(),"false");
			RemoteDataHelper.BxsqlFile = System.AppDomain.CurrentDomain.BaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.POS.bxsql";
			RemoteDataHelper.LoadBxsql();
			try 
			{
				return RemoteDataHelper.ExecuteCommand("selectPrePayentLineByCustomer", posParams);
			}
			catch(Exception err)
			{
				err.ToString();
			}
			return false;
		}

		//--------------------------
		// 
		//--------------------------
        private void updateInsertData(DataTable dt,string update, string insert, string table)
		{
			// Upserts each row: it builds @column@ parameters from the row, runs the update
			// command, and falls back to the insert command when the update affects no records.
			// Parameters are cleared for each row, so values never carry over.
			Pritelor.Next.Collections.Hashtable posParams=new Pritelor.Next.Collections.Hashtable();
			foreach (DataRow fixLine in dt.Rows)
			{
				((Hashtable)posParams).Clear();
				foreach(DataColumn column in fixLine.Table.Columns)
				{
					// Strings and dates get the flag "True" and other types get "False". Dates use
					// yyyy-MM-dd HH:mm:ss, and a NULL date is left out entirely.
					switch(column.DataType.ToString())
					{
						case "System.String" :
							posParams.Add("@"+column.ColumnName+"@",fixLine[column].ToString(),"True");
							break;
						case "System.DateTime":
							if( !fixLine[column].Equals(System.DBNull.Value) )
								posParams.Add("@"+column.ColumnName+"@",Convert.ToDateTime(fixLine[column]).ToString("yyyy-MM-dd HH:mm:ss"),"True");
							break;
						default :
							posParams.Add("@"+column.ColumnName+"@",fixLine[column].ToString(),"False");
							break;
					}
				}
				if( table!="" )
					posParams.Add("@table@",table,"False");
				// recordsAffected is read from the local helper right after the update; 0 triggers
				// the insert with the same parameters.
				DataHelper.ExecuteCommand(update, posParams);
				if(DataHelper.recordsAffected==0) 
					DataHelper.ExecuteCommand( insert, posParams );
			}
		}

		//--------------------------
		// Escapa un valor de texto para usarlo dentro de comillas en SQL
		//--------------------------
		private static string EscapeSql(string value)
		{
			// Doubles backslashes and single quotes for use inside quoted SQL text. Example:
			// ab'c\d becomes ab''c\\d. Null is returned unchanged.
			if (value == null)
				return value;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		#endregion Private Methods

	}
}
