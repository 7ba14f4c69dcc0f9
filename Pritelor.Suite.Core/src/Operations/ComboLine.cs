/*
 * Represents one combo line as a list of AddingLine items plus its own product fields, extra cost
 * and print flag. Items arrive in two ways: assigning DTAddingLines turns each table row into an
 * AddingLine and appends it, and the copy constructor clones another line's items one at a time.
 * The source table is kept as well, so the table and the items can be read separately.
 */
using System;
using System.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Operations{
	/// <summary>
	/// Summary description for COmboLine.
	/// </summary>
	public class ComboLine : ArrayList
	{
		private int elementID;
		private int productID;
		private int holdedOrderLineID;
		private string productCode;
		private string productDescription;
		private int changeProductID;
		private bool loadDefault=true;
		private DataTable dtAdding;
		private bool remotePrint=false;
		private double extraCost=0;



		public ComboLine()
		{
			
		}

		public ComboLine(ComboLine line)
		{
			this.ElementID=line.ElementID;
			this.ProductID=line.ProductID;
			this.ProductCode=line.ProductCode;
			this.ProductDescription=line.ProductDescription;
			this.ChangeProductID=line.ChangeProductID;
			this.LoadDefault=line.LoadDefault;
			
			try{
				// Writes the field, not DTAddingLines, because the setter would append one item
				// per row while the loop below also clones every item, doubling them. A null
				// source table makes this throw; the exception is swallowed and the copy keeps a
				// null table.
				this.dtAdding=line.DTAddingLines.Copy();
			}catch{}
			
			this.RemotePrint=line.RemotePrint;
			this.ExtraCost=line.ExtraCost;

			for (int i=0;i<line.Count;i++)
			{
				// Every item must be an AddingLine; any other type throws InvalidCastException at
				// this cast.
				AddingLine addLine= new AddingLine((AddingLine)line[i]);
				this.Add(addLine);
			}

			this.HoldedOrderLineID=line.HoldedOrderLineID;

		}

		public int ElementID{
			get{return this.elementID;}
			set{this.elementID=value;}
		}
		
		public int ProductID{
			get{return this.productID;}
			set{this.productID=value;}
		}

		public string ProductCode{
			get{return this.productCode;}
			set{this.productCode=value;}
		}

		public string ProductDescription{
			get{return this.productDescription;}
			set{this.productDescription=value;}
		}

		public int ChangeProductID{
			get{return this.changeProductID;}
			set{this.changeProductID=value;}
		}

		public bool LoadDefault{
			get{return this.loadDefault;}
			set{this.loadDefault=value;}
		}

		public DataTable DTAddingLines
		{
			get{return this.dtAdding;}
			set
			{
				this.dtAdding=value;
				// Items already in the list stay, so each assignment appends a further set, and a
				// null table throws here. active and ingredient are read as integers, so 0 gives
				// false and any other number, such as 2, gives true.
				for (int i=0;i<dtAdding.Rows.Count;i++)
				{
					AddingLine line= new AddingLine();
					line.ProductID=Convert.ToInt32(dtAdding.Rows[i]["product_id"]);
					line.ProductCode=dtAdding.Rows[i]["code"].ToString();
					line.ProductDescription=dtAdding.Rows[i]["name"].ToString();
					line.ExtraCost=Convert.ToDouble(dtAdding.Rows[i]["extra_cost"]);

					line.IsActive=Convert.ToBoolean(Convert.ToInt32(dtAdding.Rows[i]["active"]));
					line.IsIngredient=Convert.ToBoolean(Convert.ToInt32(dtAdding.Rows[i]["ingredient"]));
					try{
						// A missing or non-numeric remote_print column falls back to false; the
						// other columns have no such fallback.
						line.RemotePrint=Convert.ToBoolean(Convert.ToInt32(dtAdding.Rows[i]["remote_print"]));
					}catch{
						line.RemotePrint=false;
					}
					this.Add(line);
				}

			}
		}

		public bool RemotePrint{
			get{return this.remotePrint;}
			set{this.remotePrint=value;}
		}

		public double ExtraCost{
			get{return this.extraCost;}
			set{this.extraCost=value;}
		}

		public int HoldedOrderLineID{
			get{return this.holdedOrderLineID;}
			set{this.holdedOrderLineID=value;}
		}
	}
}
