/*
 * Maps a customer's fields to and from the database through CustomerOperation, using a parameter
 * Hashtable that fillHashTable rebuilds from the current field values before every load, insert or
 * update. Saving first draws a new customer id from the sq_customers sequence, builds Code from
 * the store's code plus that id, and only then fills the parameters, so the id and code go out in
 * the same insert. Loading uses the filled table as the lookup and copies the first returned row
 * back into the fields. The DataHelper inherited from the entity is shared with the operation and
 * with sqlHelper.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Clase que hereda directamente de la clase BPartnerRole.
	/// Esta hoja implementa cada uno de sus métodos y expresa en una 
	/// HashTable cada uno de los datos que aplican de forma exclusiva
	/// a un cliente. 
	/// </summary>
	
	
	public class CustomerRole : BPartnerRole
	{
		//* Atributos
		private string			_customerid;
		private string			_taxcode;
		private int				_transportid;
		private int				_deliverytype;
		private int				_salesrepid;
		private int				_zoneid;
		private int				_customeraccountid;
		private int				_originid;
		private string			_bankreference;
		private int				_rexptransportid;
		private int				_businesstype;
		private int				_businessline;
		private int				_sellerid;
		private int				_transportpayment;
		private string			_deliveryremarks;
		private int				_storeid;
		private string			_recommendedby;
		

		//* Constructores
		public CustomerRole()
		{
			// Creates the objects the base class leaves null; Activated starts true, so a new
			// customer is sent with @activated@ 1 unless it is changed.
			this.hashtable			=	new Hashtable();
			this.sqlHelper			=	new SqlHelper();
			
			this.Activated=	true;

		}


		//* Métodos

		
		protected override void fillHashTable()
		{  
			// Clearing first means keys from an earlier call never linger; a value left at null or
			// 0 simply gets no key, for example StoreID 0 sends no @store_id@.
			this.hashtable.Clear();
			
			if(this.Code != null) 
				this.hashtable.Add("@code@",this.Code,"True");

			if(this.BPartnerID != null)
				this.hashtable.Add("@bpartner_id@",this.BPartnerID,"False");

			if(this._customerid != null)
				this.hashtable.Add("@customer_id@",this._customerid,"False");

			// After LoadRole, string fields read from a null column hold "" instead of null, so on
			// the next fill they are added as empty values rather than skipped.
			if(this._taxcode!= null)
				this.hashtable.Add("@tax_code@",this._taxcode,"True");

			if(this._transportid != 0)
				this.hashtable.Add("@trnprt_id@",this._transportid,"False");

			if(this._deliverytype != 0)
				this.hashtable.Add("@delivery_type@",this._deliverytype,"False");

			if(this._salesrepid != 0)
				this.hashtable.Add("@sales_rep_id@",this._salesrepid,"False");

			if(this._zoneid != 0)
				this.hashtable.Add("@zone_id@",this._zoneid,"False");

			if(this._customeraccountid != 0)
				this.hashtable.Add("@customer_account_id@",this._customeraccountid,"False");

			if(this._originid != 0)
				this.hashtable.Add("@origin_id@",this._originid,"False");

			if(this._bankreference != null)
				this.hashtable.Add("@bank_reference@",this._bankreference,"True");

			if(this._rexptransportid != 0)
				this.hashtable.Add("@rexp_transport_id@",this._rexptransportid,"False");

			if(this._businesstype != 0)
				this.hashtable.Add("@business_type@",this._businesstype,"False");

			if(this._businessline != 0)
				this.hashtable.Add("@business_line@",this._businessline,"False");

			if(this._sellerid != 0)
				this.hashtable.Add("@seller_id@",this._sellerid,"False");

			if(this._transportpayment != 0)
				this.hashtable.Add("@transport_payment@",this._transportpayment,"False");

			if(this._deliveryremarks != null)
				this.hashtable.Add("@delivery_remarks@",this._deliveryremarks,"True");

			if(this._storeid != 0)
				this.hashtable.Add("@store_id@",this._storeid,"False");

			if(this._recommendedby != null)
				this.hashtable.Add("@recommended_by@",this._recommendedby,"True");

			if(this.Name != null)
				this.hashtable.Add("@name@",this.Name,"True");
			//Bool Types

			this.hashtable.Add("@activated@",(this.Activated?1:0),"False");
			this.hashtable.Add("@deleted@",(this.Deleted?1:0),"False");

		}

		public string RecommendedBy
		{
			get{ return _recommendedby;  }
			set{ _recommendedby=value;  }
		}

		public int StoreID
		{
			get{ return _storeid;  }
			set{ _storeid=value; }
		}

		public string CustomerID
		{
			get{ return _customerid;  }
			set{ _customerid=value;  }
		}

		public string TaxCode
		{
			get{ return _taxcode;  }
			set{ _taxcode=value;  }
		}
		
		public int TransporID
		{
			get{ return _transportid;  }
			set{ _transportid=value;  }
		}

		public int DeliveryType
		{
			get{ return _deliverytype;  }
			set{ _deliverytype=value;  }
		}

		public int SalesRepID
		{
			get{ return _salesrepid;  }
			set{ _salesrepid=value;  }
		}

		public int ZoneID
		{
			get{ return _zoneid;  }
			set{ _zoneid=value;  }
		}

		public int CustomerAccountID
		{
			get{ return _customeraccountid;  }
			set{ _customeraccountid=value;  }
		}

		public int OriginID
		{
			get{ return _originid;  }
			set{ _originid=value;  }
		}
		
		public string BankReference
		{
			get{ return _bankreference;  }
			set{ _bankreference=value;  }
		}

		public int TransportPayment
		{
			get{ return _transportpayment;  }
			set{ _transportpayment=value;  }
		}

		public int RexpTransportID
		{
			get{ return _rexptransportid;  }
			set{ _rexptransportid=value;  }
		}

		public int BusinessType
		{
			get{ return _businesstype;  }
			set{ _businesstype=value;  }
		}

		public int BusinessLine
		{
			get{ return _businessline;  }
			set{ _businessline=value;  }
		}
		
		public int SellerID
		{
			get{ return _sellerid;  }
			set{ _sellerid=value;  }
		}

		public string DeliveryRemarks
		{
			get{ return _deliveryremarks;  }
			set{ _deliveryremarks=value;  }
		}

		/// <summary>
		/// Uses the current field values as the lookup parameters, then copies only the first
		/// returned row into the fields; BPartnerID, Name and the flags are not read back. Returns
		/// true only when the operation succeeds and yields a row.
		/// </summary>
		public override bool LoadRole()
		{

			this.fillHashTable();

			 CustomerOperation customerOperation = new CustomerOperation();
			customerOperation.DataHelper = this.DataHelper;

			if (customerOperation.LoadCustomer(this.hashtable))
			{
				// A NULL column becomes "" for text fields and 0 for numeric ones; Convert.ToInt32
				// throws if a non-null value is not numeric.
				if (this.DataHelper.Next())
				{
					this.Code =	(this.DataHelper.FieldValue("code") != DBNull.Value ? this.DataHelper.FieldValue("code").ToString() : "");
					this._customerid=(this.DataHelper.FieldValue("customer_id") != DBNull.Value ? this.DataHelper.FieldValue("customer_id").ToString() : "");
					this._taxcode = (this.DataHelper.FieldValue("tax_code") != DBNull.Value ? this.DataHelper.FieldValue("tax_code").ToString() : "");
					this._transportid = (this.DataHelper.FieldValue("transport_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("transport_id")) : 0);
					this._deliverytype = (this.DataHelper.FieldValue("delivery_type") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("delivery_type")) : 0);
					this._salesrepid = (this.DataHelper.FieldValue("sales_rep_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("sales_rep_id")) : 0);
					this._zoneid = (this.DataHelper.FieldValue("zone_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("zone_id")) : 0);
					this._customeraccountid = (this.DataHelper.FieldValue("customer_account_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("customer_account_id")) : 0);
					this._originid = (this.DataHelper.FieldValue("origin_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("origin_id")) : 0);
					this._bankreference = (this.DataHelper.FieldValue("bank_reference") != DBNull.Value ? this.DataHelper.FieldValue("bank_reference").ToString() : "");
					this._rexptransportid = (this.DataHelper.FieldValue("rexp_transport_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("rexp_transport_id")) : 0);
					this._businesstype = (this.DataHelper.FieldValue("business_type") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("business_type")) : 0);
					this._businessline = (this.DataHelper.FieldValue("business_line") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("business_line")) : 0);
					this._sellerid = (this.DataHelper.FieldValue("seller_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("seller_id")) : 0);
					this._transportpayment = (this.DataHelper.FieldValue("transport_payment") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("transport_payment")) : 0);
					this._deliveryremarks = (this.DataHelper.FieldValue("delivery_remarks") != DBNull.Value ? this.DataHelper.FieldValue("delivery_remarks").ToString() : "");
					this._storeid = (this.DataHelper.FieldValue("store_id") != DBNull.Value ? Convert.ToInt32(this.DataHelper.FieldValue("store_id")) : 0);
					this._recommendedby = (this.DataHelper.FieldValue("recommended_by") != DBNull.Value ? this.DataHelper.FieldValue("recommended_by").ToString() : "");

					return true;
                }
			}

			return false;

		}

		
		public override bool SaveRole()
		{
			// sqlHelper needs the shared DataHelper before generateID draws from the sequence.
			this.sqlHelper.DataHelper = this.DataHelper;

            // The order matters: GenerateCode reads CustomerID, and fillHashTable reads both the
            // id and Code, so swapping these steps would insert a stale or empty id and code.
            this._customerid=this.generateID();			
		    this.GenerateCode();
		    this.fillHashTable();
			CustomerOperation customerOperation = new CustomerOperation();
			customerOperation.DataHelper = this.DataHelper;
			return customerOperation.InsertCustomer(this.hashtable);
		}


		/// <summary>
		/// For a synchronizable role the id is "1", then the sequence value padded to six digits,
		/// then the terminal id padded to three: value 42 on terminal 7 gives "1000042007". Padding
		/// does not truncate, so 1234567 gives "11234567007". Otherwise the bare sequence value is
		/// used, for example "42".
		/// </summary>
		private string generateID()
		{
			
			if(this.Synchronizable)
			{
				string partialpart= this.sqlHelper.NextValue("sq_customers").ToString("000000");
				return "1" + partialpart + this.TerminalID.ToString("000");
			
			}
			else
				return this.sqlHelper.NextValue("sq_customers").ToString();

		}

		
		/// <summary>
		/// Only a positive StoreID produces a code: the store's code from the stores table, a dash,
		/// then CustomerID. For example, store code "S1" and id "42" give "S1-42". With StoreID 0,
		/// Code keeps whatever it already held.
		/// </summary>
		private void GenerateCode()
		{
			if(this._storeid > 0)
			{
				this.Code = "";

				this.Code += this.DataHelper.QueryScalar("select code from stores where store_id = " + this.StoreID).ToString();
				this.Code = this.Code +  "-" + this.CustomerID;
			}

		}



		/// <summary>
		/// Rebuilds Code from the current StoreID and CustomerID before the update, so changing the
		/// store changes the saved code; the id itself is not regenerated.
		/// </summary>
		public override bool UpdateRole()
		{
			// Set Customer code
			this.GenerateCode();
			CustomerOperation customerOperation = new CustomerOperation();
			customerOperation.DataHelper = this.DataHelper;
			this.fillHashTable();
			return customerOperation.UpdateCustomer(this.hashtable);
		}



	}
}
