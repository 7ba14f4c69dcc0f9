using System.Windows.Forms;
using System.ComponentModel;

namespace Pritelor.Next.Windows
{
	/// <summary>
	/// Tree view that refuses handle creation after disposal and finds nodes by their exact text.
	/// </summary>
	public class TreeView : System.Windows.Forms.TreeView
	{
        private bool allowCheck = true;
        public TreeView()
			: base()
		{

		}

        /// <summary>
        /// Obtiene o Establece el valor boleano indicando si es posible checar los Nodos del arbol.
        /// </summary>
        [Description("Obtiene o Establece el valor boleano indicando si es posible checar los Nodos del arbol.")]
        [Category("Behavior")]
        public bool AutoCheck 
        {
            get
            {
                return allowCheck;
            }

            set
            {
                allowCheck = value;
            }
        }

		/// <summary>
		/// Skips handle creation once the control is disposed, so a late request does not build a
		/// new native window for a disposed control.
		/// </summary>
		protected override void CreateHandle()
		{
			if(!this.IsDisposed)
			{
				base.CreateHandle();
			}
		}

		protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
		{
			if (!allowCheck)
			{
                e.Cancel = true;
			}
		
			base.OnBeforeCheck(e);
		}

		//utility method.  Pass it the string value, get the node, 
		
		public TreeNode FindStringNode(string strValue)
		{
			// An empty tree returns null; otherwise the search walks depth-first from each root node in order.
			if (this.Nodes.Count > 0)
			{
				foreach (TreeNode rootNode in this.Nodes)
				{
					TreeNode rootFound = FindStringNodeAux(strValue, rootNode);
					if (rootFound != null)
						return rootFound;
				}
				return null;
			}
			else
				return null;
		}

		//recursive search
		private TreeNode FindStringNodeAux(string strValue, TreeNode currentTreeNode)
		{
			//check to see if we have a null node or found the actual node
			if(currentTreeNode == null || strValue == currentTreeNode.Text)
				return currentTreeNode;
			else if(currentTreeNode.Nodes.Count > 0)
			{
				TreeNode nodeFound = null;
				//loop the child
				foreach(TreeNode tn in currentTreeNode.Nodes)
				{
					// The match is exact, case-sensitive text equality; the first hit in child
					// order wins and ends the loop.
					nodeFound = FindStringNodeAux(strValue,tn);
					if (nodeFound != null)
						break;
				}
				// Null when no descendant matches.
				return nodeFound;
			}
			//if got this far, then not found yet, pass null to terminate
			return FindStringNodeAux(strValue,null);
		}
    }
}
