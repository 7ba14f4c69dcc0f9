/*
 * Holds one row of a simple catalog table, with an id, a name, an activated flag, a deleted flag
 * and an optional type, and builds its SQL text from the table and column names it is given.
 * GetAllOf reads a whole table, optionally filtered, into a list of loaded GenericCatalog objects
 * that share the caller's DataHelper. ConvertArrayToComboTable turns such a list into a name/key
 * table. The private saveStatus decides what Save does: 1, set by the DataHelper constructors,
 * means insert under a new id drawn from a sequence, and 2, set after a load or a successful save,
 * means update by id. Delete and the deactivate methods only change flag columns, and errors are
 * kept in errorMessage instead of being thrown.
 */
using System;
using System.Data;
using Pritelor.Api.Database;
using System.Collections;


namespace Pritelor.Suite.Core.Operations
{
	public class GenericCatalog : BaseEntity
	{
		#region Attributes

        /// <summary>
        /// When false, GetAllOf and Load still run their query but copy nothing from it, and Load
        /// then returns false.
        /// </summary>
        private bool loadToObject = true;
        private int type = 0;
        /// <summary>
        /// When true, a type column is selected as the fourth column, which moves deleted from
        /// index 3 to index 4, and type is also written by Save and SaveAll.
        /// </summary>
        private bool useTypeColumn = false;

        #endregion

		#region Witness

		/// <summary>
		/// <para>Determine if requiere loaded all object</para>
		/// </summary>
		public bool LoadToObject
		{
			set
			{
				loadToObject = value;
			}
			get
			{
				return loadToObject;
			}
		}

        /// <summary>
        /// <para>Property alternative for display error messages.</para>
        /// </summary>   
        public String ErrorMessage
        {
            // Reading the message resets it to "Sin errores", so a second read returns the default
            // text unless another error has occurred in between.
            get
            {
				String returnValue = errorMessage;
                errorMessage = "Sin errores";
	            return returnValue;
            }
        }

        #endregion
		
        #region Aggregation

		/// <summary>
		/// Leaves saveStatus at 0, where Save and SaveAll change nothing and return false.
		/// </summary>
		public GenericCatalog()
		{
			loadToObject = true;
		}

		/// <summary>
		/// Status 1 makes the next Save an insert.
		/// </summary>
		public GenericCatalog(DataHelper dhTemp)
		{
            this.DataHelper = dhTemp;
			loadToObject = true;
			ForceStatus(1);
		}

		public GenericCatalog(String tableName, String idColumn, String nameColumn, DataHelper dhTemp)
		{
			this.DataHelper = dhTemp;
			this.TableName = tableName;
			this.IdColumn = idColumn;
			this.NameColumn = nameColumn;
			ForceStatus(1);
			loadToObject = true;
		}

		/// <summary>
		/// sequenceName is what Save passes to nextval to get the new row's id.
		/// </summary>
		public GenericCatalog(String tableName, String idColumn, String nameColumn, String sequenceName, DataHelper dhTemp)
		{
			this.DataHelper = dhTemp;
			this.TableName = tableName;
			this.IdColumn = idColumn;
			this.NameColumn = nameColumn;
			this.SequenceName = sequenceName;
			ForceStatus(1);
			loadToObject = true;
		}

        /// <summary>
        /// Null ids read as 0 and null names as an empty string. A null activated value counts as
        /// active and a null deleted value as not deleted. The list comes back empty when the query
        /// fails or LoadToObject is false. When a conversion throws partway through, it holds the
        /// rows read so far, and errorMessage is set.
        /// </summary>
        public ArrayList GetAllOf(String tableName, String nameColumn, String idColumn)
        {
            ArrayList arLocal = new ArrayList();
            GenericCatalog TempCatalog;

            string strSql = "";
			
			strSql = strSql + "SELECT COALESCE(" + idColumn +",0) as idcolumn, ";
            strSql = strSql + "COALESCE(" + nameColumn + ",'') as name, ";
            strSql +=         "CASE WHEN activated IS null OR activated = '1' THEN true ELSE false END, ";
            if (this.UseTypeColumn)
                strSql +=     "COALESCE(type,0), ";
            strSql +=         "CASE WHEN deleted IS null OR deleted = '0' THEN false ELSE true END as deleted ";
			strSql = strSql + "FROM " + tableName + " ";
			strSql = strSql + "ORDER BY " + idColumn;

			int iPos = 3;

            try 
			{
                if (this.DataHelper.Query(strSql) && LoadToObject) 
				{
					foreach (DataRow dataRow in DataHelper.DataTable.Rows)
					{
                        // Each item shares this DataHelper and starts at status 1. ForceStatus(2)
                        // below then makes its Save an update rather than an insert.
                        TempCatalog = new GenericCatalog(this.DataHelper);

                        TempCatalog.id         = Convert.ToInt32(dataRow.ItemArray[0]);
                        TempCatalog.Name       = Convert.ToString(dataRow.ItemArray[1]);
                        // The fields are written directly because Active and Deleted have no
                        // setters.
                        TempCatalog.active     = Convert.ToBoolean(dataRow.ItemArray[2]);
                        // iPos is reset for every row, so deleted is read from index 4 when the
                        // type column is present and from index 3 when it is not.
                        iPos = 3;
                        if (this.UseTypeColumn)
                        {
                            TempCatalog.Type = Convert.ToInt32(dataRow.ItemArray[iPos]);
                            iPos++;
                        }
                        TempCatalog.deleted    = Convert.ToBoolean(dataRow.ItemArray[iPos]);

                        TempCatalog.TableName  = tableName;
                        TempCatalog.NameColumn = nameColumn;
                        TempCatalog.IdColumn   = idColumn;

                        TempCatalog.ForceStatus(2);
                        
						arLocal.Add(TempCatalog);
					}
				}
            }
			catch (Exception ex) 
			{
				errorMessage = "Ha ocurrido un error al intentar cargar los catálogos con : " + ex.Message;
			}
			return arLocal;
        }

        /// <summary>
        /// whereCondition is pasted after WHERE as it stands, so it must be a complete SQL
        /// condition such as deleted = '0'.
        /// </summary>
        public ArrayList GetAllOf(String tableName, String nameColumn, String idColumn, String whereCondition)
        {
            ArrayList arLocal = new ArrayList();
            GenericCatalog TempCatalog;

            string strSql = "";
			
			strSql = strSql + "SELECT COALESCE(" + idColumn +",0) as idcolumn, ";
            strSql = strSql + "COALESCE(" + nameColumn + ",'') as name, ";
            strSql +=         "CASE WHEN activated IS null OR activated = '1' THEN true ELSE false END as activated, ";
            if (this.UseTypeColumn)
                strSql +=     "COALESCE(type,0) as type, ";
            strSql +=         "CASE WHEN deleted IS null OR deleted = '0' THEN false ELSE true END as deleted ";
			strSql = strSql + "FROM " + tableName + " ";
			strSql = strSql + "WHERE " + whereCondition + " ";
			strSql = strSql + "ORDER BY " + idColumn;

			int iPos = 3;

            try 
			{
                if (this.DataHelper.Query(strSql) && LoadToObject) 
				{
					foreach (DataRow dataRow in DataHelper.DataTable.Rows)
					{
                        TempCatalog = new GenericCatalog(this.DataHelper);

                        TempCatalog.id         = Convert.ToInt32(dataRow.ItemArray[0]);
                        TempCatalog.Name       = Convert.ToString(dataRow.ItemArray[1]);
                        TempCatalog.active     = Convert.ToBoolean(dataRow.ItemArray[2]);
                        iPos = 3;
                        if (this.UseTypeColumn)
                        {
                            TempCatalog.Type   = Convert.ToInt32(dataRow.ItemArray[iPos]);
                            iPos++;
                        }
                        TempCatalog.deleted    = Convert.ToBoolean(dataRow.ItemArray[iPos]);

                        TempCatalog.TableName  = tableName;
                        TempCatalog.NameColumn = nameColumn;
                        TempCatalog.IdColumn   = idColumn;

                        TempCatalog.ForceStatus(2);
                        
						arLocal.Add(TempCatalog);
					}
				}
            }
			catch (Exception ex) 
			{
				errorMessage = "Ha ocurrido un error al intentar cargar los catálogos con : " + ex.Message;
			}
			return arLocal;
        }
    
        /// <summary>
        /// Example: items with ids 3 and 5 produce the rows (Seleccione, 0), (name, 3) and (name,
        /// 5). Both columns are untyped and so hold strings. Every element must be a
        /// GenericCatalog, or the foreach cast throws.
        /// </summary>
        public DataTable ConvertArrayToComboTable(ArrayList arTemp)
        {
            DataTable tbResult = new DataTable();

            tbResult.Columns.Add("name");
            tbResult.Columns.Add("key");

            DataRow drTemp = tbResult.NewRow();

            drTemp["key"] = 0;
            drTemp["name"] = "Seleccione";

            tbResult.Rows.Add(drTemp);

            foreach (GenericCatalog aTemp in arTemp)
            {
                drTemp = tbResult.NewRow();
                // Id reports 0 for any id below 1, so such items share key 0 with the placeholder
                // row.
                drTemp["key"] = aTemp.Id;
                drTemp["name"] = aTemp.Name;
                tbResult.Rows.Add(drTemp);
            }

            return tbResult;
        }
		#endregion

		#region Properties

		public Int32 Id 
		{ 
			get 
			{ 
                // A negative id is overwritten with 0 in the field itself, not only in the value
                // returned.
                if (id < 1) id = 0;
                return id; 
            }
			set 
			{ 
				id = value; 
			}
		}

		public String Name 
		{ 
			get 
			{ 
                // Name never yields null, so the SQL building in Save can call Replace on it
                // without a check.
                if (name == null) name = "";
				return name; 
			}
			set 
			{
                if (value == null) value = "";
				name = value; 
			}
		}

		public String Description 
		{ 
			get 
			{ 
                if (description == null) description = "";
				return description; 
			}
			set 
			{ 
                if (value == null) value = "";
				description = value; 
			}
		}

        /// <summary>
        /// The catalog that DeleteAll, DeactivateAll, Deactivate and SaveAll cascade to. The chain
        /// must end in null, or those calls recurse without end.
        /// </summary>
        public GenericCatalog DependChild
        {
            get
            {
                return dependChild;
            }
            set
            {
                dependChild = value;
            }
        }

		public String TableName 
		{ 
			get 
			{ 
                if (tableName == null) tableName = "";
				return tableName; 
			}
            set
            {
                if (value == null) value = "";
				tableName = value; 
			}
		}

		public String NameColumn 
		{ 
			get 
			{ 
                if (nameColumn == null) nameColumn = "";
				return nameColumn; 
			}
			set 
			{ 
                if (value == null) value = "";
				nameColumn = value; 
			}
		}

		public String IdColumn 
		{ 
			get 
			{ 
                if (idColumn == null) idColumn = "";
				return idColumn; 
			}
			set 
			{
                if (value == null) value = "";
				idColumn = value; 
			}
		}

		public bool Deleted
		{ 
			get 
			{ 
				return this.deleted; 
			}
		}


		/// <summary>
		/// <para>Return State of Entity.</para>
		/// </summary>
		public String EntityStatus 
		{ 
			// Maps saveStatus 0, 1 and 2 to text, and any other value to the unknown-state text.
			get 
			{ 
				if (saveStatus == 0) return "Sin Inicializar";
				else
					if (saveStatus == 1) return "Inicializado";
				else
					if (saveStatus == 2) return "Cargado";
				else return "Estado Desconocido";
			}
		}

		public String SequenceName 
		{ 
			get 
			{ 
                if (sequenceName == null) sequenceName = "";
				return sequenceName; 
			}
			set 
			{
                if (value == null) value = "";
				sequenceName = value; 
			}
		}

		public bool Active
		{ 
			get 
			{ 
				return this.active; 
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

        public bool UseTypeColumn
        {
            get
            {
                return this.useTypeColumn;
            }
            set
            {
                this.useTypeColumn = value;
            }
        }

		private Int32 id;
		private String name;
		private String description;

		private bool active;
		private bool deleted;

		private String tableName;
		private String nameColumn;
		private String idColumn;
        private GenericCatalog dependChild;
		
		/// <summary>
		/// Set by every catch in this class and read through ErrorMessage.
		/// </summary>
		protected String errorMessage = "Sin errores";        
		/// <summary>
		/// 0 means not initialised, 1 means ready to insert and 2 means loaded from or saved to the
		/// table. Only ForceStatus changes it.
		/// </summary>
		private int saveStatus = 0;

        private string sequenceName = "";
		#endregion

		#region Operations

        /// <summary>
        /// Returns true whenever the query ran and LoadToObject is true, even if no row has that
        /// id. In that case the fields and status stay as they were. If several rows match, the
        /// last one wins.
        /// </summary>
        public bool Load(int actualId)
        {
            bool bResult = false;

            string strSql = "";
			
			strSql = strSql + "SELECT COALESCE(" + idColumn + ",0), ";
			strSql = strSql + "COALESCE(" + nameColumn + ",''), ";
			// Unlike GetAllOf, a null activated value counts as inactive here.
			strSql = strSql + "CASE WHEN activated = '0' OR activated IS null THEN false ELSE true END, ";
            if (this.UseTypeColumn)
                strSql += "COALESCE(type,0), ";
            strSql += "CASE WHEN deleted = '0' OR deleted IS null THEN false ELSE true END ";
			strSql = strSql + "FROM " + this.tableName + " ";
			strSql = strSql + "WHERE " + this.idColumn + " = " + actualId.ToString();
            
			int iPos = 3;

			try 
			{
                if (bResult = (this.DataHelper.Query(strSql) && LoadToObject)) 
				{
					foreach (DataRow dataRow in DataHelper.DataTable.Rows)
					{
                        this.id         = Convert.ToInt32(dataRow.ItemArray[0]);
                        this.Name       = Convert.ToString(dataRow.ItemArray[1]);
                        active          = Convert.ToBoolean(dataRow.ItemArray[2]);
                        if (this.UseTypeColumn)
                        { 
                             this.Type     = Convert.ToInt32(dataRow.ItemArray[iPos]);
                             iPos++;
                        }
                        this.deleted    = Convert.ToBoolean(dataRow.ItemArray[iPos]);

                        // Passing the fields back through their own setters turns any null name
                        // into an empty string.
                        this.TableName  = this.tableName;
                        this.NameColumn = this.nameColumn;
                        this.IdColumn   = this.idColumn;

                        this.ForceStatus(2);
					}
				}
			}
			catch (Exception ex) 
			{
                this.errorMessage = "Ha ocurrido un error al intentar cargar el catálogo con : " + ex.Message;
			}
			return bResult;
        }

		/// <summary>
		/// Marks the row deleted instead of removing it. The local flag turns true whenever Update
		/// returns without throwing, even if it returns false.
		/// </summary>
		public bool Delete()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET deleted = '1' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.deleted = true;
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar borrar el catálogo con : " + ex.Message;
			}
			return bResult;
		}

		/// <summary>
		/// The child's DeleteAll runs only when this row's update did not throw, and the child's
		/// result does not affect this method's return value.
		/// </summary>
		public bool DeleteAll()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET deleted = '1' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.deleted = true;
                if (DependChild != null) DependChild.DeleteAll(); 
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar borrar los catálogos con : " + ex.Message;
			}
			return bResult;
		}

		public bool DeactivateAll()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET activated = '0' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.active = false;
                if (DependChild != null) DependChild.DeactivateAll(); 
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar desactiva los catálogos con : " + ex.Message;
			}
			return bResult;

		}

		/// <summary>
		/// Unlike Activate, this cascades through DependChild.DeactivateAll, so every catalog down
		/// the chain is deactivated as well.
		/// </summary>
		public bool Deactivate()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET activated = '0' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.active = false;
                if (DependChild != null) DependChild.DeactivateAll(); 
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar desactivar el catálogo con : " + ex.Message;
			}
			return bResult;
		}
		
		/// <summary>
		/// Activate and ActivateAll run the same SQL, and neither touches DependChild.
		/// </summary>
		public bool Activate()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET activated = '1' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.active = true;
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar activar el catálogo con : " + ex.Message;
			}
			return bResult;

		}	
		
		public bool ActivateAll()
		{
			bool bResult = false;

			string strSql = "";
			strSql = strSql + "UPDATE " + this.tableName + " SET activated = '1' ";
			strSql = strSql + "WHERE "  + this.idColumn + " = " + this.Id.ToString();
			
			try 
			{
				bResult = (DataHelper.Update(strSql));
				this.active = true;
			}
			catch (Exception ex) 
			{
				this.errorMessage = "Ha ocurrido un error al intentar activar los catálogos con : " + ex.Message;
			}
			return bResult;

		}	

		/// <summary>
		/// At status 1 it inserts, for example "INSERT INTO t (idcol,namecol,deleted,activated )
		/// VALUES (42,'O''Brien','0','1')" when the sequence returns 42. Single quotes in the name
		/// are doubled. At status 2 it updates only the name and type by id. At status 0 it does
		/// nothing and returns false.
		/// </summary>
		public bool Save()
		{
			bool bResult = false;
			string strSql = "";
			if (saveStatus == 1)
			{
                try
                {
                    this.id = Convert.ToInt32(this.DataHelper.QueryScalar("nextval('" + this.SequenceName + "')"));
                }
                catch 
			    {
			        // When the sequence lookup fails, the id becomes 0, which skips the insert
			        // below and makes Save return false.
			        this.id = 0;
			    }

				strSql = strSql + "INSERT INTO " + this.TableName + " ";
				strSql = strSql + "(" + this.IdColumn + ",";
				strSql = strSql + this.NameColumn + ",deleted,activated";
                if (this.UseTypeColumn)
                    strSql += ",type";
                strSql += " )";
				strSql = strSql + " VALUES ";
				strSql = strSql + "(" + this.Id.ToString() + ",";
				strSql = strSql + "'" + this.Name.Replace("'", "''") + "','0','1'";
                if (this.UseTypeColumn)
                    strSql = strSql + "," + this.Type.ToString();
                strSql = strSql + ")";

				// Converting an int to bool gives true for any non-zero value. Id maps any value
				// below 1 to 0, so only a positive sequence value leads to an insert.
				if (bResult = (System.Convert.ToBoolean(this.Id)))
				{
					try
					{
						bResult &= DataHelper.Update(strSql);
					}
					catch(Exception ex)
					{
 
						this.errorMessage = "Ha ocurrido un error al intentar insertar el catálogo con : " + ex.Message;
					}
				}
			}
			
			// After an insert, saveStatus is still 1 at this point, so the update branch never
			// runs in the same call.
			if (saveStatus == 2)
			{
				strSql = strSql + "UPDATE " + this.TableName + " ";
				strSql = strSql + "SET " + this.NameColumn + " = ";
				strSql = strSql + "'" + this.Name.Replace("'", "''") + "' ";                

                if (this.UseTypeColumn)
                    strSql = strSql + ", type = " + this.Type.ToString() + " ";

				strSql = strSql + "WHERE " + this.IdColumn + " = "+ this.Id.ToString() ;
				
				try
				{
					bResult = DataHelper.Update(strSql);
				}
				catch(Exception ex)
				{
 
					this.errorMessage = "Ha ocurrido un error al intentar actualizar el catálogo con : " + ex.Message;
				}
			}

			// On success the status becomes 2, so the next Save updates the row that was just
			// inserted.
			if (bResult) this.ForceStatus(2);

			return (bResult);
		}
		
		/// <summary>
		/// Works like Save, then on success calls DependChild.SaveAll. The child's result does not
		/// change this method's return value.
		/// </summary>
		public bool SaveAll()
		{
			bool bResult = false;
			string strSql = "";
			if (saveStatus == 1)
			{
                try
                {
                    this.id = Convert.ToInt32(this.DataHelper.QueryScalar("nextval('" + this.SequenceName + "')"));
                }
                catch 
			    {
			        this.id = 0;
			    }

				strSql = strSql + "INSERT INTO " + this.TableName + " ";
				strSql = strSql + "(" + this.IdColumn + ",";
				strSql = strSql + this.NameColumn + ",deleted,activated";
                if (this.UseTypeColumn)
                    strSql += ",type";
                strSql += " )";
				strSql = strSql + " VALUES ";
				strSql = strSql + "(" + this.Id.ToString() + ",";
				strSql = strSql + "'" + this.Name.Replace("'", "''") + "','0','1'";
                if (this.UseTypeColumn)
                    strSql = strSql + "," + this.Type.ToString();
                strSql = strSql + ")";

				if (bResult = (System.Convert.ToBoolean(this.Id)))
				{
					try
					{
						bResult &= DataHelper.Update(strSql);
					}
					catch(Exception ex)
					{
 
						this.errorMessage = "Ha ocurrido un error al intentar insertar los catálogos con : " + ex.Message;
					}
				}
			}
			
			if (saveStatus == 2)
			{
				strSql = strSql + "UPDATE " + this.TableName + " ";
				strSql = strSql + "SET " + this.NameColumn + " = ";
				strSql = strSql + "'" + this.Name.Replace("'", "''") + "' ";                

                if (this.UseTypeColumn)
                    strSql = strSql + ", type = " + this.Type.ToString() + " ";

				strSql = strSql + "WHERE " + this.IdColumn + " = "+ this.Id.ToString() ;
				
				try
				{
					bResult = DataHelper.Update(strSql);
				}
				catch (Exception ex)
				{
 
					this.errorMessage = "Ha ocurrido un error al intentar actualizar los catálogos con : " + ex.Message;
				}
			}

			if (bResult) 
            {
                this.ForceStatus(2);
                if (DependChild != null) DependChild.SaveAll(); 
            }

			return (bResult);
		}
			
		private void ForceStatus(int newStatus)
		{
			saveStatus = newStatus;
		}

		#endregion
	}
}
