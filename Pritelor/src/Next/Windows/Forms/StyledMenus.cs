/*
 * Turns a form's menus into owner-drawn menus and, when the form has no menu yet, builds its main
 * menu from an XML description. Start either reuses form.Menu or walks the MenuData XML through
 * RecursiveMenuItem. That method loads each icon into both the skin's image list and the shared
 * static ImageList, records the image index per menu handle and maps each leaf to its Url text.
 * Start then hooks measure and draw handlers on all menus, and End unhooks them. A leaf click
 * parses its Url into a method name and typed arguments, then calls that public method on the form
 * by reflection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using Pritelor.Next.Windows.Forms.StyledMenu;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Class that handles the drawing and handling of the MenuItems inside a .NET Form.
	/// </summary>
	[ToolboxBitmap(typeof(StyledMenus),"Pritelor.Next.Windows.Forms.StyledMenus.bmp")]
	public class StyledMenus: System.Windows.Forms.Control
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Start loads this from xmlMenuFile only while it is still null, so a document set through
		/// XmlMenuDocument takes priority.
		/// </summary>
		private XmlDocument doc;
		private string xmlMenuFile;
		/// <summary>
		/// Taken from the MenuData ImagesBaseURL attribute and joined to each LeftIcon value by
		/// plain concatenation, so it must carry its own trailing separator.
		/// </summary>
		private string pathImages;
		/// <summary>
		/// Next free slot in both image lists. It is incremented only after an icon was added,
		/// keeping the recorded indices matched to list positions.
		/// </summary>
		private int indexImage;
		private Form form;
		/// <summary>
		/// Static, so setting ImageList on any instance replaces the list that GetItemPicture reads
		/// for every instance.
		/// </summary>
		private static ImageList _imageList;

		/// <summary>
		/// Maps each leaf MenuItem to its Url attribute text, which currentItem_Click reads back.
		/// </summary>
		private Hashtable hash =  new Hashtable();

		/// <summary>
		/// Static map from a menu item's handle, as text, to its image index, shared by all
		/// instances.
		/// </summary>
		private static System.Collections.Specialized.NameValueCollection picDetails = new System.Collections.Specialized.NameValueCollection();

		#region "Constructors"
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="container">IContainer object that will be to hold the StyledMenus object.</param>
		public StyledMenus(IContainer container)
		{
			//Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public StyledMenus()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region "IDESkinsMenu Overrides"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><b>True</b> if managed resources should be disposed; otherwise, <b>False</b>.</param>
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

		#region "Component Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region "Properties"
		/// <summary>
		/// Gets or sets the string name for the XmlMenuFile from which the StyledMenus builds the User Menu.
		/// </summary>
		[Description("Gets or sets the string name for the XmlMenuFile from which the StyledMenus builds the User Menu.")]
		public string XmlMenuFile
		{
			get { return this.xmlMenuFile;}
			set { this.xmlMenuFile = value;}
		}

		/// <summary>
		/// Gets or sets the ImageList object containing the Menu and SubMenus Pictures.
		/// </summary>
		public ImageList ImageList
		{
			get { return _imageList; }
			set { _imageList = value; }
		}

		[Description("")]
		public XmlDocument XmlMenuDocument
		{
			get { return this.doc; }
			set { this.doc = value; }
		}
		#endregion

		#region "Menu Process"

		private MenuItem RecursiveMenuItem(XmlNode currentNode)
		{

			MenuItem currentMenu = new MenuItem();

			try
			{
				// A node without a Label attribute throws here and becomes an item with text "-",
				// which menuItem_MeasureItem treats as a separator.
				currentMenu.Text = currentNode.Attributes["Label"].Value.ToString();
			}
			catch
			{
				currentMenu.Text = "-";
			}

			try
			{
				// Any failure, such as a missing LeftIcon attribute or an unreadable file,
				// silently leaves the item without an icon.
				string pathPicture = pathImages + currentNode.Attributes["LeftIcon"].Value.ToString();
				Image baseImage = Image.FromFile(pathPicture);
				SkinManager.sknPritelorSkin.ImageList.Images.Add(baseImage);
				ImageList.Images.Add(baseImage);
				AddPicture(currentMenu, this.indexImage);
				SkinManager.sknPritelorSkin.SetImageIndex(currentMenu, this.indexImage);
				this.indexImage ++;
			}
			catch {}

			// TIENE SUBMENUS -> SIGUIENTE NIVEL
			if (currentNode.HasChildNodes == true)
			{
				// Submenu items are read from the children of the node's first child, so the XML
				// nests each item list inside a wrapper element.
				for (int i = 0; i < currentNode.FirstChild.ChildNodes.Count; i++)
				{
					MenuItem subMenu = new MenuItem();
					subMenu = RecursiveMenuItem(currentNode.FirstChild.ChildNodes[i]);
					currentMenu.MenuItems.Add(i, subMenu);
					subMenu.Index = i;					
				}
			}
			// NO TIENE SUBMENUS -> DESCRIPCION
			else
			{
				try
				{
					// Leaves get the click handler even when Url is missing. The handler then
					// finds no hash entry and returns.
					currentMenu.Click += new EventHandler(this.currentItem_Click);
					this.hash.Add(currentMenu, currentNode.Attributes["Url"].Value.ToString());
				}
				catch {}
			}
			
			return currentMenu;
		}

		public void Start(Form form)
		{
			this.form = form;

			try
			{
				MainMenu mainMenu;

				// An existing menu is kept as it is and only hooked for owner drawing. The XML is
				// read only for a form that has no menu.
				if (form.Menu != null)
				{
					mainMenu = form.Menu;
				}
				else
				{
					mainMenu = new MainMenu();

					// Fresh image lists restart numbering at zero, matching the indexImage reset
					// below.
					SkinManager.sknPritelorSkin.ImageList = null;
					SkinManager.sknPritelorSkin.ImageList = new ImageList();

					this.ImageList = null;
					this.ImageList = new ImageList();

					this.indexImage = 0;

					if (doc == null)
					{
						doc = new XmlDocument();
						// With no resolver, external DTDs and entities referenced by the file are
						// not fetched.
						doc.XmlResolver = null;
						doc.Load(this.xmlMenuFile);
					}

					// Only the first MenuData element is used, and its first child holds the
					// top-level item nodes. A file without it throws, and the empty catch ends
					// Start before form.Menu is set.
					XmlNodeList menuData = doc.GetElementsByTagName("MenuData");

					this.pathImages = menuData[0].Attributes["ImagesBaseURL"].Value.ToString();

					for (int i = 0; i < menuData[0].FirstChild.ChildNodes.Count; i++)
					{
						MenuItem currentMenu = new MenuItem();
						currentMenu = RecursiveMenuItem(menuData[0].FirstChild.ChildNodes[i]);
						mainMenu.MenuItems.Add(i, currentMenu);
						currentMenu.Index = i;
					}					
					form.Menu = mainMenu;
				}

				// Top-level items use the menu-bar handlers, while InitMenuItem gives every deeper
				// item the dropdown handlers.
				foreach (MenuItem topItem in mainMenu.MenuItems)
				{
					topItem.MeasureItem += new MeasureItemEventHandler(mainMenuItem_MeasureItem);
					topItem.DrawItem += new DrawItemEventHandler(mainMenuItem_DrawItem);
					topItem.OwnerDraw = true;

					InitMenuItem(topItem);
				}

				ContextMenu contextMenu = form.ContextMenu;
				if (contextMenu != null)
				{
					InitMenuItem(contextMenu);
				}

				// Now iterate through the form's Controls
				foreach ( Control childControl in form.Controls )
				{
					// Only direct children of the form are checked, so context menus on controls
					// nested in containers are not hooked.
					if ( childControl.ContextMenu != null )
					{
						InitMenuItem(childControl.ContextMenu);
					}
				}

			}
			catch {}
		}

		public void End(Form form)
		{
			try
			{
				// Mirrors the hookups made by Start. Removing a newly created delegate works
				// because delegates to the same method and target compare equal. A form with no
				// menu throws here, and the catch ends End before any context menu is touched.
				MainMenu mainMenu = form.Menu;
				foreach ( MenuItem topItem in mainMenu.MenuItems )
				{
					topItem.MeasureItem -= new MeasureItemEventHandler(mainMenuItem_MeasureItem);
					topItem.DrawItem -= new DrawItemEventHandler(mainMenuItem_DrawItem);
					topItem.OwnerDraw = false;

					UninitMenuItem(topItem);
				}

				ContextMenu contextMenu = form.ContextMenu;
				if (contextMenu != null)
				{
					UninitMenuItem(contextMenu);
				}

				foreach ( Control childControl in form.Controls )
				{
					if ( childControl.ContextMenu != null )
					{
						UninitMenuItem(childControl.ContextMenu);
					}
				}
			}
			catch {}
		}

		//-----------------------------

		private void InitMenuItem(Menu mi)
		{
			// Recurses depth first, so every descendant of mi, but not mi itself, becomes
			// owner-drawn with the dropdown handlers.
			foreach ( MenuItem item in mi.MenuItems )
			{
				item.MeasureItem += new MeasureItemEventHandler(menuItem_MeasureItem);
				item.DrawItem += new DrawItemEventHandler(menuItem_DrawItem);
				item.OwnerDraw = true;

				InitMenuItem(item);
			}
		}

		private void UninitMenuItem(Menu mi)
		{
			foreach ( MenuItem item in mi.MenuItems )
			{
				item.MeasureItem -= new MeasureItemEventHandler(menuItem_MeasureItem);
				item.DrawItem -= new DrawItemEventHandler(menuItem_DrawItem);
				item.OwnerDraw = false;

				UninitMenuItem(item);
			}
		}

		#endregion

		#region "Draw Process"

		private void menuItem_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			if (item.Text == "-")
			{
				// special height for a line
				e.ItemHeight = 7;
			}
			else
			{
				// First, just measure the string's width.  We'll
				// measure the final height later.
				SizeF stringSize = e.Graphics.MeasureString(item.Text, Globals.menuFont);

				// measure the width of the shortcut key text.
				int	cxShortCut = 0;
				if (item.Shortcut != Shortcut.None)
				{
					// Shortcut is not NoShortcut
					SizeF sizeShortcut = e.Graphics.MeasureString(item.Shortcut.ToString(), Globals.menuFont);
					cxShortCut = Convert.ToInt32(sizeShortcut.Width);
				}

				// make sure height is as high as possible for this font.
				int itemHeight = Convert.ToInt32(stringSize.Height) + 7;
				// For example, a text height of 13 gives 20, which is below 25, so
				// Globals.MIN_MENU_HEIGHT is used. A text height of 18 gives 25, which is kept.
				if (itemHeight < 25)
				{
					itemHeight = Globals.MIN_MENU_HEIGHT;
				}
				
				e.ItemHeight = itemHeight;
				// The width adds the label, the Shortcut enum name (such as CtrlS) and twice
				// Globals.PIC_AREA_SIZE.
				e.ItemWidth = Convert.ToInt32(stringSize.Width) + cxShortCut + (2 * Globals.PIC_AREA_SIZE);
			}
		}

		private void menuItem_DrawItem(object sender, DrawItemEventArgs e)
		{
			MenuItemDrawing.DrawMenuItem(e, (MenuItem)sender);
		}

		//-------------------

		private void mainMenuItem_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			try
			{
				MenuItem mi = (MenuItem)sender; 
				SizeF stringSize = e.Graphics.MeasureString(mi.Text, Globals.menuFont);

				e.ItemWidth = Convert.ToInt32(stringSize.Width);
				// The menu bar's height, which Windows hands in already and Mono leaves at 0.
				e.ItemHeight = SystemInformation.MenuHeight;
			}
			catch {}
		}

		private void mainMenuItem_DrawItem(object sender, DrawItemEventArgs e)
		{
			MainMenuItemDrawing.DrawMenuItem(e, (MenuItem)sender);
		}

		#endregion

		#region "Pictures Proccess"

		public void AddPicture(MenuItem mi, int index)
		{
			picDetails.Add(mi.Handle.ToString(), index.ToString());
		}

		public static Bitmap GetItemPicture(MenuItem mi)
		{
			if (_imageList == null)
				return null;
			
			// GetValues returns every index added under this handle, and only the first is used.
			// Null means the item never got an icon.
			string[] ss = picDetails.GetValues(mi.Handle.ToString());
			if (ss == null)
				return null;

			return (Bitmap) _imageList.Images[Convert.ToInt32(ss[0])];
		}

		#endregion

		#region "Event Procces"

		/// <summary>
		/// Function that creates an Enumerable type to be passed to the event that corresponds
		/// to a set of instructions.
		/// </summary>
		private void currentItem_Click(object sender, System.EventArgs e)
		{
			object url = this.hash[(MenuItem)sender];
			if (url == null)
				return;
			ArrayList functionParameters = this.UrlFunctionParameters(url.ToString());
			if (functionParameters.Count == 0)
				return;
			
			string functionName = functionParameters[0].ToString();
			// Once the name is removed, the remaining values become the argument array that
			// InvokeEvent passes to the form method.
			functionParameters.RemoveAt(0);
			object[] userParameters = functionParameters.ToArray();
			
			this.InvokeEvent(functionName, userParameters);
			// Invalidate(true) repaints this control and its child controls after the command has
			// run.
			this.Invalidate(true);
		}

		private ArrayList UrlFunctionParameters(string url)
		{
			ArrayList myParameters = new ArrayList();
			
			// Splits on '|'. The first segment is the method name, and each later segment is a
			// type letter, one skipped character, then the value. For example, "Open|s:file|i:3"
			// yields "Open", "file" and 3.
			int next = url.IndexOf("|",0);
			string parameter;
			bool existsParam;
			
			if (next != -1)
			{
				parameter = url.Substring(0,next);
				existsParam = true;
			}
			else
			{
				parameter = url;
				existsParam = false;
			}
			
			myParameters.Add (parameter);
			
			if (existsParam)
			{
				int actualChart = next+1;
				
				next = url.IndexOf("|",next+1);
				
				if (next==-1)
					next = url.Length;
					
				while (existsParam)
				{
					string userParameter = url.Substring (actualChart, next - actualChart);
					// The letters b, d, i, p and s convert to bool, double, int, byte and string.
					// Other letters, and values that fail to convert, are dropped, so later
					// arguments shift position.
					char pfType = userParameter[0];
					switch (pfType)
					{
						case 'b':
							try
							{
								myParameters.Add (Convert.ToBoolean(userParameter.Substring (2, userParameter.Length -2)));
							} catch {}
							break;
				
						case 'd':
							try
							{
								myParameters.Add (Convert.ToDouble (userParameter.Substring (2, userParameter.Length -2)));
							} catch {}
							break;
									
						case 'i':
							try
							{
								myParameters.Add (Convert.ToInt32 (userParameter.Substring (2, userParameter.Length -2)));
							} catch {}										
							break;
									
						case 'p':
							try
							{
								myParameters.Add (Convert.ToByte (userParameter.Substring (2, userParameter.Length -2)));
							} catch {}									
							break;
									
						case 's':
							try
							{
								myParameters.Add (userParameter.Substring (2, userParameter.Length -2).ToString());
							} catch {}
							break;
					}
					
					try
					{
						// This is how the loop ends. After the last segment, next equals
						// url.Length and actualChart becomes Length + 1. IndexOf with a start
						// index past the end then throws, and the catch turns that into the exit.
						// For "Open|s:file|i:3" (length 15), the last pass starts at 16.
						actualChart = next+1;
						next = url.IndexOf ("|", next+1);
							
						if (next==-1)
							next = url.Length;
					} catch
					{
						next= -1;
						existsParam = false;
					}
				}
			}

			return myParameters;
		}

		public bool InvokeEvent(string userCommand, object[] userParameters)
		{
			Type type;
			MethodInfo method;
			
			try
			{
				type = this.form.GetType();
				
				// GetMethod by name finds only public methods of the form's runtime type. An
				// overloaded name throws and lands in the general catch.
				method = type.GetMethod(userCommand);
				if (method == null)
				{
					Console.WriteLine("[e] Command <" + userCommand + "> not supported.");
					return false;
				}
				
				// The array is wrapped, so the target must take a single object[] parameter, and
				// other signatures fail into the catches below. Exceptions thrown inside the
				// method arrive as TargetInvocationException, and false is returned.
				method.Invoke(this.form, new object[] {userParameters} );

			}
			catch(ArgumentNullException argumentNullException)
			{
				Console.WriteLine("[e] Please enter in a non-null string. (" + argumentNullException.Message + ")");
				return false;
			}
			catch (System.Reflection.TargetParameterCountException ex)
			{
				Console.WriteLine("[e] Command <" + userCommand + "> requires parameters. (" + ex.Message + ")");
				return false;
			}
			catch(Exception exception)
			{
				Console.WriteLine("[e] General Exception:\n" + exception);
				return false;
			}
			
			return (true);
		}

		#endregion
	}
}
