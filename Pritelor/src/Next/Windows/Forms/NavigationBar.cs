/*
 * Builds an Eyefinder navigation bar from an XML menu: each item under the first child of the
 * top-level MenuData element becomes a pane with an image loaded from disk and, optionally, a tree
 * of nodes built by RecursiveTreeNodes. Selecting a leaf node parses its Url into a function name
 * and typed arguments, then calls the public method of that name on Form1 by reflection.
 * InitializeSlideBar creates the bar and adds it to a panel; ReloadNavigationBar rebuilds the
 * panes inside the existing bar. The colour properties reach the renderer only when
 * RenderToOffice2003 is called, and Form1 must be assigned before nodes are selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TD.Eyefinder;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
 

namespace Pritelor.Next.Windows.Forms
{

    public class NavigationBar
	{

		/// <summary>
		/// Target of every reflected command call; until Form1 is set, it is the blank Form the
		/// constructor creates.
		/// </summary>
		private System.Windows.Forms.Form form1;
		/// <summary>
		/// InitializeSlideBar replaces this with a freshly configured bar; ReloadNavigationBar
		/// reuses whatever is here.
		/// </summary>
		private TD.Eyefinder.NavigationBar navigationPane = new TD.Eyefinder.NavigationBar();
		private XmlDocument xmlNavigationBarDoc = new XmlDocument();
		
		/// <summary>
		/// These values are copied into the renderer only by RenderToOffice2003; setting them alone
		/// changes nothing on screen.
		/// </summary>
		private Color borderColor;
		private Color gripperColor1;
		private Color gripperColor2;
		private Color headerBackgroundColor1;
		private Color headerBackgroundColor2;
		private Color paneBackgroundColor1;
		private Color paneBackgroundColor2;
		private bool showHighlightColors;
        /// <summary>
        /// Holds the text of the last selected tree node; it is null before any selection and set
        /// to "" when the pane changes.
        /// </summary>
        private string seletecedTreeName;

        /// <summary>
        /// new Color() is Color.Empty, so every colour starts empty until assigned.
        /// </summary>
        public NavigationBar()
		{
			form1 = new System.Windows.Forms.Form();
			xmlNavigationBarDoc = new XmlDocument();
			borderColor = new Color();			
			gripperColor1 = new Color();
			gripperColor2 = new Color();
			headerBackgroundColor1 = new Color();
			headerBackgroundColor2 = new Color();
			paneBackgroundColor1 = new Color();
			paneBackgroundColor2 = new Color();
			showHighlightColors = false;
		}
		
		public TD.Eyefinder.NavigationBar NavigationPane
		{
			get
			{
				return navigationPane;
			}
			set
			{
				navigationPane = value;
			}
		}

		/// <summary>
		/// The methods named in node Urls are looked up on this form's runtime type.
		/// </summary>
		public System.Windows.Forms.Form Form1
		{
			get
			{
				return form1;
			}
			set
			{
				form1 = value;
			}
		}

        /// <summary>
        /// Obtiene o establece el System.Xml.XmlDocument con la informacion a partir de la cual se dibujara el NavigationBar.
        /// </summary>
        [Description("Obtiene o establece el System.Xml.XmlDocument con la informacion a partir de la cual se dibujara el NavigationBar.")]
        public XmlDocument XmlNavigationPaneDoc
		{
			get
			{
				return xmlNavigationBarDoc;
			}
			set
			{
				xmlNavigationBarDoc = value;
			}
		}
		
		public System.Drawing.Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				borderColor = value;
			}
		}
		
		public System.Drawing.Color GripperColor1
		{
			get
			{
				return gripperColor1;
			}
			set
			{
				gripperColor1 = value;
			}
		}

		public System.Drawing.Color GripperColor2
		{
			get
			{
				return gripperColor2;
			}
			set
			{
				gripperColor2 = value;
			}
		}
		
		public System.Drawing.Color HeaderBackgroundColor1
		{
			get
			{
				return headerBackgroundColor1;
			}
			set
			{
				headerBackgroundColor1 = value;
			}
		}
		
		public System.Drawing.Color HeaderBackgroundColor2
		{
			get
			{
				return headerBackgroundColor2;
			}
			set
			{
				headerBackgroundColor2 = value;
			}
		}
		
		public System.Drawing.Color PaneBackgroundColor1
		{
			get
			{
				return paneBackgroundColor1;
			}
			set
			{
				paneBackgroundColor1 = value;
			}
		}
		
		public System.Drawing.Color PaneBackgroundColor2
		{
			get
			{
				return paneBackgroundColor2;
			}
			set
			{
				paneBackgroundColor2 = value;
			}
		}
		
		public System.Boolean ShowSpecialHighlightColors
		{
			get
			{
				return showHighlightColors;
			}
			set
			{
				showHighlightColors = value;
			}
		}

        /// <summary>
        /// Obtiene el nombre del TreeView actualmente seleccionado en el NavigationBar.
        /// </summary>
        [Description("Obtiene el nombre del TreeView actualmente seleccionado en el NavigationBar.")]
        public string SeletecedTreeName
        {
            get
            {
                return seletecedTreeName;
            }
        }

		/// <summary>
		/// The cast throws InvalidCastException unless the bar's renderer is an Office2003Renderer;
		/// Invalidate repaints with the copied colours.
		/// </summary>
		public void RenderToOffice2003()
		{			
			Office2003Renderer r = (Office2003Renderer)NavigationPane.Renderer;
			
			r.BorderColor = BorderColor;
			r.GripperColor1 = GripperColor1;
			r.GripperColor2 = GripperColor2;
			r.HeaderBackgroundColor1 = HeaderBackgroundColor1;
			r.HeaderBackgroundColor2 = HeaderBackgroundColor2;
			r.PaneBackgroundColor1 = PaneBackgroundColor1;
			r.PaneBackgroundColor2 = PaneBackgroundColor2;
			r.ShowSpecialHighlightColors = ShowSpecialHighlightColors;

			navigationPane.Invalidate();
		}

		/// <summary>
		/// Expects MenuData &gt; one container &gt; item elements with Image, Label, Width and
		/// Height attributes; each item's first child holds its tree's node elements. The bar is
		/// docked and added to main only when the container has items.
		/// </summary>
		public void InitializeSlideBar(System.Windows.Forms.Panel main)
		{
            NavigationPane = new TD.Eyefinder.NavigationBar();
            NavigationPane.AddRemoveButtonsText = "&Add or Remove Buttons";
            NavigationPane.FewerButtonsText = "Show &Fewer Buttons";
            NavigationPane.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            NavigationPane.Location = new System.Drawing.Point(4, 29);
            NavigationPane.MoreButtonsText = "Show &More Buttons";
            NavigationPane.Name = "navigationBar1";
            NavigationPane.PaneFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            NavigationPane.PaneOptionsText = "Na&vigation Pane Options...";
            NavigationPane.Size = new System.Drawing.Size(180, 358);
            NavigationPane.TabIndex = 0;
            // Pane changes clear SeletecedTreeName through this handler.
            NavigationPane.SelectedPaneChanged += new System.EventHandler(NavigationPane_SelectedPaneChanged);
			
			// Panes are pushed in document order and popped in reverse, so for items A, B, C the
			// bar receives C, B, A.
			Stack arrayTemp = new Stack();

			if (this.XmlNavigationPaneDoc != null)
			{
            XmlDocument doc = this.XmlNavigationPaneDoc;						
			XmlNodeList nodes = doc.ChildNodes;
			
			int it = 0;
            // Skips top-level nodes such as the XML declaration until the element named MenuData
            // is found.
            while (nodes[it].LocalName != "MenuData")
            {
                it++;
            }			
			// Only MenuData's first child is read; its siblings are ignored.
			XmlNode mainChild = nodes[it].FirstChild;			
			
			if(mainChild.HasChildNodes)
			{

				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(System.Windows.Forms.Form));

				for(int i=0;i<mainChild.ChildNodes.Count;i++)
				{
					NavigationPane tabX = new TD.Eyefinder.NavigationPane();
					
                    // The image path is the application base directory plus "../Common/images/"
                    // and the Image attribute; a missing file makes Image.FromFile throw, which
                    // ends the build.
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    path = path + "../Common/images/" + mainChild.ChildNodes[i].Attributes["Image"].Value;
                    tabX.LargeImage = System.Drawing.Image.FromFile(path);

					// 
					// tabXX
					// 
					tabX.Location = new System.Drawing.Point(1, 26);
                    tabX.Name = mainChild.ChildNodes[i].Attributes["Label"].Value;
					// Width and Height go through Convert.ToInt32, so a non-numeric attribute
					// throws FormatException.
					tabX.Size = new System.Drawing.Size(Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Width"].Value),Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Height"].Value));
					tabX.SmallImage = null;
					tabX.TabIndex = i;
                    tabX.Text = mainChild.ChildNodes[i].Attributes["Label"].Value;

					// Only the item's first child is read as the tree's node list.
					if(mainChild.ChildNodes[i].HasChildNodes)
					{
                        XmlNode TreeMask = mainChild.ChildNodes[i].FirstChild;
                
                        // TreeView here names Pritelor.Next.Windows.TreeView, because C# finds
                        // types in the enclosing namespace before it checks the
                        // System.Windows.Forms using directive.
                        TreeView myTreeView = new TreeView();
                        
                        myTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        myTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
                        myTreeView.ImageIndex = -1;
                        myTreeView.Location = new System.Drawing.Point(0, 0);
                        myTreeView.Name = "treeView" + tabX.Name;
                        myTreeView.SelectedImageIndex = -1;
                        myTreeView.Size = new System.Drawing.Size(Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Width"].Value),Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Height"].Value));
                        myTreeView.TabIndex = i;
                        myTreeView.AfterSelect += new TreeViewEventHandler(tv_AfterSelect);
                        myTreeView.BeforeSelect += new TreeViewCancelEventHandler(tv_BeforeSelect);

                        // Each top-level node element becomes a root node, with its subtree built
                        // recursively.
                        if (TreeMask.HasChildNodes)
                        {
                            for (int j = 0; j < TreeMask.ChildNodes.Count; j++)
                            {
                                TreeNode n = RecursiveTreeNodes(TreeMask.ChildNodes[j]);
                                myTreeView.Nodes.Add(n);
                            }
                        }																		
						tabX.Controls.Add (myTreeView);
					}
					arrayTemp.Push(tabX);
				}
				
				while(arrayTemp.Count > 0)
				{					
					NavigationPane t = (NavigationPane)arrayTemp.Pop();
					NavigationPane.Controls.Add(t);
				}

				// 
				// navigationBar1
				// 
				
				
				NavigationPane.Dock = DockStyle.Fill;	
			
				main.Controls.Add(NavigationPane);
			}			
			}
		}

		/// <summary>
		/// Rebuilds the panes from XmlNavigationPaneDoc inside the current bar, without reapplying
		/// the texts and fonts or re-adding the bar to a panel.
		/// </summary>
		public void ReloadNavigationBar()
		{			
				Control myControl = null;
				NavigationPane.SelectedPane = null;
				// Disposing a child removes it from the bar's Controls, which is what lets this
				// loop reach zero.
				while(NavigationPane.Controls.Count > 0)
				{					
					myControl = NavigationPane.Controls[0];
					if(myControl!=null)
					{						
						myControl.Dispose();
					}
				}

				// From here, the rebuild follows the same steps and XML layout as
				// InitializeSlideBar.
				Stack arrayTemp = new Stack();
				
				if (this.XmlNavigationPaneDoc != null)
				{
				XmlDocument doc = this.XmlNavigationPaneDoc;						
				XmlNodeList nodes = doc.ChildNodes;
			
				int it = 0;
                while (nodes[it].LocalName != "MenuData")
                {
                    it++;
                }			
				XmlNode mainChild = nodes[it].FirstChild;			
			
				if(mainChild.HasChildNodes)
				{

					System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(System.Windows.Forms.Form));

					for(int i=0;i<mainChild.ChildNodes.Count;i++)
					{
						NavigationPane tabX = new TD.Eyefinder.NavigationPane();
					
                        string path = AppDomain.CurrentDomain.BaseDirectory;
                        path = path + "../Common/images/" + mainChild.ChildNodes[i].Attributes["Image"].Value;
                        tabX.LargeImage = System.Drawing.Image.FromFile(path);

						// 
						// tabXX
						// 
						tabX.Location = new System.Drawing.Point(1, 26);
                        tabX.Name = mainChild.ChildNodes[i].Attributes["Label"].Value;
						tabX.Size = new System.Drawing.Size(Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Width"].Value),Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Height"].Value));
						tabX.SmallImage = null;
						tabX.TabIndex = i;
                        tabX.Text = mainChild.ChildNodes[i].Attributes["Label"].Value;

						if(mainChild.ChildNodes[i].HasChildNodes)
						{
                            XmlNode TreeMask = mainChild.ChildNodes[i].FirstChild;
                            
                            TreeView myTreeView = new TreeView();
                        
                            myTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
                            myTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
                            myTreeView.ImageIndex = -1;
                            myTreeView.Location = new System.Drawing.Point(0, 0);
                            myTreeView.Name = "treeView" + tabX.Name;
                            myTreeView.SelectedImageIndex = -1;
                            myTreeView.Size = new System.Drawing.Size(Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Width"].Value), Convert.ToInt32(mainChild.ChildNodes[i].Attributes["Height"].Value));

                            myTreeView.TabIndex = i;
                            myTreeView.AfterSelect += new TreeViewEventHandler(tv_AfterSelect);
                            myTreeView.BeforeSelect += new TreeViewCancelEventHandler(tv_BeforeSelect);

                            if (TreeMask.HasChildNodes)
                            {
                                for (int j = 0; j < TreeMask.ChildNodes.Count; j++)
                                {
                                    TreeNode n = RecursiveTreeNodes(TreeMask.ChildNodes[j]);
                                    myTreeView.Nodes.Add(n);
                                }
                            }
							tabX.Controls.Add (myTreeView);
						}
						arrayTemp.Push(tabX);
					}
				
					while(arrayTemp.Count > 0)
					{					
                        TD.Eyefinder.NavigationPane t = (TD.Eyefinder.NavigationPane)arrayTemp.Pop();
						NavigationPane.Controls.Add(t);
					}					
			
				}
				}
			// Selects the bar's first child control; the 'as' cast gives null if that child is not
			// a NavigationPane.
			NavigationPane.SelectedPane = (NavigationPane.Controls[0] as NavigationPane);
		}

		/// <summary>
		/// For &lt;Node Label="A"&gt;&lt;Items&gt;&lt;Node Label="B"
		/// Url="Open"/&gt;&lt;/Items&gt;&lt;/Node&gt;, this gives node A, tagged "HasChildren",
		/// with child B tagged "Open". A missing Label attribute throws.
		/// </summary>
		private TreeNode RecursiveTreeNodes(XmlNode node)
		{		
			TreeNode myNode = new TreeNode(node.Attributes["Label"].Value);
			if(node.HasChildNodes)
			{
				// Children sit one level down, inside the node's first child, just as items sit
				// inside MenuData's first child.
				XmlNode nodito = node.FirstChild;
				for(int i=0;i<nodito.ChildNodes.Count;i++)
				{
					TreeNode n = RecursiveTreeNodes(nodito.ChildNodes[i]);
					myNode.Nodes.Add(n);
				}
				// This marker makes tv_AfterSelect treat the node as a branch and run no command.
				myNode.Tag = "HasChildren";
			}
			else
			{
				// A leaf without a Url has a null attribute; the NullReferenceException is
				// swallowed and Tag stays null.
				try
				{
					myNode.Tag = node.Attributes["Url"].Value;
				}
				catch
				{
				}
			}
			return myNode;		
		}

		/// <summary>
		/// Splits url on '|': the first piece is the function name, and each later piece gives one
		/// typed value. The value starts at the piece's third character, and its first character
		/// picks the type: b bool, d double, i int, p byte, s string. "Open|i:5|s:abc" gives
		/// ["Open", 5, "abc"], and "Open" alone gives ["Open"]. An unknown letter or a failed
		/// conversion adds nothing, so later values move forward in the list.
		/// </summary>
		private System.Collections.ArrayList UrlFunctionParameters(System.String url)
		{
			System.Collections.ArrayList t = new System.Collections.ArrayList();

			System.String functionName;
			System.Boolean hasParameters;
			
			System.Int32 i = url.IndexOf("|",0);	//Mientras encuentre se (|)
			
			if(i != -1)
			{
				functionName = url.Substring(0,i);	//El nombre de la formula sera el primer elemento del parseo del url
				hasParameters = true;
			}
			else
			{
				functionName = url;					//El nombre de la formula se la tree comleta
				hasParameters = false;
			}

			t.Add(functionName);

			if(hasParameters)
			{
				System.Int32 k = i+1;
				// k marks the start of the current piece and i its end, which is the next '|' or
				// the string's length.
				i = url.IndexOf("|",i+1);			//Mientras encuentre se es busca un nuevo parametro
				
				if(i == -1)
				{						
					i = url.Length;
				}
								
				// For "Open|i:5|s:abc" (length 14), the last piece ends at i = 14. The next
				// IndexOf then starts at 15, past the end, and throws; the catch below turns that
				// into hasParameters = false, which is how the loop ends.
				while(hasParameters)
				{					
					System.String parameter = url.Substring(k,i-k);
					
					// The first character chooses the type, and Substring(2) skips it and the
					// separator character after it.
					switch(parameter[0])
					{
						case 'b':	//c[2] = 'b', Parametro Booleano
							try
							{
								t.Add(System.Convert.ToBoolean(parameter.Substring(2,(parameter.Length-2))));
							}
							catch
							{

							}
							break;
						case 'd':	//c[2] = 'd', Parametro Double
							try
							{
								t.Add(System.Convert.ToDouble(parameter.Substring(2,(parameter.Length-2))));
							}
							catch
							{
							
							}						
							break;
						case 'i':	//c[2] = 'i', Parametro Integer
							try
							{
								t.Add(System.Convert.ToInt32(parameter.Substring(2,(parameter.Length-2))));
							}
							catch
							{
							
							}							
							break;
						case 'p':	//c[2] = 'p', Parametro Byte
							try
							{
								t.Add(System.Convert.ToByte(parameter.Substring(2,(parameter.Length-2))));
							}
							catch
							{
							
							}
							break;
						case 's':	//c[2] = 's', Parametro String
							try
							{
								t.Add(parameter.Substring(2,parameter.Length-2));
							}
							catch
							{
							
							}							
							break;						
					}

					// Moves to the next piece: it starts after the '|' just found and ends at the
					// following '|', or at the string's end.
					try
					{
						k = i+1;
						i =	url.IndexOf("|",i+1);						

						if(i == -1)
						{						
							i = url.Length;
						}

					}
					catch
					{
					
						i = -1;
						hasParameters = false;
					}					
				}
			}
			return t;
		}

		/// <summary>
		/// GetMethod(userCommand) finds a public method on form1's runtime type, and Invoke passes
		/// userParameters as one argument, so the target needs a single object[]-compatible
		/// parameter. The result is false, with a console message, when the method is missing, the
		/// name is null, the argument count does not match, the name is overloaded or the invoked
		/// method throws. The result is true only when the call completes.
		/// </summary>
		public System.Boolean InvokeEvent(System.String userCommand, System.Object[] userParameters)
		{
			try
			{
                Type myType = form1.GetType();
                MethodInfo myMethodInfo = myType.GetMethod(userCommand);
                if (myMethodInfo == null)
                {
                    System.Console.WriteLine("[e] Command <" + userCommand + "> not supported.");
                     return false;
                }

                //Invoke the method passing the arguments.
                myMethodInfo.Invoke(form1, new Object[] { userParameters });
			}
			catch(System.ArgumentNullException e)
			{
				System.Console.WriteLine("[e] Please enter in a non-null string. (" + e.Message + ")");
				return false;
			}
			catch(System.Reflection.TargetParameterCountException e)
			{
				System.Console.WriteLine("[e] Command <" + userCommand + "> requires parameters. (" + e.Message + ")");
				return false;
			}
			catch(System.Exception e)
			{
				System.Console.WriteLine("[e] General Exception:\n" + e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// A click on a tree that has no node selected gives it the focus first, and Mono's tree then
		/// selects its top node, which nobody clicked, before the node clicked; that selection is
		/// refused, so that only the node clicked runs its command (as on Windows).
		/// </summary>
		private void tv_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			e.Cancel = e.Action == TreeViewAction.Unknown && Control.MouseButtons != MouseButtons.None;
		}

		/// <summary>
		/// Leaf nodes whose Tag is a Url run their command; branch nodes and nodes without a Url
		/// only update SeletecedTreeName.
		/// </summary>
		private void tv_AfterSelect(object sender, TreeViewEventArgs e)
		{
            // This is set before the command runs, so the invoked form method can already read
            // this node's text through SeletecedTreeName.
            seletecedTreeName=((TreeView)sender).SelectedNode.Text;

        	TreeView tv = (TreeView) sender;

			TreeNode tn = tv.SelectedNode; 

			if (tn!=null)
            {
                // The Tag is either "HasChildren" for a branch or the Url string stored by
                // RecursiveTreeNodes.
                if (tn.Tag != null && (string) tn.Tag != "HasChildren")
                {
                    // and what about parameters
                    System.Collections.ArrayList _params = UrlFunctionParameters((string) tn.Tag);
                    // no parameters, so don't do anything
                    if (_params.Count == 0) return;

                    // else we have a command

		            // since the first parameter should always be the name of the function to
		            // call, pull it out and store it
		            // make sure to remove the zeroeth element since it is
		            // because we don't need it anymore
                    string funciontToCall = _params[0].ToString();
                    // Once the name is removed, args holds only the typed values, in Url order;
                    // InvokeEvent's result is not checked, so failures show only on the console.
                    _params.RemoveAt(0);

                    // and dump the rest into an object array for easier processing
                    object[] args = _params.ToArray();

                    // next invoke the command on the form sending it the
                    // user command and the userParameters
                    InvokeEvent(funciontToCall, args);
                }
			}
        }

		/// <summary>
		/// Limpia el nombre del TreeView seleccionado cuando se dispara el evento NavigationPane_SelectedPaneChanged.
		/// </summary>
		/// <param name="sender">El objeto que dispara el evento.</param>
		/// <param name="e">EventArgs que describe el evento.</param>
		private void NavigationPane_SelectedPaneChanged(object sender, EventArgs e)
		{
			// The value is cleared to an empty string, not null.
			seletecedTreeName = "";
		}

		/// <summary>
		/// Same dispatch as tv_AfterSelect, but without the null-Tag check or name tracking; no
		/// code in this class attaches it.
		/// </summary>
		[Obsolete("El método TreeView_Select(object, EventArgs) se encuentra en desuso.")]
		private void TreeView_Select(object sender, System.EventArgs e)
		{
			TreeView tv = (TreeView) sender;								
			TreeNode tn = tv.SelectedNode; 
			
			if (tn!=null)
			{
				if ((string) tn.Tag != "HasChildren")
				{
                    // and what about parameters
                    System.Collections.ArrayList _params = UrlFunctionParameters((string) tn.Tag);            
					// no parameters, so don't do anything  
					if (_params.Count == 0) return;         

					// else we have a command                     

					// since the first parameter should always be the name of the function to
					// call, pull it out and store it
					// make sure to remove the zeroeth element since it is
					// because we don't need it anymore
					System.String funciontToCall = _params[0].ToString();			
					_params.RemoveAt(0);						
					
					// and dump the rest into an object array for easier processing
					System.Object[] args = _params.ToArray();			
					
					// next invoke the command on the form sending it the
					// user command and the userParameters
					InvokeEvent(funciontToCall, args);							
				}
			}
		}
	}
}
