/*
 * Prints a basket as one or more remission-note pages with System.Drawing, placing each value at
 * pixel positions read from a config file under the application's base directory. The constructor
 * first builds the print dialog, the preview dialog and the PrintDocument and hooks PrintPage,
 * then loads the positions once for the life of the instance. Print stores the basket, works out
 * how many ten-line pages it needs and, if the user accepts the print dialog, starts printing.
 * PrintPage draws one page per call and carries elementCount (next basket line) and notesIndex
 * (zero-based page) between calls. It asks for another page while notesIndex is below notesCount.
 */
using Pritelor.Suite.Core.Operations;
using System;
using System.Collections;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for RemissionNotePixelPrinting.
	/// </summary>
	public class RemissionNotePixelPrinting : BaseEntity
	{
		
		/// <summary>
		/// Holds the raw key/value pairs from the config, filled by LoadXmlVariables. The positions
		/// are copied out of it into int fields, so changing this table afterwards moves nothing on
		/// the page.
		/// </summary>
		public Hashtable PrintingVariables;

		private Basket basket = new Basket();
		private System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
		private System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
		/// <summary>
		/// notesIndex is the zero-based page being drawn and elementCount is the basket index of
		/// the next line to draw; both advance inside PrintPage. notesCount is the page total, set
		/// only by Print.
		/// </summary>
		private int notesIndex = 0;
		private int notesCount = 0;
		private int elementCount = 0;

		/// <summary>
		/// These texts are recomputed at the start of every PrintPage call.
		/// </summary>
		private string RemissionDate = "";
		private string Total = "";
		private string Discount = "";
		private string orderId = "";
		private string localCode = "";

		/// <summary>
		/// int.MinValue marks a position whose key is absent from the config or has no usable
		/// value.
		/// </summary>
		private int remissionDateX = int.MinValue;
		private int remissionDateY = int.MinValue;
		private int remissionDateY2 = int.MinValue;

		private int remissionFinalDateX = int.MinValue;
		private int remissionFinalDateY = int.MinValue;

		private int discountX = int.MinValue;
		private int discountY = int.MinValue;
		private int discountY2 = int.MinValue;

		private int totalX = int.MinValue;
		private int totalY = int.MinValue;
		private int totalY2 = int.MinValue;

		private int totalX3 = int.MinValue;
		private int totalY3 = int.MinValue;

		private int linesRemarkX = int.MinValue;
		private int linesRemarkY = int.MinValue;
		private int linesRemarkY2 = int.MinValue;
		
		private int linesDescX = int.MinValue;
		private int linesDescY = int.MinValue;
		private int linesDescY2 = int.MinValue;

		private int linesUnitaryCostX = int.MinValue;
		private int linesUnitaryCostY = int.MinValue;
		private int linesUnitaryCostY2 = int.MinValue;

		private int linesQtyX = int.MinValue;
		private int linesQtyY = int.MinValue;
		private int linesQtyY2 = int.MinValue;

		private int linesExtendedCostX = int.MinValue;
		private int linesExtendedCostY = int.MinValue;
		private int linesExtendedCostY2 = int.MinValue;

		private int orderIdX = int.MinValue;
		private int orderIdY = int.MinValue;
		private int orderIdX2 = int.MinValue;

		/// <summary>
		/// The margins are added to every X and Y drawn.
		/// </summary>
		private int leftMargin = 0;
		private int topMargin = 0;
		

		//--------------------------------------------------------------
		private string printingFile = AppDomain.CurrentDomain.BaseDirectory + @"../Common/themes/RemissionNotePixelPrinting.config";
		//--------------------------------------------------------------



		public RemissionNotePixelPrinting()
		{
			// The controls must exist before printing can be started, and the positions are read
			// only once, here.
			this.InitializePrintControls();
			this.LoadXmlVariables();
		}

		///<summary>
		/// Prints the temporal remission note
		///</summary>
		public bool Print(Basket basket)
		{
			// Counters restart for each print job, and the basket given here is the one PrintPage
			// reads.
			this.notesIndex = 0;
			this.elementCount = 0;
			this.basket = basket;
			// The page count is the ceiling of Count / 10: 23 lines give 23/10 = 2, and the
			// remainder 3 adds one page, for 3 pages. 20 lines give 2 pages, and an empty basket
			// gives 0.
			this.notesCount = this.basket.Count/10;
			
			if(this.basket.Count%10 > 0)
				this.notesCount++;
			
			this.printDialog.Document = this.printDocument;					
			
			// Nothing is printed when the dialog is cancelled, yet the method returns true either
			// way.
			if (this.printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{	
				printDocument.DocumentName = "Nota de Remision";
				PagePrinter.Print(printDocument, PrintPage);
			}
	
			return true;
		}//end Print

		
		//preview printing
		public bool PrintPreview(ArrayList invIds, string userPrinting)
		{
			// The preview draws with the basket and notesCount left by the last Print call, which
			// before any Print are an empty Basket and 0. ShowDialog blocks until the preview
			// window closes.
			this.notesIndex = 0;
			this.elementCount = 0;

			this.printDialog.Document = this.printDocument;
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.ShowDialog();
			
			return true;
		}//end PrintPreview



		
		///<summary>
		///Initializes the controls for printing
		///</summary>
		private void InitializePrintControls()
		{
			// These new instances replace the ones created by the field initializers, and only
			// these get the settings and handlers below.
			this.printDialog = new PrintDialog();
			this.printPreviewDialog = new PrintPreviewDialog();
			this.printDocument = new PrintDocument();

			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Location = new System.Drawing.Point(119, 7);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;
			// 
			// printDocument
			// 
			this.printDocument.DocumentName = "TestPrintDocument";
			// PrintDocument raises PrintPage once per page until HasMorePages is false. Each printing
			// of the document (the preview's, and the print pressed in the preview) starts at page one.
			this.printDocument.BeginPrint += delegate { this.notesIndex = 0; this.elementCount = 0; };
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
		}//end InitializePrintControls



		/// <summary>
		/// Turns a config value into an int, using int.MinValue as the unset marker. Text that is
		/// not a number makes Convert.ToInt32 throw FormatException, which LoadXmlVariables does
		/// not catch, so the exception leaves the constructor.
		/// </summary>
		private int ConvertIntOrNullToIntOrIntMin(object val)
		{
			// A key missing from PrintingVariables reads as null here.
			if( val == null)
				return int.MinValue;

			if(val.ToString() == "" || val.ToString() == string.Empty)
				return int.MinValue;
			else			
				return Convert.ToInt32(val.ToString());
		}

		//--------------------------------------------------
		private void LoadXmlVariables()
		{
			// The table is rebuilt from scratch, so only keys present in the file survive.
			this.PrintingVariables = new Hashtable();
			
			XmlDocument document = new XmlDocument();
			
			//load the Xml document
			try
			{
				string file = this.printingFile;
				// A load failure is only shown in message boxes. The empty document that follows
				// has no "printigDetails" element, so every position stays unset.
				document.Load(file);
			}
			catch (Exception exc)
			{

				MessageBox.Show(exc.Message);
				MessageBox.Show(exc.StackTrace);
			}
			
			// The tag name must match the config file exactly as spelled. Each element child needs
			// a "key" attribute; comments are skipped and a duplicate key keeps the last value.
			XmlNodeList Nodo = document.GetElementsByTagName("printigDetails");
			// Only the first matching element is read. The Count check keeps the loop from
			// indexing an empty node list.
			for(int i = 0; Nodo.Count > 0 && i < Nodo[0].ChildNodes.Count; i++)
			{
				if(Nodo[0].ChildNodes[i].Attributes == null) continue;
				try
				{
					// The value attribute is stored as a string and converted to an int further
					// down.
					this.PrintingVariables[Nodo[0].ChildNodes[i].Attributes["key"].Value] = Nodo[0].ChildNodes[i].Attributes["value"].Value;
				}
				catch
					{
					// This runs when an element has a key but no value attribute. The boxed
					// int.MinValue stored here has the text -2147483648, which converts back to
					// int.MinValue, so that position stays unset.
					this.PrintingVariables[Nodo[0].ChildNodes[i].Attributes["key"].Value] = int.MinValue;
				}
			}

			//---
			this.remissionDateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["remissionDateX"]);	
			this.remissionDateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["remissionDateY"]);	
			this.remissionDateY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["remissionDateY2"]);	

			this.remissionFinalDateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["remissionFinalDateX"]);	
			this.remissionFinalDateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["remissionFinalDateY"]);	

			this.discountX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["discountX"]);	
			this.discountY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["discountY"]);	
			this.discountY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["discountY2"]);	

			this.totalX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalX"]);	
			this.totalY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalY"]);	
			this.totalY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalY2"]);	

			this.totalX3 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalX3"]);	
			this.totalY3 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalY3"]);	

			this.linesRemarkX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesRemarkX"]);	
			this.linesRemarkY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesRemarkY"]);	
			this.linesRemarkY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesRemarkY2"]);	

			this.linesDescX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesDescX"]);	
			this.linesDescY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesDescY"]);	
			this.linesDescY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesDescY2"]);	

			this.linesUnitaryCostX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesUnitaryCostX"]);	
			this.linesUnitaryCostY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesUnitaryCostY"]);	
			this.linesUnitaryCostY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesUnitaryCostY2"]);	

			this.linesQtyX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesQtyX"]);	
			this.linesQtyY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesQtyY"]);	
			this.linesQtyY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesQtyY2"]);	

			this.linesExtendedCostX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesExtendedCostX"]);	
			this.linesExtendedCostY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesExtendedCostY"]);	
			this.linesExtendedCostY2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesExtendedCostY2"]);	

			this.orderIdX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["orderIdX"]);	
			this.orderIdY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["orderIdY"]);	
			this.orderIdX2 = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["orderIdX2"]);	

			// A missing margin key leaves the margin at 0.
			this.leftMargin = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["leftMargin"]);	
			if(this.leftMargin == int.MinValue) this.leftMargin = 0;
			this.topMargin = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["topMargin"]);	
			if(this.topMargin == int.MinValue) this.topMargin = 0;
		}

		

		///<summary>
		///Print Page Event Handler for printing the remission note
		///</summary>
		private void PrintPage(object sender, PrintPageEventArgs ev)
		{
			// The date comes from a database query on every page, formatted as day-month-year.
			this.RemissionDate = DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP,'dd-MM-yyyy')").ToString();

			// A single-page note shows the basket's own totals, discount, order id and local code.
			if(this.notesCount == 1)
			{
				// The "C" format follows the current culture's currency format.
				this.Total = basket.Total.ToString("C");
				// The discount percent is multiplied by 100 for the label, followed by the
				// basket's overall discount amount.
				this.Discount = "Descuento: (" + basket.DiscountPercent*100 + "%)  " + basket.DiscountTotal.ToString("C");
				this.orderId = basket.OrderID.ToString();
				this.localCode = basket.LocalCode.ToString();
			}
			else
			{
				// With several pages, each page shows the sum of only its own lines' TotalCost and
				// Discount.
				double total = 0;
				double discount = 0;

				// elementCount still points at this page's first line here, because the drawing
				// loop below advances it only afterwards.
				for(int i = this.elementCount; i < basket.Count; i++)
				{
					if(this.notesIndex + 1 == 1)
					{
						if(i < 10)
						{
							BasketLine bl = (BasketLine) this.basket[i];
							total += bl.TotalCost;
							discount += bl.Discount;
						}
						else
							break;
					}
					else
					{
						if(i + 1 <= (this.notesIndex+1)*10)
						{
							BasketLine bl = (BasketLine) this.basket[i];
							total += bl.TotalCost;
							discount += bl.Discount;
						}
						else
							break;
					}
				}
				
				this.Total = total.ToString("C");
				// Only the amount is per page; the percent shown is still the basket-wide
				// DiscountPercent.
				this.Discount = "Descuento: (" + basket.DiscountPercent*100 + " %)  " + discount.ToString("C");
				this.orderId = basket.OrderID.ToString();
				this.localCode = basket.LocalCode.ToString();
			}
			
			int tmpY = 0;
			int tmpX = 0;
			string tmpVarchar = null;

			// A new font and brush are created for each page; the brush is disposed at the end of
			// PrintPage.
			Font letterFont =  new Font("Arial Narrow", 10);
			SolidBrush letterBrush = new SolidBrush(Color.Black);
				
			//-----------------------------------------------------------------------------------
			//print Remission Date
			if(this.RemissionDate != "" || this.remissionDateX == int.MinValue)
			{
				// The date is drawn three times: at remissionDateX on both the remissionDateY and
				// remissionDateY2 rows, then at the final-date position.
				tmpX = this.leftMargin + this.remissionDateX;
				tmpY = this.topMargin + this.remissionDateY;
				tmpVarchar = this.RemissionDate;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

				tmpX = this.leftMargin + this.remissionDateX;
				tmpY = this.topMargin + this.remissionDateY2;
				tmpVarchar = this.RemissionDate;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

				tmpX = this.leftMargin + this.remissionFinalDateX;
				tmpY = this.topMargin + this.remissionFinalDateY;
				tmpVarchar = this.RemissionDate;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
			}
			

			//-----------------------------------------------------------------------------------
			//print Discount
			if(this.Discount != "" || this.discountX == int.MinValue)
			{
				tmpX = this.leftMargin + this.discountX;
				tmpY = this.topMargin + this.discountY;
				tmpVarchar = this.Discount;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

				tmpX = this.leftMargin + this.discountX;
				tmpY = this.topMargin + this.discountY2;
				tmpVarchar = this.Discount;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
			}
			
			//-----------------------------------------------------------------------------------
			//print Order
			if(this.orderId != "" || this.orderIdX == int.MinValue)
			{
				// The "localCode / orderId" text is drawn at orderIdX, orderIdY, then at orderIdX2
				// on the two discount rows, discountY and discountY2.
				tmpX = this.leftMargin + this.orderIdX;
				tmpY = this.topMargin + this.orderIdY;
														
				tmpVarchar = this.localCode + "  /  " + this.orderId;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat() );

				tmpX = this.leftMargin + this.orderIdX2;
				tmpY = this.topMargin + this.discountY;
				tmpVarchar = this.localCode + "  /  " + this.orderId;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat() );

				tmpX = this.leftMargin + this.orderIdX2;
				tmpY = this.topMargin + this.discountY2;
				tmpVarchar = this.localCode + "  /  " + this.orderId;
				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat() );
			}

			//-----------------------------------------------------------------------------------
			//print Total
			if(this.Total != "" || this.totalX == int.MinValue)
			{
				tmpX = this.leftMargin + this.totalX;
				tmpY = this.topMargin + this.totalY;

				tmpVarchar = this.Total;

				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

				tmpX = this.leftMargin + this.totalX;
				tmpY = this.topMargin + this.totalY2;
				tmpVarchar = this.Total;

				ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

				// The third copy of the total goes to its own X and Y pair.
				tmpX = this.leftMargin + this.totalX3;
				tmpY = this.topMargin + this.totalY3;
				tmpVarchar = this.Total;

				// Replace removes every "$", so in a culture whose currency symbol is "$" this
				// copy shows only the number.
				ev.Graphics.DrawString(tmpVarchar.Replace("$",""), letterFont, letterBrush, tmpX, tmpY, new StringFormat());
			}
			//-----------------------------------------------------------------------------------
			//print lines
			int count = 0;
			
			// The line loop starts where the previous page stopped and draws at most ten lines.
			for(int i = this.elementCount; i < basket.Count; i++)
			{
				if(this.elementCount + 1 <= (this.notesIndex+1)*10)
				{
					BasketLine bl = (BasketLine)basket[i];
						
					if(bl.Remark != "" || this.linesRemarkX == int.MinValue)
					{					
						tmpX = this.leftMargin + this.linesRemarkX;
						// Rows are 15 units apart within a page, so the fourth line on a page
						// (count 3) is drawn at Y + 45.
						tmpY = this.topMargin + this.linesRemarkY + (count*15);
						
						tmpVarchar = bl.Remark.ToString();
						// The first remark copy keeps at most 9 characters plus "..." when the
						// remark is longer than 10, so "Deliver tomorrow" becomes "Deliver t...".
						if(tmpVarchar.Length > 10)
						{
							tmpVarchar = tmpVarchar.Substring(0,9) + "...";
						}					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

						tmpX = this.leftMargin + this.linesRemarkX;
						tmpY = this.topMargin + this.linesRemarkY2 + (count*15);

						tmpVarchar = bl.Remark.ToString();
						// The second remark copy allows up to 53 characters; a longer remark is
						// cut to 48 characters plus "...".
						if(tmpVarchar.Length > 53)
						{
							tmpVarchar = tmpVarchar.Substring(0,48) + "...";
						}					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
					}
					if(bl.ProductDescription != "" || this.linesDescX == int.MinValue)
					{					
						tmpX = this.leftMargin + this.linesDescX;
						tmpY = this.topMargin + this.linesDescY + (count*15);

						tmpVarchar = bl.ProductDescription.ToString();
						// Both description copies use the 53/48 limit.
						if(tmpVarchar.Length > 53)
						{
							tmpVarchar = tmpVarchar.Substring(0,48) + "...";
						}					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

						tmpX = this.leftMargin + this.linesDescX;
						tmpY = this.topMargin + this.linesDescY2 + (count*15);
						tmpVarchar = bl.ProductDescription.ToString();

						if(tmpVarchar.Length > 53)
						{
							tmpVarchar = tmpVarchar.Substring(0,48) + "...";
						}					
					ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
				}
					if(bl.UnitaryCost != 0 || this.linesUnitaryCostX == int.MinValue)
					{
						tmpX = this.leftMargin + this.linesUnitaryCostX;
						tmpY = this.topMargin + this.linesUnitaryCostY + (count*15);

						// Costs are converted to decimal and drawn in the culture's currency
						// format at both Y rows.
						tmpVarchar = Convert.ToDecimal(bl.UnitaryCost).ToString("C");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

						tmpX = this.leftMargin + this.linesUnitaryCostX;
						tmpY = this.topMargin + this.linesUnitaryCostY2 + (count*15);
						tmpVarchar = Convert.ToDecimal(bl.UnitaryCost).ToString("C");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
					}
					if(bl.Quantity != 0 || this.linesQtyX == int.MinValue)
					{
						tmpX = this.leftMargin + this.linesQtyX;
						tmpY = this.topMargin + this.linesQtyY + (count*15);

						// This custom format adds group separators and at most two decimals; in an
						// en-US culture, 1234.5 prints as "1,234.5".
						tmpVarchar = Convert.ToDecimal(bl.Quantity).ToString("###,###,###,###.##");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

						tmpX = this.leftMargin + this.linesQtyX;
						tmpY = this.topMargin + this.linesQtyY2 + (count*15);
						tmpVarchar = Convert.ToDecimal(bl.Quantity).ToString("###,###,###,###.##");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
					}
					if(bl.TotalCost != 0 || this.linesExtendedCostX == int.MinValue)
					{
						tmpX =  this.leftMargin + this.linesExtendedCostX;
						tmpY = this.topMargin + this.linesExtendedCostY + (count*15);

						tmpVarchar = Convert.ToDecimal(bl.TotalCost).ToString("C");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());

						tmpX = this.leftMargin + this.linesExtendedCostX;
						tmpY = this.topMargin + this.linesExtendedCostY2 + (count*15);
						tmpVarchar = Convert.ToDecimal(bl.TotalCost).ToString("C");
					
						ev.Graphics.DrawString(tmpVarchar, letterFont, letterBrush, tmpX, tmpY, new StringFormat());
					}
					
					// count sets the row offset within the current page only, while elementCount
					// carries on to the next page.
					count ++;					
					this.elementCount ++;
				}
				else
					break;
			}
			//---		
			
			this.notesIndex ++;

			// With 23 lines, notesCount is 3, so after the third page notesIndex is 3 and printing
			// stops. With notesCount 0, one page is still drawn before HasMorePages becomes false.
			if ( this.notesIndex < this.notesCount )
				ev.HasMorePages = true;
			else
				ev.HasMorePages = false;
			

			letterBrush.Dispose();
		}//end PrintPage

	} //end RemissionNotePixelPrinting
}//end namespace
