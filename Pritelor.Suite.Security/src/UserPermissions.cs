/*
 * Holds the warehouses (view, in, out) and companies a user is allowed, each kept both as a list
 * and as a comma-separated string. Every instance starts with the placeholder "-1" in all eight
 * holders. The second constructor replaces only the CSV strings, and only with values that are not
 * empty. Clear empties the lists and sets the strings to null, and the CSV getters then return
 * null.
 */
using System;
using System.Collections;

namespace Pritelor.Suite.Security
{
    public class UserPermissions
    {
        /// <summary>
        /// The "-1" placeholder fills every list and string until real values arrive.
        /// </summary>
        private const String DEFAULT_WRHS="-1";
        private const String DEFAULT_COMPANIES="-1";

        private ArrayList allowedWrhsView;
        private ArrayList allowedWrhsIn;
        private ArrayList allowedWrhsOut;
        private ArrayList allowedCompanies;

        private string csvAllowedWrhsView;
        private string csvAllowedWrhsIn;
        private string csvAllowedWrhsOut;
        private string csvAllowedCompanies;

        //Constructores
        #region Constructors
        public UserPermissions()
        {
            Initialize();
        }//end constructor

        public UserPermissions(
            string csvAllowedWrhsView, string csvAllowedWrhsIn, string csvAllowedWrhsOut, string csvAllowedCompanies)
        {
            Initialize();

            // A null or empty argument leaves the "-1" default in place; the lists are never
            // filled from these strings and keep just "-1".
            if (csvAllowedWrhsView != null && csvAllowedWrhsView != "") this.csvAllowedWrhsView = csvAllowedWrhsView;
            if (csvAllowedWrhsIn != null && csvAllowedWrhsIn != "") this.csvAllowedWrhsIn = csvAllowedWrhsIn;
            if (csvAllowedWrhsOut != null && csvAllowedWrhsOut != "") this.csvAllowedWrhsOut = csvAllowedWrhsOut;
            if (csvAllowedCompanies != null && csvAllowedCompanies != "") this.csvAllowedCompanies = csvAllowedCompanies;
        }//end constructor
        #endregion

        private void Initialize()
        {
            // Called by both constructors, so no instance starts with null lists or strings.
            allowedWrhsView = new ArrayList();
            allowedWrhsIn = new ArrayList();
            allowedWrhsOut = new ArrayList();
            allowedCompanies = new ArrayList();

            allowedWrhsView.Add(DEFAULT_WRHS);
            allowedWrhsIn.Add(DEFAULT_WRHS);
            allowedWrhsOut.Add(DEFAULT_WRHS);
            allowedCompanies.Add(DEFAULT_COMPANIES);

            csvAllowedWrhsView = DEFAULT_WRHS;
            csvAllowedWrhsIn = DEFAULT_WRHS;
            csvAllowedWrhsOut = DEFAULT_WRHS;
            csvAllowedCompanies = DEFAULT_COMPANIES;
        }//end function


        public void Clear()
        {
            // After this the CSV getters return null rather than "-1", and the lists are empty.
            csvAllowedWrhsView = null;
            csvAllowedWrhsIn = null;
            csvAllowedWrhsOut = null;
            csvAllowedCompanies = null;

            allowedWrhsView.Clear();
            allowedWrhsIn.Clear();
            allowedWrhsOut.Clear();
            allowedCompanies.Clear();
        }//end function

        #region Public Properties
        public String CsvAllowedWrhsView { get { return csvAllowedWrhsView; } }
        public String CsvAllowedWrhsIn { get { return csvAllowedWrhsIn; } }
        
        public String CsvAllowedWrhsOut { get { return csvAllowedWrhsOut; } } 

        public String CsvAllowedCompanies { get { return csvAllowedCompanies; }}
        #endregion 
    }//end class
}//end namespace
