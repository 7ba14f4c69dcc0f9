/*
 * Lets a user search price lists, then create, edit or delete them through a bottom panel that
 * opens and closes. A search turns the filled-in search boxes into a parameter table and passes it
 * to a PriceListsOperation that shares the form's DataHelper. The table the helper then holds is
 * bound to the grid. Agregar, Editar and a grid double-click open the panel and set isEdition, and
 * Guardar reads that flag to run either SavePriceList or EditPriceList; Cancelar and a successful
 * save reset it. Both write paths validate first, then write through the operation and, when the
 * base box is checked, clear the base flag on every other list. After a write the form clears its
 * fields and searches again; creating and deleting also reload the preload choices.
 */
namespace Pritelor.Suite.Erp.Forms.Ventas
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using System.Data;

    using Pritelor.Suite.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Next.Collections;

    #endregion

    /// <summary>
    /// Screen for searching, creating, editing and deleting price lists. The bottom panel serves
    /// both create and edit, and isEdition decides which one Save runs.
    /// </summary>
    public class PriceListsStdForm : TemplateForm
    {
        #region Class Variables

        private Label lblSearch;
        private GroupBox groupBox3;
        private Label lblPriceListId;
        private Label lblPriceListName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnPriceListName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnPriceListId;
        private Label lblAdmnProceListName;
        private Label lblAdmnPriceListId;
        private Label label3;
        private GroupBox groupBox2;
        private Label lblAdmnPrice;
        private Button btnSave;
        private Button btnCancel;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnPriceLists;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Shared by search, create, edit and delete. Each of them assigns the form's DataHelper to
        /// it before the call, so the operation and the form read and write through the same
        /// helper.
        /// </summary>
        PriceListsOperation priceListsOp = new PriceListsOperation();
        /// <summary>
        /// Starts false and is set only by Buscar. Refrescar checks it before searching.
        /// </summary>
        private bool firstSearch = false;
        private Button btnClean;
        /// <summary>
        /// Holds the id drawn from sq_prices by the last create. Clearing the panel does not reset
        /// it.
        /// </summary>
        private string priceListId = "";
        /// <summary>
        /// True while the panel edits an existing list. Editar and a grid double-click set it;
        /// Agregar, Cancelar and a successful save clear it. It decides which method Guardar runs,
        /// whether the preload combo shows, whether a preload choice is required, and whether the
        /// base-list check leaves out the list's own id.
        /// </summary>
        private bool isEdition = false;
        /// <summary>
        /// Last position where the mouse was pressed on the grid, read by the double-click handler.
        /// </summary>
        private System.Drawing.Point clickedPoint = new System.Drawing.Point(-1, -1); 
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchPriceListId;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchPriceListName;
        /// <summary>
        /// The table from the most recent successful search, which is also the grid's data source.
        /// </summary>
        private DataTable DataTable;
        private Label lblPriceListType;
        private Label lblPriceListTypeNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPriceListType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPPriceListType;
        private CheckBox chkBoxIsBasePriceList;
        private Label label1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPriceCategory;
        private Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        /// <summary>
        /// Category id shown when editing began. ShowSelectedPriceListDetail sets it and
        /// EditPriceList reads it.
        /// </summary>
        private int oldcategory;

        #endregion

        #region Constructors
		
        /// <summary>
        /// Only builds and lays out the controls. No data is loaded here.
        /// </summary>
        public PriceListsStdForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases the designer container only on an explicit dispose, not from a finalizer, then
        /// lets the base form release the rest.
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

            base.Dispose (disposing);
        }

        /// <summary>
        /// Empties only the two search text boxes. The type filter combo and the grid keep their
        /// state.
        /// </summary>
        void ClearSchFields()
        {
            mskTxtSchPriceListId.Text = "";
            mskTxtSchPriceListName.Text = "";
        }

        /// <summary>
        /// Fills the four lookup combos from their tables, ordered by name. The preload combo is
        /// not filled here because its choices include rows that are in no table; RefreshComboBox
        /// builds it.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            #region ComboBox Fill

            // Every combo gets -1 as its placeholder value. The code treats -1 as "nothing chosen"
            // throughout.
            base.SqlHelper.ComboBox(
                    this.cmbNPPriceListType, 
                    "price_list_type",
                    "price_list_type_id",
                    "name",
                    "-1",
                    null,
                    @" order by name"
                );

            // The search filter has its own type combo, separate from the panel's, so choosing a
            // filter and editing a list never change each other's selection.
            base.SqlHelper.ComboBox(
                    this.cmbPriceListType, 
                    "price_list_type",
                    "price_list_type_id",
                    "name",
                    "-1",
                    null,
                    @" order by name"
                );

            // Category choices for the panel. When -1 is left selected on create, no category link
            // is inserted.
            base.SqlHelper.ComboBox(
                    this.cmbPriceCategory, 
                    "price_category",
                    "price_category_id",
                    "name",
                    "-1",
                    null,
                    @" order by name"
                );

            // Currency choices. When -1 is selected, @currency_id@ is left out of both the create
            // and the edit parameters.
            base.SqlHelper.ComboBox(
                    this.cmbCurrency, 
                    "currency",
                    "currency_id",
                    "name",
                    "-1",
                    null,
                    @" order by name"
                );
            #endregion
        }

        /// <summary>
        /// Builds only the filters the user filled in. Empty text boxes and type -1 add no entry,
        /// so a search with no filters returns all lists the operation returns.
        /// </summary>
        Hashtable PrepareSearchParameters()
        {
            Hashtable parameters = new Hashtable();

            if (this.mskTxtSchPriceListId.Text != "")
            {
                // The id is sent as a quoted literal with its single quotes doubled.
                parameters.Add("@price_list_id@", "'" + this.mskTxtSchPriceListId.Text.Replace("'", "''") + "'", "False");
            }

            if (this.mskTxtSchPriceListName.Text != "")
            {
                // The name is uppercased and wrapped in % for a contains-style match. For example,
                // "menudeo" becomes "%MENUDEO%".
                parameters.Add("@name@", "%" + this.mskTxtSchPriceListName.Text.ToUpper() + "%", "True");
            }

            // -1 is the "all types" placeholder that the combo fill adds.
            if(Convert.ToInt32(this.cmbPriceListType.SelectedValue) != -1)
            {
                // Unlike the id, the type value is passed as plain text without added quotes. For
                // example, type 3 becomes "3".
                parameters.Add("@type@", this.cmbPriceListType.SelectedValue.ToString(), "False");
            }

            return parameters;
        }

        /// <summary>
        /// Runs the search and rebinds the grid. If the operation returns false, the grid and
        /// DataTable keep the previous result and no message is shown.
        /// </summary>
        void SearchPriceLists()
        {
            // Must be set before the search, because the results are read back from this same
            // helper.
            priceListsOp.DataHelper = base.DataHelper;

            Hashtable parameters = this.PrepareSearchParameters();

            if (this.priceListsOp.SearchPriceLists(parameters))
            {
                // The rows are taken from the helper's DataTable, kept in the field and bound to
                // the grid.
                this.DataTable = base.DataHelper.DataTable;
                this.dataGridResult.DataSource = this.DataTable;
                this.dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;

                // Names and sizes come from the helper's column table, so they are applied only
                // after ColumnHashTable is set.
                this.dataGridResult.SetColumnNames();
                this.dataGridResult.SetColumnSizes();
                // The base-list column arrives as a plain column. It is swapped for a checkbox
                // column that maps the stored "0"/"1" strings. If the result has no such column,
                // the grid is left as built.
                if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("is_base_price_list"))
                {
                    DataGridBoolColumn dbcol = new DataGridBoolColumn();
                    dbcol.MappingName = "is_base_price_list";
                    dbcol.HeaderText = "Lista Base";
                    dbcol.FalseValue = "0";
                    dbcol.TrueValue = "1";
                    dbcol.Width = 100;
                    dbcol.AllowNull = false;
                    dbcol.ReadOnly = false;
                    // The old style must be removed before the new one is added, because both use
                    // the same mapping name.
                    this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["is_base_price_list"]);
                    this.dataGridResult.TableStyles[0].GridColumnStyles.Add(dbcol);
                }

                // The grid is for viewing only. Changes go through the bottom panel.
                this.dataGridResult.AllowNewRow = false;
                this.dataGridResult.ReadOnly = true;
                this.dataGridResult.VoidEdit = true;
            }
        }

        /// <summary>
        /// Returns true when no row in prices has exactly this name. Otherwise it warns, moves
        /// focus to the name box and returns false. A null name is searched as an empty one.
        /// </summary>
        bool ValidatePriceListName(string priceListName)
        {
            // The name is compared exactly, with single quotes doubled so a name like O'Brien
            // stays inside the literal.
            this.DataHelper.Query("SELECT name FROM prices WHERE name = '" + (priceListName ?? "").Replace("'", "''") + "'");

            // Any returned row means the name is already taken.
            if (this.DataHelper.Next())
            {
                MessageBox.Show("Debe proporcionar otro nombre para la lista de precios, \n debido a que ya se encuentra una lista de precios con el mismo nombre", "Advertencia",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                mskTxtAdmnPriceListName.Focus();
                return false;
            }
            return true;
        }

        bool ValidateIsBasePriceList()
        {
            // Returns false when another list already has is_base_price_list = '1', meaning a base
            // list exists. While editing, the list being edited is not counted.
            string query = "SELECT is_base_price_list FROM prices WHERE is_base_price_list = '1'";
            Hashtable values = new Hashtable();
            if (this.isEdition)
            {
                query += " AND price_list_id <> @price_list_id@";
                // The id is read from the panel's id box, which was filled when editing started.
                values.Add("@price_list_id@", this.mskTxtAdmnPriceListId.Text, "False");
            }
            // The id filter is added only while editing. On create the new list has no row yet, so
            // any base-flagged row counts.
            this.DataHelper.Query(query, values);

            if (this.DataHelper.Next())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets every panel input but leaves isEdition and oldcategory as they are. Callers that
        /// change mode set isEdition themselves.
        /// </summary>
        void ClearAdmnFields()
        {
            mskTxtAdmnPriceListId.Text = "";
            mskTxtAdmnPriceListName.Text = "";
            // Resetting to -1 puts each combo back on its placeholder.
            cmbAdmnPriceLists.SelectedValue = "-1";
            chkBoxIsBasePriceList.Checked = false;
            this.cmbNPPriceListType.SelectedValue = "-1";
            this.cmbPriceCategory.SelectedValue = "-1";
            this.cmbCurrency.SelectedValue = "-1";
        }

        /// <summary>
        /// Checks in order: the name is not blank, a preload choice is made on create, then any
        /// base-list conflict. The first failure shows its message and returns false. The base-list
        /// step asks the user and may still allow the save.
        /// </summary>
        bool ValidateFields()
        {
            // A name made only of spaces counts as blank.
            if (this.mskTxtAdmnPriceListName.Text.Trim() == "")
            {
                MessageBox.Show("Necesita llenar el campo de Nombre de la Lista de Precios", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mskTxtAdmnPriceListName.Focus();
                return false;
            }
            else
            {
                // A preload source is required only when creating. During edit the combo is hidden
                // (see DetailPanelStatus).
                if (!this.isEdition)
                {
                    if (this.cmbAdmnPriceLists.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Necesita seleccionar una opción de precargar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.cmbAdmnPriceLists.Focus();
                        return false;
                    }
                }

                // The base-list query runs only when the box is checked, so unchecking it never
                // prompts.
                if (this.chkBoxIsBasePriceList.Checked)
                {
                    if (!this.ValidateIsBasePriceList())
                    {
                        // Only one base list is kept. Answering No cancels the save, and answering
                        // Yes lets the save go on; the other lists lose the flag once this one is saved.
                        if (MessageBox.Show("Ya hay una Lista de Precios Base, \n¿Desea cambiar la Lista de Precios Base?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // The flag is cleared on the other lists only after this list is saved.
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Creates a list. It validates, checks the name and takes an id. It then writes the
        /// category link, the list row, the base flag and the copied product prices, in that order.
        /// It returns true once the list row is inserted, and false when validation, the name check
        /// or the insert stops it.
        /// </summary>
        bool SavePriceList()
        {
            if (this.ValidateFields())
            {
                // Names are checked for duplicates only when creating. EditPriceList does not run
                // this check.
                if (this.ValidatePriceListName(this.mskTxtAdmnPriceListName.Text))
                {
                    this.priceListsOp.DataHelper = base.DataHelper;

                    // A new table for each attempt, so no keys carry over from an earlier failed
                    // save.
                    Hashtable parameters = new Hashtable();

                    // The new id comes from the sq_prices sequence before the insert. It is also
                    // stored in the field priceListId.
                    priceListId = this.SqlHelper.NextValue("sq_prices").ToString();
                    parameters.Add("@price_list_id@", this.priceListId, "False");
                    // The name was already checked against existing names by
                    // ValidatePriceListName.
                    parameters.Add("@name@", this.mskTxtAdmnPriceListName.Text, "True");
                    parameters.Add("@created_by@", this.AppSession.UserId, "False");
                    parameters.Add("@created@", "CURRENT_TIMESTAMP", "False");
                    // Passes the preload choice as the source list, including 0 for last purchase
                    // prices.
                    parameters.Add("@price_list_id_to@", this.cmbAdmnPriceLists.SelectedValue.ToString(), "False");
                    // Type and currency are left out when -1, so the operation gets no key for
                    // them.
                    if (this.cmbNPPriceListType.SelectedValue.ToString() != "-1")
                    {
                        parameters.Add("@price_list_type_id@", this.cmbNPPriceListType.SelectedValue, "False");
                    }
                    if(cmbCurrency.SelectedValue.ToString()!="-1"){
                        parameters.Add("@currency_id@", this.cmbCurrency.SelectedValue, "False");
                    }
                    

                    // The flag is stored as the strings "1" and "0", the same values the grid's
                    // checkbox column maps.
                    if (this.chkBoxIsBasePriceList.Checked)
                    {
                        parameters.Add("@is_base_price_list@", "1", "True");
                    }
                    else
                    {
                        parameters.Add("@is_base_price_list@", "0", "True");
                    }

                    // The preload choice decides the copy mode. Choice 0 (last purchase prices)
                    // gives type = true, and any list id, such as 7, gives false.
                    int id=Convert.ToInt32(this.cmbAdmnPriceLists.SelectedValue.ToString());
                    bool type=true;
                    if(id!=0){

                        type = false;
                    }

                    // The category link is inserted before the price list itself, and only when a
                    // category is chosen.
                    if (this.cmbPriceCategory.SelectedValue.ToString() !="-1" )
                    { 
                        parameters.Add("@price_category_id@", this.cmbPriceCategory.SelectedValue, "False"); 
                        priceListsOp.insertPriceListCategory(parameters);
                    }
                  
                    // Product prices are copied only after the list row is inserted. If that copy
                    // step returns false, no message is shown and the fields stay as they are.
                    if (this.priceListsOp.InsertPriceList(parameters))
                    {
                        if (this.chkBoxIsBasePriceList.Checked)
                        {
                            // Runs only after the insert succeeds. Here @price_list_id@ holds the
                            // new id, so every list except this one loses the base flag.
                            this.DataHelper.Update("UPDATE prices SET is_base_price_list = '0' WHERE price_list_id <> @price_list_id@", parameters);
                        }
                        // type is the copy mode worked out above. With preload 0 it is true, and
                        // with a list id it is false.
                        if (this.priceListsOp.InsertProductPriceList(parameters,type))
                        {
                            MessageBox.Show("El registro ha sido agregado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           
                            // Reloads the preload choices so the new list can be used as a source
                            // right away.
                            this.RefreshComboBox();
                            // The search boxes are emptied before searching again, so only the
                            // type filter can still narrow the grid that shows the new list.
                            this.ClearSchFields();
                            this.ClearAdmnFields();
                            this.SearchPriceLists();
                        }
                        return true;
                    }
                    else
                    {
                        // Reached only when the list row insert fails. The category link may
                        // already have been written above.
                        MessageBox.Show("Hubo un error al insertar el registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the grid's current row after confirmation, then reloads both the grid and the
        /// preload choices so the removed list can no longer be picked as a source.
        /// </summary>
        void DeletePriceList()
        {
            if (MessageBox.Show("¿Esta seguro que desea eliminar el registro?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.priceListsOp.DataHelper = base.DataHelper;

                // A new table per delete, holding only the id.
                Hashtable parameters = new Hashtable();

                // The id comes from the grid's current row, not from the panel, so deleting works
                // whether the panel is open or not.
                int priceListId = Convert.ToInt32(dataGridResult.GetCurrentRowId("price_list_id").ToString());
                parameters.Add("@price_list_id@", priceListId, "True");

                if (this.priceListsOp.DeletePriceList(parameters))
                {
                    MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The grid is searched again with the current filters, then the preload
                    // choices are rebuilt without the deleted list.
                    this.SearchPriceLists();
                    this.RefreshComboBox();
                }
                else
                {
                    MessageBox.Show("Hubo un error al eliminar el registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void RefreshComboBox()
        {
            DataTable dt = new DataTable();
            // Builds the "preload from" choices. -1 is the "Seleccione" placeholder that
            // validation rejects on create, 0 means last purchase prices, and any other value is
            // an existing list id. Ordering by id puts -1 and 0 first.
            this.DataHelper.Query("SELECT '-1' AS id, 'Seleccione' AS display UNION SELECT 0 AS id, 'Precio Ultima Compra' AS display UNION SELECT price_list_id AS id, name AS display FROM prices WHERE deleted != '1'ORDER BY id;");
            
            // Set before DataSource so the binding uses id and display from the start.
            this.cmbAdmnPriceLists.ValueMember = "id";
            this.cmbAdmnPriceLists.DisplayMember = "display";
            // The combo gets a copy so it keeps its own rows when later queries run through the
            // same helper.
            this.cmbAdmnPriceLists.DataSource = this.DataHelper.DataTable.Copy();
        }

        /// <summary>
        /// Opening the panel sets it to 115 high and hides the preload controls while editing.
        /// Closing it collapses the panel to 0.
        /// </summary>
        void DetailPanelStatus(bool panelStatus)
        {
            if(panelStatus)
            {
                // 115 matches the height the designer gives panelBottom.
                this.HeightBottom = 115;
                // The preload controls follow the mode, so isEdition must be set before this call.
                this.cmbAdmnPriceLists.Visible = !this.isEdition;
                this.lblAdmnPrice.Visible = !this.isEdition;
            }
            else
                this.HeightBottom = 0;
        }

        /// <summary>
        /// Edit keeps the id from the read-only id box. Type, currency and category are sent only
        /// when not -1.
        /// </summary>
        bool EditPriceList()
        {
            // The same validation as create, but with isEdition true the preload choice is not
            // required and the base-list check leaves out this list's id.
            if (this.ValidateFields())
            {
                this.priceListsOp.DataHelper = base.DataHelper;

                // A new parameter table per attempt, as in SavePriceList.
                Hashtable parameters = new Hashtable();

                // The id box is read-only and was filled by ShowSelectedPriceListDetail, so the
                // update targets the row chosen in the grid.
                parameters.Add("@price_list_id@", this.mskTxtAdmnPriceListId.Text, "False");
                parameters.Add("@name@", this.mskTxtAdmnPriceListName.Text, "True");

                // The previous category goes along with the new one, so the update can tell which
                // link it is replacing.
                parameters.Add("@old_category_id@", this.oldcategory, "False");

                // The current user is sent under @created_by@ on edit as well.
                parameters.Add("@created_by@", this.AppSession.UserId, "False");

                if (this.chkBoxIsBasePriceList.Checked)
                {
                    parameters.Add("@is_base_price_list@", "1", "True");
                }
                else
                {
                    parameters.Add("@is_base_price_list@", "0", "True");
                }

                if (this.cmbCurrency.SelectedValue.ToString() != "-1")
                {
                    parameters.Add("@currency_id@", this.cmbCurrency.SelectedValue, "False");
                }

                if (this.cmbNPPriceListType.SelectedValue.ToString() != "-1")
                {
                    parameters.Add("@price_list_type_id@", this.cmbNPPriceListType.SelectedValue, "False");
                }

                if (this.cmbPriceCategory.SelectedValue.ToString() !="-1")
                {
                    parameters.Add("@price_category_id@", this.cmbPriceCategory.SelectedValue, "False");
                }

                // A list that had no category (-1) gets a new category row before the update.
                if (oldcategory == -1)
                {
                    priceListsOp.InsertCategory(parameters);
                }

                // The base-flag clear runs only after a successful update, and it uses the edited
                // list's id so this list keeps its flag.
                if (this.priceListsOp.EditPriceList(parameters))
                {
                    if (this.chkBoxIsBasePriceList.Checked)
                    {
                        this.DataHelper.Update("UPDATE prices SET is_base_price_list = '0' WHERE price_list_id <> @price_list_id@", parameters);
                    }
                    MessageBox.Show("El registro ha sido actualizado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clearing before the search leaves only the type filter to narrow the
                    // refreshed grid.
                    this.ClearSchFields();
                    this.ClearAdmnFields();
                    this.SearchPriceLists();
                    return true;
                }
                else
                {
                    MessageBox.Show("Hubo un error al actualizar el registro.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the grid's current row into the panel: id, name, currency, category and base
        /// flag.
        /// </summary>
        void ShowSelectedPriceListDetail()
        {
            this.mskTxtAdmnPriceListId.Text =  dataGridResult.GetCurrentCellValue("price_list_id").ToString();
            this.mskTxtAdmnPriceListName.Text = dataGridResult.GetCurrentCellValue("name").ToString();
            // Selects the currency and category by id from the hidden grid columns curid and
            // cat_id.
            this.cmbCurrency.SelectedValue = dataGridResult.GetCurrentCellValue("curid");
            this.cmbPriceCategory.SelectedValue = dataGridResult.GetCurrentCellValue("cat_id");
            // Remembers the category shown when editing starts. A value of -1 means the list had
            // none, and EditPriceList then inserts a category link instead of replacing one.
            oldcategory = Convert.ToInt32(this.cmbPriceCategory.SelectedValue);
            // The base flag is read as the string "1". Any other value, including "0", leaves the
            // box unchecked.
            if (dataGridResult.GetCurrentCellValue("is_base_price_list").ToString() == "1")
            {
                this.chkBoxIsBasePriceList.Checked = true;
            }
            else
            {
                this.chkBoxIsBasePriceList.Checked = false;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The search inputs go into panelFilterGeneral, and the edit inputs with
        /// Guardar, Cancelar and Limpiar go into panelBottom. The base form's buttons, the grid's
        /// mouse events and Load are wired to the handlers below. The bottom panel is laid out 115
        /// high here, and the Load handler collapses it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSearch = new Label();
            this.groupBox3 = new GroupBox();
            this.lblPriceListId = new Label();
            this.lblPriceListName = new Label();
            this.mskTxtSchPriceListId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchPriceListName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnPriceListName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnPriceListId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnProceListName = new Label();
            this.lblAdmnPriceListId = new Label();
            this.label3 = new Label();
            this.groupBox2 = new GroupBox();
            this.lblAdmnPrice = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.cmbAdmnPriceLists = new Pritelor.Next.Windows.Forms.ComboBox();
            this.btnClean = new Button();
            this.chkBoxIsBasePriceList = new CheckBox();
            this.lblPriceListType = new Label();
            this.cmbPriceListType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNPPriceListType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblPriceListTypeNew = new Label();
            this.label1 = new Label();
            this.cmbPriceCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label2 = new Label();
            this.panelBottom.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(794, 568);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(786, 542);
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.label2);
            this.panelBottom.Controls.Add(this.cmbCurrency);
            this.panelBottom.Controls.Add(this.cmbPriceCategory);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Controls.Add(this.lblPriceListTypeNew);
            this.panelBottom.Controls.Add(this.label3);
            this.panelBottom.Controls.Add(this.mskTxtAdmnPriceListName);
            this.panelBottom.Controls.Add(this.mskTxtAdmnPriceListId);
            this.panelBottom.Controls.Add(this.lblAdmnProceListName);
            this.panelBottom.Controls.Add(this.lblAdmnPriceListId);
            this.panelBottom.Controls.Add(this.lblAdmnPrice);
            this.panelBottom.Controls.Add(this.cmbNPPriceListType);
            this.panelBottom.Controls.Add(this.btnClean);
            this.panelBottom.Controls.Add(this.cmbAdmnPriceLists);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.groupBox2);
            this.panelBottom.Location = new System.Drawing.Point(0, 431);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(794, 115);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(778, 58);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 32);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.cmbPriceListType);
            this.panelFilterGeneral.Controls.Add(this.lblPriceListType);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchPriceListName);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSchPriceListId);
            this.panelFilterGeneral.Controls.Add(this.lblPriceListName);
            this.panelFilterGeneral.Controls.Add(this.lblPriceListId);
            this.panelFilterGeneral.Controls.Add(this.lblSearch);
            this.panelFilterGeneral.Controls.Add(this.groupBox3);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(778, 58);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(794, 341);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(706, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(794, 58);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 309);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(778, 285);
            this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
            this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
            // 
            // labelResult
            // 
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(142, 16);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(698, 8);
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(215, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 24);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(609, 8);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(81, 24);
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(512, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(81, 24);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(706, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(602, 8);
            this.buttonDetail.Name = "buttonDetail";
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Visible = false;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(7, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(55, 16);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Búsqueda";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(764, 4);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            // 
            // lblPriceListId
            // 
            this.lblPriceListId.AutoSize = true;
            this.lblPriceListId.Location = new System.Drawing.Point(12, 31);
            this.lblPriceListId.Name = "lblPriceListId";
            this.lblPriceListId.Size = new System.Drawing.Size(19, 16);
            this.lblPriceListId.TabIndex = 25;
            this.lblPriceListId.Text = "ID:";
            // 
            // lblPriceListName
            // 
            this.lblPriceListName.AutoSize = true;
            this.lblPriceListName.Location = new System.Drawing.Point(264, 31);
            this.lblPriceListName.Name = "lblPriceListName";
            this.lblPriceListName.Size = new System.Drawing.Size(48, 16);
            this.lblPriceListName.TabIndex = 26;
            this.lblPriceListName.Text = "Nombre:";
            // 
            // mskTxtSchPriceListId
            // 
            this.mskTxtSchPriceListId.AllowBlank = true;
            this.mskTxtSchPriceListId.AllowQuotes = false;
            this.mskTxtSchPriceListId.ExpErrorMessage = "";
            this.mskTxtSchPriceListId.Expression = "";
            this.mskTxtSchPriceListId.ForceValidation = false;
            this.mskTxtSchPriceListId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchPriceListId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchPriceListId.Max = 1.7976931348623157E+308;
            this.mskTxtSchPriceListId.Min = 0;
            this.mskTxtSchPriceListId.Name = "mskTxtSchPriceListId";
            this.mskTxtSchPriceListId.RangeValidator = false;
            this.mskTxtSchPriceListId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchPriceListId.TabIndex = 27;
            this.mskTxtSchPriceListId.Text = "";
            // 
            // mskTxtSchPriceListName
            // 
            this.mskTxtSchPriceListName.AllowBlank = true;
            this.mskTxtSchPriceListName.AllowQuotes = false;
            this.mskTxtSchPriceListName.ExpErrorMessage = "";
            this.mskTxtSchPriceListName.Expression = "";
            this.mskTxtSchPriceListName.ForceValidation = false;
            this.mskTxtSchPriceListName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtSchPriceListName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchPriceListName.Max = 1.7976931348623157E+308;
            this.mskTxtSchPriceListName.Min = 0;
            this.mskTxtSchPriceListName.Name = "mskTxtSchPriceListName";
            this.mskTxtSchPriceListName.RangeValidator = false;
            this.mskTxtSchPriceListName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchPriceListName.TabIndex = 28;
            this.mskTxtSchPriceListName.Text = "";
            // 
            // mskTxtAdmnPriceListName
            // 
            this.mskTxtAdmnPriceListName.AllowBlank = true;
            this.mskTxtAdmnPriceListName.AllowQuotes = false;
            this.mskTxtAdmnPriceListName.ExpErrorMessage = "";
            this.mskTxtAdmnPriceListName.Expression = "";
            this.mskTxtAdmnPriceListName.ForceValidation = false;
            this.mskTxtAdmnPriceListName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnPriceListName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnPriceListName.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnPriceListName.Min = 0;
            this.mskTxtAdmnPriceListName.Name = "mskTxtAdmnPriceListName";
            this.mskTxtAdmnPriceListName.RangeValidator = false;
            this.mskTxtAdmnPriceListName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnPriceListName.TabIndex = 32;
            this.mskTxtAdmnPriceListName.Text = "";
            // 
            // mskTxtAdmnPriceListId
            // 
            this.mskTxtAdmnPriceListId.AllowBlank = true;
            this.mskTxtAdmnPriceListId.AllowQuotes = false;
            this.mskTxtAdmnPriceListId.ExpErrorMessage = "";
            this.mskTxtAdmnPriceListId.Expression = "";
            this.mskTxtAdmnPriceListId.ForceValidation = false;
            this.mskTxtAdmnPriceListId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnPriceListId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnPriceListId.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnPriceListId.Min = 0;
            this.mskTxtAdmnPriceListId.Name = "mskTxtAdmnPriceListId";
            this.mskTxtAdmnPriceListId.RangeValidator = false;
            this.mskTxtAdmnPriceListId.ReadOnly = true;
            this.mskTxtAdmnPriceListId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnPriceListId.TabIndex = 31;
            this.mskTxtAdmnPriceListId.Text = "";
            // 
            // lblAdmnProceListName
            // 
            this.lblAdmnProceListName.AutoSize = true;
            this.lblAdmnProceListName.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnProceListName.Name = "lblAdmnProceListName";
            this.lblAdmnProceListName.Size = new System.Drawing.Size(48, 16);
            this.lblAdmnProceListName.TabIndex = 30;
            this.lblAdmnProceListName.Text = "Nombre:";
            // 
            // lblAdmnPriceListId
            // 
            this.lblAdmnPriceListId.AutoSize = true;
            this.lblAdmnPriceListId.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnPriceListId.Name = "lblAdmnPriceListId";
            this.lblAdmnPriceListId.Size = new System.Drawing.Size(19, 16);
            this.lblAdmnPriceListId.TabIndex = 29;
            this.lblAdmnPriceListId.Text = "ID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Lista de Precios";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(772, 4);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            // 
            // lblAdmnPrice
            // 
            this.lblAdmnPrice.AutoSize = true;
            this.lblAdmnPrice.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnPrice.Name = "lblAdmnPrice";
            this.lblAdmnPrice.Size = new System.Drawing.Size(73, 16);
            this.lblAdmnPrice.TabIndex = 36;
            this.lblAdmnPrice.Text = "Precargar de:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(704, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(608, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbAdmnPriceLists
            // 
            this.cmbAdmnPriceLists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnPriceLists.Location = new System.Drawing.Point(364, 29);
            this.cmbAdmnPriceLists.Name = "cmbAdmnPriceLists";
            this.cmbAdmnPriceLists.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnPriceLists.TabIndex = 41;
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(8, 90);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 24);
            this.btnClean.TabIndex = 42;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // chkBoxIsBasePriceList
            // 
            this.chkBoxIsBasePriceList.Location = new System.Drawing.Point(364, 53);
            this.chkBoxIsBasePriceList.Name = "chkBoxIsBasePriceList";
            this.chkBoxIsBasePriceList.Size = new System.Drawing.Size(160, 24);
            this.chkBoxIsBasePriceList.TabIndex = 43;
            this.chkBoxIsBasePriceList.Text = "Lista de Precios Base";
            // 
            // lblPriceListType
            // 
            this.lblPriceListType.AutoSize = true;
            this.lblPriceListType.Location = new System.Drawing.Point(512, 32);
            this.lblPriceListType.Name = "lblPriceListType";
            this.lblPriceListType.Size = new System.Drawing.Size(29, 16);
            this.lblPriceListType.TabIndex = 29;
            this.lblPriceListType.Text = "Tipo:";
            // 
            // cmbPriceListType
            // 
            this.cmbPriceListType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceListType.Location = new System.Drawing.Point(632, 28);
            this.cmbPriceListType.Name = "cmbPriceListType";
            this.cmbPriceListType.Size = new System.Drawing.Size(140, 21);
            this.cmbPriceListType.TabIndex = 30;
            // 
            // cmbNPPriceListType
            // 
            this.cmbNPPriceListType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPPriceListType.Location = new System.Drawing.Point(364, 56);
            this.cmbNPPriceListType.Name = "cmbNPPriceListType";
            this.cmbNPPriceListType.Size = new System.Drawing.Size(140, 21);
            this.cmbNPPriceListType.TabIndex = 43;
            // 
            // lblPriceListTypeNew
            // 
            this.lblPriceListTypeNew.AutoSize = true;
            this.lblPriceListTypeNew.Location = new System.Drawing.Point(264, 56);
            this.lblPriceListTypeNew.Name = "lblPriceListTypeNew";
            this.lblPriceListTypeNew.Size = new System.Drawing.Size(29, 16);
            this.lblPriceListTypeNew.TabIndex = 44;
            this.lblPriceListTypeNew.Text = "Tipo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(528, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 46;
            this.label1.Text = "Categoría:";
            // 
            // cmbPriceCategory
            // 
            this.cmbPriceCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceCategory.Location = new System.Drawing.Point(616, 29);
            this.cmbPriceCategory.Name = "cmbPriceCategory";
            this.cmbPriceCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbPriceCategory.TabIndex = 47;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Location = new System.Drawing.Point(616, 56);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbCurrency.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(528, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "Moneda:";
            // 
            // PriceListsStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.HeightBottom = 115;
            this.HeightFilter = 90;
            this.Name = "PriceListsStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Administración de Listas de Precios";
            this.Load += new System.EventHandler(this.PriceListsStdForm_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

        }
        #endregion

        #region Events Methods

        /// <summary>
        /// The panel starts closed, and the preload choices are loaded once the form opens.
        /// </summary>
        void PriceListsStdForm_Load(object sender, EventArgs e)
        {
            this.DetailPanelStatus(false);
            // Fills the preload combo once. Later creates and deletes refresh it again.
            this.RefreshComboBox();
        }

        void buttonClear_Click(object sender, EventArgs e)
        {
            // Only the search boxes are cleared. The grid keeps its rows until the next search.
            this.ClearSchFields();
        }

        void btnClean_Click(object sender, EventArgs e)
        {
            // Clears the panel inputs but keeps the current mode, so an edit stays an edit with
            // emptied fields.
            this.ClearAdmnFields();
        }

        /// <summary>
        /// Cancel also leaves edit mode, so the next Save creates a list again.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // The panel closes before the mode is reset; the inputs are then emptied for the next
            // use.
            this.DetailPanelStatus(false);
            this.isEdition = false;
            this.ClearAdmnFields();
        }

        /// <summary>
        /// Add clears fields left over from an earlier edit before opening the panel.
        /// </summary>
        void buttonAdd_Click(object sender, EventArgs e)
        {
            this.ClearAdmnFields();
            // isEdition is set before DetailPanelStatus so the preload controls are shown for a
            // create.
            this.isEdition = false;
            this.DetailPanelStatus(true);
        }

        void buttonSearch_Click(object sender, EventArgs e)
        {  
            this.SearchPriceLists();
            // Marks that a search has run, which is what enables Refresh.
            this.firstSearch = true;
        }

        void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh repeats the search only after Buscar has run once, so an unsearched grid
            // stays empty.
            if (this.firstSearch)
            {
                this.SearchPriceLists();
            }
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            bool saved;
            // isEdition picks the path. Both methods show their own messages, so this handler
            // shows none.
            if (this.isEdition)
                saved = this.EditPriceList();
            else
                saved = this.SavePriceList();

            // A save stopped by validation or refused by the database keeps the panel open, in the
            // same mode, so the entry can be corrected. Once the list is written the panel closes
            // and the form returns to create mode.
            if (!saved)
                return;
            this.isEdition = false;
            this.DetailPanelStatus(false);
        }

        void buttonDelete_Click(object sender, EventArgs e)
        {
            // Confirmation, the delete itself and the refresh all happen inside DeletePriceList.
            this.DeletePriceList();
        }

        void buttonEdit_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is negative when the grid has no current row, for example before any
            // search.
            if (this.dataGridResult.CurrentRowIndex < 0)
            {
                MessageBox.Show("Favor de seleccionar un registro para poder ser editado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The mode is set first because DetailPanelStatus reads it to hide the preload
                // combo. The row's values then fill the panel.
                this.isEdition = true;
                this.DetailPanelStatus(true);
                this.ShowSelectedPriceListDetail();
            }
        }

        void dataGridResult_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no coordinates, so the position saved by the last MouseDown is
            // used. Before any click it is (-1,-1). A hit on a header or empty area gives a row
            // below 0 and is ignored.
            if (this.dataGridResult.HitTest(clickedPoint).Row >= 0)
            {
                // The same three steps as Editar, in the same order.
                this.isEdition = true;
                this.DetailPanelStatus(true);
                this.ShowSelectedPriceListDetail();
            }
        }

        void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Records the press position for the DoubleClick handler that follows.
            this.clickedPoint.X = e.X;
            // clickedPoint is a field, so setting X and Y changes the stored point in place. e.X
            // and e.Y are relative to the grid, which is what HitTest expects.
            this.clickedPoint.Y = e.Y;
        }
        #endregion
    }
}
