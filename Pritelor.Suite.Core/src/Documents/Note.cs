/*
 * Holds one note record in private fields exposed through plain get/set properties, and moves it
 * to and from the notes table through DataHelper. The constructor calls Reset, so a new instance
 * starts with every field, plus the inherited Code, Type and Description, at zero, false, empty
 * text or the default DateTime. LoadNote reads one row by id into part of those fields. AddNote
 * and EditNote pass a caller-built Hashtable to the insertNote and updateNote commands after
 * LoadSqlTemplate. Erase deletes the note row and then its note_lines rows. AddNote, EditNote and
 * LoadNote turn an exception raised inside their try block into a false result.
 */
using System;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Documents
{
	public class Note: Document
	{
		private int noteId;
		
		/// <summary>
		/// All of these are 0 after Reset. LoadNote fills salesRepId, sellerId and customerId from
		/// the row but never sets saleOrderId or invoiceId, so those two stay 0 after a load.
		/// </summary>
		private int saleOrderId;
		private int invoiceId;
		private int salesRepId;
		private int sellerId;
		private int customerId;
		
		/// <summary>
		/// LoadNote never reads applied, isPayed, the approval fields, totalLines, invoiceable,
		/// datePrd, dateInvoiced, localCode, syncDate or isApproved. After a successful load they
		/// hold Reset's defaults.
		/// </summary>
		private bool applied;
		private DateTime appliedDate;
		
		private bool isPayed;
		private DateTime payedDate;
		
		private int taxId;
		private decimal taxAmt;
		
		private int approvedById;
		private DateTime approved;
		
		private int totalLines;
		
		private int currencyId;
		private decimal subtotal;
		private decimal grandTotal;

		private bool invoiceable;
		
		private DateTime datePrd;
		private DateTime dateInvoiced;
		
		/// <summary>
		/// created and updated have no public property in this class. Only Reset and LoadNote
		/// assign them.
		/// </summary>
		private DateTime created;
		private int createdById;

		private DateTime updated;
		private int updatedById;
		
		private string localCode;

		private bool activated;
		private bool deleted;
		private DateTime syncDate;

		private bool isApproved;


		/// <summary>
		/// Primary key
		/// </summary>
		public int NoteId
		{
			get { return this.noteId; }
			set
			{
				this.noteId = value;
			}
		}

		public int SaleOrderId
		{
			get { return this.saleOrderId; }
			set
			{
				this.saleOrderId = value;
			}
		}

		public int InvoiceId
		{
			get { return this.invoiceId; }
			set
			{
				this.invoiceId = value;
			}
		}

		public int SalesRepId
		{
			get { return this.salesRepId; }
			set
			{
				this.salesRepId = value;
			}
		}

		public int SellerId
		{
			get { return this.sellerId; }
			set
			{
				this.sellerId = value;
			}
		}

		public int CustomerId
		{
			get { return this.customerId; }
			set
			{
				this.customerId = value;
			}
		}

		public bool Applied
		{
			get { return this.applied; }
			set
			{
				this.applied = value;
			}
		}

		public DateTime AppliedDate
		{
			get { return this.appliedDate; }
			set
			{
				this.appliedDate = value;
			}
		}

		public bool IsPayed
		{
			get { return this.isPayed; }
			set
			{
				this.isPayed = value;
			}
		}

		public DateTime PayedDate
		{
			get { return this.payedDate; }
			set
			{
				this.payedDate = value;
			}
		}

		public int CurrencyId
		{
			get { return this.currencyId; }
			set
			{
				this.currencyId = value;
			}
		}

		public int TaxId
		{
			get { return this.taxId; }
			set
			{
				this.taxId = value;
			}
		}

		public decimal TaxAmt
		{
			get { return this.taxAmt; }
			set
			{
				this.taxAmt = value;
			}
		}

		public int ApprovedById
		{
			get { return this.approvedById; }
			set
			{
				this.approvedById = value;
			}
		}

		public DateTime Approved
		{
			get { return this.approved; }
			set
			{
				this.approved = value;
			}
		}

		public int TotalLines
		{
			get { return this.totalLines; }
			set
			{
				this.totalLines = value;
			}
		}

		public decimal Subtotal
		{
			get { return this.subtotal; }
			set
			{
				this.subtotal = value;
			}
		}

		public decimal GrandTotal
		{
			get { return this.grandTotal; }
			set
			{
				this.grandTotal = value;
			}
		}

		public bool Invoiceable
		{
			get { return this.invoiceable; }
			set
			{
				this.invoiceable = value;
			}
		}

		public DateTime DatePrd
		{
			get { return this.datePrd; }
			set
			{
				this.datePrd = value;
			}
		}

		public DateTime DateInvoiced
		{
			get { return this.dateInvoiced; }
			set
			{
				this.dateInvoiced = value;
			}
		}

		public int CreatedById
		{
			get { return this.createdById; }
			set
			{
				this.createdById = value;
			}
		}

		public int UpdatedById
		{
			get { return this.updatedById; }
			set
			{
				this.updatedById = value;
			}
		}

		public string LocalCode
		{
			get { return this.localCode; }
			set
			{
				this.localCode = value;
			}
		}

		public bool Activated
		{
			get { return this.activated; }
			set
			{
				this.activated = value;
			}
		}

		public bool Deleted
		{
			get { return this.deleted; }
			set
			{
				this.deleted = value;
			}
		}

		public DateTime SyncDate
		{
			get { return this.syncDate; }
			set
			{
				this.syncDate = value;
			}
		}

		public bool IsApproved
		{
			get { return this.isApproved; }
			set
			{
				this.isApproved = value;
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public Note()
		{
			Reset();
		}
		
		//-------------------------------ABM--------------------------------------------
		
		/// <summary>
		/// Resets all properties to a default value.
		/// </summary>
		public void Reset()
		{
			// new DateTime() is DateTime.MinValue, the value every date field takes when it is
			// unset or cannot be parsed. Status is not touched here, so it keeps whatever it held
			// before.
			this.noteId = 0;
			this.Code = "";
			this.saleOrderId = 0;
			this.invoiceId = 0;
			this.salesRepId = 0;
			this.sellerId = 0;
			this.customerId = 0;
			this.Type = 0;
			this.applied = false;
			this.appliedDate = new DateTime();
			this.isPayed = false;
			this.payedDate = new DateTime();
			this.currencyId = 0;
			this.taxId = 0;
			this.taxAmt = 0m;
			this.approvedById = 0;
			this.approved = new DateTime();
			this.totalLines = 0;
			this.subtotal = 0m;
			this.grandTotal = 0m;
			this.invoiceable = false;	
			this.Description = "";

			this.datePrd = new DateTime();
			this.dateInvoiced = new DateTime();
			this.created = new DateTime();
			this.createdById = 0;
			this.updated =new DateTime();
			this.updatedById = 0;
			this.localCode = "";
			this.activated = false;
			this.deleted = false;
			this.syncDate = new DateTime();
			
			this.isApproved = false;
		}
		
		//-------------------------------ABM--------------------------------------------
		/// <summary>
		/// Backend Add, use not intended. 
		/// </summary>
		public bool AddNote(Hashtable values)
		{
			// LoadSqlTemplate runs outside the try, so an exception from it leaves AddNote instead
			// of becoming false. The values table goes to the insertNote command as is.
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertNote", values);
			}
			catch(Exception ex)
			{
				// The exception text is built but not written anywhere, so the caller only sees
				// false.
				ex.ToString();
				return false;
			}
		}
		
		//-------------------------------ABM--------------------------------------------
		/// <summary>
		/// Edits.
		/// </summary>
		public bool EditNote(Hashtable values)
		{
			// Same shape as AddNote: LoadSqlTemplate is outside the try and the values go to the
			// updateNote command.
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateNote", values);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		//-------------------------------ABM--------------------------------------------		
		/// <summary>
		/// Deletes an entity.
		/// </summary>
		public bool Erase(int Id)
		{
			// The && short-circuits, so note_lines rows are deleted only when the notes delete
			// returns true. The id is embedded as a quoted literal, for example Id 42 gives WHERE
			// note_id = '42'. There is no try here, so exceptions from DataHelper.Update propagate
			// to the caller.
			return (DataHelper.Update("DELETE FROM notes WHERE note_id = '" + Id + "'") && DataHelper.Update("DELETE FROM note_lines WHERE note_id = '" + Id + "'"));
		}
		
		
		//-------------------------------ABM--------------------------------------------
		/// <summary>
		/// Gets an entity from the database.
		/// </summary>
		/// <param name="id">Id of the entity to load.</param>
		/// <returns>True if the entity was loaded, False otherwise.</returns>
		public bool LoadNote(int id)
		{
			// ID is set before the query, so it holds the requested id even when no row is found
			// or the load fails.
			this.ID = id;
			try
			{
				DataHelper.Query("SELECT * FROM notes WHERE note_id = '" + this.ID + "'");

				// Only the first returned row is read. When there is none, the method returns
				// false and leaves every other field unchanged.
				if(DataHelper.Next())
				{
					// Reset runs only once a row exists, so fields the row does not supply are
					// cleared rather than left over from an earlier load.
					this.Reset();
				
					// Each numeric column goes through ToString and then Convert. A value whose
					// text does not convert throws, and the outer catch turns that into false,
					// with the fields assigned before it already changed.
					this.noteId = Convert.ToInt32(DataHelper.FieldValue("note_id").ToString());
					this.Code = DataHelper.FieldValue("code").ToString();
					this.salesRepId = Convert.ToInt32(DataHelper.FieldValue("sales_rep_id").ToString());
					this.sellerId = Convert.ToInt32(DataHelper.FieldValue("seller_id").ToString());
					this.customerId = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
					this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
					this.Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					this.currencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
					this.taxId = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
					this.taxAmt = Convert.ToDecimal(DataHelper.FieldValue("tax_amt").ToString());
					this.subtotal = Convert.ToDecimal(DataHelper.FieldValue("subtotal").ToString());
					this.grandTotal = Convert.ToDecimal(DataHelper.FieldValue("grand_total").ToString());
					this.Description = DataHelper.FieldValue("description").ToString();
					this.createdById = Convert.ToInt32(DataHelper.FieldValue("created_by").ToString());
					this.updatedById = Convert.ToInt32(DataHelper.FieldValue("updated_by").ToString());
					
					try
					{
						// A created value that does not parse is printed to the console and
						// replaced by the default DateTime, and the load continues.
						this.created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
					}
					catch(Exception ex)
					{
						System.Console.Write(ex.ToString());
						this.created = new DateTime(); 
					}
					
					try
					{
						this.updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
					}
					catch ( Exception ex)
					{
						System.Console.Write(ex.ToString());
						this.updated = new DateTime(); 
					}

					// The flag is true only when the column converts to exactly 1. A value of 0 or
					// any other number gives false.
					this.activated = (Convert.ToInt32(DataHelper.FieldValue("activated").ToString()) == 1) ? true : false;
					this.deleted = (Convert.ToInt32(DataHelper.FieldValue("deleted").ToString()) == 1) ? true : false;
					
					return true;
				}

				return false;
			}
			catch(Exception ex)
			{
				// Any failure not handled above is printed to the console and reported as false.
				System.Console.WriteLine(ex.ToString());
				return false;
			}	
		}
		
	}
}
