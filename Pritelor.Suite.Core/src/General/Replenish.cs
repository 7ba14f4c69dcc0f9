/*
 * Replenish holds a warehouse id, a product id and minimum and maximum levels, and runs the
 * insertReplenish, updateReplenish, deleteReplenish and loadReplenish commands through the
 * inherited DataHelper, each after LoadSqlTemplate. Add and Edit send only the caller's parameter
 * table, so they do not write the properties. LoadReplenish is the only command method that fills
 * the properties.
 */
using System;
using Pritelor.Suite.Security;
using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Replenishment levels of one product in one warehouse; the command methods return false on
    /// any exception.
    /// </summary>
    public class Replenish:BaseEntity
    {
        private int wrhsID;
        private int productID;
        private float levelMin;
        private float levelMax;

        public int WrhsID
        {
            get { return wrhsID; }
            set { wrhsID = value; }
        }

        public int ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        public float LevelMin
        {
            get { return levelMin; }
            set { levelMin = value; }
        }

        public float LevelMax
        {
            get { return levelMax; }
            set { levelMax = value; }
        }


        public Replenish()
        {
        }

        public bool Add(Hashtable parameters)
        {
            // LoadSqlTemplate runs outside the try here and in every other command method, so a
            // failure there propagates instead of returning false.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertReplenish", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool Edit(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateReplenish", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool Erase(string repId)
        {
            Hashtable parameters = new Hashtable();
            // repId goes to the delete unchecked; unlike LoadReplenish, nothing here converts it
            // to a number first.
            parameters.Add("@rplnsh_id@", repId, true);
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteReplenish", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Loads one record into the properties; a missing row or non-numeric value throws and
        /// returns false, possibly after some properties were already set.
        /// </summary>
        public bool LoadReplenish(string repId)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("@rplnsh_id@", repId, true);
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("loadReplenish", parameters);
                DataHelper.Next();
                // The id is taken from the argument, so it must be numeric.
                ID = Convert.ToInt32(repId);
                // A NULL field becomes an empty string through ToString, and Convert.ToInt32 of
                // that throws FormatException, which ends in false.
                WrhsID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                ProductID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                // The text is parsed with the current culture, so a value such as 2.5 reads
                // according to the machine's decimal separator.
                LevelMin = Convert.ToSingle(DataHelper.FieldValue("level_min").ToString());
                LevelMax = Convert.ToSingle(DataHelper.FieldValue("level_max").ToString());
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

    }
}
