/*
 * Holds an extraction record's fields and moves it to and from the database through DataHelper.
 * Add, update-totals, edit and erase each load the SQL template and run named commands with a
 * Hashtable of parameters, while LoadExtraction reads one row by id and copies its columns onto
 * the properties and the inherited Code and Status. Every method reports failure as false instead
 * of throwing.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Summary description for Extraction.
    /// </summary>
    public class Extraction : Document
    {
        private int warehouseID;
        private int warehouseToID;
        private int importsNumber;
        private int codesNumber;
        private int reorderOptions;
        private string daysPieces;

        public int WarehouseID
        {
            set { warehouseID = value; }
            get { return warehouseID; }
        }

        public int WarehouseToID
        {
            set { warehouseToID = value; }
            get { return warehouseToID; }
        }

        public int ImportsNumber
        {
            set { importsNumber = value; }
            get { return importsNumber; }
        }

        public int CodesNumber
        {
            set { codesNumber = value; }
            get { return codesNumber; }
        }

        public int ReorderOptions
        {
            set { reorderOptions = value; }
            get { return reorderOptions; }
        }

        public string DaysPieces
        {
            set { daysPieces = value; }
            get { return daysPieces; }
        }

        public Extraction()
            : base()
        {
        }

        public bool AddExtraction(Hashtable extractionParams)
        {
            // Each command-based method calls LoadSqlTemplate first; LoadExtraction, which issues
            // its own SQL text, does not.
            this.LoadSqlTemplate();
            try
            {
                // A false result from ExecuteCommand and any exception both give false, so callers
                // cannot tell them apart.
                if (DataHelper.ExecuteCommand("addExtraction", extractionParams))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool UpdateExtractionTotals(Hashtable extractionParams)
        {
            this.LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("updateExtractionTotals", extractionParams))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool LoadExtraction(int extractionId)
        {
            try
            {
                DataHelper.Query("SELECT * FROM extractions WHERE extract_id = '" + extractionId + "'");
                // Only the first matching row is used; when there is none the method returns false
                // and leaves the properties unchanged.
                if (DataHelper.Next())
                {
                    this.Code = DataHelper.FieldValue("code").ToString();
                    // A non-numeric column makes Convert.ToInt32 throw, so the method returns
                    // false while properties assigned before that column keep their new values.
                    this.WarehouseID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    this.WarehouseToID = Convert.ToInt32(DataHelper.FieldValue("wrhs_to_id").ToString());
                    this.ImportsNumber = Convert.ToInt32(DataHelper.FieldValue("imports_number").ToString());
                    this.CodesNumber = Convert.ToInt32(DataHelper.FieldValue("codes_number").ToString());
                    this.ReorderOptions = Convert.ToInt32(DataHelper.FieldValue("reorder_option").ToString());
                    this.DaysPieces = DataHelper.FieldValue("days_pieces").ToString();
                    this.Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                // Unlike the command-based methods, this one writes the exception to the console
                // before returning false.
                System.Console.WriteLine(error.ToString());
                return false;
            }
        }

        public bool EditExtraction(Hashtable extractionParams)
        {
            this.LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("editExtraction", extractionParams))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool EraseExtraction(Hashtable extractionParams)
        {
            this.LoadSqlTemplate();
            try
            {
                // Lines are erased before the header, and eraseExtraction runs only if that
                // succeeds; if the header erase then fails, the lines stay deleted and false is
                // returned.
                if (DataHelper.ExecuteCommand("eraseExtractionLines", extractionParams))
                {
                    if (DataHelper.ExecuteCommand("eraseExtraction", extractionParams))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
