/*
 * Runs the survey commands through DataHelper.ExecuteCommand after LoadSqlTemplate: searching
 * surveys and answered surveys, reading questions, finding an employee's current surveys, and
 * inserting or updating surveys, questions, answers and survey status. Methods that take a single
 * id build their own one-entry parameter table; the rest pass the caller's table through.
 * LoadSqlTemplate runs outside each try, so its exceptions reach the caller, while a command
 * exception turns into false and is not passed on.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class SurveyOperation: BaseEntity
    {
        #region Surveys

        public bool SearchSurveys(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSurveys", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Wraps surveyId as the only parameter; GetSurveyQuestions builds the same table but runs
        /// getSurveyQuestions, a separate command.
        /// </summary>
        public bool SearchSurveyQuestions(string surveyId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@survey_id@", surveyId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSurveyQuestions", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// employeeId is a string and goes into the table unconverted, so its format is whatever
        /// the caller supplies.
        /// </summary>
        public bool GetEmployeeCurrentSurveys(string employeeId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@employee_id@", employeeId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("getEmployeeCurrentSurveys", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }


        public bool GetSurveyQuestions(string surveyId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@survey_id@", surveyId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("getSurveyQuestions", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// InsertSurveyAnswer and UpdateSurveyStatus are separate calls that this class does not
        /// join, so the caller orders them.
        /// </summary>
        public bool InsertSurveyAnswer(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSurveyAnswer", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool UpdateSurveyStatus(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSurveyStatus", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserting a survey and inserting its questions take one call each, and htParams carries
        /// whatever keys the caller set, with no checks here.
        /// </summary>
        public bool InsertSurvey(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSurvey", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool InsertSurveyQuestion(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSurveyQuestion", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// The update methods return false both when the command reports failure and when it
        /// throws, so false alone does not say which happened.
        /// </summary>
        public bool UpdateSurvey(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSurvey", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool UpdateSurveyQuestion(Hashtable htParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSurveyQuestion", htParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Takes a caller-built table, unlike the id-only methods above.
        /// </summary>
        public bool SearchAnsweredSurveys(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchAnsweredSurveys", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }


        #endregion
    }
}
