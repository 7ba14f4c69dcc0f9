/*
 * Holds one combo product as a list of ComboLine items backed by a DataTable of element rows, and
 * loads each element's included products and optional add-ons from the database. Assigning
 * DTComboLines is the entry point: it stores the table, builds one ComboLine per row and attaches
 * an add-on table to each line. GetAddings, ChangeAdding and ChangeElement then find lines by
 * element ID and read or rewrite both the row data and the line objects, so the table and the list
 * must be kept in step. Every line load shares the combo's DataHelper and its dtAdding field, and
 * each query's result is read back from DataHelper.DataTable.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using System.Collections;

using Pritelor.Api.Utilities;
using System.Data;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Operations
{
  /// <summary>
  /// Class that implements a complex product.
  /// </summary>

  public class Combo:ArrayList
  {

    /// <summary>
    /// Element rows as last assigned through DTComboLines; this stays null until then, so the
    /// DTComboLines getter and ChangeElement throw on a fresh Combo.
    /// </summary>
    private DataTable dt;
    /// <summary>
    /// Add-on table most recently loaded or assigned. A line that skips the add-on query receives
    /// this same instance, so several lines can share one table.
    /// </summary>
    private DataTable dtAdding = new DataTable();

    private DataHelper dataHelper=new DataHelper();
    private string comments="";
    private int type=0;
    
    private bool hasElements=false;
    /// <summary>
    /// Combined with each line's own LoadDefault flag to decide whether the DTComboLines setter
    /// queries add-ons for that line.
    /// </summary>
    private bool loadDefault=true;

    private int comboID=0;

    public Combo()
			{
		   
			}

    /// <summary>
    /// Copies the scalar settings and a copy of the element table, but assigns the field directly
    /// instead of going through DTComboLines. The copy therefore holds no ComboLine items, and
    /// HasElements is false until DTComboLines is set. If the source has no table yet, its getter
    /// throws and the copy keeps a null table. The DataHelper is not copied; the new instance keeps
    /// its own.
    /// </summary>
    public Combo(Combo combo)
    {
      this.ComboID=combo.comboID;
      this.Comments=combo.Comments;
      this.Type=combo.Type;
      this.LoadDefault=combo.LoadDefault;
      try
      {
        this.dt=combo.DTComboLines.Copy();
      }
      catch
      {}

    }
	
		public DataHelper DataHelper
		{
			get 
			{
				return this.dataHelper;
			}
			set 
			{
				this.dataHelper=value;
			}
		}

		public string Comments
		{
			get
			{
				return comments;
			}
			set
			{
				this.comments=value;
			}
		}

		public int Type
		{
			get 
			{
				return this.type;
			}
			set 
			{
				this.type=value;
			}
		}

		public bool LoadDefault
		{
			get 
			{
				return this.loadDefault;
			}
			set 
			{
				this.loadDefault=value;
			}
		}
	
	  /// <summary>
	  /// Recomputed from Count on every read, so the field only mirrors the most recent read.
	  /// </summary>
	  public bool HasElements
    {
      get 
      {
        if(this.Count==0)
          this.hasElements=false;
        else
          this.hasElements=true;

        return this.hasElements;

      }

    }

    public int ComboID
    {
      get 
      {
        return comboID;
      }
      set 
      {
        this.comboID=value;
      }
    }

    /// <summary>
    /// Write-only. The table set here is handed to any later line whose add-on query is skipped.
    /// </summary>
    public DataTable DTAddingLines 
    {
      set 
      {
        this.dtAdding=value;
      }
    }

    public DataTable DTComboLines
    {
      get 
      {   
        DataTable comboLines=new DataTable();
        // Clone copies only the schema. Rows are then added as positional arrays, so the table's
        // first seven columns must be in the order element_id, product_id, code, name,
        // change_product_id, remote_print, extra_cost, or the values land in the wrong columns.
        comboLines=this.dt.Clone();
        object[] rowFields=new object[7];

        for(int i=0;i<this.dt.Rows.Count;i++)
        {
          rowFields[0]=this.dt.Rows[i]["element_id"];
          rowFields[1]=this.dt.Rows[i]["product_id"];
          rowFields[2]=this.dt.Rows[i]["code"];
          rowFields[3]=this.dt.Rows[i]["name"];
          rowFields[4]=this.dt.Rows[i]["change_product_id"];
          rowFields[5]=this.dt.Rows[i]["remote_print"];
          rowFields[6]=this.dt.Rows[i]["extra_cost"];
          comboLines.Rows.Add(rowFields);
        }
        return comboLines;

      }
      set 
      {
        
        // The table is kept by reference and lines are appended to the existing list, so assigning
        // twice without Clear leaves the first set of lines in place.
        this.dt=value;
        
        for(int i=0;i<this.dt.Rows.Count;i++)
        {
          ComboLine cl=new ComboLine();
          

          cl.ElementID=Convert.ToInt32(this.dt.Rows[i]["element_id"]);
          cl.ProductID=Convert.ToInt32(this.dt.Rows[i]["product_id"]);
          cl.ProductCode=this.dt.Rows[i]["code"].ToString();
          cl.ProductDescription=this.dt.Rows[i]["name"].ToString();
          // A null, empty or non-numeric value throws here and ends the loop, keeping the lines
          // added so far.
          cl.ChangeProductID=Convert.ToInt32(this.dt.Rows[i]["change_product_id"].ToString());
          cl.ExtraCost = Convert.ToDouble(this.dt.Rows[i]["extra_cost"].ToString());
          try{
            // remote_print is read as an integer, so 0 gives false and any other number gives
            // true.
            cl.RemotePrint=Convert.ToBoolean(Convert.ToInt32(this.dt.Rows[i]["remote_print"].ToString()));
            }
          catch
          (Exception e)
          {
              e.ToString();
            //La impresion remota por defecto en falso si e DataTable es de la version 1.0.
            cl.RemotePrint=false;
          }

          // The single & evaluates both flags, and the query runs only when both are true; the
          // line's flag is then cleared. The query returns the product's included items (ord 1,
          // active, zero extra cost) followed by its group add-ons (ord 2, inactive, each with its
          // own extra cost), leaving out deleted ones.
          if(cl.LoadDefault&this.loadDefault)
          {
            this.DataHelper.Query("select p.name,included_product_id as product_id,0 as extra_cost,p.code,1 as active, 1 as ord,1 as ingredient,p.remote_print from complex_products cp, products p where p.product_id=cp.included_product_id and base = '0' and cp.product_id="+cl.ProductID+" UNION select x.name,a.product_id,extra_cost,x.code,'0' as active, 2 as ord, 0 as ingredient,x.remote_print from addings a inner join products x on a.product_id = x.product_id, products p, groups_products gp where p.product_id=gp.product_id and a.group_id=gp.group_id and a.deleted<>'1' and x.deleted<>'1' and p.product_id="+cl.ProductID+" order by ord");
            this.dtAdding=this.DataHelper.DataTable;
            cl.LoadDefault=false;
          }

          // When the query was skipped, this is whatever dtAdding held before, which may be the
          // table of an earlier line.
          cl.DTAddingLines=this.dtAdding;
          this.Add(cl);

        }


      }
    }

    /// <summary>
    /// Returns a row-by-row copy of the first matching line's add-on table. The copy is filled by
    /// position in the column order name, product_id, extra_cost, code, active, ord, ingredient,
    /// remote_print, which matches the query's select list. With no matching element it returns the
    /// combo's own dtAdding rather than a copy, so changes to that result reach the shared table.
    /// </summary>
    public DataTable GetAddings(int elementID)
    {
      foreach(ComboLine c in this)
      {
        if(c.ElementID==elementID)
        {
          DataTable dtr=new DataTable();
          dtr=c.DTAddingLines.Clone();
       
          object[] rowFields=new object[8];
    
          for(int i=0;i<c.DTAddingLines.Rows.Count;i++)
          {
            rowFields[0]=c.DTAddingLines.Rows[i]["name"];
            rowFields[1]=c.DTAddingLines.Rows[i]["product_id"];
            rowFields[2]=c.DTAddingLines.Rows[i]["extra_cost"];
            rowFields[3]=c.DTAddingLines.Rows[i]["code"];
            rowFields[4]=c.DTAddingLines.Rows[i]["active"];
            rowFields[5]=c.DTAddingLines.Rows[i]["ord"];
            rowFields[6]=c.DTAddingLines.Rows[i]["ingredient"];
            rowFields[7]=c.DTAddingLines.Rows[i]["remote_print"];
            dtr.Rows.Add(rowFields);
          }       
          return dtr;
        }
      }

      return this.dtAdding;
    }

    /// <summary>
    /// In every line with the element ID, overwrites the first add-on row whose product_id text
    /// equals the given row's. It also updates the line's item at the same index, so a line's items
    /// must stay parallel to its add-on rows. A non-integer active value throws, while a bad
    /// remote_print value sets false.
    /// </summary>
    public void ChangeAdding(int elementID,DataRow row)
    {
      foreach(ComboLine c in this)
      {
        if(c.ElementID==elementID)
        {
          
         for(int i=0;i<c.DTAddingLines.Rows.Count;i++)
         {
          if(c.DTAddingLines.Rows[i]["product_id"].ToString()==row["product_id"].ToString())
          {
            c.DTAddingLines.Rows[i]["product_id"]=row["product_id"];
        		c.DTAddingLines.Rows[i]["code"]=row["code"];
            c.DTAddingLines.Rows[i]["name"]=row["name"];
       		  c.DTAddingLines.Rows[i]["extra_cost"]=row["extra_cost"];
            c.DTAddingLines.Rows[i]["active"]=row["active"];
            c.DTAddingLines.Rows[i]["ingredient"]=row["ingredient"];
            c.DTAddingLines.Rows[i]["remote_print"]=row["remote_print"];
            ((AddingLine)c[i]).IsActive=Convert.ToBoolean(Convert.ToInt32(row["active"]));


            try
            {
            ((AddingLine)c[i]).RemotePrint=Convert.ToBoolean(Convert.ToInt32(row["remote_print"]));
            }catch{

            ((AddingLine)c[i]).RemotePrint= false;
            }
            
            break;

          }
         }
        }

      }

    }

   /// <summary>
   /// Updates the first element row with the given ID from the new row (product, name, code, extra
   /// cost) and rebuilds the first ComboLine with that ID from the updated row. change_product_id
   /// and remote_print keep their old table values. Unlike the setter, this always runs the add-on
   /// query regardless of LoadDefault, and the result also becomes the combo's dtAdding. An ID with
   /// no row does nothing.
   /// </summary>
   public void ChangeElement(int elementID,DataRow row)
    {
     for(int i=0;i<dt.Rows.Count;i++)
     {
      if(Convert.ToInt32(dt.Rows[i]["element_id"].ToString())==elementID)
      {
        dt.Rows[i]["product_id"]=row["product_id"];
        dt.Rows[i]["name"]=row["name"];
        dt.Rows[i]["code"]=row["code"];
        dt.Rows[i]["extra_cost"]=row["extra_cost"];

    
        foreach(ComboLine c in this)
        {
          if(c.ElementID==elementID)
          {
            // The add-on table may be shared with other lines, so this line is given its own
            // empty copy.
            c.DTAddingLines=c.DTAddingLines.Clone();
            c.Clear();
            c.ElementID=Convert.ToInt32(dt.Rows[i]["element_id"]);
            c.ProductID=Convert.ToInt32(dt.Rows[i]["product_id"]);
            c.ProductCode=dt.Rows[i]["code"].ToString();
            c.ProductDescription=dt.Rows[i]["name"].ToString();
            c.ChangeProductID=Convert.ToInt32(dt.Rows[i]["change_product_id"].ToString());
            c.ExtraCost = Convert.ToDouble(dt.Rows[i]["extra_cost"].ToString());
            try{
              c.RemotePrint=Convert.ToBoolean(Convert.ToInt32(dt.Rows[i]["remote_print"].ToString()));
              }
            catch
            (Exception e)
            {
                e.ToString();
              //La impresion remota por defecto en falso si e DataTable es de la version 1.0.
              c.RemotePrint=false;

              
            }
            this.DataHelper.Query("select p.name,included_product_id as product_id,0 as extra_cost,p.code,1 as active, 1 as ord,1 as ingredient,p.remote_print from complex_products cp, products p where p.product_id=cp.included_product_id and base = '0' and cp.product_id="+c.ProductID+" UNION select x.name,a.product_id,extra_cost,x.code,'0' as active, 2 as ord, 0 as ingredient,x.remote_print from addings a inner join products x on a.product_id = x.product_id, products p, groups_products gp where p.product_id=gp.product_id and a.group_id=gp.group_id and a.deleted<>'1' and x.deleted<>'1' and p.product_id="+c.ProductID+" order by ord");
            this.dtAdding=this.DataHelper.DataTable;

            c.DTAddingLines=this.dtAdding;
            break;

          }
        }
        break;
      }
     
     }

    }


    /// <summary>
    /// Clears each line first so that its own contents are emptied, then empties the list. The
    /// element table and dtAdding are left as they are.
    /// </summary>
    public override void Clear()
    {
      foreach(ComboLine comboLine in this)
        comboLine.Clear();

      base.Clear();
    }

  }
}
