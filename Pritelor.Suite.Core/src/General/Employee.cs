namespace Pritelor.Suite.Core.General
{
    using System;
    using System.Security;
    using System.Xml;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Core;


    /// <summary>
    /// Empleado
    /// </summary>
    public class Employee : BaseEntity
    {

        #region Methods

        /// <summary>
        /// Loads the employee other info.
        /// </summary>
        /// <param name="loginName">Name of the login.</param>
        /// <param name="employeeTypeId">The employee type id.</param>
        /// <param name="storeId">The store id.</param>
        /// <returns></returns>
        public bool LoadEmployeeOtherInfo(string loginName, int employeeTypeId, int storeId)
        {

            // Any exception thrown while loading is caught below and reported only as a false
            // return, so callers cannot tell a lookup miss from a database or conversion failure.
            try
            {
                this.objEmpOper = new EmployeeOperation();
                this.objEmpOper.DataHelper = this.DataHelper;

                // The cached document is tried first. Only when it holds no employee with this
                // login name is the database queried with the type and store filters.
                if (!this.LoadEmployeeFromDocument(loginName))
                {
                    this.objEmpOper = new EmployeeOperation();
                    this.objEmpOper.DataHelper = this.DataHelper;

                    Hashtable hash = new Hashtable();
                    // The login name is trimmed here, but the cache lookup above compares the
                    // untrimmed value exactly. A name with surrounding spaces therefore always
                    // misses the cache.
                    hash.Add("@login_name@", loginName.Trim(), "True");
                    hash.Add("@employee_type_id@", employeeTypeId, "False");
                    hash.Add("@store_id@", storeId, "False");

                    if (this.objEmpOper.SelectEmployeeOtherInfo(hash))
                    {
                        if (this.DataHelper.Next())
                        {
                            // Each id column goes through ToString before Convert.ToInt32. An
                            // empty or non-numeric value throws, and the catch turns that into a
                            // false return.
                            this.employeeId = Convert.ToInt32(this.DataHelper.FieldValue("employee_id").ToString());
                            this.bPartnerId = Convert.ToInt32(this.DataHelper.FieldValue("bpartner_id").ToString());
                            this.usrId = Convert.ToInt32(this.DataHelper.FieldValue("usr_id").ToString());

                            this.employeeCode = this.DataHelper.FieldValue("employee_code").ToString();
                            this.employeeName = this.DataHelper.FieldValue("employee_name").ToString();
                            this.employeeDescription = this.DataHelper.FieldValue("employee_description").ToString();
                            this.usrLoginName = this.DataHelper.FieldValue("login_name").ToString();
                            this.usrPassword = this.DataHelper.FieldValue("password").ToString();
                            this.usrName = this.DataHelper.FieldValue("usr_name").ToString();
                            this.usrCode = this.DataHelper.FieldValue("usr_code").ToString();

                            // The cache is replaced with a document holding only this employee.
                            // Any employee cached earlier is dropped, so the cache holds at most
                            // one entry.
                            this.xmlTempEmployee = this.GenerateXmlDocument();
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    return true;
                }

                // This is reached when the query succeeds but returns no row. No field is changed
                // in that case.
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Loads the employee other info.
        /// </summary>
        /// <param name="idUsr">The id usr.</param>
        /// <param name="employeeTypeId">The employee type id.</param>
        /// <param name="storeId">The store id.</param>
        /// <returns></returns>
        public bool LoadEmployeeOtherInfo(int idUsr, int employeeTypeId, int storeId)
        {
            // This overload filters by user id. Both a failed query and an empty result give
            // false.
            try
            {
                this.objEmpOper = new EmployeeOperation();
                this.objEmpOper.DataHelper = this.DataHelper;

                Hashtable hash = new Hashtable();
                hash.Add("@usr_id@", idUsr, "False");
                hash.Add("@employee_type_id@", employeeTypeId, "False");
                hash.Add("@store_id@", storeId, "False");

                if (this.objEmpOper.SelectEmployeeOtherInfo(hash))
                {
                    if (this.DataHelper.Next())
                    {
                        // The database row is read first so that its login name can key the cache
                        // lookup. On a cache hit, the fields come from the cached document instead
                        // of this row.
                        if (!this.LoadEmployeeFromDocument(this.DataHelper.FieldValue("login_name").ToString()))
                        {
                            this.employeeId = Convert.ToInt32(this.DataHelper.FieldValue("employee_id").ToString());
                            this.bPartnerId = Convert.ToInt32(this.DataHelper.FieldValue("bpartner_id").ToString());
                            this.usrId = Convert.ToInt32(this.DataHelper.FieldValue("usr_id").ToString());

                            this.employeeCode = this.DataHelper.FieldValue("employee_code").ToString();
                            this.employeeName = this.DataHelper.FieldValue("employee_name").ToString();
                            this.employeeDescription = this.DataHelper.FieldValue("employee_description").ToString();
                            this.usrLoginName = this.DataHelper.FieldValue("login_name").ToString();
                            this.usrPassword = this.DataHelper.FieldValue("password").ToString();
                            this.usrName = this.DataHelper.FieldValue("usr_name").ToString();
                            this.usrCode = this.DataHelper.FieldValue("usr_code").ToString();

                            this.xmlTempEmployee = this.GenerateXmlDocument();
                        }
                        // The method returns true whether the fields came from the cache or from
                        // the row.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// Loads the employee.
        /// </summary>
        /// <param name="empId">The emp id.</param>
        /// <returns></returns>
        public bool LoadEmployee(string empId)
        {
            // The id is embedded as a quoted literal, with single quotes doubled and null turned
            // into an empty string. Other characters in the id pass into the statement unchanged.
            try
            {
                DataHelper.Query("SELECT * FROM employees WHERE employee_id = '" + (empId ?? "").Replace("'", "''") + "'");

                // When no row matches, every field keeps its previous value and the method returns
                // false.
                if (this.DataHelper.Next())
                {
                    // Here the raw field value is converted directly, unlike the other loaders. A
                    // DBNull in these columns converts to 0 instead of throwing.
                    this.bPartnerId = Convert.ToInt32(this.DataHelper.FieldValue("bpartner_id"));
                    this.employeeId = Convert.ToInt32(this.DataHelper.FieldValue("employee_id"));
                    this.employeeName = this.DataHelper.FieldValue("name").ToString();
                    this.employeeDescription = this.DataHelper.FieldValue("description").ToString();

                    this.areaId = this.DataHelper.FieldValue("area_id").ToString();
                    this.levelId = this.DataHelper.FieldValue("level_id").ToString();
                    this.positionId = this.DataHelper.FieldValue("position_id").ToString();

                    // A null salary is stored as 0, so a missing salary reads the same as a zero
                    // salary.
                    if (this.DataHelper.FieldValue("net_monthly_salary") != DBNull.Value)
                        this.netMonthlySalary = Convert.ToDouble(this.DataHelper.FieldValue("net_monthly_salary"));
                    else
                        this.netMonthlySalary = 0;

                    this.netMonthlyCurrencyId = this.DataHelper.FieldValue("salary_currency_id").ToString();
                    this.position = this.DataHelper.FieldValue("job_id").ToString();

                    // A null or blank start date becomes DateTime.MinValue, which marks "no date"
                    // for callers.
                    if (this.DataHelper.FieldValue("job_start") != DBNull.Value && this.DataHelper.FieldValue("job_start").ToString().Trim() != "")
                        this.jobStart = Convert.ToDateTime(this.DataHelper.FieldValue("job_start"));
                    else
                        this.jobStart = DateTime.MinValue;

                    // Active is set to 0 when a finish date is present (the employee has left) and
                    // to 1 when it is absent or blank. Together with jobFinish, this is the only
                    // place in the shown code that sets Active.
                    if (this.DataHelper.FieldValue("job_finish") != DBNull.Value && this.DataHelper.FieldValue("job_finish").ToString().Trim() != "")
                    {
                        this.jobFinish = Convert.ToDateTime(this.DataHelper.FieldValue("job_finish"));
                        this.Active = 0;
                    }
                    else
                    {
                        this.jobFinish = DateTime.MinValue;
                        this.Active = 1;
                    }

                    this.storeId = this.DataHelper.FieldValue("store_id").ToString();
                    this.bossId = this.DataHelper.FieldValue("boss_id").ToString();
                    this.jobFinishComments = this.DataHelper.FieldValue("job_finish_comments").ToString();

                    // A missing birth date falls back to DateTime.Today, not MinValue. Callers
                    // cannot tell a defaulted birth date from a real one.
                    if (this.DataHelper.FieldValue("birth_date") != DBNull.Value && (this.DataHelper.FieldValue("birth_date")).ToString() != "")
                        this.birthDate = Convert.ToDateTime(this.DataHelper.FieldValue("birth_date"));
                    else
                        this.birthDate = DateTime.Today;


                    // Missing lookup ids (civil status, study, country, state, city) default to
                    // -1, while a missing child count defaults to 0.
                    if (this.DataHelper.FieldValue("civil_status_id") != DBNull.Value && (this.DataHelper.FieldValue("civil_status_id")).ToString() != "")
                        this.civilStatus = Convert.ToInt32(this.DataHelper.FieldValue("civil_status_id"));
                    else
                        this.civilStatus = -1;

                    if (this.DataHelper.FieldValue("childs_number") != DBNull.Value && (this.DataHelper.FieldValue("childs_number")).ToString() != "")
                        this.childsNumber = Convert.ToInt32(this.DataHelper.FieldValue("childs_number"));
                    else
                        this.childsNumber = 0;

                    if (this.DataHelper.FieldValue("study_id") != DBNull.Value && (this.DataHelper.FieldValue("study_id")).ToString() != "")
                        this.studyId = Convert.ToInt32(this.DataHelper.FieldValue("study_id"));
                    else
                        this.studyId = -1;

                    this.studiesDescription = this.DataHelper.FieldValue("study_description").ToString();

                    if (this.DataHelper.FieldValue("country_id") != DBNull.Value && (this.DataHelper.FieldValue("country_id")).ToString() != "")
                        this.employeeCountryId = Convert.ToInt32(this.DataHelper.FieldValue("country_id"));
                    else
                        this.employeeCountryId = -1;

                    if (this.DataHelper.FieldValue("state_id") != DBNull.Value && (this.DataHelper.FieldValue("state_id")).ToString() != "")
                        this.employeeStateId = Convert.ToInt32(this.DataHelper.FieldValue("state_id"));
                    else
                        this.employeeStateId = -1;

                    if (this.DataHelper.FieldValue("city_id") != DBNull.Value && (this.DataHelper.FieldValue("city_id")).ToString() != "")
                        this.employeeCityId = Convert.ToInt32(this.DataHelper.FieldValue("city_id"));
                    else
                        this.employeeCityId = -1;
                }
                else
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// Searchs the employee salary.
        /// </summary>
        /// <param name="employeeId">The employee id.</param>
        /// <returns></returns>
        public bool SearchEmployeeSalary(string employeeId)
        {
            // Each command below loads the SQL template before it runs, and the named command is
            // executed with the hashtable of placeholder values. The result is false on any
            // exception.
            Hashtable hash = new Hashtable();
            hash.Add("@employee_id@", employeeId, "True");
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchEmployeeSalary", hash);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Inserts the employee salary.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool InsertEmployeeSalary(Hashtable values)
        {
            // The caller builds the hashtable and must supply every placeholder the
            // insertEmployeeSalary command expects.
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("insertEmployeeSalary", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }
        
        /// <summary>
        /// Updates the employee salary.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool UpdateEmployeeSalary(Hashtable values)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("updateEmployeeSalary", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Searchs the employee benefits.
        /// </summary>
        /// <param name="employeeId">The employee id.</param>
        /// <returns></returns>
        public bool SearchEmployeeBenefits(string employeeId)
        {
            Hashtable hash = new Hashtable();
            hash.Add("@employee_id@", employeeId, "True");
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchEmployeeBenefits", hash);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Inserts the employee benefit.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool InsertEmployeeBenefit(Hashtable values)
        {
             this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("insertEmployeeBenefit", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }
        
        /// <summary>
        /// Updates the employee benefit.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool UpdateEmployeeBenefit(Hashtable values)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("updateEmployeeBenefit", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Searchs the employee vacations.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool SearchEmployeeVacations(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchEmployeeVacations", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Searchs the employee vacations totals.
        /// </summary>
        /// <returns></returns>
        public bool SearchEmployeeVacationsTotals()
        {
            // This command is given an empty parameter table, so it runs with no filters.
            Hashtable hash = new Hashtable();
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchEmployeeVacationsTotals", hash);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Inserts the employee vacation.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool InsertEmployeeVacation(Hashtable values)
        {
           this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("insertEmployeeVacation", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }   
        }
        
        /// <summary>
        /// Updates the employee vacation.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool UpdateEmployeeVacation(Hashtable values)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("updateEmployeeVacation", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Searchs the tranings.
        /// </summary>
        /// <param name="bossId">The boss id.</param>
        /// <returns></returns>
        public bool SearchTranings(string bossId)
        {
            Hashtable hash = new Hashtable();
            // The boss id is added with "True", the same flag used for the text-valued login name
            // and employee ids.
            hash.Add("@boss_id@", bossId, "True");
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchTranings", hash);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Searchs the traning lines.
        /// </summary>
        /// <param name="employeeId">The employee id.</param>
        /// <returns></returns>
        public bool SearchTraningLines(string employeeId)
        {
            Hashtable hash = new Hashtable();
            hash.Add("@employee_id@", employeeId, "True");
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchTraningLines", hash);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }
        
        /// <summary>
        /// Inserts the employee training.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool InsertEmployeeTraining(Hashtable values)
        {
             this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("insertEmployeeTraining", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }

        /// <summary>
        /// Updates the employee training.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool UpdateEmployeeTraining(Hashtable values)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("updateEmployeeTraining", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            } 
        }
        /// <summary>
        /// This looks up the cached document by exact, case-sensitive login name match. Callers
        /// read a false return as "not cached".
        /// </summary>
        private bool LoadEmployeeFromDocument(string loginName)
        {
            // When no node matches, xmlEmployeeNode stays null and the first field access throws.
            // The catch then returns false, which is how a cache miss is signalled.
            try
            {
                XmlNode xmlEmployeeNode = null;
                // SelectNodes is called on xmlTempEmployee, which is unset until a database load
                // has run once. The resulting exception is also reported as a miss.
                foreach (XmlNode candidate in this.xmlTempEmployee.SelectNodes("Employees/Employee"))
                {
                    XmlNode loginNode = candidate.SelectSingleNode("UsrLoginName");
                    if (loginNode != null && loginNode.InnerText == loginName)
                    {
                        xmlEmployeeNode = candidate;
                        break;
                    }
                }

                // Fields are assigned one at a time. If a later node is missing, the earlier
                // fields are already overwritten even though the result is false.
                this.employeeId = Convert.ToInt32(xmlEmployeeNode.SelectSingleNode("EmployeeId").InnerText.ToString());
                this.bPartnerId = Convert.ToInt32(xmlEmployeeNode.SelectSingleNode("bPartnerId").InnerText.ToString());
                this.usrId = Convert.ToInt32(xmlEmployeeNode.SelectSingleNode("UsrId").InnerText.ToString());

                this.employeeCode = xmlEmployeeNode.SelectSingleNode("EmployeeCode").InnerText.ToString();
                this.employeeName = xmlEmployeeNode.SelectSingleNode("EmployeeName").InnerText.ToString();
                this.employeeDescription = xmlEmployeeNode.SelectSingleNode("EmployeeDescription").InnerText.ToString();
                this.usrLoginName = xmlEmployeeNode.SelectSingleNode("UsrLoginName").InnerText.ToString();
                this.usrPassword = xmlEmployeeNode.SelectSingleNode("UsrPassword").InnerText.ToString();
                this.usrName = xmlEmployeeNode.SelectSingleNode("UsrName").InnerText.ToString();
                this.usrCode = xmlEmployeeNode.SelectSingleNode("UsrCode").InnerText.ToString();

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// This builds a one-employee XML document from the current fields. Text values are escaped
        /// with SecurityElement.Escape so that characters like &lt; and &amp; do not break LoadXml.
        /// </summary>
        private XmlDocument GenerateXmlDocument()
        {
            XmlDocument xmldocument = new XmlDocument();
            try
            {
                string xmlstring = "";
                xmlstring = "<Employees><Employee><EmployeeId>" + this.employeeId.ToString() + "</EmployeeId><bPartnerId>" +
                this.bPartnerId.ToString() + "</bPartnerId><EmployeeCode>" + SecurityElement.Escape(this.employeeCode) +
                                        "</EmployeeCode><EmployeeName>" + SecurityElement.Escape(this.employeeName) +
                                        "</EmployeeName><EmployeeDescription>" + SecurityElement.Escape(this.employeeDescription) + "</EmployeeDescription><UsrId>" + this.usrId.ToString() +
                                        "</UsrId><UsrLoginName>" + SecurityElement.Escape(this.usrLoginName) + "</UsrLoginName><UsrPassword>" + SecurityElement.Escape(this.usrPassword) + "</UsrPassword><UsrName>" + SecurityElement.Escape(this.usrName) + "</UsrName><UsrCode>" + SecurityElement.Escape(this.usrCode) + "</UsrCode></Employee></Employees>";

                // If LoadXml fails, the exception is swallowed and an empty document is returned.
                // Later cache lookups then find no Employee node and fall back to the database.
                xmldocument.LoadXml(xmlstring);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            return xmldocument;
        }

        #endregion

        #region Vars
        /// <summary>
        /// This is the single-entry employee cache. The setter below lets a caller replace it with
        /// a document of several Employee nodes, and the lookup scans all of them.
        /// </summary>
        private XmlDocument xmlTempEmployee;

        private int employeeId;
        private int bPartnerId;
        private string employeeCode;
        private string employeeName;
        private string employeeDescription;
        private int usrId;
        private string usrLoginName;
        private string usrPassword;
        private string usrName;
        private string usrCode;

        private string areaId;
        private string levelId;
        private string positionId;
        private double netMonthlySalary;
        private string netMonthlyCurrencyId;
        private string position;

        private DateTime jobStart;
        private DateTime jobFinish;
        private string storeId;
        private string bossId;
        private string jobFinishComments;
        private DateTime birthDate;

        private int civilStatus;
        private int childsNumber;
        private int studyId;
        private string studiesDescription;
        private int employeeCountryId;
        private int employeeStateId;
        private int employeeCityId;
        private EmployeeOperation objEmpOper;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the XML temp employee.
        /// </summary>
        /// <value>The XML temp employee.</value>
        public XmlDocument XmlTempEmployee
        {
            get { return this.xmlTempEmployee; }
            set { this.xmlTempEmployee = value; }
        }
        /// <summary>
        /// Gets or sets the employee id.
        /// </summary>
        /// <value>The employee id.</value>
        public int EmployeeId
        {
            get { return this.employeeId; }
            set { this.employeeId = value; }
        }
        
        /// <summary>
        /// Gets or sets the B partner id.
        /// </summary>
        /// <value>The B partner id.</value>
        public int BPartnerId
        {
            get { return this.bPartnerId; }
            set { this.bPartnerId = value; }
        }
      
      /// <summary>
      /// Gets or sets the USR id.
      /// </summary>
      /// <value>The USR id.</value>
        public int UsrId
        {
            get { return this.usrId; }
            set { this.usrId = value; }
        }

        /// <summary>
        /// Gets or sets the employee code.
        /// </summary>
        /// <value>The employee code.</value>
        public string EmployeeCode
        {
            get { return this.employeeCode; }
            set { this.employeeCode = value; }
        }
      
      /// <summary>
      /// Gets or sets the name of the employee.
      /// </summary>
      /// <value>The name of the employee.</value>
        public string EmployeeName
        {
            get { return this.employeeName; }
            set { this.employeeName = value; }
        }
      
      /// <summary>
      /// Gets or sets the employee description.
      /// </summary>
      /// <value>The employee description.</value>
        public string EmployeeDescription
        {
            get { return this.employeeDescription; }
            set { this.employeeDescription = value; }
        }
       
        /// <summary>
        /// Gets or sets the name of the USR login.
        /// </summary>
        /// <value>The name of the USR login.</value>
        public string UsrLoginName
        {
            get { return this.usrLoginName; }
            set { this.usrLoginName = value; }
        }
      
      /// <summary>
      /// Gets or sets the USR password.
      /// </summary>
      /// <value>The USR password.</value>
        public string UsrPassword
        {
            get { return this.usrPassword; }
            set { this.usrPassword = value; }
        }
      
      /// <summary>
      /// Gets or sets the name of the usr.
      /// </summary>
      /// <value>The name of the usr.</value>
        public string UsrName
        {
            get { return this.usrName; }
            set { this.usrName = value; }
        }
      
      /// <summary>
      /// Gets or sets the USR code.
      /// </summary>
      /// <value>The USR code.</value>
        public string UsrCode
        {
            get { return this.usrCode; }
            set { this.usrCode = value; }
        }

        /// <summary>
        /// Gets or sets the area id.
        /// </summary>
        /// <value>The area id.</value>
        public string AreaId
        {
            get { return this.areaId; }
            set { this.areaId = value; }
        }
      
      /// <summary>
      /// Gets or sets the level id.
      /// </summary>
      /// <value>The level id.</value>
        public string LevelId
        {
            get { return this.levelId; }
            set { this.levelId = value; }
        }
      
      /// <summary>
      /// Gets or sets the position id.
      /// </summary>
      /// <value>The position id.</value>
        public string PositionId
        {
            get { return this.positionId; }
            set { this.positionId = value; }
        }
      
      /// <summary>
      /// Gets or sets the net monthly salary.
      /// </summary>
      /// <value>The net monthly salary.</value>
        public double NetMonthlySalary
        {
            get { return this.netMonthlySalary; }
            set { this.netMonthlySalary = value; }
        }
      
      /// <summary>
      /// Gets or sets the net monthly currency id.
      /// </summary>
      /// <value>The net monthly currency id.</value>
        public string NetMonthlyCurrencyId
        {
            get { return this.netMonthlyCurrencyId; }
            set { this.netMonthlyCurrencyId = value; }
        }
       
        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public string Position
        {
            get { return this.position; }
            set { this.position = value; }
        }
      
      /// <summary>
      /// Gets or sets the job start.
      /// </summary>
      /// <value>The job start.</value>
        public DateTime JobStart
        {
            get { return this.jobStart; }
            set { this.jobStart = value; }
        }
      
      /// <summary>
      /// Gets or sets the job finish.
      /// </summary>
      /// <value>The job finish.</value>
        public DateTime JobFinish
        {
            get { return this.jobFinish; }
            set { this.jobFinish = value; }
        }
      
      /// <summary>
      /// Gets or sets the store id.
      /// </summary>
      /// <value>The store id.</value>
        public string StoreId
        {
            get { return this.storeId; }
            set { this.storeId = value; }
        }
      
      /// <summary>
      /// Gets or sets the boss id.
      /// </summary>
      /// <value>The boss id.</value>
        public string BossId
        {
            get { return this.bossId; }
            set { this.bossId = value; }
        }
      
      /// <summary>
      /// Gets or sets the job finish comments.
      /// </summary>
      /// <value>The job finish comments.</value>
        public string JobFinishComments
        {
            get { return this.jobFinishComments; }
            set { this.jobFinishComments = value; }
        }
      
      /// <summary>
      /// Gets or sets the birth date.
      /// </summary>
      /// <value>The birth date.</value>
        public DateTime BirthDate
        {
            get { return this.birthDate; }
            set { this.birthDate = value; }
        }
        
        /// <summary>
        /// Gets or sets the civil status.
        /// </summary>
        /// <value>The civil status.</value>
        public int CivilStatus
        {
            get { return this.civilStatus; }
            set { this.civilStatus = value; }
        }
      
      /// <summary>
      /// Gets or sets the childs number.
      /// </summary>
      /// <value>The childs number.</value>
        public int ChildsNumber
        {
            get { return this.childsNumber; }
            set { this.childsNumber = value; }
        }
      
      /// <summary>
      /// Gets or sets the study id.
      /// </summary>
      /// <value>The study id.</value>
        public int StudyId
        {
            get { return this.studyId; }
            set { this.studyId = value; }
        }
      
      /// <summary>
      /// Gets or sets the studies description.
      /// </summary>
      /// <value>The studies description.</value>
        public string StudiesDescription
        {
            get { return this.studiesDescription; }
            set { this.studiesDescription = value; }
        }
      
      /// <summary>
      /// Gets or sets the employee country id.
      /// </summary>
      /// <value>The employee country id.</value>
        public int EmployeeCountryId
        {
            get { return this.employeeCountryId; }
            set { this.employeeCountryId = value; }
        }
      
      /// <summary>
      /// Gets or sets the employee state id.
      /// </summary>
      /// <value>The employee state id.</value>
        public int EmployeeStateId
        {
            get { return this.employeeStateId; }
            set { this.employeeStateId = value; }
        }
      
      /// <summary>
      /// Gets or sets the employee city id.
      /// </summary>
      /// <value>The employee city id.</value>
        public int EmployeeCityId
        {
            get { return this.employeeCityId; }
            set { this.employeeCityId = value; }
        }

        #endregion
    }
}
