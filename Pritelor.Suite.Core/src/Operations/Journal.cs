/*
 * Reads, writes and deletes single accounting journal lines through the shared DataHelper by
 * running the "GetJournals", "SaveNew", "SaveExisting" and "Delete" commands, with their
 * parameters passed as placeholder entries in a Hashtable. Load fills the current instance, while
 * GetAll, GetByDates and GetByParentId build a new Journal for each returned row. The private
 * saveStatus field tracks the line's state: constructors set it to 1, a load or a successful save
 * sets it to 2, and a delete sets it to 3. Save uses that value to choose between insert and
 * update. The query and save methods catch exceptions and record them in errorMessage, which is
 * cleared each time ErrorMessage is read.
 */
using System;
using System.Data;
using System.Collections;
using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations{

	public class Journal:BaseEntity{

		/// <summary>
		/// Identifica si el resultado de algún método se carga en la instancia o no.
		/// </summary>
		private bool loadToObject = true;
		
		/// <summary>
		/// Especifica si los métodos cargan los resultados en la instancía
		/// </summary>
		public bool LoadToObject{

			get{
				return this.loadToObject;
			}
			set{
				this.loadToObject = value;
			}
		}

		/// <summary>
		/// Save only acts when this is 1 (insert) or 2 (update), so a line whose value is 3 after
		/// Delete can no longer be saved.
		/// </summary>
		private int saveStatus = 0;
		/// <summary>
		/// Copied into DeepLevel on every Account built while reading rows; both constructors set
		/// it to 0 and nothing else here changes it.
		/// </summary>
		private int accountDeepLevel = 0;
		/*
		1 - Crédito
		2 - Débito
		*/
		private int id;
		private int parentId;
		private decimal quantity;
		private int type = 0;
		private GenericCatalog center;
		private Account account;
		private DateTime date;

		private Period onPeriod;
		private string description;
		private string localCode;
		private string policyLocalCode;

		/// <summary>
		/// Reset to this text after every read of ErrorMessage.
		/// </summary>
		private string errorMessage = "Sin errores";
		private int companyId = 0;
		private int eventPlaceId;
		
		/// <summary>
		/// Retorna en error ocurrido y limpia el contenido de la variable.
		/// </summary>
		public string ErrorMessage{
			
			// Each read clears the stored message, so a second read straight after a failure
			// already returns "Sin errores".
			get{
				string message = this.errorMessage;
				this.errorMessage = "Sin errores";
				return message;
			}

		}

		/// <summary>
		/// Cuenta contable a la que está configurado un campo.
		/// </summary>
		public Account Account{
			get{
				// The lazily created Account uses companyId as it stands at that moment, which is
				// why the second constructor assigns companyId before it first touches Account.
				if(account == null)
					this.account = new Account(this.DataHelper, this.companyId);
				return account;
			}
			set{
				if(value == null)
					value = new Account(this.DataHelper, this.companyId);
				this.account = value;
			}
		}

		public decimal Quantity{
			get{
				return quantity;
			}
			set{
				this.quantity = value;
			}
		}

		public DateTime Date{
			get{
				if(this.date.Equals(null))
					this.date = DateTime.Now;
				return date;
			}
			set{
				if(value.Equals(null))
					value = DateTime.Now;
				this.date = value;
			}
		}

		public int Id{
			get{
				return id;
			}
			set{
				this.id = value;
			}
		}

		public int ParentId {
			
			get{
				return parentId;
			}
			set{
				this.parentId = value;
			}
		}

		public Period OnPeriod {
			
			get{
				// When no period was assigned, the active period is loaded, so Save on a fresh
				// line sends the active period's Id.
				if(this.onPeriod == null){
					this.onPeriod = new Period(this.DataHelper);
					this.onPeriod.LoadActive();
				}
				return onPeriod;
			}
			set{
				if(value == null){
					value = new Period(this.DataHelper);
					value.LoadActive();
				}
				this.onPeriod = value;
			}
		}

		public string Description {
			
			get{
				if(this.description == null)
					this.description = "";
				return description;
			}
			set{
				if(value == null)
					value = "";
				this.description = value;
			}
		}

		public int Type {
			
			get{
				return type;
			}
			set{
				this.type = value;
			}
		}

		public GenericCatalog Center {
			get {
				// This default catalog does not set UseTypeColumn, unlike the catalogs built while
				// reading rows.
				if(this.center == null)
					this.center = new GenericCatalog("accounting_centers", "center_id","name",this.DataHelper);
				return center;
			}
			set {
				if(value == null)
					value = new GenericCatalog("accounting_centers", "center_id","name",this.DataHelper);
				this.center = value;
			}
		}

		/// <summary>
		/// Código de control interno.
		/// </summary>
		public string LocalCode{
			get{
				// Delete and Save send this value as @local_code@, so a line that was never loaded
				// or saved sends "0".
				if(this.localCode == null)
					this.localCode = "0";
				return localCode;
			}
			set{
				if(value == null)
					value = "0";
				localCode = value;
			}
		}

		/// <summary>
		/// Código de control interno de la póliza.
		/// </summary>
		public string PolicyLocalCode{
			get{
				// Unlike Description and LocalCode, the getter applies no default, so it returns
				// null until a value is set.
				return policyLocalCode;
			}
			set{
				if(value == null)
					value = "";
				this.policyLocalCode = value;
			}
		}

		public int EventPlaceId{
			get{
				return eventPlaceId;
			}
			set{
				eventPlaceId = value;
			}
		}

		//constructores
		public Journal(int eventPlaceId, DataHelper dhTemp, int companyId){
			this.DataHelper = dhTemp;
			this.accountDeepLevel = 0;
			// A value of 1 makes the first Save insert a new row.
			saveStatus = 1;
			EventPlaceId = eventPlaceId;
			this.companyId = companyId;
			this.loadToObject = true;
		}

		public Journal(int eventPlaceId, int account, string desc, int type, decimal quant, int center,DataHelper dhTemp, int companyId){
			
			this.DataHelper = dhTemp;
			this.companyId = companyId;


			accountDeepLevel = 0;
			saveStatus = 1;


			// A failed account load does not stop construction, and a later center failure
			// overwrites this message, so only the last error is kept.
			if(!this.Account.Load(account))
				this.errorMessage = this.Account.ErrorMessage;
			Description = desc;
			Type = type;
			Quantity = quant;

			if(!this.Center.Load(center))
				this.errorMessage = this.Center.ErrorMessage;

			EventPlaceId = eventPlaceId;

			this.loadToObject = true;
		}

		/// <summary>
		/// Carga uno o mas asientos contables.
		/// </summary>
		/// <returns>True cargó, False error.</returns>
		public bool Load(string id){
			
			bool retValue = false;

			// A null or empty id returns false without running a query or setting errorMessage.
			if(id != null && id.Length > 0){
				
				try{					
					Account account;

					Hashtable transactionCamps = new Hashtable();
					transactionCamps.Add("@local_code@", id, "True");
					
					LoadSqlTemplate();
					// The result is true only if the command succeeds and LoadToObject is true;
					// with LoadToObject false the query still runs, but nothing is copied and the
					// method returns false.
					if(retValue = (this.DataHelper.ExecuteCommand("GetJournals",transactionCamps) &&this.LoadToObject)){
						
						// Every row overwrites the same fields, so when several lines share the
						// local code the instance ends up holding the last row.
						foreach(DataRow dr in this.DataHelper.DataTable.Rows){
							
							// Columns are read by position: 0 id, 1 parent id, 2 quantity, 3 type,
							// 4 account id, 5 date, 6 period id, 7 center id, 8 description, 9
							// local code and 10 policy local code, so the GetJournals template
							// must keep this order.
							this.Id = Convert.ToInt32(dr.ItemArray[0]);
							this.ParentId = Convert.ToInt32(dr.ItemArray[1]);
							this.Quantity = Convert.ToDecimal(dr.ItemArray[2]);
							this.Type = Convert.ToInt32(dr.ItemArray[3]);
							
							account = new Account(this.DataHelper, companyId);
							account.DeepLevel = this.accountDeepLevel;
							account.Load(Convert.ToInt32(dr[4]));
							this.Account = account;
							
							// The value is turned into text and parsed back, so the conversion
							// depends on the current culture's date format.
							this.Date = Convert.ToDateTime(dr.ItemArray[5].ToString());
							
							this.OnPeriod = new Period(this.DataHelper);
							this.OnPeriod.LoadFromId(Convert.ToInt32(dr.ItemArray[6]));

							this.Center = new GenericCatalog(this.DataHelper);
							this.Center.TableName = "accounting_centers";
							this.Center.IdColumn = "center_id";
							this.Center.NameColumn = "name";
							this.Center.UseTypeColumn = true;
							this.Center.Load(Convert.ToInt32(dr.ItemArray[7]));

							this.Description = Convert.ToString(dr.ItemArray[8]);
							this.LocalCode = Convert.ToString(dr.ItemArray[9]);
							this.PolicyLocalCode = Convert.ToString(dr.ItemArray[10]);
							
							// A value of 2 makes a later Save run SaveExisting on this row instead
							// of inserting a new one.
							this.saveStatus = 2;
						}
					}
				}catch(Exception e){
					
					errorMessage = "Ha ocurrido un error al intentar cargar el asiento contable  con : " + e.Message.ToString();

				}
			}
			return retValue;
		}

		public ArrayList GetAll(){
			
			ArrayList retValue = new ArrayList();

			try{				
				Account account;
				Journal j;

				// No placeholders are added, so GetJournals runs without a local code or date
				// filter.
				Hashtable transactionCamps = new Hashtable();
				
				LoadSqlTemplate();
				if(this.DataHelper.ExecuteCommand("GetJournals",transactionCamps) && this.LoadToObject){
						
					foreach(DataRow dr in this.DataHelper.DataTable.Rows){

						// Each row becomes a separate Journal that shares this DataHelper,
						// EventPlaceId and companyId.
						j = new Journal(this.EventPlaceId, this.DataHelper, companyId);
							
						j.Id = Convert.ToInt32(dr.ItemArray[0]);
						j.ParentId = Convert.ToInt32(dr.ItemArray[1]);
						j.Quantity = Convert.ToDecimal(dr.ItemArray[2]);
						j.Type = Convert.ToInt32(dr.ItemArray[3]);
						
						account = new Account(this.DataHelper, companyId);
						account.DeepLevel = this.accountDeepLevel;
						account.Load(Convert.ToInt32(dr[4]));
						j.Account = account;
							
						j.Date = Convert.ToDateTime(dr.ItemArray[5].ToString());
						
						j.OnPeriod = new Period(this.DataHelper);
						j.OnPeriod.LoadFromId(Convert.ToInt32(dr.ItemArray[6]));
						
						j.Center = new GenericCatalog(this.DataHelper);
						j.Center.TableName = "accounting_centers";
						j.Center.IdColumn = "center_id";
						j.Center.NameColumn = "name";
						j.Center.UseTypeColumn = true;
						j.Center.Load(Convert.ToInt32(dr.ItemArray[7]));
							
						j.Description = Convert.ToString(dr.ItemArray[8]);
						j.LocalCode = Convert.ToString(dr.ItemArray[9]);
						j.PolicyLocalCode = Convert.ToString(dr.ItemArray[10]);
						
						j.saveStatus = 2;

						retValue.Add(j);
					}
				}
			}catch(Exception e){
					
				errorMessage = "Ha ocurrido un error al intentar cargar los asientos contables  con : " + e.Message.ToString();

			}
			// The list is empty when the query fails, when LoadToObject is false, or when an
			// exception occurs before any row is read; in the exception case errorMessage holds
			// the reason.
			return retValue;
		}

		public ArrayList GetByDates(DateTime initialDate,DateTime finalDate){
			
			ArrayList retValue = new ArrayList();

			try{				
				Account account;
				Journal j;

				Hashtable transactionCamps = new Hashtable();

				// Both dates are sent as DateTime.ToString() text in the current culture's format.
				transactionCamps.Add("@initial_date@",initialDate.ToString(), "True");
				transactionCamps.Add("@final_date@",finalDate.ToString(), "True");
				
				LoadSqlTemplate();
				if(this.DataHelper.ExecuteCommand("GetJournals",transactionCamps) && this.LoadToObject){
						
					foreach(DataRow dr in this.DataHelper.DataTable.Rows){

						j = new Journal(this.EventPlaceId, this.DataHelper, companyId);
							
						j.Id = Convert.ToInt32(dr.ItemArray[0]);
						j.ParentId = Convert.ToInt32(dr.ItemArray[1]);
						j.Quantity = Convert.ToDecimal(dr.ItemArray[2]);
						j.Type = Convert.ToInt32(dr.ItemArray[3]);
						
						account = new Account(this.DataHelper, companyId);
						account.DeepLevel = this.accountDeepLevel;
						account.Load(Convert.ToInt32(dr[4]));
						j.Account = account;
							
						j.Date = Convert.ToDateTime(dr.ItemArray[5].ToString());
						
						j.OnPeriod = new Period(this.DataHelper);
						j.OnPeriod.LoadFromId(Convert.ToInt32(dr.ItemArray[6]));

						j.Center = new GenericCatalog(this.DataHelper);
						j.Center.TableName = "accounting_centers";
						j.Center.IdColumn = "center_id";
						j.Center.NameColumn = "name";
						j.Center.UseTypeColumn = true;
						j.Center.Load(Convert.ToInt32(dr.ItemArray[7]));
							
						j.Description = Convert.ToString(dr.ItemArray[8]);
						j.LocalCode = Convert.ToString(dr.ItemArray[9]);
						j.PolicyLocalCode = Convert.ToString(dr.ItemArray[10]);
						
						j.saveStatus = 2;

						retValue.Add(j);
					}
				}
			}catch(Exception e){
					
				errorMessage = "Ha ocurrido un error al intentar cargar los asientos contables  con : " + e.Message.ToString();

			}
			return retValue;
		}

		public ArrayList GetByParentId(string parentid){
			
			ArrayList retValue = new ArrayList();

			try{				
				Account account;
				Journal j;

				Hashtable transactionCamps = new Hashtable();

				// The parentid argument is matched against the @journal_local_code@ placeholder,
				// the same one Save fills with PolicyLocalCode for new lines.
				transactionCamps.Add("@journal_local_code@", parentid, "True");
				
				LoadSqlTemplate();
				if(this.DataHelper.ExecuteCommand("GetJournals",transactionCamps) && this.LoadToObject){
					
					Hashtable copy = new Hashtable();

					// The result table and its column map are copied before the loop so they can
					// be put back on the DataHelper once the rows have been read.
					DataTable dt = this.DataHelper.DataTable.Copy();

					foreach(DictionaryEntry d in (System.Collections.Hashtable)this.DataHelper.ColumnHashTable){
						((System.Collections.Hashtable)copy).Add(d.Key, d.Value);
					}
					

					// The foreach keeps walking the rows of the table that was current when the
					// loop started, even if DataHelper.DataTable is replaced during the loop.
					foreach(DataRow dr in this.DataHelper.DataTable.Rows){
						
						j = new Journal(this.EventPlaceId, this.DataHelper, companyId);
						
						j.Id = Convert.ToInt32(dr.ItemArray[0]);
						j.ParentId = Convert.ToInt32(dr.ItemArray[1]);
						j.Quantity = Convert.ToDecimal(dr.ItemArray[2]);
						j.Type = Convert.ToInt32(dr.ItemArray[3]);
						
						account = new Account(this.DataHelper, companyId);
						account.DeepLevel = this.accountDeepLevel;
						account.Load(Convert.ToInt32(dr[4]));
						j.Account = account;
						
						j.Date = Convert.ToDateTime(dr.ItemArray[5].ToString());
						
						j.OnPeriod = new Period(this.DataHelper);
						j.OnPeriod.LoadFromId(Convert.ToInt32(dr.ItemArray[6]));

						j.Center = new GenericCatalog(this.DataHelper);
						j.Center.TableName = "accounting_centers";
						j.Center.IdColumn = "center_id";
						j.Center.NameColumn = "name";
						j.Center.UseTypeColumn = true;
						j.Center.Load(Convert.ToInt32(dr.ItemArray[7]));
						
						j.Description = Convert.ToString(dr.ItemArray[8]);
						j.LocalCode = Convert.ToString(dr.ItemArray[9]);
						j.PolicyLocalCode = Convert.ToString(dr.ItemArray[10]);
						
						j.saveStatus = 2;

						retValue.Add(j);
					}

					// Restores the saved column map and table so that, after this returns, the
					// DataHelper again exposes this query's result; these lines are skipped if an
					// exception is thrown first.
					this.DataHelper.ColumnHashTable = copy;
					this.DataHelper.DataTable = dt;
				}
			}catch(Exception e){
					
				errorMessage = "Ha ocurrido un error al intentar cargar los asientos contables  con : " + e.Message.ToString();

			}
			return retValue;
		}

		public Journal Copy(){

			// The copy comes from the short constructor, so its saveStatus is 1 and saving it
			// inserts a new row with a new Id and LocalCode, not an update of this one.
			Journal j = new Journal(this.EventPlaceId,this.DataHelper, companyId);

			// Account, Center and OnPeriod are shared by reference; when center or onPeriod is
			// still null, the setters give the copy new default objects instead.
			j.Account = this.Account;
			j.Active = this.Active;
			j.Comments = this.Comments;
			j.Date = this.Date;
			j.Description = this.Description;
			j.Id = this.Id;
			j.Name = this.Name;
			j.ParentId= this.ParentId;
			j.Quantity = this.Quantity;
			j.Status  = this.Status;
			j.Type = this.Type;
			j.Center = this.center;
			j.OnPeriod = this.onPeriod;
			j.LocalCode = this.LocalCode;
			j.PolicyLocalCode = this.PolicyLocalCode;
			j.EventPlaceId = this.EventPlaceId;
			return j;
		}

		/// <summary>
		/// Elimina una linea de asiento contable.
		/// </summary>
		/// <returns>True si elimina, False error.</returns>
		public bool Delete(){
			
			bool retValue = false;
			
			try{
				Hashtable transactionCamps = new Hashtable();
				// The row to delete is identified only by LocalCode.
				transactionCamps.Add("@local_code@", this.LocalCode, "True");
				
				LoadSqlTemplate();
				if(retValue = this.DataHelper.ExecuteCommand("Delete",transactionCamps)){
					// A value of 3 makes any later Save return false.
					this.saveStatus = 3;
				}else
					errorMessage = "Ha ocurrido un error al intentar eliminar un asiento contable : " + this.DataHelper.exception.Message;

				// Adjust runs whether or not the delete succeeded, and its result does not affect
				// the return value.
				this.Account.Adjust();
			}catch(Exception e){
				
				errorMessage = "Ha ocurrido un error al intentar borrar un asiento contable : " + e.Message.ToString();

			}
			return retValue;
		}

		/// <summary>
		/// Guarda una linea de asiento contable existente o nuevo
		/// </summary>
		/// <returns>True guardó, False error.</returns>
		public bool Save(){
			
			bool retValue = false;
			
			try{
				
				string commandValue = "";
				Hashtable transactionCamps = new Hashtable();
				transactionCamps.Add("@account_id@", this.Account.Id.ToString(), "False");
				transactionCamps.Add("@center_id@", this.Center.Id.ToString(), "False");
				transactionCamps.Add("@mov_desc@", this.Description.ToString(), "True");
				
				// For example, Type 2 with Quantity 150.00 sends @debit@ "150.00" and @credit@
				// "0"; Type 1 sends the same amount as credit instead.
				if(Type == 1){
					transactionCamps.Add("@debit@", "0", "False");
					transactionCamps.Add("@credit@", this.Quantity.ToString(), "False");
				}
				if(Type == 2){
					transactionCamps.Add("@debit@", this.Quantity.ToString(), "False");
					transactionCamps.Add("@credit@", "0", "False");
				}
				
				transactionCamps.Add("@period_id@", this.OnPeriod.Id.ToString(), "False");
				
				if(saveStatus == 1){
					
					commandValue = "SaveNew";

					// The new Id is taken from the sq_journal_lines_id sequence before the insert,
					// so it is known in time to build LocalCode.
					this.Id = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT nextval('sq_journal_lines_id')"));

					// The code joins EventPlaceId, the result of Basic.SecondsFrom(2000) divided
					// by 3600, and Id; for example, EventPlaceId 3, a result of 7200000 and Id 15
					// give "3-2000-15".
					this.LocalCode = EventPlaceId.ToString()+"-"+Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString()).ToString() + "-" + Id;
					
					// Only new lines send the parent's ParentId and PolicyLocalCode; updates leave
					// that link unchanged.
					transactionCamps.Add("@journal_id@", this.ParentId.ToString(), "False");
					transactionCamps.Add("@journal_local_code@", this.PolicyLocalCode, "True");
					transactionCamps.Add("@journal_line_id@", this.Id.ToString(), "False");
				}
				else if(saveStatus == 2)
					commandValue = "SaveExisting";
				else
					return false;

				// Both branches send LocalCode: for an insert it is the code just built, and for
				// an update it selects the row.
				transactionCamps.Add("@local_code@", this.LocalCode, "True");

				// Ejecuta el comando.
				
				LoadSqlTemplate();
				if(!(retValue = this.DataHelper.ExecuteCommand(commandValue,transactionCamps)))
					errorMessage = "Ha ocurrido un error al intentar guardar el asiento : "+this.DataHelper.exception.Message;
				else{
					// Setting the state to 2 before Adjust means a second Save updates this row
					// even if Adjust failed.
					this.saveStatus = 2;
					// If Adjust fails, Save returns false and reports the account's error, even
					// though the journal row has already been written.
					retValue &= this.Account.Adjust();

					if(!retValue)
						errorMessage = this.Account.ErrorMessage;
				}

			}catch(Exception e){
				
				errorMessage = "Ha ocurrido un error al intentar guardar un asiento contable : " + e.Message.ToString();
				// Resets the result in case the exception came after ExecuteCommand had already
				// set it to true.
				retValue = false;
			}
			return retValue;
		}
	}
}
