/*
 * Holds one recruit's details in six properties and runs the recruit and recruit-exam commands.
 * The search, insert and edit methods pass a parameter table to named template commands after
 * LoadSqlTemplate and keep any command exception on DataHelper.exception. LoadRecruit instead runs
 * two direct SELECTs: it fills the properties from the recruit row, then fills employeeId from a
 * second query. All recruit columns are therefore read before the second query runs. LoadRecruit
 * reports an exception only as false.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class RecruitOperation:BaseEntity
    {
        #region Propierties

        /// <summary>
        /// These backing fields are written directly by LoadRecruit; the properties only expose
        /// them.
        /// </summary>
        private string recruitName;
        public string RecruitName
        {
            get { return (recruitName); }
            set { recruitName = value; }
        }

        private string interviewDescription;
        public string InterviewDescription
        {
            get { return (interviewDescription); }
            set { interviewDescription = value; }
        }

        private DateTime interviewDate;
        public DateTime InterviewDate
        {
            get { return (interviewDate); }
            set { interviewDate = value; }
        }

        private string lastCompany;
        public string LastCompany
        {
            get { return (lastCompany); }
            set { lastCompany = value; }
        }

        private string lastSalary;
        public string LastSalary
        {
            get { return (lastSalary); }
            set { lastSalary = value; }
        }

        private string employeeId;
        public string EmployeeId
        {
            get { return (employeeId); }
            set { employeeId = value; }
        }
        
        #endregion

        #region Exam Operations

        /// <summary>
        /// The exam search, insert and update methods share one pattern: LoadSqlTemplate runs
        /// outside the try, so its exceptions propagate, while a command exception is stored and
        /// the method returns false.
        /// </summary>
        public bool SearchRecruitExams(Hashtable ht)
        {

            LoadSqlTemplate();
            try
            { 
                return DataHelper.ExecuteCommand("searchRecruitExams", ht);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool InsertRecruitExam(Hashtable ht)
        {
            
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRecruitExam", ht);
            }
            catch(Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool UpdateRecruitExam(Hashtable ht)
        {

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateRecruitExam", ht);
            }
            catch(Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        } 

        #endregion

        #region Recruit Operations

        public bool SearchRecruits(Hashtable ht)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchRecruits", ht);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns true whether or not a recruit row is found. On a miss the properties keep
        /// whatever values they had, so the return value does not tell a miss from a hit.
        /// </summary>
        public bool LoadRecruit(string recruitId)
        {
            try
            {
                // Doubles single quotes before the id goes into the quoted SQL literal and treats
                // null as empty: a'b becomes a''b.
                string safeRecruitId = (recruitId ?? "").Replace("'", "''");
                DataHelper.Query("SELECT * FROM rh_recruits WHERE recruit_id = '" + safeRecruitId + "'");
                if (DataHelper.Next())
                {
                    recruitName = DataHelper.FieldValue("name").ToString();
                    interviewDescription = DataHelper.FieldValue("interview").ToString();

                    // A null or empty interview_date falls back to today's date, so InterviewDate
                    // holds a value after a hit. Any other value must convert to DateTime, or the
                    // load returns false.
                    if (DataHelper.FieldValue("interview_date") != DBNull.Value && DataHelper.FieldValue("interview_date").ToString() != "")
                        interviewDate = Convert.ToDateTime(DataHelper.FieldValue("interview_date"));
                    else
                        interviewDate = DateTime.Today;

                    lastCompany = DataHelper.FieldValue("last_company").ToString();
                    lastSalary = DataHelper.FieldValue("last_salary").ToString();


                    // Looks up an employee row carrying this recruit_id; when there is no match,
                    // EmployeeId is set to the string "-1".
                    DataHelper.Query("SELECT employee_id FROM employees WHERE recruit_id = '" + safeRecruitId + "'");
                    if (DataHelper.Next())
                        employeeId = DataHelper.FieldValue("employee_id").ToString();
                    else
                        employeeId = "-1";

                   
                }

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Builds the single recruit_id parameter itself, so callers pass only the id string.
        /// </summary>
        public bool SearchRecruitTakenExams(string recruitId)
        {
            Hashtable ht = new Hashtable();
            ht.Add("@recruit_id@", recruitId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchRecruitTakenExams", ht);
            }
            catch(Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool InsertRecruit(Hashtable ht)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertRecruit", ht);
            }
            catch(Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool EditRecruit(Hashtable ht)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("editRecruit", ht);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        } 

        #endregion
    }
}
