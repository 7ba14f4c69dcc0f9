/*
 * Reads, inserts, updates and soft-deletes store records through the inherited DataHelper, and
 * holds the price-list, tax, language, zone and location ids of one store. Add, Edit and LoadStore
 * first call LoadSqlTemplate, then run a named command from that template with the caller's
 * parameter table. LoadStore copies the first result row into the inherited base fields and the
 * ids here. Erase skips the template and sends its UPDATE directly. Optional ids that are missing
 * or unreadable become -1, and every failure is reported to the caller as false.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    public class Store : BaseEntity
    {
        /// <summary>
        /// Set to -1 by LoadStore when price_list_id is DBNull. Otherwise it holds the converted
        /// column value.
        /// </summary>
        private Int32 price_List_ID;
        public Int32 Price_List_ID
        {
            get { return this.price_List_ID; }
            set { this.price_List_ID = value; }
        }

        /// <summary>
        /// Set to -1 by LoadStore when zone_id cannot be converted. For example, DBNull.ToString()
        /// gives "", Convert.ToInt32("") throws FormatException, and the catch stores -1.
        /// </summary>
        private Int32 zoneID;
        public Int32 ZoneID
        {
            get { return this.zoneID; }
            set { this.zoneID = value; }
        }

        /// <summary>
        /// City, state and country ids are Int64 while the zone id is Int32. LoadStore uses the
        /// matching ToInt64 or ToInt32 conversion for each one.
        /// </summary>
        private Int64 cityID;
        public Int64 CityID
        {
            get { return this.cityID; }
            set { this.cityID = value; }
        }

        private Int64 stateID;
        public Int64 StateID
        {
            get { return this.stateID; }
            set { this.stateID = value; }
        }

        private Int64 countryID;
        public Int64 CountryID
        {
            get { return this.countryID; }
            set { this.countryID = value; }
        }
        
        private int tax_list_id;
        public int TaxListID
        {
            get { return this.tax_list_id; }
            set { this.tax_list_id = value; }
        }

        private int language_list_id;
        public int LanguageListID
        {
            get { return this.language_list_id; }
            set { this.language_list_id = value; }
        }

        private int price_list_category_id;

        public int PriceListCategoryID
        {
            get { return this.price_list_category_id; }
            set { this.price_list_category_id = value; }
        }

        public Store()
        {
        }

        /// <summary>
        /// LoadSqlTemplate runs outside the try block, so an exception thrown while loading the
        /// template reaches the caller. Only exceptions from the insertStore command are turned
        /// into false.
        /// </summary>
        public bool Add(Hashtable storeParams)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertStore", storeParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as Add, but runs the updateStore command. The keys expected in
        /// storeParams are defined by that command in the template.
        /// </summary>
        public bool Edit(Hashtable storeParams)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updateStore", storeParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Marks the row with deleted=1 instead of removing it. It calls Query directly without
        /// LoadSqlTemplate, so it works even before any template has been loaded.
        /// </summary>
        public bool Erase(int store_id)
        {
            return this.DataHelper.Query("Update stores set deleted=1 WHERE store_id = " + store_id);
        }

        /// <summary>
        /// Returns true only when the loadStore command succeeds and returns at least one row. Rows
        /// after the first are ignored, and the whole method, including LoadSqlTemplate, is inside
        /// the try block.
        /// </summary>
        public bool LoadStore(Hashtable storeParams)
        {
            try
            {
                this.LoadSqlTemplate();
                if (this.DataHelper.ExecuteCommand("loadStore", storeParams))
                {
                    if (this.DataHelper.Next())
                    {
                        // These columns are required: a DBNull or non-numeric value throws, and
                        // the outer catch returns false. Any properties already assigned from that
                        // row keep their new values.
                        this.ID = System.Convert.ToInt32(this.DataHelper.FieldValue("store_id").ToString());
                        this.Code = this.DataHelper.FieldValue("code").ToString();
                        this.Name = this.DataHelper.FieldValue("name").ToString();
                        this.Type = System.Convert.ToInt32(this.DataHelper.FieldValue("type").ToString());
                        this.Status = System.Convert.ToInt32(this.DataHelper.FieldValue("status").ToString());
                        this.Description = this.DataHelper.FieldValue("description").ToString();
                        // Nullable list ids are tested against DBNull and mapped to -1.
                        // PriceListCategoryID is read from the column price_category_id.
                        this.Price_List_ID = this.DataHelper.FieldValue("price_list_id") == System.DBNull.Value ? -1 : System.Convert.ToInt32(this.DataHelper.FieldValue("price_list_id").ToString());
                        this.TaxListID = this.DataHelper.FieldValue("tax_list_id") == System.DBNull.Value ? -1 : System.Convert.ToInt32(this.DataHelper.FieldValue("tax_list_id"));
                        this.LanguageListID = this.DataHelper.FieldValue("language_list_id") == System.DBNull.Value ? -1 : System.Convert.ToInt32(this.DataHelper.FieldValue("language_list_id"));
                        this.PriceListCategoryID = this.DataHelper.FieldValue("price_category_id") == System.DBNull.Value ? -1 : System.Convert.ToInt32(this.DataHelper.FieldValue("price_category_id"));
                        // Each location id has its own try block. A failure in one column sets
                        // only that id to -1 and does not abort the load.
                        try
                        {
                            this.ZoneID = System.Convert.ToInt32(this.DataHelper.FieldValue("zone_id").ToString());
                        }
                        catch
                        {
                            this.ZoneID = -1;
                        }

                        try
                        {
                            this.CityID = System.Convert.ToInt64(this.DataHelper.FieldValue("city_id").ToString());
                        }
                        catch
                        {
                            this.CityID = -1;
                        }

                        try
                        {
                            this.StateID = System.Convert.ToInt64(this.DataHelper.FieldValue("state_id").ToString());
                        }
                        catch
                        {
                            this.StateID = -1;
                        }
                        try
                        {
                            this.CountryID = System.Convert.ToInt64(this.DataHelper.FieldValue("country_id").ToString());
                        }
                        catch
                        {
                            this.CountryID = -1;
                        }
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                return false;
            }
        }
    }
}
