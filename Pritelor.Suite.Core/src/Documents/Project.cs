/*
 * Holds one project record and reads and writes it through DataHelper. Searching, adding, editing,
 * deleting and the customer lookup all call LoadSqlTemplate and then run a named command with a
 * Hashtable of parameters. LoadProject and the name and permission checks build SQL text for
 * DataHelper.Query and then move to the first row with DataHelper.Next. LoadProject copies that
 * row into this object's fields and into members inherited from Document. Every method catches
 * exceptions, prints them to the console and returns false or an empty name, so callers see a
 * failure only through the return value.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Project Implementation Object
    /// </summary>
    public class Project : Document
    {
        //Variables 
        private string objetives;
        private string scope;
        private string comercialPolicy;
        private string restrictions;
        private string exclusions;
        /// <summary>
        /// Kept as a string, unlike the integer ids below; LoadProject copies representant_id as
        /// text with no conversion.
        /// </summary>
        private string representantId;
        private string remark;
        /// <summary>
        /// Both dates are filled from project_start_date and project_finish_date with no null
        /// check, so a row missing either value makes LoadProject fail.
        /// </summary>
        private DateTime initialDate;
        private DateTime finalDate;
        /// <summary>
        /// LoadProject sets the numeric fields from here down only when their column holds a value.
        /// Otherwise they keep what they held before, which is zero on a new object.
        /// </summary>
        private int currencyId;
        private double budget;
        private double assignedBudget;
        private double utilityPercentage;
        private int customerId;
        private int stageId;
        /// <summary>
        /// Unlike the other numeric fields, this one is reset to 0 on each load when
        /// authorization_number is empty.
        /// </summary>
        private int autorizationNumber;

        //Accessors

        public string Objetives {
            get { return objetives; }
            set { objetives = value; }
        }
        public string Scope {
            get { return scope; }
            set { scope = value; }
        }
        public string ComercialPolicy {
            get { return comercialPolicy; }
            set { comercialPolicy = value; }
        }
        public string Restrictions {
            get { return restrictions; }
            set { restrictions = value; }
        }
        public string Exclusions {
            get { return exclusions; }
            set { exclusions = value; }
        }
        public string RepresentantId {
            get { return representantId; }
            set { representantId = value; }
        }
        public string Remark {
            get { return remark; }
            set { remark = value; }
        }
        public DateTime InitialDate {
            get { return initialDate; }
            set { initialDate = value; }
        }
        public DateTime FinalDate {
            get { return finalDate; }
            set { finalDate = value; }
        }
        public int CurrencyId {
            get { return currencyId; }
            set { currencyId = value; }
        }
        public double Budget {
            get { return budget; }
            set { budget = value; }
        }
        public double AssignedBudget {
            get { return assignedBudget; }
            set { assignedBudget = value; }
        }
        public double UtilityPercentage {
            get { return utilityPercentage; }
            set { utilityPercentage = value; }
        }
        public int CustomerId {
            get { return customerId; }
            set { customerId = value; }
        }
        public int StageId {
            get { return stageId; }
            set { stageId = value; }
        }
        public int AutorizationNumber
        {
            get { return autorizationNumber; }
            set { autorizationNumber = value; }
        }

        #region Constructor(s)

        /// <summary>
        /// Project Base Constructor - Defines Class Properties
        /// </summary>
        public Project()
        {
        }

        #endregion

        #region Base Members

        /// <summary>
        /// Search Method for Project
        /// </summary>
        /// <returns>True on success - False on error</returns>
        public bool SearchProject(Hashtable projectParams)
        {
            
            // Called before every ExecuteCommand in this class; the methods further down that use
            // DataHelper.Query do not call it.
            LoadSqlTemplate();
            try
            {
                // Only the success flag from ExecuteCommand comes back; rows the search yields are
                // not copied into this object's fields.
                return DataHelper.ExecuteCommand("searchProject", projectParams);
            }
            catch (Exception exSQL)
            {
                // The exception detail goes only to the console; the caller just sees false.
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Add Method for Project
        /// </summary>
        /// <returns>True on success - False on error</returns>
        public bool AddProject(Hashtable projectParams)
        {
            LoadSqlTemplate();
            try
            {
                // projectParams is passed unchanged, and this method adds no parameters of its
                // own, not even this object's ID.
                return DataHelper.ExecuteCommand("addProject", projectParams);
            }
            catch(Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Update Method for Project
        /// </summary>
        /// <returns>True on success - False on error</returns>
        public bool EditProject(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                // The caller's table must carry whatever identifies the row to update, since
                // nothing from this object is added to it.
                return DataHelper.ExecuteCommand("updateProject", values);
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Erase Method for Project, It Must have a DeleteStatus  
        /// </summary>
        /// <returns>True on success - False on error</returns>
        public bool DeleteProject(int projectId, bool deleteStatus)
        {
            LoadSqlTemplate();
            try
            {
                // Stays false unless every command in the chosen branch reports success.
                bool deleted = false;
                
                Hashtable values = new Hashtable();
                // column param name       value to set       must be added to the where
                values.Add("@project_id@", projectId, "True");
                values.Add("@deleted@", 1, "True");

                //determines if the method must physical or logical delete the record
                if (deleteStatus)
                {
                    if (DataHelper.ExecuteCommand("eraseProject", values))
                    {
                        if (DataHelper.ExecuteCommand("deleteProjectCustomers", values))
                        {
                            deleted = true;
                        }
                    }
                }
                else
                {
                    // This branch goes from sale order lines to the sale order, then expenses,
                    // then the project, and last its customers.
                    if (DataHelper.ExecuteCommand("deleteProjectSaleOrderLines", values))
                    {
                        if (DataHelper.ExecuteCommand("deleteProjectSaleOrder", values))
                        {
                            if (DataHelper.ExecuteCommand("deleteProjectExpenses", values))
                            {
                                if (DataHelper.ExecuteCommand("deleteProject", values))
                                {
                                    if (DataHelper.ExecuteCommand("deleteProjectCustomers", values))
                                    {
                                        deleted = true;
                                    }
                                }
                            }   
                        }
                    }
                }
                
                return deleted;
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Load Method, Must Load by any parameter that you set as Id for this Object 
        /// </summary>
        /// <returns>True on success - False on error</returns>
        public bool LoadProject(int projID)
        {
            try
            {
                // Only the first returned row is read.
                DataHelper.Query("SELECT * FROM projects WHERE project_id = '" + projID + "'");
                if (DataHelper.Next())
                {
                    // ID, Code, Name, Description, Comments, CreatedBy, Status and Type are not
                    // declared in this class and come from Document.
                    ID = Convert.ToInt32(DataHelper.FieldValue("project_id").ToString());
                    // Text columns go through ToString, so a DBNull value becomes an empty string,
                    // not null.
                    Code = DataHelper.FieldValue("code").ToString();
                    Name = DataHelper.FieldValue("name").ToString();
                    Description = DataHelper.FieldValue("description").ToString();
                    Remark = DataHelper.FieldValue("remark").ToString();
                    Comments = DataHelper.FieldValue("comments").ToString();
                    Objetives = DataHelper.FieldValue("objetives").ToString();
                    Scope = DataHelper.FieldValue("scope").ToString();
                    ComercialPolicy = DataHelper.FieldValue("commercial_policy").ToString();
                    Restrictions = DataHelper.FieldValue("restrictions").ToString();
                    Exclusions = DataHelper.FieldValue("exclusions").ToString();
                    CreatedBy = DataHelper.FieldValue("created_by").ToString();
                    RepresentantId = DataHelper.FieldValue("representant_id").ToString();

                    // Dates have no DBNull check. An empty value makes Convert.ToDateTime throw,
                    // the catch returns false, and the text properties set above keep their new
                    // values.
                    InitialDate = Convert.ToDateTime(DataHelper.FieldValue("project_start_date").ToString());
                    FinalDate = Convert.ToDateTime(DataHelper.FieldValue("project_finish_date").ToString());
                    // Each optional numeric column is applied only when it is neither DBNull nor
                    // empty text. For example, if this object first loads a project with budget
                    // 500 and then one whose budget is null, Budget still reads 500.
                    if (DataHelper.FieldValue("currency_id") != System.DBNull.Value && DataHelper.FieldValue("currency_id").ToString() != "")
                    {
                        CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    }
                    if (DataHelper.FieldValue("budget") != System.DBNull.Value && DataHelper.FieldValue("budget").ToString() != "")
                    {
                        Budget = Convert.ToDouble(DataHelper.FieldValue("budget").ToString());
                    }
                    if (DataHelper.FieldValue("assigned_budget") != System.DBNull.Value && DataHelper.FieldValue("assigned_budget").ToString() != "")
                    {
                        AssignedBudget = Convert.ToDouble(DataHelper.FieldValue("assigned_budget").ToString());
                    }
                    if (DataHelper.FieldValue("utility_percentage") != System.DBNull.Value && DataHelper.FieldValue("utility_percentage").ToString() != "")
                    {
                        UtilityPercentage = Convert.ToDouble(DataHelper.FieldValue("utility_percentage").ToString());
                    }
                    if (DataHelper.FieldValue("customer_id") != System.DBNull.Value && DataHelper.FieldValue("customer_id").ToString() != "")
                    {
                        CustomerId = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    }
                    if (DataHelper.FieldValue("status") != System.DBNull.Value && DataHelper.FieldValue("status").ToString() != "")
                    {
                        Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    }
                    if (DataHelper.FieldValue("stage") != System.DBNull.Value && DataHelper.FieldValue("stage").ToString() != "")
                    {
                        StageId = Convert.ToInt32(DataHelper.FieldValue("stage").ToString());
                    }
                    if (DataHelper.FieldValue("type") != System.DBNull.Value && DataHelper.FieldValue("type").ToString() != "")
                    {
                        Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    }
                    if (DataHelper.FieldValue("authorization_number") != System.DBNull.Value && DataHelper.FieldValue("authorization_number").ToString() != "")
                    {
                        AutorizationNumber = Convert.ToInt32(DataHelper.FieldValue("authorization_number").ToString());
                    }
                    else
                    {
                        // authorization_number alone falls back to 0, so a number from an earlier
                        // load never carries over.
                        AutorizationNumber = 0;
                    }
                    
                    // True means a row was found and every conversion above succeeded.
                    return true;
                }

                // No matching project: no property is changed.
                return false;
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        #endregion

        #region Custom Members

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null becomes an empty string, so a null id or name is matched as ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return "";

            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when at least one row links the user through user_groups, ugroups and
        /// ugroup_special_permissions to special_permission_id '1'. Holding it through several
        /// groups still gives true, and no row or any error gives false.
        /// </summary>
        public bool ValidateAutorizationPermission(string userId)
        {
            try
            {
                string SQL = "SELECT a.usr_id FROM users a INNER JOIN user_groups b ON (a.usr_id = b.usr_id) ";
                SQL += "INNER JOIN ugroups c ON (b.ugroup_id = c.ugroup_id) INNER JOIN ugroup_special_permissions d ON (c.ugroup_id = d.ugroup_id) ";
                SQL += "INNER JOIN special_permissions e ON (d.special_permission_id = e.special_permission_id) ";
                SQL += "WHERE e.special_permission_id = '1' AND a.usr_id = '" + EscapeSqlText(userId) + "'";

                DataHelper.Query(SQL);

                if (DataHelper.Next())
                {
                    return true;
                }

                return false;
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Unlike the other methods, this one takes projectId as a string and passes it as is. The
        /// result only says whether getCustomerData reported success; nothing is copied into this
        /// object.
        /// </summary>
        public bool GetCustomerData(string projectId)
        {
            LoadSqlTemplate();

            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_id@", projectId, "True");
                return DataHelper.ExecuteCommand("getCustomerData", values);
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true when a project with this exact name already exists, so true means the name
        /// is taken. An exception also returns false, the same as a free name.
        /// </summary>
        public bool ValidateProjectName(string projectName)
        {
            try
            {
                DataHelper.Query("SELECT name FROM projects WHERE name = '" + EscapeSqlText(projectName) + "'");
                if (DataHelper.Next())
                    return true;

                return false;
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return false;
            }
        }

        /// <summary>
        /// Gives the name of the first matching project. It returns an empty string both when none
        /// matches and when the query fails, so callers cannot tell those cases apart.
        /// </summary>
        public string GetProjectName(int projectId)
        {
            try
            {
                string name = "";
                DataHelper.Query("SELECT name FROM projects WHERE project_id = '" + projectId + "'");
                if (DataHelper.Next())
                    name = DataHelper.FieldValue("name").ToString();

                return name;
            }
            catch (Exception exSQL)
            {
                Console.WriteLine(exSQL.ToString());
                return "";
            }
        }
        #endregion
    }
}
