using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Pritelor.Suite.Security.Authentication;

namespace Pritelor.Next.Windows
{
    /// <summary>
    /// Proporciona un arbol de Windows para personalizar el menu de una aplicacion.
    /// </summary>
    public class MenuTreeView : TreeView
    {
        /// <summary>
        /// Almacena el estado de activacion para el evento 'BeforeCheck' del treeview.
        /// </summary>
        private bool allowCheck;

        private string strRootMenuName = "Menú";
        private string idMember = "-2";
        private string ownerIdMember = "-2";
        private string labelMember = "";
        private string checkMember = "";
        private string priorityMember = "0";
        private string typeMember = "0";
        private string permissionMember = "";

        DataTable dataSource;

        /// <summary>
        /// Keyed by MenuId text and holds the node instance that is actually in the tree. LoadData
        /// and PreparedMenu never add the root or the two section nodes here.
        /// </summary>
        Hashtable htCurrentNodes;
        /// <summary>
        /// Maps each MenuId to the char '1' as a presence marker. Only LoadData fills it; insert,
        /// copy and delete leave it unchanged.
        /// </summary>
        Hashtable htCurrentIdNodes;

        /// <summary>
        /// Shared result slot. Every FindNode or FindNodeAux call overwrites it, with null on a
        /// miss, so read it right after the call that set it.
        /// </summary>
        MenuTreeNode mtnFoundNode;

        /// <summary>
        /// Fixed skeleton: root "-1" holds the top section (type "1") and then the lateral section
        /// (type "2"). Both sections use MenuId "0", so lookups reach them by type, not by id.
        /// </summary>
        MenuTreeNode mtnRootMenu;

        MenuTreeNode mtnTopMenu;

        MenuTreeNode mtnLateralMenu;

        /// <summary>
        /// Obtiene o Establece el nombre del Nodo Raiz. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre del Nodo Raiz.")]
        public string RootMenuName
        {
            get { return strRootMenuName; }
            set { strRootMenuName = value; }
        }

        /// <summary>
        /// Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode que contiene el arbol del Menu de arriba de la aplicacion. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode que contiene el arbol del Menu de arriba de la aplicacion.")]
        public MenuTreeNode TopMenuNode
        {
            get { return mtnTopMenu; }
            set { mtnTopMenu = value; }
        }

        /// <summary>
        /// Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode que contiene el arbol del Menu lateral de la aplicacion. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode que contiene el arbol del Menu lateral de la aplicacion.")]
        public MenuTreeNode LateralMenuNode
        {
            get { return mtnLateralMenu; }
            set { mtnLateralMenu = value; }
        }

        /// <summary>
        /// Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode raiz. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el Pritelor.Next.Windows.MenuTreeNode raiz.")]
        public MenuTreeNode RootMenuNode
        {
            get { return mtnRootMenu; }
            set { mtnRootMenu = value; }
        }

        /// <summary>
        /// Obtiene el Pritelor.Next.Windows.MenuTreeNode encontrado despues de realizada una busqueda de un nodo en la clase MenuTreeView, 
        /// por los metodos 'FindNode' y 'FindNodeAux'.
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene el Pritelor.Next.Windows.MenuTreeNode encontrado despues de realizada una busqueda de un nodo en la clase MenuTreeView, por los metodos 'FindNode' y 'FindNodeAux'.")]
        public MenuTreeNode FoundNode
        {
            get { return mtnFoundNode; }
        }

        /// <summary>
        /// Obtiene el Pritelor.Next.Windows.MenuTreeNode encontrado despues de realizada una busqueda sobre un nodo borrado, por medio de la funcion 'FindDeletedNode'.
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene el Pritelor.Next.Windows.MenuTreeNode encontrado despues de realizada una busqueda sobre un nodo borrado, por medio de la funcion 'FindDeletedNode'.")]
        public MenuTreeNode FoundDeletedNode
        {
            // Returns the same field as FoundNode; there is no separate slot for deleted nodes.
            get { return mtnFoundNode; }
        }

        [Browsable(false)]
        [Description("")]
        public DataTable DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                // Assigning a non-null table reloads at once, so set the column-name properties
                // first. Assigning null keeps the current tree.
                dataSource = value;
                if (dataSource != null)
                    LoadData();
            }
        }

        /// <summary>
        /// Obtiene el System.Collections.Hashtable que contiene todos los nodos que se encuentran en el MenuTreeView para un rapido acceso. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene el System.Collections.Hashtable que contiene todos los nodos que se encuentran en el MenuTreeView para un rapido acceso.")]
        public Hashtable CurrentNodes
        {
            get { return htCurrentNodes; }
        }

        /// <summary>
        /// Obtiene el System.Collections.Hashtable con los Id de cada uno de los nodos que conforman el MenuTreeView.
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene el System.Collections.Hashtable con los Id de cada uno de los nodos que conforman el MenuTreeView.")]
        public Hashtable CurrentIdNodes
        {
            get { return htCurrentIdNodes; }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Id de cada Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Id de cada Nodo Menu.")]
        public string IdMember
        {
            get
            {
                return idMember;
            }
            set
            {
                idMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Id del Nodo Padre de cada Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Id del Nodo Padre de cada Nodo Menu.")]
        public string OwnerIdMember
        {
            get
            {
                return ownerIdMember;
            }
            set
            {
                ownerIdMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del nombre del Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del nombre del Nodo Menu.")]
        public string LabelMember
        {
            get
            {
                return labelMember;
            }
            set
            {
                labelMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del estado de activacion de cada Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del estado de activacion de cada Nodo Menu.")]
        public string CheckMember
        {
            get
            {
                return checkMember;
            }
            set
            {
                checkMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion de la Prioridad de cada Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion de la Prioridad de cada Nodo Menu.")]
        public string PriorityMember
        {
            get
            {
                return priorityMember;
            }
            set
            {
                priorityMember = value;
            }
        }


        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Tipo de cada Nodo Menu. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion del Tipo de cada Nodo Menu.")]
        public string TypeMember
        {
            get
            {
                return typeMember;
            }
            set
            {
                typeMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion de los permisos que tiene cada Nodo Menu para un Usuario. 
        /// </summary>
        [Browsable(false)]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion de los permisos que tiene cada Nodo Menu para un Usuario.")]
        public string PermissionMember
        {
            get
            {
                return permissionMember;
            }
            set
            {
                permissionMember = value;
            }
        }

        /// <summary>
        /// Obtiene o Establece si se permite cambiar el estado de activacion de los nodos. 
        /// </summary>
        [Category("Behavior")]
        [Description("Obtiene o Establece el nombre de la columna que mapeara del DataSource para obtener la informacion de los permisos que tiene cada Nodo Menu para un Usuario.")]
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
        /// True only for "1" or any casing of "true"; every other text is false. A null argument
        /// throws.
        /// </summary>
        static bool ToBool(string prmStrValue)
        {
            if (prmStrValue == "1" || prmStrValue.ToUpper() == "TRUE")
                return true;
            return false;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MenuTreeView()
        {
            this.CheckBoxes = true;
        }

        protected override void CreateHandle()
        {
            // Skips handle creation once the control is disposed, so a late request does not build
            // a window for it.
            if (!this.IsDisposed)
                base.CreateHandle();
        }

        /// <summary>
        /// Prepara el MenuTreeView para la prsentacion del menu de la aplicacion.
        /// </summary>
        public void PreparedMenu()
        {
            // Resets the root caption to "Menú", discarding any custom RootMenuName, and empties
            // htCurrentNodes. htCurrentIdNodes is kept.
            RootMenuName = "Menú";
            this.Nodes.Clear();
            htCurrentNodes = new Hashtable();
            mtnRootMenu = new MenuTreeNode("-1", "-1", strRootMenuName, "0", "0", true);
            mtnTopMenu = new MenuTreeNode("0", "-1", "Menú Principal", "0", "1", true);
            mtnLateralMenu = new MenuTreeNode("0", "-1", "Barra Lateral", "0", "2", true);
            mtnRootMenu.Nodes.Add(mtnTopMenu);
            mtnRootMenu.Nodes.Add(mtnLateralMenu);
            this.Nodes.Add(mtnRootMenu);
        }

        /// <summary>
        /// Carga los datos desde el DataSource al MenuTreeView.
        /// </summary>
        public void LoadData()
        {
            this.CheckBoxes = true;
            // Check events are cancelled while the tree is rebuilt. The caller's AutoCheck value
            // is restored at the end.
            bool allowCheckTemp = allowCheck;
            if (allowCheck)
                allowCheck = false;
            this.Nodes.Clear();
            htCurrentNodes = new Hashtable();
            htCurrentIdNodes = new Hashtable();
            mtnRootMenu = new MenuTreeNode("-1", "-1", strRootMenuName, "0", "0", true);
            mtnTopMenu = new MenuTreeNode("0", "-1", "Menú Principal", "0", "1", true);
            mtnLateralMenu = new MenuTreeNode("0", "-1", "Barra Lateral", "0", "2", true);
            mtnRootMenu.Nodes.Add(mtnTopMenu);
            mtnRootMenu.Nodes.Add(mtnLateralMenu);
            this.Nodes.Add(mtnRootMenu);
            Queue parents = new Queue(); //cola para el almacenamiento de nodos cuyo padre aun no se ha ingresado.
            MenuTreeNode mtn;
            if (permissionMember == "")
            {
                foreach (DataRow dr in dataSource.Rows)
                {
                    try
                    {
                        // Any failure while building a row, such as a missing column name, lands
                        // in the catch below, and the row is replaced by a placeholder.
                        mtn = new MenuTreeNode(dr[idMember].ToString(), dr[ownerIdMember].ToString(), dr[labelMember].ToString(), dr[priorityMember].ToString(), dr[typeMember].ToString());
                        mtn.Checked = MenuTreeView.ToBool(dr[checkMember].ToString());
                        // Parent lookup only sees rows loaded earlier, so a child listed before
                        // its parent goes to the queue.
                        if (this.FindNodeAux(mtn.MenuOwnerId) == true)
                        {
                            mtnFoundNode.Nodes.Add(mtn);
                            try
                            {
                                // A duplicate MenuId throws here after the node is already in the
                                // tree. The error is swallowed, so the tree shows both nodes while
                                // the table keeps the first.
                                htCurrentNodes.Add(mtn.MenuId, mtn);
                                htCurrentIdNodes.Add(mtn.MenuId, '1');
                            }
                            catch { }
                        }
                        else
                        {
                            // Owner "0" marks a top-level item: MenuType "1" goes under the top
                            // section and any other type under the lateral one. Any other
                            // unresolved owner waits in the queue.
                            if (mtn.MenuOwnerId == "0")
                            {
                                if (mtn.MenuType == "1")
                                    mtnTopMenu.Nodes.Add(mtn);
                                else
                                    mtnLateralMenu.Nodes.Add(mtn);
                                try
                                {
                                    htCurrentNodes.Add(mtn.MenuId, mtn);
                                    htCurrentIdNodes.Add(mtn.MenuId, '1');
                                }
                                catch { }
                            }
                            else
                                parents.Enqueue(mtn);
                        }
                    }
                    catch
                    {
                        // The placeholder is added at the TreeView's top level, beside the root,
                        // with the type name as its text.
                        this.Nodes.Add(new MenuTreeNode("Pritelor.Next.Windows.MenuTreeNode"));
                    }
                }
            }
            else
            {
                MenuTreeNode mtnAux;
                foreach (DataRow dr in dataSource.Rows)
                {
                    try
                    {
                        mtnAux = new MenuTreeNode(dr[idMember].ToString(), dr[ownerIdMember].ToString(), dr[labelMember].ToString(), dr[priorityMember].ToString(), dr[typeMember].ToString());
                        mtnAux.Checked = MenuTreeView.ToBool(dr[checkMember].ToString());
                        // Convert.ToByte throws for DBNull, non-numeric text or values outside
                        // 0-255, and the row then becomes a placeholder.
                        mtnAux.MenuPermissions = new Permissions(System.Convert.ToByte(dr[permissionMember]));
                        if (this.FindNodeAux(mtnAux.MenuOwnerId) == true)
                        {
                            mtnFoundNode.Nodes.Add(mtnAux);
                            try
                            {
                                htCurrentNodes.Add(mtnAux.MenuId, mtnAux);
                                htCurrentIdNodes.Add(mtnAux.MenuId, '1');
                            }
                            catch { }
                        }
                        else
                        {
                            if (mtnAux.MenuOwnerId == "0")
                            {
                                if (mtnAux.MenuType == "1")
                                    mtnTopMenu.Nodes.Add(mtnAux);
                                else
                                    mtnLateralMenu.Nodes.Add(mtnAux);
                                try
                                {
                                    htCurrentNodes.Add(mtnAux.MenuId, mtnAux);
                                    htCurrentIdNodes.Add(mtnAux.MenuId, '1');
                                }
                                catch { }
                            }
                            else
                                parents.Enqueue(mtnAux);
                        }
                    }
                    catch
                    {
                        this.Nodes.Add(new MenuTreeNode("Pritelor.Next.Windows.MenuTreeNode"));
                    }
                }
            }
            // A queued node is attached once its parent is in the table. It is queued again only
            // while its parent is itself still queued; otherwise it is dropped and never shown.
            // Example: rows C(owner B), B(owner A), A(owner 0) leave [C, B] after the first pass.
            // C is requeued behind B, B attaches under A, then C attaches under B.
            int stalled = 0;
            while (parents.Count > 0 && stalled < parents.Count) //cuando queden elementos en la cola se requiere buscar sus padres.
            {
                MenuTreeNode mtnTemp = (MenuTreeNode)parents.Dequeue();
                if (this.FindNodeAux(mtnTemp.MenuOwnerId) == true)
                {
                    try
                    {
                        mtnFoundNode.Nodes.Add(mtnTemp);
                        htCurrentNodes.Add(mtnTemp.MenuId, mtnTemp);
                        htCurrentIdNodes.Add(mtnTemp.MenuId, '1');
                    }
                    catch
                    {
                    }
                    stalled = 0;
                    continue;
                }
                else
                {
                    bool blnExists = false;
                    // Scans the whole queue for each requeue check, so the cost grows with the
                    // square of the queue length.
                    foreach (MenuTreeNode mtnEnum in parents)
                    {
                        if (mtnEnum.MenuId == mtnTemp.MenuOwnerId)
                        {
                            blnExists = true;
                        }
                    }
                    if (blnExists == true) //si existe el padre en la cola se envuelve el nodo dentro de la misma.
                    {
                        parents.Enqueue(mtnTemp);
                        stalled++;
                    }
                }
            }
            allowCheck = allowCheckTemp;
        }

        /// <summary>
        /// Busqueda auxiliar.
        /// </summary>
        /// <returns>Verdadero si el nodo fue encontrado en la hashtable de nodos.</returns>
        public bool FindNodeAux(string strMenuId)
        {

            // Searches only the table, so section nodes (MenuId "0") are never found here. Before
            // any load the table is null and this returns false.
            if (htCurrentNodes != null && htCurrentNodes.ContainsKey(strMenuId))
            {
                mtnFoundNode = (MenuTreeNode)htCurrentNodes[strMenuId];
                return true;
            }
            mtnFoundNode = null;
            return false;
        }

        /// <summary>
        /// Busqueda de un nodo determinado. Por el MenuId.
        /// </summary>
        /// <returns>Verdadero si el nodo fue encontrado en la hashtable de nodos.</returns>
        public bool FindNode(MenuTreeNode prmMtnNode)
        {
            if (htCurrentNodes != null)
            {
                if (htCurrentNodes.ContainsKey(prmMtnNode.MenuId))
                {
                    mtnFoundNode = (MenuTreeNode)htCurrentNodes[prmMtnNode.MenuId];
                    return true;
                }
                else
                {
                    // A MenuId of "0" that is absent from the table means a section: type "1"
                    // resolves to the top section, any other type to the lateral one.
                    if (prmMtnNode.MenuId == "0")
                    {
                        if (prmMtnNode.MenuType == "1")
                            mtnFoundNode = mtnTopMenu;
                        else
                            mtnFoundNode = mtnLateralMenu;
                        return true;
                    }
                }
            }
            mtnFoundNode = null;
            return false;
        }

        /// <summary>
        /// Busqueda de un nodo determinado pero por medio de su Id. Excluyendo el TreeView la busqueda de los nodos borrados.
        /// </summary>
        /// <returns>Verdadero si el nodo fue encontrado en la hashtable de nodos.</returns>
        [Obsolete("El método FindDeletedNode(Pritelor.Next.Windows.MenuTreeNode) se encuentra en desuso.", false)]
        public bool FindDeletedNode(MenuTreeNode prmMtnNode)
        {
            return FindNode(prmMtnNode);
        }

        /// <summary>
        /// Elimina un nodo de la interfaz MenuTreeView.
        /// </summary>
        public void DeleteNode(MenuTreeNode prmMtnNode)
        {
            // Deletion acts on the tree's own node with the same MenuId, not on the argument. A
            // node with MenuId "0" resolves to a whole section, which is then removed from the
            // root with all its items.
            if (FindNode(prmMtnNode) == true)
            {
                MenuTreeNode mtnTemp = FoundNode;
                if (mtnTemp.Nodes.Count > 0) //borrado de subnodos.
                {
                    // Children are copied to a list first because each recursive call removes a
                    // child from the collection being walked.
                    foreach (MenuTreeNode mtnChild in new ArrayList(mtnTemp.Nodes))
                    {
                        DeleteNode(mtnChild);
                    }
                }
                htCurrentNodes.Remove(prmMtnNode.MenuId);
                mtnTemp.Remove();
            }
        }

        /// <summary>
        /// Elimina todos los nodos de la interfaz MenuTreeView.
        /// </summary>
        public void DeleteAll()
        {
            Nodes.Clear();
            // PreparedMenu clears the nodes again, rebuilds both sections and replaces the table,
            // so the root caption also returns to "Menú".
            PreparedMenu();
        }

        private void RemoveAll(MenuTreeNode prmMtn)
        {
            foreach (MenuTreeNode mtn in prmMtn.Nodes)
            {
                if (mtn.Nodes.Count > 0)
                    RemoveAll(mtn);
                mtn.Remove();
            }
            prmMtn.Remove();
        }

        /// <summary>
        /// Inserta un nodo en la interfaz MenuTreeView.
        /// </summary>
        /// <returns>Verdadero si el nodo fue correctamente ingresado en la interfaz.</returns>
        public bool InsertNode(MenuTreeNode prmMtnNode)
        {
            // Returns false without changes when the MenuId is already present. The tree receives
            // a copy holding only id, owner, text, priority, type and check state. The argument
            // must sit under a MenuTreeNode parent, whose MenuId picks the target.
            if (!FindNode(prmMtnNode))
            {
                MenuTreeNode mtAux = new MenuTreeNode(prmMtnNode.MenuId, prmMtnNode.MenuOwnerId, prmMtnNode.Text, prmMtnNode.MenuPriority, prmMtnNode.MenuType, prmMtnNode.Checked);
                if (FindNode((MenuTreeNode)prmMtnNode.Parent))
                {
                    // MenuPriority is the position among the parent's children and must parse to a
                    // number. For a parent with three children, "1" makes the copy the second child;
                    // a number past the children appends it (.NET clamps the index; Mono throws).
                    FoundNode.Nodes.Insert(Math.Min(int.Parse(prmMtnNode.MenuPriority), FoundNode.Nodes.Count), mtAux);
                    htCurrentNodes.Add(mtAux.MenuId, mtAux);
                    return true;
                }

                else
                {
                    // Reached only when the parent is not in this tree. Owner "0" then appends to
                    // a section; any other owner is refused with a message.
                    if (mtAux.MenuOwnerId == "0")
                    {
                        if (mtAux.MenuType == "1")
                        {
                            mtnTopMenu.Nodes.Add(mtAux);
                            htCurrentNodes.Add(mtAux.MenuId, mtAux);
                            return true;
                        }
                        mtnLateralMenu.Nodes.Add(mtAux);
                        htCurrentNodes.Add(mtAux.MenuId, mtAux);
                        return true;
                    }
                    else
                    {
                        // The modal notice blocks until closed, and the method then returns false.
                        DialogResult d = MessageBox.Show("Por favor inserte al padre primero", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (d == DialogResult.OK)
                            return false;
                    }

                }

            }
            return false;
        }

        /// <summary>
        /// Inserta un nodo con sus subnodos en la interfaz MenuTreeView.
        /// </summary>
        /// <returns>Verdadero si el nodo fue correctamente ingresado en la interfaz.</returns>
        public bool InsertNodeAndChilds(MenuTreeNode prmMtnNode)
        {
            // InsertNode's result is not checked: if the id already existed, the children are
            // merged under the existing node. The return value only tells whether the source had
            // children.
            InsertNode(prmMtnNode);
            if (prmMtnNode.Nodes.Count > 0)
            {
                if (FindNode(prmMtnNode))
                {
                    MenuTreeNode mtnCopyRoot = mtnFoundNode;
                    this.InsertNodeAndChildsAux(prmMtnNode, ref mtnCopyRoot);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Children are appended in source order, not placed by priority. Ids already present are
        /// not copied again, but their descendants are merged under the existing node.
        /// </summary>
        private void InsertNodeAndChildsAux(MenuTreeNode prmMtnRootNode, ref MenuTreeNode prmMtnCopyRoot)
        {
            MenuTreeNode mtn;
            foreach (MenuTreeNode mtnChild in prmMtnRootNode.Nodes)
            {
                if (!FindNode(mtnChild))
                {
                    mtn = new MenuTreeNode(mtnChild.MenuId, mtnChild.MenuOwnerId, mtnChild.Text, mtnChild.MenuPriority, mtnChild.MenuType, mtnChild.Checked);
                    prmMtnCopyRoot.Nodes.Add(mtn);
                    htCurrentNodes.Add(mtn.MenuId, mtn);
                    if (mtnChild.Nodes.Count > 0)
                        InsertNodeAndChildsAux(mtnChild, ref mtn);
                }
                else if (mtnChild.Nodes.Count > 0)
                {
                    MenuTreeNode mtnCopy = mtnFoundNode;
                    this.InsertNodeAndChildsAux(mtnChild, ref mtnCopy);
                }
            }
        }

        /// <summary>
        /// Builds a detached deep copy of the whole tree, sections included, using the same six
        /// fields as InsertNode. The copy is not registered in either table.
        /// </summary>
        public MenuTreeNode CopyTreeTo()
        {
            MenuTreeNode mtnRootCopy = new MenuTreeNode(mtnRootMenu.MenuId, mtnRootMenu.MenuOwnerId, mtnRootMenu.Text, mtnRootMenu.MenuPriority, mtnRootMenu.MenuType, mtnRootMenu.Checked);
            CopyTree(mtnRootMenu, mtnRootCopy);
            return mtnRootCopy;
        }

        /// <summary>
        /// Expects the shape CopyTreeTo returns: child 0 is the top section and child 1 the lateral
        /// one. A source with fewer than two children throws.
        /// </summary>
        public void CopyTreeFrom(MenuTreeNode prmMtnCopyRoot)
        {
            PreparedMenu();
            CopyTreeF((MenuTreeNode)prmMtnCopyRoot.Nodes[0], mtnTopMenu);
            CopyTreeF((MenuTreeNode)prmMtnCopyRoot.Nodes[1], mtnLateralMenu);
        }

        private void CopyTreeF(MenuTreeNode prmMtnRootNode, MenuTreeNode prmMtnCopyRoot)
        {
            MenuTreeNode mtn;
            foreach (MenuTreeNode mtnChild in prmMtnRootNode.Nodes)
            {
                mtn = new MenuTreeNode(mtnChild.MenuId, mtnChild.MenuOwnerId, mtnChild.Text, mtnChild.MenuPriority, mtnChild.MenuType, mtnChild.Checked);
                prmMtnCopyRoot.Nodes.Add(mtn);
                // Every copied id is registered. A repeated id in the source throws
                // ArgumentException and leaves the tree partly rebuilt.
                htCurrentNodes.Add(mtn.MenuId, mtn);
                if (mtnChild.Nodes.Count > 0)
                    CopyTreeF(mtnChild, mtn);
            }
        }

        private void CopyTree(MenuTreeNode prmMtnRootNode, MenuTreeNode prmMtnCopyRoot)
        {
            MenuTreeNode mtn;
            foreach (MenuTreeNode mtnChild in prmMtnRootNode.Nodes)
            {
                mtn = new MenuTreeNode(mtnChild.MenuId, mtnChild.MenuOwnerId, mtnChild.Text, mtnChild.MenuPriority, mtnChild.MenuType, mtnChild.Checked);
                prmMtnCopyRoot.Nodes.Add(mtn);
                if (mtnChild.Nodes.Count > 0)
                    CopyTree(mtnChild, mtn);
            }
        }

        /// <summary>
        /// Evento al cual se le asigna la tarea de cancelar el evento 'BeforeCheck' del treeview.
        /// </summary>
        protected override void OnBeforeCheck(TreeViewCancelEventArgs prmEvent)
        {
            // While AutoCheck is false, every change that raises BeforeCheck, user clicks
            // included, is cancelled, so checks stay as loaded.
            if (!allowCheck)
                prmEvent.Cancel = true;
            base.OnBeforeCheck(prmEvent);
        }


    }
}
