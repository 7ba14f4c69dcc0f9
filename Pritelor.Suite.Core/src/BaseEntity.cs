/*
 * Provides a base for entity objects that carry common identity, naming, status and audit fields,
 * plus collections for lines, parameters and properties. Construction opens a Windows event log
 * under a fixed source name, registering that source first if it does not exist yet.
 * LoadSqlTemplate resolves a .bxsql template path and hands it to the assigned DataHelper, which
 * must be set before that call. The protected virtual persistence and XML hooks all return true
 * here and are meant to be overridden by derived classes.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core
{
    /// <summary>
	/// The base class for entities.
	/// </summary>
    public class BaseEntity : BaseObject
    {
        #region Private variables

        private	int				id;
        private	string			code;
        private	string			name;
        private string			text;
        private	string			description;
        private	string			comments;
        private	int				status;
        private	int				active;
        private string			keyText;
        private	int				type;
        private object			tag;
        private	DateTime		updated;
        private	DateTime		created;
        private	string			createdBy;
        private	string			updatedBy;

        /// <summary>
        /// Lines, Parameters and Properties start as null and nothing here creates them, so a
        /// caller or subclass must assign them before use.
        /// </summary>
        private ArrayList		lines;
        private Hashtable		parameters;
        private Hashtable		properties;
        private EventLog		log;
        /// <summary>
        /// Stays null until assigned through the DataHelper property; LoadSqlTemplate dereferences
        /// it without a check.
        /// </summary>
        private DataHelper		dataHelper;

        /// <summary>
        /// The constructor uses this one value both as the event source name and as the name of the
        /// log the source is registered to.
        /// </summary>
        private string			logName = "PritelorERP-BusinessLogic";
        /// <summary>
        /// Captured once when the instance is created; only the default path built in
        /// LoadSqlTemplate reads it.
        /// </summary>
        private string			appBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The empty string is the marker LoadSqlTemplate checks to decide whether to build a
        /// default path from the type name.
        /// </summary>
        private string			sqlTemplateFilename = "";

        public EventLog Log
        {
            get { return this.log; }
            set { this.log = value; }
        }

        public ArrayList Lines
        {
            get { return this.lines; }
            set { this.lines = value; }
        }

        public Hashtable Parameters
        {
            get { return this.parameters; }
            set{ this.parameters = value; }
        }

        public Hashtable Properties
        {
            get { return this.properties; }
            set{ this.properties = value; }
        }
        
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }

        public string KeyText
        {
            get { return this.keyText; }
            set { this.keyText = value; }
        }

        public int Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
        public int Active
		{
			get { return this.active; }
			set { this.active = value; }
		}
        public int Type
		{
			get { return this.type; }
			set { this.type = value; }
		}

        public object Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}

        public DateTime Updated
        {
            get { return this.updated; }
            set { this.updated = value; }
        }

        public DateTime Created
        {
            get { return this.created; }
            set { this.created = value; }
        }

        public string CreatedBy
		{
			get { return this.createdBy; }
			set { this.createdBy = value; }
		}

        public string UpdatedBy
		{
			get { return this.updatedBy; }
			set { this.updatedBy = value; }
		}

        public DataHelper DataHelper
        {
            get { return this.dataHelper; }
            set { this.dataHelper = value; }
        }

        public string SqlTemplateFilename
        {
            get { return sqlTemplateFilename; }
            // The setter stores a full path rather than the given name, so the value Order becomes
            // the base directory plus ..\Common\Bxsql\Order.bxsql. It reads the AppDomain base
            // directory directly, so changing AppBaseDirectory has no effect on paths set here.
            set { sqlTemplateFilename = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\Bxsql\" + value + ".bxsql"; }
        }

        public string AppBaseDirectory
        {
            get { return appBaseDirectory; }
            // Only affects the default template path, and only before the first LoadSqlTemplate
            // call, because that call stores the path it builds.
            set { appBaseDirectory = value; }
        }

        #endregion Private variables

        #region Constructors

        //-------------------------------------------------------------
        // Constructor
        //-------------------------------------------------------------
        public BaseEntity()
        {
            // Every instance creates its own EventLog and checks whether the source is registered,
            // so that check runs on each construction.
            log = new EventLog();
            if (!EventLog.SourceExists(logName))
                EventLog.CreateEventSource(logName, logName);
            
            // EventLog.WriteEntry needs a Source, so setting it here lets callers write through
            // Log without any further setup.
            log.Source = logName;
        }

        #endregion Constructors

        #region Methods begin here

        public void LoadSqlTemplate()
        {
            // Falls back to the type name only when no template was set. ToString on a Type
            // includes the namespace, so a subclass Pritelor.Suite.Core.Order maps to
            // Pritelor.Suite.Core.Order.bxsql. The path is stored, so later calls reuse it.
            if (sqlTemplateFilename == "")
                sqlTemplateFilename = appBaseDirectory + @"..\Common\Bxsql\" + this.GetType().ToString() + ".bxsql";

            try
            {
				// BxsqlFile must be assigned before LoadBxsql, which works from the file named
				// there; if DataHelper was never set, this line throws.
				DataHelper.BxsqlFile = sqlTemplateFilename;
				DataHelper.LoadBxsql();
            }
            catch (Exception ex)
            {
                // Any failure from DataHelper is passed to the caller unchanged; nothing is logged
                // to the event log or recovered here.
                throw ex;
            }
        } // LoadSqlTemplate

        #endregion Methods

        /////////////////////////////////////////
        // Virtual methods
        protected virtual bool Load()
        {
            // These base hooks do no work and report success, so a derived entity overrides only
            // the operations it supports.
            return true;
        }

        protected virtual bool Serialize()
        {
            return true;
        }

        protected virtual bool Unserialize()
        {
            return true;
        }

        protected virtual bool Save()
        {
            return true;
        }

        protected virtual bool Create()
        {
            return true;
        }

        protected virtual bool Update()
        {
            return true;
        }

        protected virtual bool Delete()
        {
            return true;
        }

        protected virtual bool BuildXml()
        {
            return true;
        }

        protected virtual bool SaveToXml()
        {
            return true;
        }

        protected virtual bool SaveToDatabase()
        {
            return true;
        }

        protected virtual bool LoadFromXml()
        {
            return true;
        }

        protected virtual bool LoadFromDatabase()
        {
            return true;
        }

    } // BaseEntity
}
