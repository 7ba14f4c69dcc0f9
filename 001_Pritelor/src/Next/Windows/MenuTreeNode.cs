using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Next.Windows
{
    public class MenuTreeNode: TreeNode
    {
        private string strMenuId = "-2";
        private string strMenuOwnerId = "-2";
        private string strMenuType = "-1";
        private string strMenuPriority = "-1";
        private Permissions permissions;

        private MenuTreeNode mtnFoundNode;

        /// <summary>
        /// Single-bit flags in one byte. GrantAll (0xFF) and GrantNone (0x00) are handled as
        /// special cases rather than as combinations of flags.
        /// </summary>
        abstract class PermissionTypes
        {
            /// <summary>
            /// Obtiene el valor en bytes del Permiso de Lectura.
            /// </summary>
            [Description("Obtiene el valor en bytes del Permiso de Lectura.")]
            public static byte Read
			{
				get{return 0x1;}
			}

			/// <summary>
			/// Obtiene el valor en bytes del Permiso de Edicion.
			/// </summary>
			[Description("Obtiene el valor en bytes del Permiso de Edicion.")]
			public static byte Edit
			{
				get{return 0x20;}
			}
            
            /// <summary>
			/// Obtiene el valor en bytes del Permiso de Escritura.
			/// </summary>
			[Description("Obtiene el valor en bytes del Permiso de Escritura.")]
			public static byte Create
			{
				get{return 0x80;}
			}

            /// <summary>
			/// Obtiene el valor en bytes del Permiso de Borrado.
			/// </summary>
			[Description("Obtiene el valor en bytes del Permiso de Borrado.")]
			public static byte Delete
			{
				get{return 0x40;}
			}

			/// <summary>
			/// Obtiene el valor en bytes del Permiso de Impresion.
			/// </summary>
			[Description("Obtiene el valor en bytes del Permiso de Impresion.")]
			public static byte Print
			{
				get{return 0x10;}
			}

			/// <summary>
			/// Obtiene el valor en bytes del Permiso de Exportacion.
			/// </summary>
			[Description("Obtiene el valor en bytes del Permiso de Exportacion.")]
			public static byte Export
			{
				get{return 0x8;}
			}

            /// <summary>
			/// Obtiene el valor en bytes indicando que todos los permisos son concedidos.
			/// </summary>
			[Description("Obtiene el valor en bytes indicando que todos los permisos son concedidos.")]
			public static byte GrantAll
			{
				get{return 0xFF;}
			}

			/// <summary>
			/// Obtiene el valor en bytes indicando que ningun los permiso ha sido concedido.
			/// </summary>
			[Description("Obtiene el valor en bytes indicando que ningun los permiso ha sido concedido.")]
			public static byte GrantNone
			{
				get{return 0x00;}
			}
        }

        public class Permissions
        {
            private bool read;
            private bool edit;
            private bool create;
            private bool delete;
            private bool print;
            private bool export;
            private byte permissions;

            /// <summary>
            /// New permissions start with every flag granted.
            /// </summary>
            internal Permissions()
            {
                this.Initialize();
            }

            internal Permissions(byte permissions)
            {
                this.Initialize();
                this.permissions = permissions;
                this.SetPermissions();
            }

            private void Initialize()
            {
                this.read = true;
                this.edit = true;
                this.create = true;
                this.delete = true;
                this.print = true;
                this.export = true;
                this.permissions = PermissionTypes.GrantAll;
            }

            /// <summary>
            /// Syncs the booleans from the byte. GrantAll leaves the flags as they were, which is
            /// all true only if they were all true before.
            /// </summary>
            private void SetPermissions()
            {
                if(this.permissions == PermissionTypes.GrantNone)
				{
					this.read = this.edit = this.create = this.delete = this.print = this.export  = false;
				}
				else
				{
					if(this.permissions != PermissionTypes.GrantAll)
					{
                        if ((this.permissions & PermissionTypes.Read) != PermissionTypes.Read)
                            this.read = false;
                        else
                            this.read = true;
                        if ((this.permissions & PermissionTypes.Edit) != PermissionTypes.Edit)
                            this.edit = false;
                        else
                            this.edit = true;
                        if ((this.permissions & PermissionTypes.Create) != PermissionTypes.Create)
                            this.create = false;
                        else
                            this.create = true;
                        if ((this.permissions & PermissionTypes.Delete) != PermissionTypes.Delete)
                            this.delete = false;
                        else
                            this.delete = true;
                        if ((this.permissions & PermissionTypes.Print) != PermissionTypes.Print)
                            this.print = false;
                        else
                            this.print = true;
                        if ((this.permissions & PermissionTypes.Export) != PermissionTypes.Export)
                            this.export = false;
                        else
                            this.export = true;
					}
				}
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Lectura con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Lectura con un valor boleano.")]
            public bool Read
            {
                get { return this.read;}
                set 
                { 
                    this.read = value;                    
                    // Each setter updates both the boolean and the matching bit, so
                    // BytePermissions stays consistent with the flags.
                    if (this.read)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Read);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Read);
                }
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Edicion con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Edicion con un valor boleano.")]
            public bool Edit
            {
                get { return this.edit;}
                set 
                { 
                    this.edit = value;
                    if (this.edit)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Edit);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Edit);
                }
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Escritura con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Escritura con un valor boleano.")]
            public bool Create
            {
                get { return this.create;}
                set 
                {
                    this.create = value;
                    if (this.create)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Create);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Create);
                }
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Borrado con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Borrado con un valor boleano.")]
            public bool Delete
            {
                get { return this.delete;}
                set 
                {
                    this.delete = value;
                    if (this.delete)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Delete);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Delete);
                }
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Impresion con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Impresion con un valor boleano.")]
            public bool Print
            {
                get { return this.print;}
                set 
                {
                    this.print = value;
                    if (this.print)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Print);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Print);
                }
            }

            /// <summary>
            /// Obtiene o Establece el permiso de Exportacion con un valor boleano.
            /// </summary>
            [Description("Obtiene o Establece el permiso de Exportacion con un valor boleano.")]
            public bool Export
            {
                get { return this.export;}
                set
                {
                    this.export = value;
                    if (this.export)
                        this.permissions = Convert.ToByte(this.permissions | PermissionTypes.Export);
                    else
                        this.permissions = Convert.ToByte(this.permissions & ~PermissionTypes.Export);
                }
            }

            /// <summary>
            /// Obtiene o Establece los permisos de una forma para el usuario contenidos en un byte.
            /// </summary>
            [Description("Obtiene o Establece los permisos de una forma para el usuario contenidos en un byte.")]
            public byte BytePermissions
            {
                get { return this.permissions; }
                set 
                { 
                    this.permissions = value;
                    this.SetPermissions();
                }
            }
        }

        /// <summary>
        /// Obtiene o Establece el Id del Nodo Menu.
        /// </summary>
        [Description("Obtiene o Establece el Id del Nodo Menu.")]
        public string MenuId{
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
        /// Obtiene o Establece el los permisos del Nodo Menu por medio del objeto Pritelor.Next.Windows.MenuTreeNode.Permissions.
        /// </summary>
        [Description("Obtiene o Establece el los permisos del Nodo Menu por medio del objeto Pritelor.Next.Windows.MenuTreeNode.Permissions.")]
        public MenuTreeNode.Permissions MenuPermissions{
            get { return this.permissions; }
            set { this.permissions = value; }
        }

        /// <summary>
        /// Ids default to "-2" and type and priority to "-1" until the node is given real values.
        /// New nodes start checked with full permissions.
        /// </summary>
        public MenuTreeNode()
        {
            this.strMenuId = "-2";
            this.strMenuOwnerId = "-2";
            this.strMenuType = "-1";
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new MenuTreeNode.Permissions();
        }

        public MenuTreeNode(int prmIntNodeId)
        {
            this.strMenuId = prmIntNodeId.ToString();
            this.strMenuOwnerId = "-2";
            this.strMenuType = "-1";
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new MenuTreeNode.Permissions();
        }

        public MenuTreeNode(int prmIntNodeId, int prmIntType)
        {
            this.strMenuId = prmIntNodeId.ToString();
            this.strMenuOwnerId = "-2";
            this.strMenuType = prmIntType.ToString();
            this.strMenuPriority = "-1";
            this.Text = "NODO EN EDICIÓN";
            this.Checked = true;
            this.permissions = new MenuTreeNode.Permissions();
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

        /// <summary>
        /// Besides adding the child, this registers it in the owning MenuTreeView's CurrentNodes by
        /// MenuId. The node must already be in a MenuTreeView, and the first node registered under
        /// an id wins.
        /// </summary>
        public bool AddMenuTreeNode(MenuTreeNode prmMtn)
        {
            try{
                this.Nodes.Add(prmMtn);
            }catch{
                return false;
            }
            
            if (!((MenuTreeView)this.TreeView).CurrentNodes.ContainsKey (prmMtn.MenuId))
                ((MenuTreeView)this.TreeView).CurrentNodes.Add( prmMtn.MenuId,  prmMtn);
            
            return true;
        }

        /// <summary>
        /// Depth-first search by MenuId. The match is left in mtnFoundNode, which is reset to null
        /// on a miss.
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
                            
            this.mtnFoundNode = null;
            return false;
        }

        public bool Find(string prmStrMenuId)
        {
            return Find(this, prmStrMenuId);
        }

        /// <summary>
        /// Matches by MenuId only, not by reference.
        /// </summary>
        public bool Find(MenuTreeNode prmMtnRootNode)
        {
            return Find(this, prmMtnRootNode.MenuId);
        }

        public bool IsEditable()
        {
            string str = this.strMenuId;
            // Id "0" marks the default node, which cannot be edited.
            if (str == "0") // DEFAULT
                return false;
            return true;
        }
        
    }
}
