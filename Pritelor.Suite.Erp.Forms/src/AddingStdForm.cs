/*
 * A WinForms screen that links add-on products to a product group and stores the links in the
 * addings table. After InitializeControls, a picker control supplies candidate products. The add
 * button copies the chosen ones, priced from the store's price list, into the in-memory table
 * dtProd that the right-hand grid shows. Choosing a group reloads dtProd from that group's saved
 * add-ons. Remove soft-deletes a link in the database at once, and save inserts or updates a link
 * for every row still in dtProd. The group combo is disabled after an add or remove and is enabled
 * again only by save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Erp.Forms.Ventas.Components;
using System.Data;
using System.Globalization;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// The handlers read cmbGroup.SelectedValue and dtProd's columns, which are set up by
    /// InitializeControls. DataHelper, SqlHelper and AppSession come from the SuiteForm base.
    /// </summary>
    public class AddingStdForm : SuiteForm
    {
        private DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
        private System.Windows.Forms.Label lblCut;
        private System.Windows.Forms.GroupBox groupBox3;
        private DataGridTableStyle dataGridTableStyle2;
        private SalesReqProdSelect selectedProducts;
        private Pritelor.Next.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private Button btnSave;
        private System.ComponentModel.IContainer components;
        private Button btnRemove;
        private Button btnAdd;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private Label lblGroup;
        private Label lblGroupCombo;
        /// <summary>
        /// Taken from the session variable "storeID" and used only to look up the store's price
        /// list.
        /// </summary>
        private int storeID = 0;
        /// <summary>
        /// The price list whose price_amt is copied into dtProd when products are added.
        /// </summary>
        private int currentPriceListID = 12;
        private DataGridTableStyle dataGridTableStyle7;

        /// <summary>
        /// The table bound to dgdProducts. It is reassigned in InitializeControls and when the
        /// group changes, and each reassignment there is followed by rebinding the grid to the new
        /// table.
        /// </summary>
        private DataTable dtProd = new DataTable();
        public AddingStdForm()
        {
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. It also wires the three button Click handlers and cmbGroup's
        /// SelectedIndexChanged. The helpers given to selectedProducts here are replaced by the
        /// form's own in InitializeControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.AddingStdForm));
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.SqlHelper sqlHelper4 = new Pritelor.Api.Database.SqlHelper();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.lblCut = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.selectedProducts = new Pritelor.Suite.Erp.Forms.Ventas.Components.SalesReqProdSelect();
            this.cmbGroup = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblGroupCombo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdProducts;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdProducts
            // 
            this.dgdProducts.AllowExport = true;
            this.dgdProducts.AllowImport = false;
            this.dgdProducts.AllowNewRow = true;
            this.dgdProducts.AllowPrint = false;
            this.dgdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdProducts.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProducts.CaptionVisible = false;
            this.dgdProducts.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Pool;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Client;
            dataHelper1.Status = Pritelor.Api.Database.Status.Open;
            this.dgdProducts.DataHelper = dataHelper1;
            this.dgdProducts.DataMember = "";
            this.dgdProducts.DefaultName = null;
            this.dgdProducts.DeleteCommand = null;
            this.dgdProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProducts.InsertCommand = null;
            this.dgdProducts.KeyColumnIndex = 0;
            this.dgdProducts.Location = new System.Drawing.Point(464, 112);
            this.dgdProducts.Name = "dgdProducts";
            this.dgdProducts.PrintTemplate = null;
            this.dgdProducts.ReadOnly = true;
            this.dgdProducts.SingleSelect = false;
            this.dgdProducts.Size = new System.Drawing.Size(312, 362);
            this.dgdProducts.SqlCommand = null;
            this.dgdProducts.TabIndex = 80;
            this.dgdProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdProducts.UpdateCommand = null;
            this.dgdProducts.UseCheckBoxColumn = false;
            this.dgdProducts.VoidEdit = false;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdProducts;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdProducts;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdProducts;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdProducts;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdProducts;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdProducts;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblCut
            // 
            this.lblCut.AutoSize = true;
            this.lblCut.Location = new System.Drawing.Point(0, 16);
            this.lblCut.Name = "lblCut";
            this.lblCut.Size = new System.Drawing.Size(188, 13);
            this.lblCut.TabIndex = 84;
            this.lblCut.Text = "Complementos y Agregados por Grupo";
            this.lblCut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(32, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(736, 4);
            this.groupBox3.TabIndex = 85;
            this.groupBox3.TabStop = false;
            // 
            // selectedProducts
            // 
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Pool;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Client;
            dataHelper4.Status = Pritelor.Api.Database.Status.Open;
            this.selectedProducts.DataHelper = dataHelper4;
            this.selectedProducts.Location = new System.Drawing.Point(8, 33);
            this.selectedProducts.Name = "selectedProducts";
            this.selectedProducts.Size = new System.Drawing.Size(399, 472);
            sqlHelper4.DataHelper = dataHelper4;
            this.selectedProducts.SqlHelper = sqlHelper4;
            this.selectedProducts.TabIndex = 86;
            // 
            // cmbGroup
            // 
            this.cmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGroup.Location = new System.Drawing.Point(536, 75);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbGroup.TabIndex = 121;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(464, 51);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 122;
            this.lblGroup.Text = "Grupo";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(496, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 4);
            this.groupBox1.TabIndex = 123;
            this.groupBox1.TabStop = false;
            // 
            // lblGroupCombo
            // 
            this.lblGroupCombo.AutoSize = true;
            this.lblGroupCombo.Location = new System.Drawing.Point(488, 78);
            this.lblGroupCombo.Name = "lblGroupCombo";
            this.lblGroupCombo.Size = new System.Drawing.Size(36, 13);
            this.lblGroupCombo.TabIndex = 124;
            this.lblGroupCombo.Text = "Grupo";
            this.lblGroupCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(680, 482);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 24);
            this.btnSave.TabIndex = 125;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(406, 334);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(52, 23);
            this.btnRemove.TabIndex = 127;
            this.btnRemove.Text = "<<";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(406, 302);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 23);
            this.btnAdd.TabIndex = 126;
            this.btnAdd.Text = ">>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // AddingStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 510);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblGroupCombo);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.lblCut);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.selectedProducts);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgdProducts);
            this.Name = "AddingStdForm";
            this.Text = "Agregados";
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Parses with the current culture and writes with the invariant one, so the SQL literal
        /// always uses '.' as the decimal separator. For example, "12,5" under a comma culture
        /// becomes "12.5". Anything that cannot be converted becomes the literal NULL instead of
        /// throwing.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
            }
            catch
            {
                // The word is returned unquoted, so it becomes an SQL NULL. For example, an id of
                // "abc" yields "product_id=NULL", which matches no row, instead of raising an
                // exception here.
                return "NULL";
            }
        }

        protected override void InitializeControls()
        {
            // The base call comes first. Every line below uses this.DataHelper or this.SqlHelper.
            base.InitializeControls();
            selectedProducts.DataHelper = this.DataHelper;
            selectedProducts.SqlHelper = this.SqlHelper;
            // LoadComboBoxes is called only after the picker has been handed the form's helpers.
            selectedProducts.LoadComboBoxes();

            // Fills the group combo from active, non-deleted groups sorted by name. Every handler
            // treats a SelectedValue of "-1" as no group chosen.
            this.SqlHelper.ComboBox(cmbGroup, "groups", "group_id", "name", null, "deleted<>'1' AND activated='1'", "ORDER BY name");

            // If the session has no store, or the lookup fails, storeID stays 0 and
            // currentPriceListID keeps its initial 12.
            try
            {
                storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                currentPriceListID = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= "+storeID));
            }
            catch { }

            // This one-row query only gives dtProd its column layout (product_id, code, name,
            // price), so the grid columns can be named and sized before any group is chosen. The
            // row itself is cleared at the end of the method.
            this.DataHelper.Query("select 1 as product_id, '' as code, '' as name, 0.0 as price ");
            // dtProd is replaced only when the query returns its row. Otherwise the column-less
            // table from the field initializer stays bound.
            if (this.DataHelper.Next())
                dtProd = this.DataHelper.DataTable;

            // Each entry pairs a dtProd column name with the header text and size value that
            // SetColumnNames and SetColumnSizes apply to the grid.
            Pritelor.Next.Collections.Hashtable cht = new Pritelor.Next.Collections.Hashtable();
            cht.Add("product_id", "ID", "30");
            cht.Add("code", "Codigo", "50");
            cht.Add("name", "Descripcion", "150");
            cht.Add("price","Precio", "40");
            dgdProducts.DataSource = this.dtProd;
            dgdProducts.ColumnHashTable = cht;
            dgdProducts.SetColumnNames();
            dgdProducts.SetColumnSizes();
            // The rows are cleared after binding, so the columns and grid layout remain while the
            // placeholder row is gone.
            dtProd.Rows.Clear();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            // A value of "-1" means no group is selected. Nothing is added until a group is
            // chosen.
            if (this.cmbGroup.SelectedValue.ToString() != "-1")
            {
                DataTable selProd;
                // The same array is reused for each product. Rows.Add builds a new row from its
                // values, so later writes to the array do not change rows already added.
                object[] newRowValues = new Object[4];

                selProd = selectedProducts.GetSelectedProducts();

                try
                {
                    
                // Products already listed are skipped by comparing product_id as text, so pressing
                // add again does not create duplicates.
                for (int cont = 0; cont < selProd.Rows.Count; cont++)
                {
                    bool productExists = false;
                   
                    // Ids are compared as strings. "7" matches "7", but a differently formatted
                    // value such as "07" would not.
                    string idProducto = selProd.Rows[cont]["product_id"].ToString();
                    for (int x = 0; x < dtProd.Rows.Count; x++)
                    {
                        if (idProducto == dtProd.Rows[x]["product_id"].ToString())
                        {
                            productExists = true;
                            break;
                        }
                    }
                    if (!productExists)
                    {
                        // Only active, non-deleted products that have a price in the store's price
                        // list are added. Others are silently left out. The price shown and later
                        // saved is that list price.
                        this.DataHelper.Query("SELECT p.code,p.name,pl.price_amt,p.product_id FROM products p, price_lists pl WHERE p.product_id = pl.product_id AND p.activated= '1' AND p.deleted='0' AND p.product_id=" + ToSqlNumber(idProducto) + " AND pl.price_list_id=" + currentPriceListID);
                        if (this.DataHelper.Next())
                        {
                            // The values are placed by position to match dtProd's columns
                            // (product_id, code, name, price), so price_amt lands in the price
                            // column.
                            newRowValues[0] = this.DataHelper.FieldValue("product_id");
                            newRowValues[1] = this.DataHelper.FieldValue("code");
                            newRowValues[2] = this.DataHelper.FieldValue("name");
                            newRowValues[3] = this.DataHelper.FieldValue("price_amt");
                            dtProd.Rows.Add(newRowValues);
                            // The group cannot be changed while unsaved additions are pending, so
                            // they stay tied to the group they were picked for. Saving enables it
                            // again.
                            cmbGroup.Enabled = false;
                        }
                    }

                }
                // The picker selection is cleared only when the whole loop succeeds.
                selectedProducts.SelectAllProducts(false);
                }
                catch 
                {
                    // Any failure while reading the selection or adding rows ends here. Rows added
                    // before the failure stay in the list.
                    MessageBox.Show("Debe Seleccionar un producto para ser agregado");
                }

            }
            else
            {
                MessageBox.Show("Debe Seleccionar un Grupo para asignar sus agregados");
            }

        }

        /// <summary>
        /// Removes the grid's current product from the list and from the selected group's add-ons.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Every listed row whose product_id matches the current grid row is removed.
            int id = this.dgdProducts.GetCurrentRowId("product_id");
            for (int x = 0; x < dtProd.Rows.Count; x++)
            {
                // The id from the grid and the row's product_id are both compared as text.
                if (dtProd.Rows[x]["product_id"].ToString() == id.ToString())
                {
                    // The removal is written to the database at once as a soft delete. It does not
                    // wait for Save.
                    this.DataHelper.Update("UPDATE addings set deleted='1', updated=current_timestamp WHERE product_id=" + ToSqlNumber(dtProd.Rows[x]["product_id"]) + " and group_id=" + ToSqlNumber(cmbGroup.SelectedValue.ToString()));
                    // Delete followed by AcceptChanges detaches the row at once. Rows.Count
                    // shrinks inside this loop, and Save will no longer see the product.
                    dtProd.Rows[x].Delete();
                    dtProd.AcceptChanges();
                    // A removal locks the group combo just as an add does, until Save is pressed.
                    cmbGroup.Enabled = false;
                }
            }


        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbGroup.SelectedValue.ToString() != "-1")
            {
                // Starts true and is set false only when an insert leaves an exception message
                // other than "No Exception".
                bool operacionCorrecta = true;
                // Each listed product is upserted for the selected group. Products removed earlier
                // are gone from dtProd and are not touched here.
                for (int x = 0; x < dtProd.Rows.Count; x++)
                {
                    this.DataHelper.Query("SELECT product_id from addings where product_id=" + ToSqlNumber(dtProd.Rows[x]["product_id"]) + " and group_id=" + ToSqlNumber(cmbGroup.SelectedValue.ToString()));
                    if (this.DataHelper.Next())
                    {
                        // An existing add-on row, including one soft-deleted before, is
                        // reactivated with the current price as its extra cost.
                        this.DataHelper.Update("UPDATE addings set extra_cost=" + ToSqlNumber(dtProd.Rows[x]["price"]) + ", updated=current_timestamp, activated=1, deleted=0 " +
                             "WHERE product_id=" + ToSqlNumber(dtProd.Rows[x]["product_id"]) + " and group_id=" + ToSqlNumber(cmbGroup.SelectedValue.ToString()));
                    }
                    else
                    {
                        // The new key comes from the sq_addings sequence, and the session user is
                        // written as both creator and updater. For example, product 5 at price
                        // 12.5 in group 3 gives VALUES
                        // (nextval('sq_addings'),5,3,12.5,1,user,user,...).
                        this.DataHelper.Update("INSERT INTO addings (adding_id,product_id,group_id,extra_cost,activated,updated_by,created_by,updated,created,deleted) " +
                                   " VALUES ( nextval('sq_addings'),"+ ToSqlNumber(dtProd.Rows[x]["product_id"])+","+ToSqlNumber(cmbGroup.SelectedValue.ToString())+","+ToSqlNumber(dtProd.Rows[x]["price"])+",1,"+ToSqlNumber(this.AppSession.UserId)+","+ToSqlNumber(this.AppSession.UserId)+",current_timestamp,current_timestamp,0)");
                        // Only inserts are checked for errors. A failed update still reports
                        // success.
                        if (this.DataHelper.exception.Message!= "No Exception")
                            operacionCorrecta = false;
                    }
                    
                }
                if (operacionCorrecta)
                    MessageBox.Show("El registro se guardó correctamente");
                else
                    MessageBox.Show("Verficar, ya que hubo problemas al guardar los registros");

                // The combo is enabled again whether or not every row was saved.
                cmbGroup.Enabled = true;


            }else
            MessageBox.Show("Debe Seleccionar un Grupo para asignar sus agregados");

        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is emptied first, so a group without add-ons shows an empty grid.
            dtProd.Rows.Clear();
            if (cmbGroup.SelectedValue.ToString() != "-1")
            {
                // extra_cost is aliased as price so the loaded table has the same column names as
                // the add path fills. Links soft-deleted by Remove (a.deleted='1') are left out.
                this.DataHelper.Query("select a.product_id,p.code,p.name,extra_cost as price from addings a, products p where a.product_id=p.product_id and a.deleted='0' and p.deleted<>'1' and a.group_id=" + ToSqlNumber(cmbGroup.SelectedValue.ToString()) + " ");
                if (this.DataHelper.Next())
                {
                    // The grid is rebound to the query's table only when the group has at least
                    // one add-on. Otherwise the cleared table stays bound.
                    dtProd = this.DataHelper.DataTable;
                    // Same column mapping as in InitializeControls. It is applied again because
                    // the grid is now bound to a different table.
                    Pritelor.Next.Collections.Hashtable cht = new Pritelor.Next.Collections.Hashtable();
                    cht.Add("product_id", "ID", "30");
                    cht.Add("code", "Codigo", "50");
                    cht.Add("name", "Descripcion", "150");
                    cht.Add("price", "Precio", "40");
                    dgdProducts.DataSource = this.dtProd;
                    dgdProducts.ColumnHashTable = cht;
                    dgdProducts.SetColumnNames();
                    dgdProducts.SetColumnSizes();
                }
            }
        }


    }



}
