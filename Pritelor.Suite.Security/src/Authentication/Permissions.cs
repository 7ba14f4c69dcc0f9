using System;
using System.Data;

namespace Pritelor.Suite.Security.Authentication
{
    public class Permissions:IDisposable
    {
        private bool read;
        private bool edit;
        private bool create;
        private bool delete;
        private bool print;
        private bool export;

        private byte bytePermissions;

        private string accessTreeNode;
        private string ugroupId;
        private string userId;
        Pritelor.Api.Database.DataHelper datahelper;

        #region Constructor
        /// <summary>
        ///  Create a new Permission.
        /// </summary>
        public Permissions()
        {
            Initialize();
        }

        /// <summary>
        /// Create a new Permissions Object.
        /// </summary>
        /// <param name="permissions">Permissions to apply. You can use one value from the PermissionTypes Enumeration.</param>
        public Permissions(byte permissions)
        {
            Initialize();
            bytePermissions=permissions;
            SetPermissions(permissions);
        }

        /// <summary>
        /// Create a new Permissions Object. The Permissions are obtained from datasource.
        /// Permissions are defined for user groups.
        /// </summary>
        /// <param name="accessTreeNodeId">Permissions Access Tree Node Id.</param>
        /// <param name="ugroupId">User group Id to apply permissions.</param>        
        /// <param name="dataHelper">Data Helper the permissions are read through.</param>
        public Permissions(string accessTreeNodeId, int ugroupId, Pritelor.Api.Database.DataHelper dataHelper)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.ugroupId=ugroupId.ToString();
            this.datahelper=dataHelper;
            
            if((accessTreeNode!="-1" && accessTreeNode!="0")){
               bytePermissions=GetGroupAccessTreeNodePermissions();
               SetPermissions(bytePermissions);
            }else{
                accessTreeNode="-1";
            }//end if
        }//end function

        /// <summary>
        /// Create a new Permissions Object. The Permissions are obtained from datasource.
        /// The Permissions are defined for users.
        /// </summary>
        /// <param name="accessTreeNodeId">Permissions AccessTreeNodeId.</param>
        /// <param name="userId">ID of the user.</param>
        /// <param name="dataHelper">Data Helper the permissions are read through.</param>
        public Permissions(string accessTreeNodeId, string userId, Pritelor.Api.Database.DataHelper dataHelper)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.userId=userId;
            this.datahelper=dataHelper;
            
            if((accessTreeNode!="-1" && accessTreeNode!="0")){
                bytePermissions=GetUserAccessTreeNodePermissions();
                SetPermissions(bytePermissions);
            }else{
                accessTreeNode="-1";
            }//end if
        }//end function

        /// <summary>
        /// Create a new Permissions Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="ugroupId">User Group Id</param>
        /// <param name="permissions">Permissions to apply. You can use the PermissionTypes enumeration.</param>
        public Permissions(string accessTreeNodeId, int ugroupId, byte permissions)
        {
           Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.ugroupId=ugroupId.ToString();
            bytePermissions=permissions;
            
            if(accessTreeNodeId!="-1" && accessTreeNodeId!="0")
            {
                SetPermissions(permissions);
            }else{
                accessTreeNode="-1";
            }//end if
        }//end function

        /// <summary>
        /// Create a new Permissions Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="ugroupId">User Group Id</param>
        /// <param name="permissions">Permissions to apply. You can use One value of the PermissionsTypes Enumeration.</param>
        public Permissions(string accessTreeNodeId, int ugroupId, int permissions)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.ugroupId=ugroupId.ToString();
            
            try
            {
                bytePermissions=System.Convert.ToByte(permissions);
                if(accessTreeNodeId!="-1" && accessTreeNodeId!="0"){
                    SetPermissions(System.Convert.ToByte(permissions));
                }else{
                    throw new Exception("Inexistent AccessTreeNOde");            
                }//end if
            }catch{
                if(accessTreeNode!="-1" && accessTreeNode!="0"){
                    bytePermissions=PermissionTypes.GrantNone;
                    SetPermissions(bytePermissions);
                }//end if
                accessTreeNode="-1";
            }//end catch
        }//end function

        /// <summary>
        /// Create a new Permissions Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="ugroupId">User Group Id</param>
        /// <param name="permissions">Permissions to apply. You can use One value of the PermissionsTypes Enumeration.</param>
        public Permissions(string accessTreeNodeId, int ugroupId, string permissions)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.ugroupId=ugroupId.ToString();
            
            try
            {
                bytePermissions=System.Convert.ToByte(permissions);
                if(accessTreeNodeId!="-1" && accessTreeNodeId!="0"){
                    SetPermissions(System.Convert.ToByte(permissions));
                }else{
                    throw new Exception("Inexistent AccessTreeNOde");            
                }//end if
            }catch{
                if(accessTreeNode!="-1" && accessTreeNode!="0"){
                    bytePermissions=PermissionTypes.GrantNone;
                    SetPermissions(bytePermissions);
                }//end if
                accessTreeNode="-1";
            }//end catch
        }//end function

        /// <summary>
        /// Create a new Permission Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="permissions">Permissions to apply. You can use the PermissionTypes enumeration.</param>
        public Permissions(string accessTreeNodeId, string userId, byte permissions)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.userId=userId;
            bytePermissions=permissions;
            
            if(accessTreeNodeId!="-1" && accessTreeNodeId!="0")
            {
                SetPermissions(permissions);
            }else{
                accessTreeNode="-1";
            }//end if
        }//end function

        /// <summary>
        /// Create a new Permission Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="permissions">Permissions to apply. You can use One value of the PermissionsTypes Enumeration.</param>
        public Permissions(string accessTreeNodeId, string userId, int permissions)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.userId=userId;
            
            try
            {
                bytePermissions=System.Convert.ToByte(permissions);
                if(accessTreeNodeId!="-1" && accessTreeNodeId!="0"){
                    SetPermissions(System.Convert.ToByte(permissions));
                }else{
                    throw new Exception("Inexistent AccessTreeNode");
                }//end if
            }catch{
                if(accessTreeNode!="-1" && accessTreeNode!="0"){
                    bytePermissions=PermissionTypes.GrantNone;
                    SetPermissions(bytePermissions);
                }//end if
                accessTreeNode="-1";
            }//end catch
        }//end function

        /// <summary>
        /// Create a new Permission Object.
        /// </summary>
        /// <param name="accessTreeNodeId">User Tree Node Id</param>
        /// <param name="userId">User Id</param>
        /// <param name="permissions">Permissions to apply. You can use One value of the PermissionsTypes Enumeration.</param>
        public Permissions(string accessTreeNodeId, string userId, string permissions)
        {
            Initialize();
            this.accessTreeNode=accessTreeNodeId;
            this.userId=userId;
            
            try
            {
                bytePermissions=System.Convert.ToByte(permissions);
                if(accessTreeNodeId!="-1" && accessTreeNodeId!="0"){
                    SetPermissions(System.Convert.ToByte(permissions));
                }else{
                    throw new Exception("Inexistent AccessTreeNode");
                }//end if
            }catch{
                if(accessTreeNode!="-1" && accessTreeNode!="0"){
                    bytePermissions=PermissionTypes.GrantNone;
                    SetPermissions(bytePermissions);
                }//end if
                accessTreeNode="-1";
            }//end catch
        }//end function
        #endregion

        /// <summary>
        /// Inicializador de variables de la clase.
        /// </summary>
        private void Initialize(){
            read=true;
            edit=true;
            create=true;
            delete=true;
            print=true;
            export=true;
            
            bytePermissions=PermissionTypes.GrantAll;
            accessTreeNode="-1";
            ugroupId="-1";
            userId="-1";
        }
        #region IDisposable Members
        /// <summary>
        /// Metodo Dispose de la clase.
        /// </summary>
        public void Dispose()
        {
 	        accessTreeNode=null;
            ugroupId=null;
            userId=null;
        }
        #endregion

        #region "Private Functions"
        /// <summary>
        /// Set the permissions.
        /// </summary>
        private void SetPermissions(byte permissions){
            if(permissions==PermissionTypes.GrantNone)
            {
                read=edit=create=delete=print=export=false;
            }else 
                if(permissions!=PermissionTypes.GrantAll){
                
                //Read Grant
                if(!((permissions & PermissionTypes.Read)==PermissionTypes.Read))
                    read=false;
                else
                    read=true;
                //Edit Grant
                if(!((permissions & PermissionTypes.Edit)==PermissionTypes.Edit))
                    edit=false;
                else
                    edit=true;
                //Create Grant
                if(!((permissions & PermissionTypes.Create)==PermissionTypes.Create))
                    create=false;
                else
                    create=true;
                //Delete Grant
                if(!((permissions & PermissionTypes.Delete)==PermissionTypes.Delete))
                    delete=false;
                else
                    delete=true;
                //Print Grant
                if(!((permissions & PermissionTypes.Print)==PermissionTypes.Print))
                    print=false;
                else
                    print=true;
                //Export Grant
                if(!((permissions & PermissionTypes.Export)==PermissionTypes.Export))
                    export=false;
                else
                    export=true;
            }
        }
        #endregion

        #region "Public Functions"
        /// <summary>
        /// Add a Permission.
        /// </summary>
        /// <param name="prmPermission">Permission to Add. You can use Permissions types enumeration.</param>
        public void AddPermission(ref byte prmPermission){
            bytePermissions= System.Convert.ToByte(bytePermissions | prmPermission);  
            read=edit=create=delete=print=export=true;
            SetPermissions(bytePermissions);
        }

        /// <summary>
        /// Remove a Permission
        /// </summary>
        /// <param name="prmPermission">Permission to Substract. You can use Permissions types enumeration.</param>
        public void SubstractPermission(byte prmPermission){
           bytePermissions= System.Convert.ToByte(bytePermissions & ~prmPermission);
           read=edit=create=delete=print=export=true;
           SetPermissions(bytePermissions);
        }

        /// <summary>
        /// Retrieve byte with permissions from boolean types.
        /// </summary>
        /// <param name="prmRead">False to remove permission.</param>
        /// <param name="prmEdit">False to remove permission.</param>
        /// <param name="prmCreate">False to remove permission.</param>
        /// <param name="prmDelete">False to remove permission.</param>
        /// <param name="prmPrint">False to remove permission.</param>
        /// <param name="prmExport">False to remove permission.</param>
        public static byte GetPermissionsFromBooleans(bool prmRead,bool prmEdit, bool prmCreate, bool prmDelete, bool prmPrint, bool prmExport){
            double dblPermissions=PermissionTypes.GrantNone;
            try{
                dblPermissions= System.Convert.ToDouble(prmRead) * Math.Pow(2, 0) + System.Convert.ToDouble(prmEdit) * Math.Pow(2, 5) + System.Convert.ToDouble(prmCreate) * Math.Pow(2, 7) + System.Convert.ToDouble(prmDelete) * Math.Pow(2, 6)
                                + System.Convert.ToDouble(prmPrint) * Math.Pow(2, 4) + System.Convert.ToDouble(prmExport) * Math.Pow(2, 3) ;
                
                return System.Convert.ToByte(dblPermissions) ;
            }catch{
                return PermissionTypes.GrantAll;
            }//end catch
        }
        
        /// <summary>
        /// Do the addition of permissions.
        /// </summary>
        /// <param name="summands1">A byte with permissions.</param>
        /// <param name="summands2">A byte with permissions.</param>
        /// <returns>Byte with permissions.</returns>
        public static byte PermissionsAddition(byte summands1, byte summands2)
        {
            return System.Convert.ToByte(summands1 | summands2);
        }//end function

        /// <summary>
        /// Do the substraction of permissions.
        /// </summary>
        /// <param name="minuend">A byte with permissions.</param>
        /// <param name="subtrahend">A byte with permissions.</param>
        /// <returns>Byte with permissions.</returns>
        public static byte PermissionsSubtraction(byte minuend, byte subtrahend)
        {
            if (subtrahend > minuend)
                return System.Convert.ToByte(minuend & ~subtrahend);
            else
                return System.Convert.ToByte(minuend & ~subtrahend);
        }//end function
        #endregion

        #region "Public Attributes"
        /// <summary>
        /// Read Attribute.
        /// </summary>
        public bool Read
        {
            get{ return read; }
        }//end property

        /// <summary>
        /// Edit Attribute.
        /// </summary>
        public bool Edit
        {
            get{ return edit; }
        }//end property

        /// <summary>
        /// Create Attribute.
        /// </summary>
        public bool Create
        {
            get{ return create; }
        }//end property

        /// <summary>
        /// Delete Attribute.
        /// </summary>
        public bool Delete
        {
            get{ return delete; }
        }//end property

        /// <summary>
        /// Print Attribute.
        /// </summary>
        public bool Print
        {
            get{ return print; }
        }//end property

        /// <summary>
        /// Export Attribute.
        /// </summary>
        public bool Export
        {
            get{ return export; }
        }//end property

        /// <summary>
        /// The permissions in one byte (PermissionTypes flags); setting it sets the flags.
        /// </summary>
        public byte BytePermissions
        {
            get{ return bytePermissions; }
            set
            {
                bytePermissions=value;
                SetPermissions(value);
            }
        }

        /// <summary>
        /// Get or Set a Reference to a Data Helper.
        /// </summary>
        public Pritelor.Api.Database.DataHelper DataHelper {
            get {return datahelper;}
            set {datahelper=value;}
        } 
        #endregion

        #region "Private Functions"

        /// <summary>
        /// Checks that an identifier is numeric before it is written into a query.
        /// </summary>
        private static bool IsNumericId(string value){
            long id;
            return long.TryParse(value, out id);
        }

        /// <summary>
        /// Returns the access permissions for a group on the accessTreeNode Node.
        /// </summary>
        /// <returns>Permissions for this group on the Node accessTreeNode.</returns>
        [Obsolete("El método GetGroupAccessTreeNodePermissions() se encuentra en desuso.")]
        private byte GetGroupAccessTreeNodePermissions(){
            if(!IsNumericId(accessTreeNode) || !IsNumericId(ugroupId))
                return PermissionTypes.GrantAll;
            string Query="SELECT permissions FROM group_tree_nodes WHERE acc_tree_node_id="+accessTreeNode+" AND ugroup_id="+ugroupId+" AND activated = '1' AND deleted = '0'";
            try{
                return System.Convert.ToByte(DataHelper.QueryScalar(Query));
            }catch{
                return PermissionTypes.GrantNone;
            }//end catch
        }

        /// <summary>
        /// Returns the access permissions for an user on the accessTreeNode Node.
        /// </summary>
        [Obsolete("El método GetUserAccessTreeNodePermissions() se encuentra en desuso.")]
        private byte GetUserAccessTreeNodePermissions(){
            string query="";
            byte ACC_AUTH=PermissionTypes.GrantAll;
            
            if(!IsNumericId(accessTreeNode) || !IsNumericId(userId))
                return ACC_AUTH;
            
            query="  (SELECT group_tree_nodes.acc_tree_node_id, group_tree_nodes.permissions" 
                + " FROM (ugroups LEFT OUTER JOIN group_tree_nodes ON ( group_tree_nodes.ugroup_id=ugroups.ugroup_id AND ugroups.activated='1' AND group_tree_nodes.activated='1' AND group_tree_nodes.acc_tree_node_id="+accessTreeNode+" ))"                
                + " RIGHT OUTER JOIN user_groups ON (ugroups.ugroup_id = user_groups.ugroup_id AND user_groups.usr_id="+userId+" )"
                + " WHERE group_tree_nodes.acc_tree_node_id NOT IN ( SELECT user_tree_nodes.acc_tree_node_id FROM user_tree_nodes WHERE usr_id="+userId+" ) )";
            query+=" UNION";
            query+=" (SELECT user_tree_nodes.acc_tree_node_id, user_tree_nodes.permissions FROM user_tree_nodes WHERE user_tree_nodes.acc_tree_node_id="+accessTreeNode+" AND user_tree_nodes.usr_id="+userId+" )";
            
            // Obtenemos el byte de permisos.
            if(!DataHelper.Query(query) || DataHelper.DataTable.Rows.Count==0)
                ACC_AUTH=PermissionTypes.GrantNone;
            else
            {
                foreach(DataRow drv in DataHelper.DataTable.Rows)
                    ACC_AUTH &= System.Convert.ToByte(drv["permissions"].ToString());
            }//end if
            
            return ACC_AUTH;
        }
        #endregion
    }
}
