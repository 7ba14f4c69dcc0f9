/*
 * Keeps one inventory process record in the inherited Document fields and moves it to and from the
 * database through DataHelper. Inserts, updates and deletes run named SQL template commands after
 * LoadSqlTemplate. LoadInventoryProcess instead runs a direct SELECT and copies the first row into
 * the fields. Failures come back as false, except that LoadSqlTemplate sits outside the try
 * blocks, so an exception it raises reaches the caller.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
    public class InventoryProcess: Document
    {
        public InventoryProcess(){ }
        
        /// <summary>
        /// Zeroes the numeric fields and empties the strings; LoadInventoryProcess calls it first
        /// so a miss never leaves values from an earlier load.
        /// </summary>
        public void Reset()
        { 
            ID = 0;
            Type = 0;
            Code = "";
            Name = "";
            Active = 0;
            Comments = "";
        }

        public bool AddInventoryProcess(Hashtable values)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertInventoryProcess", values);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool EditInventoryProcess(Hashtable values)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateInventoryProcess", values);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool Erase(int Id)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@inv_process_id@", Id, "True");

            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("deleteInventoryProcess", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// With no matching row it returns false, with ID set and every other field at its Reset
        /// default. If type or activated is not an integer string, Convert throws and the method
        /// returns false after the earlier fields were already assigned.
        /// </summary>
        public bool LoadInventoryProcess(int id)
        {
            Reset();
            ID = id;

            try
            {
                DataHelper.Query("SELECT * FROM inv_processes WHERE inv_process_id = " + ID);

                if (DataHelper.Next())
                {
                    Code = DataHelper.FieldValue("code").ToString();
                    Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    Name = DataHelper.FieldValue("name").ToString();
                    Comments = DataHelper.FieldValue("remark").ToString();
                    Active = Convert.ToInt32(DataHelper.FieldValue("activated").ToString());

                    return true;
                }
                else
                    return false;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
                return false;
            }
        }
    }
}
