/*
 * Builds a Windows Forms list control whose rows come from three XmlDocuments: a template that
 * defines the header columns, a header document whose headerItem elements become rows, and a
 * content document that flags rows as deleted or read. Display drives the whole build. Clear
 * resets the child controls and scroll bars, DrawTitle turns the template into a header panel of
 * resizable columns, DrawCategories groups rows into date categories inside a second panel, and
 * DrawScrolls sizes the scroll bars. Scrolling moves the Title and categoriesPanel by changing
 * their Location. Column resizing, sorting and keyboard selection all work on the shared
 * titleColumns, columnName and categories lists that those steps fill.
 */
namespace Pritelor.Next.Windows.Forms
{
	#region Using directives
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	#endregion
	#region CollapsableListView
	/// <summary>
	/// Summary description for ListView.
	/// </summary>
	public class CollapsableListView : System.Windows.Forms.UserControl
	{
		#region Sort Enum
		public enum SortType
		{
			None,
			Text,
			Date,
			Number
		} ;
		#endregion

		#region Delegates
		public delegate void onItemClick(CollapsableListViewItem item);

		public delegate void onItemDoubleClick(CollapsableListViewItem item);

		#endregion

		#region Events
		/// <summary>
		/// Raised from PaintSelected, and only when an item becomes the selection, not a category
		/// header; the selected item is the argument.
		/// </summary>
		public event onItemClick ItemClick;
		/// <summary>
		/// Raised through OnListViewItemDoubleClick; with no subscriber that call does nothing.
		/// </summary>
		public event onItemDoubleClick ItemDoubleClick;

		#endregion
		#region Fileds
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Header document: each headerItem element becomes one row in CreateCategories, and
		/// GetListViewItemXmlData copies the selected row's headerItem out of it.
		/// </summary>
		XmlDocument xmlNotificationDoc;
		/// <summary>
		/// Column template read by LoadTitleXml; the document's second child node holds one child
		/// per column.
		/// </summary>
		XmlDocument xmlNotificationTemplate;
		/// <summary>
		/// Content document searched by id under /contentList/items for elements marked deleted='1'
		/// (row skipped) or read='1' (row not bold).
		/// </summary>
		XmlDocument xmlNotificationContent;

		int Oheight;
		/// <summary>
		/// Set only from outside through OriginalWidth, so it stays 0 until then; hs_Scroll uses it
		/// instead of the current Width to work out the step while the vertical bar is shown.
		/// </summary>
		int Owidht;


		//-------------------------Titulo

		Panel Title = null;
		/// <summary>
		/// Element name of each column's parent node in the template, in column-index order.
		/// CreateCategories looks row values up by these names, and Sort and Reverse stamp them
		/// onto subitems by index.
		/// </summary>
		public ArrayList columnName;
		/// <summary>
		/// CollapsableListViewColumn header cells in the order AddColumn was called. Resizing
		/// assumes that index i here matches subItems[i] in every row and splitters[i].
		/// </summary>
		private ArrayList titleColumns = null;

		/// <summary>
		/// One grip panel per column, added in titleColumns order, so resizingPanel_MouseDown can
		/// map a pressed grip back to its column with IndexOf.
		/// </summary>
		private ArrayList splitters;

		/// <summary>
		/// Folder from the template's baseDirectory attribute; image columns, fallback icons and
		/// every category constructor use it. A missing attribute leaves the previous value.
		/// </summary>
		private string imageDirectory;

		/// <summary>
		/// Short date pattern for the date column. LoadTitleXml reads it from the template, but
		/// CreateCategories sets it to dd/MM/yyyy before parsing, so that pattern is the one
		/// applied.
		/// </summary>
		private string dateFormat;

		/// <summary>
		/// Running X offset for the next column; each AddColumn call places its column here and
		/// then advances it by the width.
		/// </summary>
		private int columnLocationX = 0;

		//----Drag&Drop--Variables

		int resizingIndex;

		/// <summary>
		/// Column X and width captured on mouse down; MouseUp adds the mouse X offset to
		/// originalWidth to get the new width.
		/// </summary>
		int originalPoint;
		int originalWidth;

		//---------------------------- panel de categorias y los items--------------------------

		internal Panel categoriesPanel = new Panel();
		/// <summary>
		/// At most one item and one category are highlighted. PaintSelected and PaintWithKey
		/// unselect both before choosing new ones, and selectedItem is null while a category header
		/// is the selection.
		/// </summary>
		CollapsableListViewItem selectedItem;
		CollapsableListViewCategory selectedCategory;

		/// <summary>
		/// Categories in the order CreateCategories appends them. categoriesPanel.Controls holds
		/// the same objects in reverse order (see DrawCategories).
		/// </summary>
		CollapsableListViewCategoryCollection categories;

		/// <summary>
		/// Y offset for the next category in DrawCategories, advanced by each category's 40-pixel
		/// height.
		/// </summary>
		private int categoryLocationY = 0;

		HScrollBar hs;
		VScrollBar vs;

		/// <summary>
		/// categoriesPanel's resting Y, captured in Display. Vertical scrolling moves the panel
		/// down only while its Y is still above this value.
		/// </summary>
		int cattop;
		/// <summary>
		/// Last ThumbTrack value seen. Comparing e.NewValue with it gives the drag direction, and
		/// hs_Scroll and vs_Scroll both read and write it.
		/// </summary>
		int currvalue;

		#endregion

		#region CollapsableListView MemberFunctions

		#region Constructor
		/// <summary>
		/// Creates panels and scroll bars before any data is loaded. Display later replaces most of
		/// them through Clear, so these instances matter only until the first Display.
		/// </summary>
		public CollapsableListView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			xmlNotificationTemplate = new XmlDocument();
			xmlNotificationDoc = new XmlDocument();
			xmlNotificationContent = new XmlDocument();
			Title = new Panel();
			titleColumns = new ArrayList();
			splitters = new ArrayList();

			

			//----------
			Title.SizeChanged += new EventHandler(ListView_SizeChanged);
			columnLocationX = 0;
			categoriesPanel = new Panel();
			categories = new CollapsableListViewCategoryCollection();
			selectedCategory = null;
			selectedItem = null;
			categoryLocationY = 0;
			categoriesPanel.SizeChanged += new EventHandler(ListView_SizeChanged);
			hs = new HScrollBar();
			vs = new VScrollBar();
			hs.Visible = true;
			vs.Visible = false;
			hs.Dock = DockStyle.Bottom;
			vs.Dock = DockStyle.Right;
			vs.Scroll += new ScrollEventHandler(vs_Scroll);
			hs.Scroll += new ScrollEventHandler(hs_Scroll);
			hs.KeyPress += new KeyPressEventHandler(hs_KeyPress);
			cattop = categoriesPanel.Top;
			this.Controls.Add(hs);
			this.Controls.Add(vs);
			this.SizeChanged += new EventHandler(ListView_SizeChanged);
			this.MouseWheel += new MouseEventHandler(ListView_MouseWheel);

			//-----------
			Owidht = 0;
			Oheight = 0;
			currvalue = 0;
			selectedItem = null;
		}

		public void hs_KeyPress(Object sender, KeyPressEventArgs e)
		{
			
		}

		/// <summary>
		/// Sets scroll ranges from content size. vs.Maximum is the item count of expanded
		/// categories plus 12, plus 9: expanded categories with 3 and 5 items give 20 and then 29.
		/// With the default LargeChange of 10, user scrolling tops out at Maximum - 9, the end
		/// value the scroll handlers assign.
		/// </summary>
		public void Max()
		{
			int cant = 0;
			for (int i = 0; i < categories.Count; i++)
			{
				if (categories[i].IsExpanded)
				{
					cant += categories[i].items.Count;

				}

			}
			cant += 12;
			vs.Maximum = (cant + 9);

			// Skipped before any column exists. The ratio uses integer division: a 700-pixel title
			// in a 312-pixel control gives 2 + 9 = 11.
			if (titleColumns.Count != 0)
				hs.Maximum = (Title.Width / this.Width) + 9;
		}

		/// <summary>
		/// Calls Max first so the ranges match the current content, then shows a bar only when
		/// content overflows. Hiding a bar also resets its value and snaps the content back to the
		/// start edge, so a resize that makes everything fit undoes an earlier scroll offset.
		/// </summary>
		public void DrawScrolls()
		{

			Max();


			if (this.Width < Title.Width)
			{
				hs.Visible = true;

			}

			else
			{
				hs.Visible = false;
				Title.Location = new System.Drawing.Point(0, 0);
				categoriesPanel.Location = new System.Drawing.Point(0, categoriesPanel.Location.Y);
				hs.Value = 0;
			}

			// Title.Height is added because the categories panel sits below the header.
			if (this.Height < (categoriesPanel.Height + Title.Height))
			{
				vs.Visible = true;

			}

			else
			{
				vs.Visible = false;
				categoriesPanel.Location = new System.Drawing.Point(0, Title.Height);
				vs.Value = 0;
			}

		}

		/// <summary>
		/// Moves Title and categoriesPanel sideways by a pixel step per scroll event instead of
		/// mapping the bar value to an offset. Every branch gives both panels the same X, so header
		/// cells stay aligned with the item cells. The event type is matched by its enum name.
		/// </summary>
		private void hs_Scroll(object sender, ScrollEventArgs e)
		{


			int speed;

			// The step starts as the hidden width. While the vertical bar shows, that is
			// Title.Width minus the visible width taken from Owidht less the bar and one pixel.
			// Otherwise it is Title.Width minus this.Right, which includes the control's Left in
			// its parent.
			if (vs.Visible)
				speed = Title.Width - (Owidht - (vs.Width + 1));

			else
				speed = Title.Width - this.Right;

			// The hidden width is then split over Maximum - 9 steps, rounding up. Example: a
			// 700-pixel title, Owidht 320 and a 17-pixel-wide vertical bar leave 700 - 302 = 398
			// pixels; with hs.Maximum 11, that is 398 / 2 = 199 exactly.
			if (speed % (hs.Maximum - 9) != 0)
				speed = (speed / (hs.Maximum - 9)) + 1;

			else
				speed = speed / (hs.Maximum - 9);

			// Arrow step right. When less than one step of title is still hidden, the panels are
			// pulled just far enough for Title.Right to meet the visible edge, and the bar is set
			// to its end value. The following test then fails because Title.Right equals the edge;
			// otherwise the panels move one full step.
			if (e.Type.ToString() == "SmallIncrement")
			{

				// With the horizontal bar shown, the visible right edge is taken as Width -
				// hs.Height; otherwise it is the full Width.
				if (hs.Visible)
				{
					if ((Title.Right - (this.Width - hs.Height)) < speed && Title.Right > this.Width - hs.Height)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - (this.Width - hs.Height)), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						hs.Value = hs.Maximum - 9;
					}

					if (Title.Right > this.Width - hs.Height)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - speed, Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

					}
				}
				else
				{


					if ((Title.Right - this.Width) < speed && Title.Right > this.Width)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - this.Width), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						hs.Value = hs.Maximum - 9;
					}

					if (Title.Right > this.Width)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - speed, Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

					}

				}
			}

			// Arrow step left. When Title is less than one step from X = 0, both panels snap to 0
			// and the bar to 0, and the next test then fails because Left is 0.
			if (e.Type.ToString() == "SmallDecrement")
			{
				if (Math.Abs(Title.Left) < speed)
				{
					Title.Location = new System.Drawing.Point(0, Title.Location.Y);
					categoriesPanel.Location = new System.Drawing.Point(0, categoriesPanel.Location.Y);
					hs.Value = 0;
				}
				if (Title.Left < 0)
				{
					Title.Location = new System.Drawing.Point(Title.Location.X + speed, Title.Location.Y);
					categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

				}
			}

			// Page click: the same clamping as the arrow step, with ten times the step.
			if (e.Type.ToString() == "LargeIncrement")
			{


				if (hs.Visible)
				{
					if ((Title.Right - (this.Width - hs.Height)) < speed * 10 && Title.Right > this.Width - hs.Height)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - (this.Width - hs.Height)), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						hs.Value = hs.Maximum - 9;
					}

					if (Title.Right > this.Width - hs.Height)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (speed * 10), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

					}
				}
				else
				{
					if ((Title.Right - this.Width) < speed * 10 && Title.Right > this.Width)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - this.Width), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						hs.Value = hs.Maximum - 9;
					}

					if (Title.Right > this.Width)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X - (speed * 10), Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

					}

				}
			}

			// Page click left, mirroring SmallDecrement with ten times the step.
			if (e.Type.ToString() == "LargeDecrement")
			{
				if (Math.Abs(Title.Left) < speed * 10)
				{
					Title.Location = new System.Drawing.Point(0, Title.Location.Y);
					categoriesPanel.Location = new System.Drawing.Point(0, categoriesPanel.Location.Y);
					hs.Value = 0;
				}
				if (Title.Left < 0)
				{
					Title.Location = new System.Drawing.Point(Title.Location.X + speed * 10, Title.Location.Y);
					categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
				}
			}

			// A thumb drag becomes one step per event in the drag direction, found by comparing
			// e.NewValue with currvalue, so the distance moved depends on how many events arrive,
			// not on the thumb position.
			if (e.Type.ToString() == "ThumbTrack")
			{
				if (e.NewValue > currvalue)
				{

					if (hs.Visible)
					{



						if (e.NewValue == hs.Maximum - 10)
						{
							Title.Location = new System.Drawing.Point(Title.Width - (Owidht - (vs.Width + 1)), Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						}

						if ((Title.Right - (this.Width - hs.Height)) < speed && Title.Right > this.Width - hs.Height)
						{
							Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - (this.Width - hs.Height)), Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
							hs.Value = hs.Maximum - 9;
						}

						if (Title.Right > this.Width - hs.Height)
						{
							Title.Location = new System.Drawing.Point(Title.Location.X - speed, Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

						}
					}
					else
					{
						if (e.NewValue == hs.Maximum - 10)
						{
							Title.Location = new System.Drawing.Point(Title.Width - (Owidht - (vs.Width + 1)), Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
						}


						if ((Title.Right - this.Width) < speed && Title.Right > this.Width)
						{
							Title.Location = new System.Drawing.Point(Title.Location.X - (Title.Right - this.Width), Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
							hs.Value = hs.Maximum - 9;
						}

						if (Title.Right > this.Width)
						{
							Title.Location = new System.Drawing.Point(Title.Location.X - speed, Title.Location.Y);
							categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

						}

					}


				}

				if (e.NewValue < currvalue)
				{


					if (e.NewValue == 1)
					{
						Title.Location = new System.Drawing.Point(Title.Width - this.Right, Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);

					}

					if (Math.Abs(Title.Left) < speed)
					{
						Title.Location = new System.Drawing.Point(0, Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(0, categoriesPanel.Location.Y);
						hs.Value = 0;
					}
					if (Title.Left < 0)
					{
						Title.Location = new System.Drawing.Point(Title.Location.X + speed, Title.Location.Y);
						categoriesPanel.Location = new System.Drawing.Point(Title.Location.X, categoriesPanel.Location.Y);
					}
				}
				// Stored after each ThumbTrack event so that the next one compares against it.
				currvalue = e.NewValue;
			}
			this.Invalidate();

		}
		/// <summary>
		/// Scrolls vertically by moving only categoriesPanel's Y while Title stays put, so the
		/// header remains visible. The step logic mirrors hs_Scroll.
		/// </summary>
		private void vs_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{

			// Step = overflow / (vs.Maximum - 9), where overflow is the panel height plus 21 minus
			// the visible height above the horizontal bar. Example: panel 400, control 272,
			// hs.Height 17 give 254 visible and 421 - 254 = 167 overflow; with vs.Maximum 29 the
			// divisor is 20, so speed is 8.
			int speed = ((categoriesPanel.Height + 21) - (this.Height - (hs.Height + 1))) / (vs.Maximum - 9);

			// The remainder test is made on the quotient, not on the overflow: in the example 8 %
			// 20 = 8, so the step becomes 9.
			if (speed % (vs.Maximum - 9) != 0)
				speed++;

			if (e.Type.ToString() == "SmallIncrement")
			{
				// dif is how far the panel's bottom still reaches below the visible area. A step
				// larger than that lands the bottom exactly on the edge and sets the bar to its
				// end, and the next test then fails.
				int dif = categoriesPanel.Bottom - (this.Height - (hs.Height + 1));
				if (dif < speed)
				{
					vs.Value = vs.Maximum - 9;
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y - dif);

				}

				if ((this.Height - (hs.Height + 1)) < categoriesPanel.Bottom)
				{
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y - speed);

				}
			}

			// Moves one step down whenever the panel's Y is still above cattop.
			if (e.Type.ToString() == "SmallDecrement")
			{

				if (cattop > categoriesPanel.Location.Y)
				{
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y + speed);

				}



			}

			if (e.Type.ToString() == "LargeIncrement")
			{
				int dif = categoriesPanel.Bottom - (this.Height - (hs.Height + 1));
				if (dif < speed * 10)
				{
					vs.Value = vs.Maximum - 9;
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y - dif);

				}

				if ((this.Height - (hs.Height + 1)) < categoriesPanel.Bottom)
				{
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y - speed * 10);

				}
			}

			if (e.Type.ToString() == "LargeDecrement")
			{
				if (cattop > categoriesPanel.Location.Y)
				{
					categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y + speed * 10);

				}
			}

			// At the thumb's near-end value the panel jumps straight to the fully scrolled offset,
			// and at value 1 it jumps back to cattop. Other values move it one step in the drag
			// direction.
			if (e.Type.ToString() == "ThumbTrack")
			{

				if (e.NewValue > currvalue)
				{


					if (e.NewValue == vs.Maximum - 10)
					{
						categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, -((categoriesPanel.Height + 21) - (this.Height - (hs.Height + 1))));
						vs.Value = vs.Maximum - 9;
					}

					if ((this.Height - (hs.Height + 1)) < categoriesPanel.Bottom)
					{
						categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y - speed);

					}

				}

				if (e.NewValue < currvalue)
				{
					if (e.NewValue == 1)
					{
						categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, cattop);
						vs.Value = 0;
					}
					if (cattop > categoriesPanel.Location.Y)
					{
						categoriesPanel.Location = new System.Drawing.Point(categoriesPanel.Location.X, categoriesPanel.Location.Y + speed);

					}
				}

				currvalue = e.NewValue;

			}


		}


		#endregion

		#region Drawing Methods

		/// <summary>
		/// Reads column definitions from the template. For each i from 1 to the child count of the
		/// document's second child node, the first column element anywhere with index i is found,
		/// so columns are added in index order whatever their document order. The column's parent
		/// name goes into columnName, and the column element's attributes drive AddColumn.
		/// </summary>
		private void LoadTitleXml()
		{
			int infoColumnas = 0;
			if (XmlNotificationTemplate.HasChildNodes)
			{
				XmlNode newNode = XmlNotificationTemplate.ChildNodes[1];

				try
				{
					// A missing attribute makes the indexer return null, so .Value throws; the
					// empty catch absorbs that and leaves imageDirectory unchanged.
					imageDirectory = newNode.Attributes["baseDirectory"].Value;
				}
				catch
				{
					//no se especifico el directorio
				}

				columnName = new ArrayList();

				for (int i = 1; i <= newNode.ChildNodes.Count; i++)
				{
					XmlNode columnNode = XmlNotificationTemplate.SelectSingleNode("//column[@index=" + i + "]");
					columnNode = columnNode.ParentNode;
					columnName.Add(columnNode.LocalName);

					//Seteo del formato de las fechas que se tomara de la plantilla xml error->si no lo turan se rompe  
					if (columnNode.LocalName == "date")// se fija si es la columna de la fecha
					{
						dateFormat = columnNode.Attributes["dateFormat"].Value;
					}
					//Fin formato de las fechas

					string source = "";
					// source stays empty when the attribute is absent. An empty source means a
					// text header, and any other value names an image file in imageDirectory.
					try
					{
						source = columnNode.Attributes["source"].Value;
					}
					catch
					{ }


					XmlNode childNode = columnNode.FirstChild;
					// index, width, text and align are read outside any try block, so a column
					// element missing one of them throws out of LoadTitleXml.
					int columnIndex = System.Convert.ToInt32(childNode.Attributes["index"].Value);
					int columnWidth = System.Convert.ToInt32(childNode.Attributes["width"].Value);
					string columnText = childNode.Attributes["text"].Value;
					System.Drawing.ContentAlignment columnAlign;
					// Unknown align values fall back to MiddleCenter.
					switch (childNode.Attributes["align"].Value)
					{
						case "center":
							columnAlign = System.Drawing.ContentAlignment.MiddleCenter;
							break;
						case "left":
							columnAlign = System.Drawing.ContentAlignment.MiddleLeft;
							break;
						case "right":
							columnAlign = System.Drawing.ContentAlignment.MiddleRight;
							break;
						case "topcenter":
							columnAlign = System.Drawing.ContentAlignment.BottomCenter;
							break;
						default:
							columnAlign = System.Drawing.ContentAlignment.MiddleCenter;
							break;
					}

					//--------------------------------
					//SORT

					int sortType;
					// The sort attribute becomes a code: date 1, text 2, number 3. A missing
					// attribute (caught) or an unknown value gives 2. quickSort treats 1 as
					// reverse-in-place, 2 as text comparison and 3 as integer comparison.
					try
					{
						switch (childNode.Attributes["sort"].Value)
						{
							case "date":
								sortType = 1;
								break;
							case "text":
								sortType = 2;
								break;
							case "number":
								sortType = 3;
								break;
							default:
								sortType = 2;
								break;
						}
					}
					catch
					{
						sortType = 2;
					}

					//--------------------------------

					if (source == "") // no se tomo el source => es un titulo
					{
						// The template's 1-based index becomes the column's 0-based index.
						AddColumn(columnText, System.Convert.ToInt32(columnWidth), columnAlign, sortType, columnIndex - 1);
						infoColumnas++;

					}
					else //no se pudo encontrar el source => no es un titulo
					{

						// columnName already holds this column's name, so a failed image load
						// leaves columnName one entry longer than titleColumns.
						try//lo cargo como imagen
						{
							AddColumn(System.Drawing.Image.FromFile(imageDirectory + "/" + source), System.Convert.ToInt32(columnWidth), columnAlign, sortType, columnIndex - 1);
							infoColumnas++;
						}
						catch
						{ }
					}

				}
			}

		}
		/// <summary>
		/// Builds the header panel: loads columns from the template, gives each column a grip on
		/// its right edge, and adds them to Title with edge strips and bottom lines. It must run
		/// before DrawCategories, which sizes categoriesPanel from the same titleColumns through
		/// TitleWidth and places it under Title.Height.
		/// </summary>
		private void DrawTitle()
		{


			LoadTitleXml();
			// A 1-pixel light strip at X = 0 forms the header's left edge.
			Panel add = new Panel();
			add.Location = new System.Drawing.Point(0, 0);
			add.Width = 1;
			add.Height = 20;
			add.BackColor = System.Drawing.SystemColors.ControlLightLight;
			Title.Controls.Add(add);


			for (int j = 0; j < titleColumns.Count; j++)
			{

				Panel splitter = new Panel();
				splitter.Visible = true;
				Panel line1 = new Panel();
				line1.Visible = true;
				Panel line2 = new Panel();
				line2.Visible = true;
				Panel line3 = new Panel();
				line3.Visible = true;
				Panel line4 = new Panel();
				line4.Visible = true;
				line1.Dock = DockStyle.Left;
				line1.BackColor = System.Drawing.SystemColors.ControlDark;
				line1.Width = 1;
				// The grip's border lines start and end a resize. resizingPanel_MouseDown maps
				// them to a column by looking up their Parent, the grip, in splitters.
				line1.MouseDown += new MouseEventHandler(this.resizingPanel_MouseDown);
				line1.MouseUp += new MouseEventHandler(this.resizingPanel_MouseUp);


				line3.Dock = DockStyle.Right;
				line3.BackColor = System.Drawing.SystemColors.ControlLightLight;
				line3.Width = 1;
				line3.MouseDown += new MouseEventHandler(this.resizingPanel_MouseDown);
				line3.MouseUp += new MouseEventHandler(this.resizingPanel_MouseUp);
				line2.Dock = DockStyle.Top;

				line2.BackColor = System.Drawing.SystemColors.Control;
				line2.Height = 2;
				line2.MouseDown += new MouseEventHandler(this.resizingPanel_MouseDown);
				line2.MouseUp += new MouseEventHandler(this.resizingPanel_MouseUp);


				line4.Dock = DockStyle.Bottom;
				line4.BackColor = System.Drawing.SystemColors.Control;
				line4.Height = 2;
				line4.MouseDown += new MouseEventHandler(this.resizingPanel_MouseDown);
				line4.MouseUp += new MouseEventHandler(this.resizingPanel_MouseUp);

				splitter.Controls.Add(line1);
				splitter.Controls.Add(line3);
				splitter.Controls.Add(line2);
				splitter.Controls.Add(line4);
				splitter.Cursor = System.Windows.Forms.Cursors.VSplit;
				splitter.Width = 2;
				splitter.Height = this.Height;
				splitter.Dock = DockStyle.Right;
				splitter.BackColor = System.Drawing.SystemColors.Control;

				splitter.MouseDown += new MouseEventHandler(this.resizingPanel_MouseDown);
				splitter.MouseUp += new MouseEventHandler(this.resizingPanel_MouseUp);
				CollapsableListViewColumn temp = ((CollapsableListViewColumn)titleColumns[j]);
				temp.Controls.Add(splitter);
				// splitters gets one entry per column in titleColumns order, which the IndexOf
				// lookup depends on.
				splitters.Add(splitter);
				splitter.BringToFront();
				Title.Controls.Add(temp);



			}
			// Placed at Title's width before TitleWidth resizes it further down.
			Panel add2 = new Panel();
			add2.Location = new System.Drawing.Point(Title.Width - 1, 0);
			add2.Width = 6;
			add2.Height = 20;

			add2.BackColor = System.Drawing.SystemColors.ControlDark;
			Title.Controls.Add(add2);
			// Title takes the last column's back colour. With no columns from the template, the
			// index -1 throws here.
			Title.BackColor = ((CollapsableListViewColumn)titleColumns[titleColumns.Count - 1]).BackColor;

			Title.Height = 20;




			// DrawBottomLine grows Title from 20 to 24 pixels, then Height is set back to 20, so
			// the four docked lines sit inside a 20-pixel header.
			DrawBottomLine();
			Title.Height = 20;
			TitleWidth();
			Title.Visible = true;
			this.Controls.Add(Title);

			this.Invalidate(true);
		}

		/// <summary>
		/// Used by a column's second click. It does not compare dates. It reverses the current order
		/// of each category, so repeated clicks flip the order. Only Text is copied back into the existing
		/// item controls; images and widths stay where they were.
		/// </summary>
		internal void Reverse()
		{

			for (int c = 0; c < categories.Count; c++)
			{
				CollapsableListViewItemCollection copies = new CollapsableListViewItemCollection();
				if (categories[c].items.Count != 0)
				{

					// Copies are built from the last item to the first, so copies[i] mirrors the
					// original item at Count - 1 - i. Copying Text back by position then reverses
					// the displayed text.
					for (int i = categories[c].items.Count - 1; i >= 0; i--)
					{
						CollapsableListViewItem copy = new CollapsableListViewItem();
						for (int j = 0; j < categories[c].items[i].subItems.Count; j++)
						{
							if (categories[c].items[i].subItems[j].Image == null)
							{
								copy.AddSubItem(categories[c].items[i].subItems[j].Text, categories[c].items[i].subItems[j].Width);

							}
							else
							{
								copy.AddSubItem(categories[c].items[i].subItems[j].Image, categories[c].items[i].subItems[j].Width);
							}
							// Each original subitem is tagged with the column name at its index,
							// so columnName needs an entry for every subitem index.
							categories[c].items[i].subItems[j].ColumnName = this.columnName[j].ToString();
						}
						copies.Add(copy);
					}
					for (int i = 0; i < categories[c].items.Count; i++)
					{
						for (int j = 0; j < categories[c].items[i].subItems.Count; j++)
						{
							categories[c].items[i].subItems[j].Text = copies[i].subItems[j].Text;
						}
					}
				}
			}


		}


		/// <summary>
		/// Sorts each category's rows by column index with a type code from the template. Rows are
		/// not moved: snapshot copies are sorted and only their Text is written back into the
		/// existing item controls by position, so the controls and their images keep their places.
		/// Each category and then the control are repainted synchronously.
		/// </summary>
		internal void Sort(int index, int type)
		{
			for (int c = 0; c < categories.Count; c++)
			{
				CollapsableListViewItemCollection copies = new CollapsableListViewItemCollection();
				if (categories[c].items.Count != 0)
				{

					for (int i = 0; i < categories[c].items.Count; i++)
					{
						CollapsableListViewItem copy = new CollapsableListViewItem();
						for (int j = 0; j < categories[c].items[i].subItems.Count; j++)
						{
							if (categories[c].items[i].subItems[j].Image == null)
							{
								copy.AddSubItem(categories[c].items[i].subItems[j].Text, categories[c].items[i].subItems[j].Width);

							}
							else
							{
								copy.AddSubItem(categories[c].items[i].subItems[j].Image, categories[c].items[i].subItems[j].Width);
							}
							categories[c].items[i].subItems[j].ColumnName = this.columnName[j].ToString();




						}
						copies.Add(copy);
					}
					// quickSort reorders the copies collection in place.
					quickSort(copies, type, index);
					for (int i = 0; i < categories[c].items.Count; i++)
					{
						for (int j = 0; j < categories[c].items[i].subItems.Count; j++)
						{
							// Example: texts B, A, C sorted as text give copies A, B, C, so items
							// 0 to 2 now show A, B, C.
							categories[c].items[i].subItems[j].Text = copies[i].subItems[j].Text;
						}
					}
				}
				categories[c].Refresh();
				categories[c].Invalidate(true);
				categories[c].Update();
			}
			this.Invalidate(true);
			this.Refresh();
			this.Update();
		}


		/// <summary>
		/// Finds the column whose grip border was pressed by looking up the sender's Parent in
		/// splitters, then records that column's X and width for the MouseUp calculation.
		/// </summary>
		private void resizingPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			resizingIndex = this.splitters.IndexOf(((Panel)sender).Parent);

			this.originalPoint = ((CollapsableListViewColumn)titleColumns[resizingIndex]).Location.X;
			this.originalWidth = ((Panel)titleColumns[resizingIndex]).Width;

		}

		/// <summary>
		/// Finishes a column resize. originalWidth + e.X is the new width, applied only if it is at
		/// least the column's TextWidth and ImageWidth. Later columns are re-laid edge to edge, the
		/// title and panel widths recomputed, every row's cell for that column truncated, restored
		/// or resized, and the later cells shifted to follow.
		/// </summary>
		private void resizingPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			int x = 0;
			if ((originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).TextWidth && (originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).ImageWidth)
			{
				((CollapsableListViewColumn)titleColumns[this.resizingIndex]).ChangeWidth(originalWidth + e.X);

			}

			// Example: columns at X 0 and 100 with widths 100 and 80; widening the first to 150
			// moves the second to X 150.
			for (int j = resizingIndex + 1; j < titleColumns.Count; j++)
			{

				x = ((CollapsableListViewColumn)titleColumns[j - 1]).Location.X + ((CollapsableListViewColumn)titleColumns[j - 1]).Width;
				int y = ((CollapsableListViewColumn)titleColumns[j - 1]).Location.Y;
				((CollapsableListViewColumn)titleColumns[j]).Location = new System.Drawing.Point(x, y);
			}
			//Hacemos que se adapte el ancho del titulo al ancho de las columnas
			this.TitleWidth();
			this.Invalidate(true);
			//Actualizacion del texto en los Items(Respecto al ancho de la columna)
			//cambia para que funcione bien el categories[j].items[i].subItems[this.resizingIndex].Text.Substring
			int index = this.resizingIndex;
			for (int j = 0; j < categories.Count; j++)
			{
				if (categories[j].Items.Count != 0)
				{
					for (int i = 0; i < categories[j].Items.Count; i++)
					{
						// menor estimates the text's pixel width as font size (cast to int) times
						// character count: an 8.25-point font with 20 characters gives 8 × 20 =
						// 160.
						int menor = (int)categories[j].Items[i].subItems[index].Font.Size * categories[j].Items[i].subItems[index].Text.Length;
						int mayor = originalWidth + e.X;
						// When the estimate exceeds the new width, the text is cut to mayor / 8 -
						// 3 characters and '...' is appended. A 100-pixel column keeps 12 - 3 = 9
						// characters plus the dots.
						if (menor > mayor && mayor > 0)
						{
							if ((originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).TextWidth && (originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).ImageWidth)
							{

								categories[j].Items[i].subItems[index].Text = categories[j].Items[i].subItems[index].Text.Substring(0, (mayor / 8) - 3);
								categories[j].Items[i].subItems[index].Text += "...";
								categories[j].Items[i].subItems[index].Width = mayor;

							}
						}
						else
							if (menor < mayor)
							{
								if ((originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).TextWidth && (originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).ImageWidth)
								{
									categories[j].Items[i].subItems[index].Text = categories[j].Items[i].subItems[index].CompleteText;
									categories[j].Items[i].subItems[index].Width = (originalWidth + e.X);

								}
							}
							else
							{
								if ((originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).TextWidth && (originalWidth + e.X) >= ((CollapsableListViewColumn)titleColumns[this.resizingIndex]).ImageWidth)
								{
									categories[j].Items[i].subItems[index].Width = originalWidth + e.X;

								}
							}


					}
				}

			}
			// Each later cell in every row is moved to the previous cell's Right, so the cells
			// stay contiguous after the resized one changed width.
			for (int j = 0; j < categories.Count; j++)
			{

				x = ((CollapsableListViewColumn)titleColumns[resizingIndex]).Location.X + ((CollapsableListViewColumn)titleColumns[resizingIndex]).Width;
				//actualizo las posiciones de las columnas de la categoria
				if (categories[j].Items.Count != 0)
				{

					for (int l = 0; l < categories[j].Items.Count; l++)
					{
						for (int i = resizingIndex + 1; i < categories[j].Items[l].subItems.Count; i++)
						{
							categories[j].Items[l].subItems[i].Location = new System.Drawing.Point(categories[j].Items[l].subItems[i - 1].Right, 0);
						}

					}
				}
			}


		}

		/// <summary>
		/// Appends a text header cell at columnLocationX and advances the offset by width. The cell
		/// becomes visible only when DrawTitle adds titleColumns to Title.
		/// </summary>
		public void AddColumn(string header, int width, System.Drawing.ContentAlignment aligment, int type, int index)
		{
			CollapsableListViewColumn column = new CollapsableListViewColumn();

			column.Text = header;

			column.BackColor = System.Drawing.SystemColors.Control;
			column.Location = new System.Drawing.Point(columnLocationX, 0);
			column.Height = 20;
			column.Width = width;
			column.AdjustText(column.Width, column.Height);
			column.TextAligment = aligment;
			column.index = index;
			column.type = type;
			columnLocationX += width;

			titleColumns.Add(column);

		}

		/// <summary>
		/// Adds four 1-pixel lines docked to Title's bottom and grows Title by 4 to make room.
		/// Docking places the control lowest in z-order nearest the edge, so after these
		/// BringToFront calls the dark add4 and add3 form the bottom two rows with add2 and add
		/// above; docking replaces the Location values.
		/// </summary>
		private void DrawBottomLine()
		{
			Title.Height += 4;//2
			Panel add = new Panel();
			Panel add2 = new Panel();
			Panel add3 = new Panel();
			Panel add4 = new Panel();
			add.Width = this.Width;
			add2.Width = this.Width;
			add3.Width = this.Width;
			add4.Width = this.Width;
			add.Height = 1;
			add2.Height = 1;
			add3.Height = 1;
			add4.Height = 1;
			int dif = this.Height - 4;
			add.Location = new System.Drawing.Point(0, dif);
			dif++;
			add2.Location = new System.Drawing.Point(0, dif);
			dif++;
			add3.Location = new System.Drawing.Point(0, dif);
			dif++;
			add4.Location = new System.Drawing.Point(0, dif);

			add.BackColor = System.Drawing.SystemColors.Control;
			add2.BackColor = System.Drawing.SystemColors.Control;
			add3.BackColor = System.Drawing.SystemColors.ControlDark;
			add4.BackColor = System.Drawing.SystemColors.ControlDark;
			add.Dock = DockStyle.Bottom;
			add2.Dock = DockStyle.Bottom;
			add3.Dock = DockStyle.Bottom;
			add4.Dock = DockStyle.Bottom;
			Title.Controls.Add(add);
			Title.Controls.Add(add2);
			Title.Controls.Add(add3);
			Title.Controls.Add(add4);
			add4.BringToFront();
			add3.BringToFront();
			add2.BringToFront();
			add.BringToFront();

		}
		/// <summary>
		/// Same layout as the text overload, but the cell shows an image. AdjustImage receives the
		/// image's own size before Width is set to the template width.
		/// </summary>
		public void AddColumn(Image image, int width, System.Drawing.ContentAlignment aligment, int type, int index)
		{
			CollapsableListViewColumn column = new CollapsableListViewColumn();


			column.Image = image;
			column.AdjustImage(image.Width, image.Height);
			column.BackColor = System.Drawing.SystemColors.Control;
			column.Location = new System.Drawing.Point(columnLocationX, 0);
			column.Height = 20;
			column.Width = width;
			column.ImageAligment = aligment;
			column.index = index;
			column.type = type;
			columnLocationX += width;

			titleColumns.Add(column);

		}
		/// <summary>
		/// Gives Title and categoriesPanel the same width: the sum of column widths, or the control
		/// width if that is larger. Columns of 100 and 80 in a 312-pixel control give 312; columns
		/// totalling 500 give 500, which DrawScrolls then treats as overflow.
		/// </summary>
		private void TitleWidth()
		{
			int x = 0;
			for (int i = 0; i < titleColumns.Count; i++)

			{
				x += ((CollapsableListViewColumn)titleColumns[i]).Width;
			}
			if (this.Width > x)
			{
				Title.Width = this.Width;
				categoriesPanel.Width = this.Width;
			}
			else
			{
				Title.Width = x;
				categoriesPanel.Width = x;
			}
		}

		/// <summary>
		/// Turns each headerItem of the header document into a row and files it under a category
		/// chosen from its date. Each row gets one cell per column, taken from the child element
		/// named in columnName. Rows whose id has a deleted='1' content element are skipped, and
		/// rows without a read='1' element are bold. Nothing here empties categories first; Display
		/// relies on Clear having created a new collection.
		/// </summary>
		private void CreateCategories()
		{
			dateFormat = "dd/MM/yyyy";
			categoriesPanel.Controls.Clear();
			CollapsableListViewCategory categoryToday = new CollapsableListViewCategory(imageDirectory);
			categoryToday.Header = "Hoy";
			CollapsableListViewCategory categoryYesteday = new CollapsableListViewCategory(imageDirectory);
			categoryYesteday.Header = "Ayer";
			CollapsableListViewCategory categoryCurrentWeek = new CollapsableListViewCategory(imageDirectory);
			categoryCurrentWeek.Header = "Esta Semana";
			CollapsableListViewCategory categoryLastWeek = new CollapsableListViewCategory(imageDirectory);
			categoryLastWeek.Header = "Semana Pasada";
			CollapsableListViewCategory categoryCurrentMonth = new CollapsableListViewCategory(imageDirectory);
			categoryCurrentMonth.Header = "Este Mes";
			CollapsableListViewCategory categoryLast = new CollapsableListViewCategory(imageDirectory);
			categoryLast.Header = "Anteriores";

			if (XmlNotificationDoc.HasChildNodes)
			{

				// Not reset per row, so a headerItem without elementId reuses the previous row's
				// id in both content lookups.
				string elementIdNotification = "0";

				XmlNodeList productNodeList = XmlNotificationDoc.GetElementsByTagName("headerItem");


				foreach (XmlNode eachNotification in productNodeList)
				{

					#region  Chequear que el item no este borrado
					if (eachNotification.SelectSingleNode("elementId") != null)
					{
						elementIdNotification = eachNotification.SelectSingleNode("elementId").InnerText;
					}
					string xpath = "/contentList/items/element[id= " + elementIdNotification + " and @deleted='1']";
					XmlNode deletedNotificationNode = XmlNotificationContent.SelectSingleNode(xpath);
					if (deletedNotificationNode == null)
					{


						#endregion


						// current stays empty unless a date cell is parsed, and an empty value
						// falls to the default case, Anteriores.
						string current = "";
						CollapsableListViewItem hItem = new CollapsableListViewItem();
						for (int j = 0; j < titleColumns.Count; j++)
						{

							// Failures are swallowed per column. A failure before AddSubItem, such
							// as a missing icon file, leaves the row one cell short, so its later
							// cells sit one index to the left.
							try
							{
								string nameNode = (string)this.columnName[j];
								CollapsableListViewColumn columnName = (CollapsableListViewColumn)titleColumns[j];

								XmlNode XMLcolumn = eachNotification.SelectSingleNode(nameNode);
								// When the row has no element for this column, image and priority
								// columns fall back to fixed icon files from imageDirectory, and
								// any other column gets an empty text cell.
								if (XMLcolumn != null)
								{
									hItem.AddSubItem(XMLcolumn.InnerText, columnName.Width);

									if (nameNode == "date")
									{

										System.Globalization.DateTimeFormatInfo dtfi = new System.Globalization.DateTimeFormatInfo();
										dtfi.ShortDatePattern = dateFormat; //obtengo el formato con el cual se van a mostrar las fechas
										// The last four characters are dropped before parsing with
										// dateFormat as the short date pattern. Shorter or
										// unparsable text throws, is caught below, and leaves
										// current empty.
										current = SetCategory(Convert.ToDateTime(XMLcolumn.InnerText.Remove(XMLcolumn.InnerText.Length - 4, 4), dtfi));
									}
								}
								else
									if (nameNode == "image")
									{
										hItem.AddSubItem(Image.FromFile(imageDirectory + "/genericMailNew.png"), columnName.Width);
										hItem.Width = this.Width;
									}
									else
										if (nameNode == "priority")
										{
											hItem.AddSubItem(Image.FromFile(imageDirectory + "/Plus.gif"), columnName.Width);
											hItem.Width = this.Width;
										}

										else
										{
											hItem.AddSubItem("", columnName.Width);
											hItem.Width = this.Width;
										}

							}
							catch { }

						}

						//---
						for (int j = 0; j < hItem.subItems.Count; j++)
						{
							// Tags each cell with the element name of the column at the same
							// index.
							hItem.subItems[j].ColumnName = this.columnName[j].ToString();
						}

						//--
						//----
						xpath = "/contentList/items/element[id= " + elementIdNotification + " and @read='1']";
						XmlNode NotificationReadNode = XmlNotificationContent.SelectSingleNode(xpath);
						if (NotificationReadNode == null)
						{

							hItem.Bold = true;
						}
						switch (current)
						{
							case "Hoy":
								categoryToday.Items.Add(hItem);
								break;
							case "Ayer":
								categoryYesteday.Items.Add(hItem);
								break;
							case "Esta Semana":
								categoryCurrentWeek.Items.Add(hItem);
								break;
							case "Semana Pasada":
								categoryLastWeek.Items.Add(hItem);
								break;
							case "Este Mes":
								categoryCurrentMonth.Items.Add(hItem);
								break;
							case "Anteriores":
								categoryLast.Items.Add(hItem);
								break;
							default:
								categoryLast.Items.Add(hItem);
								break;
						}
						//---
					}
				}

				// Appended in this fixed order even when empty, and only when the header document
				// has nodes; otherwise the collection stays empty.
				categories.Add(categoryToday);
				categories.Add(categoryYesteday);
				categories.Add(categoryCurrentWeek);
				categories.Add(categoryLastWeek);
				categories.Add(categoryCurrentMonth);
				categories.Add(categoryLast);
			}
		}
		/// <summary>
		/// Picks a category for a date relative to today, testing newest first: today, yesterday,
		/// after today-7, after today-14, same month and year as the date 7 days ago, else
		/// Anteriores. The week tests exclude today and future dates. A date exactly 7 days back is
		/// Semana Pasada, and a future date falls through to the month test.
		/// </summary>
		private string SetCategory(DateTime currentDate)
		{
			string cat = "";
			TimeSpan oneDay = new TimeSpan(1, 0, 0, 0);
			DateTime first = DateTime.Today.Subtract(oneDay).Date;
			DateTime last = Convert.ToDateTime(first.ToShortDateString());

			TimeSpan oneWeek = new TimeSpan(7, 0, 0, 0);
			DateTime first2 = DateTime.Today.Subtract(oneWeek);
			DateTime last2 = Convert.ToDateTime(first2.ToShortDateString());

			TimeSpan twoWeeks = new TimeSpan(14, 0, 0, 0);
			DateTime first3 = DateTime.Today.Subtract(twoWeeks);
			DateTime last3 = Convert.ToDateTime(first3.ToShortDateString());


			if (DateTime.Compare(DateTime.Now.Date, currentDate.Date) == 0)
			{
				cat = "Hoy";

			}
			else
				if (DateTime.Compare(last.Date, currentDate.Date) == 0)
				{
					cat = "Ayer";
				}

				else
					if (DateTime.Compare(currentDate.Date, last2.Date) > 0 && DateTime.Compare(currentDate.Date, DateTime.Now.Date) < 0)
					{
						cat = "Esta Semana";
					}
					else
						if (DateTime.Compare(currentDate.Date, last3.Date) > 0 && DateTime.Compare(currentDate.Date, DateTime.Now.Date) < 0)
						{
							cat = "Semana Pasada";
						}
						else
							if (currentDate.Month == first2.Month && currentDate.Year == first2.Year)
							{
								cat = "Este Mes";
							}
							else
							{
								cat = "Anteriores";
							}

			return cat;
		}


		/// <summary>
		/// Creates the categories, then lays them into a fresh categoriesPanel one pixel under the
		/// header. Each category is a 40-pixel block with a 2-pixel line at its bottom, wired to
		/// cat_Click and filled by AddChildren. CategoriesHeight then sizes the panel from the item
		/// counts.
		/// </summary>
		private void DrawCategories()
		{
			CreateCategories();
			// Replaces the panel object, so handlers Clear attached to the previous panel, such as
			// SizeChanged, do not carry over to this one.
			categoriesPanel = new System.Windows.Forms.Panel();
			TitleWidth();

			categoriesPanel.Location = new System.Drawing.Point(0, Title.Height + 1);
			categoriesPanel.BackColor = System.Drawing.SystemColors.Window;
			categoryLocationY = 0;
			int lineTop = categoryLocationY;
			for (int i = 0; i < categories.Count; i++)
			{
				CollapsableListViewCategory temp = categories[i];
				temp.Width = this.Width;
				temp.Height = 40;
				Panel add = new Panel();
				add.Width = temp.Width;
				add.Height = 2;
				add.Location = new System.Drawing.Point(0, temp.Height - 2);
				add.BackColor = System.Drawing.SystemColors.ControlLight;
				add.Dock = DockStyle.Bottom;
				temp.Controls.Add(add);
				add.BringToFront();
				temp.Location = new System.Drawing.Point(0, categoryLocationY);
				temp.Click += new System.EventHandler(cat_Click);
				categoryLocationY += temp.Height;
				temp.AddChildren();
				// Docked to the top and brought to front after each add, so each new category
				// lands below the earlier ones. categoriesPanel.Controls ends up in reverse order,
				// with index 0 holding the last category.
				temp.Dock = DockStyle.Top;
				categoriesPanel.Controls.Add(temp);
				temp.BringToFront();
			}
			Panel add3 = new Panel();
			add3.Location = new System.Drawing.Point(0, lineTop);
			add3.Width = 1;
			add3.Height = this.Height - lineTop;
			add3.BackColor = System.Drawing.SystemColors.ControlDark;
			add3.BringToFront();
			this.Controls.Add(categoriesPanel);
			CategoriesHeight();

			this.Invalidate(true);
		}

		/// <summary>
		/// Sets the panel height at 20 pixels per counted row: 12 plus the items of every expanded
		/// category. Expanded categories with 3 and 5 items give (12 + 8) × 20 = 400 pixels.
		/// PaintSelected calls it again so the height follows expand and collapse.
		/// </summary>
		internal void CategoriesHeight()
		{
			int cant = 12;
			for (int i = 0; i < categories.Count; i++)
			{
				if (categories[i].IsExpanded)
				{
					cant += categories[i].items.Count;

				}
			}
			categoriesPanel.Height = cant * 20;
		}

		/// <summary>
		/// The index is the category's position in categoriesPanel.Controls, the indexing
		/// PaintSelected expects when categoryIndex is -1.
		/// </summary>
		private void cat_Click(object sender, System.EventArgs e)
		{
			int i = this.categoriesPanel.Controls.IndexOf((CollapsableListViewCategory)sender);
			PaintSelected(i, -1);
		}
		#endregion
		/// <summary>
		/// Selects either a category header (categoryIndex -1, index is its position in
		/// categoriesPanel.Controls) or an item (index is its position in that category's children
		/// panel). The previous selection is cleared first, then the control is repainted,
		/// ItemClick raised for items only, and the panel height recomputed.
		/// </summary>
		public void PaintSelected(int index, int categoryIndex)
		{
			if (selectedCategory != null)
				selectedCategory.UnSelected();
			if (selectedItem != null)
				selectedItem.UnSelected();

			if (categoryIndex > -1)
			{
				CollapsableListViewCategory category = (CollapsableListViewCategory)this.categoriesPanel.Controls[categoryIndex];
				this.selectedItem = (CollapsableListViewItem)category.children.Controls[index];
				this.selectedCategory = category;
				this.selectedItem.Selected();
			}
			else
			{
				this.selectedCategory = (CollapsableListViewCategory)this.categoriesPanel.Controls[index];
				this.selectedCategory.Selected();
				this.selectedItem = null;
			}
			this.Refresh();
			if (this.selectedItem != null && this.ItemClick != null) ItemClick(selectedItem);

			CategoriesHeight();

		}
		internal void OnListViewItemDoubleClick(CollapsableListViewItem item)
		{
			if (ItemDoubleClick != null)
				ItemDoubleClick(item);
		}

		/// <summary>
		/// Gives every current item its own clone of the menu item, since a MenuItem has a single
		/// parent menu. Items created by a later Display don't get it, and an exception stops the
		/// loop at that point and is swallowed.
		/// </summary>
		public void AddContextMenuItem(MenuItem newMenuItem)
		{
			try
			{
				foreach (CollapsableListViewCategory category in categories)
				{
					foreach (CollapsableListViewItem item in category.items)
					{
						item.ContextMenu.MenuItems.Add(newMenuItem.CloneMenu());
					}
				}
			}
			catch (Exception f)
			{ f.ToString(); }

		}
		/// <summary>
		/// Removes entries by reference or by equal Text, walking backwards so RemoveAt skips
		/// nothing. The text match is what finds the clones AddContextMenuItem made.
		/// </summary>
		public void RemoveContextMenuItem(MenuItem menuItem)
		{
			foreach (CollapsableListViewCategory category in categories)
			{
				foreach (CollapsableListViewItem item in category.items)
				{
					for (int m = item.ContextMenu.MenuItems.Count - 1; m >= 0; m--)
					{
						if (item.ContextMenu.MenuItems[m] == menuItem || item.ContextMenu.MenuItems[m].Text == menuItem.Text)
							item.ContextMenu.MenuItems.RemoveAt(m);
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds everything from the three XmlDocuments, so it runs after they are set and again
		/// after they change. Order matters: Clear resets state, DrawTitle fills titleColumns and
		/// columnName before DrawCategories reads them, and cattop is captured only after the panel
		/// is placed.
		/// </summary>
		public void Display()
		{
			Clear();
			DrawTitle();

			DrawCategories();
			this.AutoScroll = false;
			// Content panels go to the back and scroll bars to the front, so the bars stay drawn
			// over scrolled content.
			Title.SendToBack();

			categoriesPanel.SendToBack();
			hs.BringToFront();
			vs.BringToFront();
			cattop = categoriesPanel.Location.Y;
			DrawScrolls();
			this.Invalidate(true);
		}
		/// <summary>
		/// Copies the selected row's content element and headerItem into the given documents, saves
		/// each one to the local path of its BaseURI, then calls DeleteItemFromContentHeaderXml on
		/// the item. Needs a selected item, documents loaded from files, a document element in
		/// newHeader and a first child under newContent's document element.
		/// </summary>
		public void GetListViewItemXmlData(XmlDocument newHeader, XmlDocument newContent)
		{
			string xpath = "/contentList/items/element[id= " + this.selectedItem.SubItems["elementId"].Text.ToString() + "]";
			XmlNode tempSubscriber = xmlNotificationContent.SelectSingleNode(xpath);
			xpath = "/header/headerItem[elementId=" + this.selectedItem.SubItems["elementId"].Text.ToString() + "]";

			XmlNode tempHeader = xmlNotificationDoc.SelectSingleNode(xpath);
			//Se situa el em el elemento contenedor del header y se pega el elemeto deseado
			newHeader.DocumentElement.AppendChild(newHeader.ImportNode(tempHeader, true));
			string pathXMLHeader = newHeader.BaseURI;
			//parseo el path para que se ajuste al la funcion save que me pide parametros tipo string
			pathXMLHeader = new Uri(pathXMLHeader).LocalPath;
			newHeader.Save(pathXMLHeader);
			//Se situa el em el elemento contenedor del header y se pega el elemeto deseado

			newContent.DocumentElement.FirstChild.AppendChild(newContent.ImportNode(tempSubscriber, true));
			pathXMLHeader = newContent.BaseURI;
			pathXMLHeader = new Uri(pathXMLHeader).LocalPath;
			newContent.Save(pathXMLHeader);
			selectedItem.DeleteItemFromContentHeaderXml(this.selectedItem);
		}
		/// <summary>
		/// Drops all child controls and starts over with new scroll bars, panels and collections,
		/// so Display rebuilds without leftovers from an earlier call.
		/// </summary>
		public void Clear()
		{
			this.Controls.Clear();
			hs = new HScrollBar();
			vs = new VScrollBar();
			hs.Visible = false;
			vs.Visible = false;
			hs.Dock = DockStyle.Bottom;
			vs.Dock = DockStyle.Right;
			vs.Scroll += new ScrollEventHandler(vs_Scroll);
			hs.Scroll += new ScrollEventHandler(hs_Scroll);
			this.Controls.Add(hs);
			this.Controls.Add(vs);
			Title = new Panel();
			categoriesPanel = new Panel();
			titleColumns = new ArrayList();
			categories = new CollapsableListViewCategoryCollection();
			columnName = new ArrayList();



			// Reset to -1, so the next columns start at X = -1: widths 100 and 80 land at -1 and
			// 99.
			categoryLocationY = -1;
			columnLocationX = -1;
			currvalue = -1;
			dateFormat = "dd/MM/yyyy";
			splitters = new ArrayList();

			originalPoint = -1;
			originalWidth = -1;
			resizingIndex = -1;
			categoriesPanel.SizeChanged += new EventHandler(ListView_SizeChanged);
			Title.SizeChanged += new EventHandler(ListView_SizeChanged);
			this.SizeChanged += new EventHandler(ListView_SizeChanged);
			this.MouseWheel += new MouseEventHandler(ListView_MouseWheel);





		}
		private void ListView_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}
		/// <summary>
		/// Shared by this control, Title and categoriesPanel. It is skipped while either dimension
		/// is 0, so the Title.Width / Width division in Max never sees a zero width from here.
		/// </summary>
		private void ListView_SizeChanged(object sender, System.EventArgs e)
		{
			if (this.Width != 0 && this.Height != 0)
			{
				DrawScrolls();
				TitleWidth();

			}

		}
		#region Get & Set

		[Description("Gets the current selected Item.")]
		public CollapsableListViewItem SelectedItem
		{
			get { return selectedItem; }
		}

		public int OriginalWidth
		{
			get { return Owidht; }
			set { Owidht = value; }
		}

		public int OriginalHeight
		{
			get { return Oheight; }
			set { Oheight = value; }
		}

		[Description("Gets or Sets the XmlDocument from which the CollapsableListView gets the Notification's Header.")]
		public XmlDocument XmlNotificationDoc
		{
			get
			{
				return this.xmlNotificationDoc;
			}
			set
			{
				this.xmlNotificationDoc = value;
			}
		}

		[Description("Gets or sets the System.Xml.XmlDocument from which the CollapsableListView gets the template for its columns format.")]
		public System.Xml.XmlDocument XmlNotificationTemplate
		{
			get
			{
				return this.xmlNotificationTemplate;
			}
			set
			{
				this.xmlNotificationTemplate = value;
			}
		}

		[Description("Gets or Sets the XmlDocument from which the CollapsableListView gets the Notification's Contents.")]
		public XmlDocument XmlNotificationContent
		{
			get
			{
				return this.xmlNotificationContent;
			}
			set
			{
				this.xmlNotificationContent = value;
			}
		}

		[Description("Gets the current selected Category. ")]
		public CollapsableListViewCategory SelectedCategory
		{
			get { return selectedCategory; }
		}




		#endregion
		#region Keys
		/// <summary>
		/// Arrow-key navigation runs here, and returning true makes every key count as input for
		/// this control. Category indexes are positions in categoriesPanel.Controls, which holds
		/// categories last-first, so Down lowers the index to reach the category shown below and Up
		/// raises it. Right and Left expand or collapse the selected category.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
		{
			int currentIndex = 0;
			int categoryIndex = -1;
			bool itemSelected = true;
			// With nothing selected, the index is one past the last entry, so Down selects
			// Controls[Count - 1]: with six categories that is index 5, the first category shown.
			if (selectedCategory == null)
			{
				currentIndex = this.categoriesPanel.Controls.Count;
			}
			else
				if (selectedCategory.IsExpanded && keyData == Keys.Down)
				{
					itemSelected = false;
					currentIndex = selectedCategory.children.Controls.IndexOf(this.SelectedItem);
					categoryIndex = this.categoriesPanel.Controls.IndexOf(this.selectedCategory);
				}
				else
				{
					currentIndex = this.categoriesPanel.Controls.IndexOf(this.selectedCategory);
				}
			switch (keyData)
			{
				case Keys.Down:
					if (itemSelected && currentIndex > 0)
					{

						PaintWithKey(currentIndex - 1, categoryIndex);

					}
					else
						if (!itemSelected && currentIndex > 0)
						{
							PaintWithKey(currentIndex - 1, categoryIndex);

						}
						else
							if (!itemSelected && currentIndex < 0)
							{
								PaintWithKey(selectedCategory.children.Controls.Count - 1, categoryIndex);
							}
							else
								if (!itemSelected && currentIndex == 0 && categoryIndex > 0)
								{
									// Down from the item at index 0 moves to the next category's
									// header.
									PaintWithKey(categoryIndex - 1, -1);
								}
					break;
				case Keys.Up:
					if (itemSelected && currentIndex < this.categoriesPanel.Controls.Count - 1)
					{
						PaintWithKey(currentIndex + 1, categoryIndex);
					}
					else
						if (!itemSelected && currentIndex < (selectedCategory.children.Controls.Count - 1))
						{
							PaintWithKey(currentIndex + 1, categoryIndex);

						}
					break;
				case Keys.Right:
					if (selectedCategory != null)
					{
						if (!selectedCategory.IsExpanded)
						{

							if (SelectedItem != null)
								SelectedItem.UnSelected();
							selectedCategory.ExpandCategory();

						}
					}
					break;


				case Keys.Left:
					if (selectedCategory != null)
					{
						if (selectedCategory.IsExpanded)
						{

							if (SelectedItem != null)
								SelectedItem.UnSelected();
							selectedCategory.CollapseCategory();
						}
					}
					break;
			}
			// Repaints after every call, whether or not a key changed the selection.
			this.Invalidate();
			this.Update();
			return true;
		}
		/// <summary>
		/// Same selection logic as PaintSelected, but without raising ItemClick or recomputing the
		/// panel height. A negative categoryIndex selects a category header.
		/// </summary>
		private void PaintWithKey(int index, int categoryIndex)
		{
			if (selectedCategory != null)
				selectedCategory.UnSelected();
			if (selectedItem != null)
				selectedItem.UnSelected();

			if (categoryIndex < 0)
			{
				this.selectedCategory = (CollapsableListViewCategory)this.categoriesPanel.Controls[index];
				this.selectedCategory.Selected();
				this.selectedItem = null;
				return;
			}
			this.selectedCategory = (CollapsableListViewCategory)this.categoriesPanel.Controls[categoryIndex];
			this.selectedItem = (CollapsableListViewItem)selectedCategory.children.Controls[index];
			this.selectedItem.Selected();

		}

		#endregion
		#region Sort
		/// <summary>
		/// Dispatches on the template's sort code: 1 reverses the current order without comparing,
		/// 2 and any unknown code sort by text, and 3 by integer value. For 1, items A B C D swap
		/// their ends inward to become D C B A.
		/// </summary>
		private void quickSort(CollapsableListViewItemCollection items, int type, int column)
		{
			switch (type)
			{
				case 1:
					{
						for (int i = 0, k = items.Count - 1; i < k; i++, k--)
						{
							CollapsableListViewItem swap = items[i];
							items[i] = items[k];
							items[k] = swap;
						}
						break;
					}
				case 2:
					{
						q_sort_String(items, 0, items.Count - 1, column);
						break;
					}
				case 3:
					{
						q_sort_Int(items, 0, items.Count - 1, column);
						break;
					}
				default:
					{
						//evitar error por si el tipo no es proporcionado correctamente
						q_sort_String(items, 0, items.Count - 1, column);
						break;
					}
			}
		}

		/// <summary>
		/// Quicksort on one column: the first item is the pivot, the range is partitioned by
		/// filling the hole left at each end, the pivot goes into the final hole, and both sides
		/// recurse. Cells are parsed with Convert.ToInt32 on every comparison, so non-numeric text
		/// throws FormatException. Example: 3, 1, 2 becomes 2, 1, 3 after one pass, and the left
		/// part then becomes 1, 2.
		/// </summary>
		private void q_sort_Int(CollapsableListViewItemCollection items, int left, int right, int column)
		{
			int l_hold, r_hold;
			CollapsableListViewItem pivot;

			l_hold = left;
			r_hold = right;
			pivot = items[left];

			// The right scan passes values greater than or equal to the pivot, so equal keys end
			// up to the right of it.
			while (left < right)
			{
				while ((Convert.ToInt32(items[right].subItems[column].Text) >= Convert.ToInt32(pivot.subItems[column].Text)) && (left < right))
					right--;
				if (left != right)
				{
					items[left] = items[right];
					left++;
				}
				while ((Convert.ToInt32(items[left].subItems[column].Text) < Convert.ToInt32(pivot.subItems[column].Text)) && (left < right))
					left++;
				if (left != right)
				{
					items[right] = items[left];
					right--;
				}
			}
			items[left] = pivot;
			int pivot_pos = left;
			left = l_hold;
			right = r_hold;
			if (left < pivot_pos)
				q_sort_Int(items, left, pivot_pos - 1, column);
			if (right > pivot_pos)
				q_sort_Int(items, pivot_pos + 1, right, column);
		}

		/// <summary>
		/// Same partitioning as q_sort_Int, comparing cell text with string.Compare ignoring case
		/// under the current culture, so '10' sorts before '9'.
		/// </summary>
		private void q_sort_String(CollapsableListViewItemCollection items, int left, int right, int column)
		{
			int l_hold, r_hold;
			CollapsableListViewItem pivot;

			l_hold = left;
			r_hold = right;
			pivot = items[left];

			while (left < right)
			{
				while ((string.Compare(items[right].subItems[column].Text, pivot.subItems[column].Text, true) >= 0) && (left < right))
					right--;
				if (left != right)
				{
					items[left] = items[right];
					left++;
				}
				while ((string.Compare(items[left].subItems[column].Text, pivot.subItems[column].Text, true) < 0) && (left < right))
					left++;
				if (left != right)
				{
					items[right] = items[left];
					right--;
				}
			}
			items[left] = pivot;
			int pivot_pos = left;
			left = l_hold;
			right = r_hold;
			if (left < pivot_pos)
				q_sort_String(items, left, pivot_pos - 1, column);
			if (right > pivot_pos)
				q_sort_String(items, pivot_pos + 1, right, column);

		}

		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#endregion



		/// <summary>
		/// Sets the default size of 312 × 272 and the window background colour; Display later turns
		/// AutoScroll off, so the auto-scroll settings here have no visible effect after that.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ListView
			// 
			this.AutoScrollMargin = new System.Drawing.Size(0, 20);
			this.AutoScrollMinSize = new System.Drawing.Size(0, 20);

			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Name = "ListView";
			this.Size = new System.Drawing.Size(312, 272);

		}

	}
	#endregion
}
