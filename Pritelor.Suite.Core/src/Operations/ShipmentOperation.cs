/*
 * Holds one shipment's header fields and reads them from the shipments table. It also runs the
 * shipment and customer sale-order searches as named SQL template commands. LoadShipment fills the
 * properties from the first row returned. Callers then read those properties, and the inherited
 * Status, from the instance.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class ShipmentOperation : BaseEntity
	{
		private string customerID;
		private int transportID;
		private string boxesNumber;
		private string transportDocNumber;
		private int shipperID;
		private string tiesNumber;

		public string CustomerID 
		{					
			get{return customerID;}		
			set{customerID=value;}	
		}
		public int TransportID 
		{					
			get{return transportID;}		
			set{transportID=value;}	
		}
		public string BoxesNumber 
		{					
			get{return boxesNumber;}		
			set{boxesNumber=value;}	
		}
		public string TransportDocNumber 
		{					
			get{return transportDocNumber;}		
			set{transportDocNumber=value;}	
		}
		public int ShipperID 
		{					
			get{return shipperID;}		
			set{shipperID=value;}	
		}
		public string TiesNumber 
		{					
			get{return tiesNumber;}		
			set{tiesNumber=value;}	
		}
		
		public ShipmentOperation()
		{
			
		}

		/// <summary>
		/// Returns the command's own result. It returns false only when running the command throws.
		/// </summary>
		public bool SearchShipment(Hashtable shipmentParams)
		{
			// Runs outside the try, so a failure while loading the template reaches the caller
			// instead of turning into false.
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchShipment", shipmentParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();                                      
				return false;   
			}
		}

		public bool SearchCustomerSaleOrder(Hashtable customerParams)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchCustomerSaleOrder", customerParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();                                      
				return false;   
			}
		}

		/// <summary>
		/// Reads only the first matching row. It returns false when no row matches or any column
		/// read or conversion throws. An empty value in trnprt_id, shipper_id or status makes
		/// Convert.ToInt32 throw. Properties assigned before that point keep their new values.
		/// </summary>
		public bool LoadShipment(int shipmentID)
		{
			try
			{
				DataHelper.Query("SELECT * FROM shipments WHERE shipment_id = '" + shipmentID + "'");

				if(DataHelper.Next())
				{
					CustomerID = DataHelper.FieldValue("customer_id").ToString();
					TransportID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
					BoxesNumber = DataHelper.FieldValue("boxes_number").ToString();
					TransportDocNumber = DataHelper.FieldValue("trnprt_doc_number").ToString();
					ShipperID = Convert.ToInt32(DataHelper.FieldValue("shipper_id").ToString());
					TiesNumber = DataHelper.FieldValue("ties_number").ToString();
					// Status is inherited from BaseEntity.
					Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());

					return true;
				}
				else
					return false;

			}
			catch(Exception ex) 
			{
				Console.WriteLine(ex.ToString());
				return false;   
			}
		}

	}
}
