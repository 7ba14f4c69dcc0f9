 /*
  * Stores and loads warehouse locations. Each location belongs to a warehouse, may point to a
  * parent location through FatherLoctnID, and carries X/Y/Z coordinates as text. Add and Edit run
  * named SQL commands after LoadSqlTemplate. Erase, LoadWarehouseLocation and GetDafaulLocation
  * send literal SQL through the inherited DataHelper. Only LoadWarehouseLocation fills this
  * instance's properties; the other methods work from their arguments alone.
  */
 using System;
 using Pritelor.Api.Database;
 using Pritelor.Next.Collections;

 namespace Pritelor.Suite.Core.General
 {
     public class WarehouseLocation : BaseEntity
     {
         private int wrhsID;
         private int fatherLoctnID;
         private string coordX;
         private string coordY;
         private string coordZ;
         public int WrhsID
         {
             get { return wrhsID; }
             set { wrhsID = value; }
         }
         public int FatherLoctnID
         {
             get { return fatherLoctnID; }
             set { fatherLoctnID = value; }
         }
         public string CoordX
         {
             get { return coordX; }
             set { coordX = value; }
         }
         public string CoordY
         {
             get { return coordY; }
             set { coordY = value; }
         }
         public string CoordZ
         {
             get { return coordZ; }
             set { coordZ = value; }
         }
         /// <summary>
         /// Runs insertWarehouseLocation with the given values. An exception from ExecuteCommand
         /// becomes false, but LoadSqlTemplate sits outside the try, so its exceptions reach the
         /// caller.
         /// </summary>
         public bool Add(Hashtable values)
         {
             LoadSqlTemplate();
             try
             {
                 return DataHelper.ExecuteCommand("insertWarehouseLocation", values);
             }
             catch (Exception ex)
             {
                 ex.ToString();
                 return false;
             }
         }
         public bool Edit(Hashtable values)
         {
             LoadSqlTemplate();
             try
             {
                 return DataHelper.ExecuteCommand("updateWarehouseLocation", values);
             }
             catch (Exception ex)
             {
                 ex.ToString();
                 return false;
             }
         }
         /// <summary>
         /// Soft-deletes the location and its direct children, the rows whose father_loctn_id
         /// equals it. Children of those children keep deleted unchanged.
         /// </summary>
         public bool Erase(int wrhsLoctnID)
         {
             return DataHelper.Update("UPDATE wrhs_locations SET deleted = '1' WHERE wrhs_loctn_id = '"+wrhsLoctnID+"' OR father_loctn_id = '"+wrhsLoctnID+"'");
         }
         public bool LoadWarehouseLocation(int wrhsLoctnID)
         {
             // ID is assigned before the query, so it changes even when no row is found or loading
             // fails.
             ID = wrhsLoctnID;
             try
             {
                 DataHelper.Query("SELECT * FROM wrhs_locations WHERE wrhs_loctn_id = '" + wrhsLoctnID + "'");
                 // Only the first matching row is read. With no row the method returns false and
                 // leaves the other properties untouched.
                 if (DataHelper.Next())
                 {
                     // If a conversion below throws, the catch returns false, but properties
                     // assigned before it have already been overwritten.
                     WrhsID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                     Code = DataHelper.FieldValue("code").ToString();
                     CoordX = DataHelper.FieldValue("coord_x").ToString();
                     CoordY = DataHelper.FieldValue("coord_y").ToString();
                     CoordZ = DataHelper.FieldValue("coord_z").ToString();
                     FatherLoctnID = Convert.ToInt32(DataHelper.FieldValue("father_loctn_id").ToString());
                     return true;
                 }
                 return false;
             }
             catch (Exception ex)
             {
                 System.Console.WriteLine(ex.ToString());
                 return false;
             }
         }

         public string GetDafaulLocation(string productId,string wrhsId)
         {
             // Null arguments become empty strings and single quotes are doubled, so an id A'B is
             // sent as A''B. Query errors are not caught here. With no row the method returns
             // null.
             DataHelper.Query("SELECT wrhs_loctn_id FROM product_default_locations WHERE product_id = '" + (productId ?? "").Replace("'", "''") + "' AND wrhs_id = '" + (wrhsId ?? "").Replace("'", "''") + "'");
             if (DataHelper.Next())
             {
                 return DataHelper.FieldValue("wrhs_loctn_id").ToString();
             }
             else
             {
                 return null;
             }
         }

     }
 }
