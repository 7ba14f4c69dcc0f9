/*
 * Represents one node of a menu tree held in a MenuTreeView, with string ids for itself, its
 * owner, its type and its priority, plus a Permissions object. Where the caller gives no value,
 * constructors use "-2" for ids and "-1" for type and priority. AddMenuTreeNode attaches a child
 * and registers it by MenuId in the tree view's CurrentNodes map. Find walks the subtree below a
 * node looking for a MenuId.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Security.Authentication;

namespace Pritelor.Next.Windows
{
    public class MenuTreeNode: TreeNode
    {
        /// <summary>
        /// Constructors that take no id, owner, type or priority argument keep these values.
        /// </summary>
        private string strMenuId = "-2";
        private string strMenuOwnerId = "-2";
        private string strMenuType = "-1";
        private string strMenuPriority = "-1";
        private Permissions permissions;

        /// <summary>
        /// Result of the last private Find call: the matching node, or null after a failed search.
        /// </summary>
        private MenuTreeNode mtnFoundNode;

        /// <summary>
        /// Obtiene o Establece el Id del Nodo Menu.
        /// </summary>
        [Description("Obtiene o Establece el Id del Nodo Menu.")]
        public string MenuId{
            // Read-only from outside, because only the constructors set the id, which
            // AddMenuTreeNode uses as the CurrentNodes key.
            get{return this.strMenuId;}
        }

        /// <summary>
        /// Obtiene o Establece el Id del Nodo Menu Padre del Nodo Menu.
        /// </summary>
        [Description("Obtiene o Establece el Id del Nodo Menu Padre del Nodo Menu.")]
        public string MenuOwnerId{
            get{return this.strMenuOwnerId;}
            set{this.strMenuOwnerId = value;}
        }

        /// <summary>
        /// Obtiene o Estable la prioridad del Nodo Menu.
        /// </summary>
        [Description("Obtiene o Estable la prioridad del Nodo Menu.")]
        public string MenuPriority{
            get{return this.strMenuPriority;}
            set{ this.strMenuPriority = value;}
        }

        /// <summary>
        /// Obtiene o Establece el Tipo de Menu al que pertenece el Nodo Menu.
        /// </summary>
        [Description("Obtiene o Establece el Tipo de Menu al que pertenece el Nodo Menu.")]
        public string MenuType{
            get{return this.strMenuType;}
            set{ this.strMenuType = value; }
        }

        /// <summary>
        /// Obtiene o Establece el los permisos del Nodo Menu por medio del objeto Pritelor.Suite.Security.Authentication.Permissions.
        /// </summary>
        [Description("Obtiene o Establece el los permisos del Nodo Menu por medio del objeto Pritelor.Suite.Security.Authentication.Permissions.")]
        public Permissions MenuPermissions{
            get { return this.permissions; }
            set { this.permissions = value; }
        }

        /// <summary>
        /// Unlabelled nodes get a fixed placeholder text and start checked, as in every constructor
        /// except the last.
        /// </summary>
        public MenuTreeNode()
        {
            this.strMenuId = "-2";
            this.strMenuOwnerId = "-2";
            this.strMenuType = "-1";
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new Permissions();
        }

        public MenuTreeNode(int prmIntNodeId)
        {
            this.strMenuId = prmIntNodeId.ToString();
            this.strMenuOwnerId = "-2";
            this.strMenuType = "-1";
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new Permissions();
        }

        public MenuTreeNode(int prmIntNodeId, int prmIntType)
        {
            this.strMenuId = prmIntNodeId.ToString();
            this.strMenuOwnerId = "-2";
            this.strMenuType = prmIntType.ToString();
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new Permissions();
        }

        public MenuTreeNode(string prmStrLabel)
        {
            this.strMenuId = "-2";
            this.strMenuOwnerId = "-2";
            this.strMenuType = "-1";
            this.strMenuPriority = "-1";
            this.Text = prmStrLabel;
            this.Checked = true;
            this.permissions = new Permissions();
        }

        public MenuTreeNode(string prmStrId, string prmStrOwnerId, string prmStrLabel, string prmStrPriority, string prmStrType)   
        {
            this.strMenuId = prmStrId;
            this.strMenuOwnerId = prmStrOwnerId;
            this.strMenuType = prmStrType;
            this.strMenuPriority = prmStrPriority;            
            this.Text = prmStrLabel;
            this.Checked = true;
            this.permissions = new Permissions();
        }

        /// <summary>
        /// This is the only constructor that lets the caller choose the initial checked state.
        /// </summary>
        public MenuTreeNode(string prmStrId, string prmStrOwnerId, string prmStrLabel, string prmStrPriority, string prmStrType, bool boolChecked)   
        {
            this.strMenuId = prmStrId;
            this.strMenuOwnerId = prmStrOwnerId;
            this.strMenuType = prmStrType;
            this.strMenuPriority = prmStrPriority;
            this.Text = prmStrLabel;
            this.Checked = boolChecked;
            this.permissions = new Permissions();
        }

        public bool AddMenuTreeNode(MenuTreeNode prmMtn)
        {
            try{
                // A failure from Nodes.Add, such as a node already in another tree, returns false
                // before anything is registered.
                this.Nodes.Add(prmMtn);
            }catch{
                return false;
            }
            
            // Requires this node to be inside a MenuTreeView. With a duplicate MenuId, the node
            // registered first stays in CurrentNodes, while the new node is still added as a
            // child.
            if (!((MenuTreeView)this.TreeView).CurrentNodes.ContainsKey (prmMtn.MenuId))
                ((MenuTreeView)this.TreeView).CurrentNodes.Add( prmMtn.MenuId,  prmMtn);
            
            return true;
        }

        /// <summary>
        /// Pre-order depth-first search that checks the root itself before its children and stops
        /// at the first match. Every descendant must be a MenuTreeNode for the foreach cast to
        /// succeed.
        /// </summary>
        private bool Find(MenuTreeNode prmMtnRootNode, string prmStrMenuId)
        {
            if(prmMtnRootNode.MenuId == prmStrMenuId)
            {
                this.mtnFoundNode = prmMtnRootNode;
                return true;
            }
            
            foreach(MenuTreeNode mtn in prmMtnRootNode.Nodes)            
            {
                if (Find(mtn, prmStrMenuId))
                    return true;
            }
                            
            // A failed subtree resets the field to null, but a later sibling match sets it again
            // before returning true. After the whole search it holds either the match or null.
            this.mtnFoundNode = null;
            return false;
        }

        public bool Find(string prmStrMenuId)
        {
            return Find(this, prmStrMenuId);
        }

        /// <summary>
        /// Searches below this node for the argument's MenuId, so a different node with an equal id
        /// also counts as found.
        /// </summary>
        public bool Find(MenuTreeNode prmMtnRootNode)
        {
            return Find(this, prmMtnRootNode.MenuId);
        }

        public bool IsEditable()
        {
            // Every id other than "0", including the "-2" sentinel, is editable.
            if (this.strMenuId == "0") // DEFAULT
                return false;
            return true;
        }
        
    }
}
