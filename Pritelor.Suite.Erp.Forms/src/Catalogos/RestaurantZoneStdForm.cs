/*
 * Lets the user search, add, edit and delete restaurant zones, each tied to a store, using a
 * filter panel, a result grid and a detail panel that the TemplateForm base class supplies.
 * InitializeControls fills both store combos from stores linked to the warehouses the user may
 * view. Zone database actions go through one RestaurantOperation. SaveZone and SearchZones point
 * its DataHelper at the form's DataHelper, so results are read back from that shared object. The
 * adding flag, set by the Add and Edit buttons, decides whether SaveZone inserts or updates. After
 * any save, and after any confirmed delete, the grid is reloaded by SearchZones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
    /// <summary>
    /// Form for new and edit store zones on the Restaurantes module
    /// </summary>
    public class RestaurantZoneStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        #region Controles

        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStoreNew;

        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblStoreNew;

        private System.Windows.Forms.Label lblChar;
        private System.Windows.Forms.GroupBox separator1;

        private System.Windows.Forms.Label lblID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCharNew;
        private System.Windows.Forms.GroupBox separator2;
        private System.Windows.Forms.Label lblDescriptionNew;
        private System.Windows.Forms.Label lblIDNew;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
       
        #endregion

        /// <summary>
        /// Components of Form
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Shared by every zone action here, and results of its calls are read back from the form's
        /// DataHelper.
        /// </summary>
        RestaurantOperation rstOp = new RestaurantOperation();

        /// <summary>
        /// True after Add and false after Edit. SaveZone uses it to choose insert or update, so it
        /// must be set before the detail panel is shown.
        /// </summary>
        bool adding = false;

        /// <summary>
        /// The last successful search result, bound to the grid.
        /// </summary>
        DataTable dataTable;
       
        private System.Windows.Forms.Button btnCleanNew;

        /// <summary>
        /// RestaurantZoneStdForm
        /// </summary>
        public RestaurantZoneStdForm()
        {
        
            InitializeComponent();
        }

        /// <summary>
        /// Form load event, perform some necessary initialization
        /// </summary>
        private void RestaurantZoneStdForm_Load(object sender, System.EventArgs e)
        {
            // The detail fields stay disabled until Add or Edit enables them through
            // ShowAddEditPanel.
            mskDescriptionNew.Enabled = false;
            mskIDNew.Enabled = false;
            cmbStoreNew.Enabled = false;
        }

        /// <summary>
        /// Button save click event, save zone info
        /// </summary>
        protected void btnSave_Click(object sender, System.EventArgs e)
        {

            // Nothing is written unless a store and a description are chosen.
            if (ValidateFieldsSave()) 
            {
                SaveZone();
            }
        }


        /// <summary>
        /// Edit button click event, edit zone based on the selected item of the grid dataGridResult
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            // A CurrentRowIndex of -1 means no grid row is selected.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                this.adding = false;
                // The panel must be shown before PrepareToEdit, because ShowAddEditPanel clears
                // the fields and would wipe the loaded zone.
                ShowAddEditPanel(true);
                PrepareToEdit();
            }
            else
            {
                MessageBox.Show("No se selecciono ninguna zona");
            }
        }


        /// <summary>
        /// Add button click event, just shows the add panel to fill the fields
        /// </summary>
        protected void buttonAdd_Click(object sender, System.EventArgs e)
        {
            this.adding = true;
            // This only enables and clears the fields. The zone is written later, by
            // btnSave_Click.
            ShowAddEditPanel(true);
        }


        /// <summary>
        /// Back button click event, hides current panel
        /// </summary>
        private void buttonCancel2_Click(object sender, System.EventArgs e)
        {
            ShowAddEditPanel(false);      
        }

        
        /// <summary>
        /// Delete button click event, delete zone
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            DeleteZone();
        }

        /// <summary>
        /// Search button click event, search zones base on filters
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            SearchZones();
        }

        /// <summary>
        /// Refresh Button click event, reloads the zones
        /// </summary>
        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            // Reruns the search with whatever filter values are entered now.
            SearchZones();
        }

        /// <summary>
        /// Clean button click event, clean the filters fields
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            mskID.Text = "";
            mskDescription.Text = "";
            cmbStore.SelectedIndex = -1;
        }

        /// <summary>
        /// Clean Button click event, cleans the 'add' fields
        /// </summary>

        private void btnCleanNew_Click(object sender, System.EventArgs e)
        {
            // The ID field is left as it is, so an edit keeps its zone number.
            mskDescriptionNew.Text = "";
            cmbStoreNew.SelectedIndex = -1;
        }

        #region Inits Methods.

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbStoreNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStoreNew = new System.Windows.Forms.Label();
            this.lblChar = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblID = new System.Windows.Forms.Label();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblCharNew = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.GroupBox();
            this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDescriptionNew = new System.Windows.Forms.Label();
            this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblIDNew = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel2 = new System.Windows.Forms.Button();
            this.btnCleanNew = new System.Windows.Forms.Button();
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(800, 547);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(792, 521);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(784, 98);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 72);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.mskDescription);
            this.panelFilterGeneral.Controls.Add(this.lblDescription);
            this.panelFilterGeneral.Controls.Add(this.mskID);
            this.panelFilterGeneral.Controls.Add(this.lblID);
            this.panelFilterGeneral.Controls.Add(this.lblChar);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.cmbStore);
            this.panelFilterGeneral.Controls.Add(this.separator1);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 98);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(800, 265);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.TabIndex = 503;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.TabIndex = 504;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(800, 98);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "CatalogStdForm";
            this.dataGridResult.Size = new System.Drawing.Size(784, 209);
            // 
            // labelResult
            // 
            this.labelResult.Name = "labelResult";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.TabIndex = 505;
            this.buttonRefresh.Text = "Recargar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(704, 8);
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(320, 8);
            this.buttonCancel.Name = "buttonCancel";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.btnCleanNew);
            this.panelDetailContent.Controls.Add(this.buttonCancel2);
            this.panelDetailContent.Controls.Add(this.buttonSave);
            this.panelDetailContent.Controls.Add(this.mskDescriptionNew);
            this.panelDetailContent.Controls.Add(this.lblDescriptionNew);
            this.panelDetailContent.Controls.Add(this.mskIDNew);
            this.panelDetailContent.Controls.Add(this.lblIDNew);
            this.panelDetailContent.Controls.Add(this.lblCharNew);
            this.panelDetailContent.Controls.Add(this.separator2);
            this.panelDetailContent.Controls.Add(this.cmbStoreNew);
            this.panelDetailContent.Controls.Add(this.lblStoreNew);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.TabIndex = 507;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.TabIndex = 506;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.TabIndex = 508;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(704, 8);
            this.buttonDetail.Name = "buttonDetail";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(264, 32);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 346;
            this.lblStore.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(360, 32);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 502;
            // 
            // cmbStoreNew
            // 
            this.cmbStoreNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreNew.Location = new System.Drawing.Point(360, 32);
            this.cmbStoreNew.Name = "cmbStoreNew";
            this.cmbStoreNew.Size = new System.Drawing.Size(140, 21);
            this.cmbStoreNew.TabIndex = 511;
            // 
            // lblStoreNew
            // 
            this.lblStoreNew.AutoSize = true;
            this.lblStoreNew.Location = new System.Drawing.Point(264, 32);
            this.lblStoreNew.Name = "lblStoreNew";
            this.lblStoreNew.Size = new System.Drawing.Size(51, 16);
            this.lblStoreNew.TabIndex = 350;
            this.lblStoreNew.Text = "Sucursal:";
            // 
            // lblChar
            // 
            this.lblChar.AutoSize = true;
            this.lblChar.Location = new System.Drawing.Point(0, 8);
            this.lblChar.Name = "lblChar";
            this.lblChar.Size = new System.Drawing.Size(79, 16);
            this.lblChar.TabIndex = 348;
            this.lblChar.Text = "Características";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(0, 16);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(768, 2);
            this.separator1.TabIndex = 349;
            this.separator1.TabStop = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(16, 32);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(19, 16);
            this.lblID.TabIndex = 350;
            this.lblID.Text = "ID:";
            // 
            // mskID
            // 
            this.mskID.AllowBlank = true;
            this.mskID.ExpErrorMessage = "";
            this.mskID.Expression = "";
            this.mskID.ForceValidation = false;
            this.mskID.Location = new System.Drawing.Point(96, 32);
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskID.Max = 1.7976931348623157E+308;
            this.mskID.Min = 0;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 500;
            this.mskID.Text = "";
            // 
            // mskDescription
            // 
            this.mskDescription.AllowBlank = true;
            this.mskDescription.ExpErrorMessage = "";
            this.mskDescription.Expression = "";
            this.mskDescription.ForceValidation = false;
            this.mskDescription.Location = new System.Drawing.Point(96, 56);
            this.mskDescription.Masked = Pritelor.Next.Windows.Forms.Mask.AsciiOnly;
            this.mskDescription.Max = 1.7976931348623157E+308;
            this.mskDescription.Min = 0;
            this.mskDescription.Name = "mskDescription";
            this.mskDescription.RangeValidator = false;
            this.mskDescription.Size = new System.Drawing.Size(140, 20);
            this.mskDescription.TabIndex = 501;
            this.mskDescription.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(16, 56);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(67, 16);
            this.lblDescription.TabIndex = 352;
            this.lblDescription.Text = "Descripción:";
            // 
            // lblCharNew
            // 
            this.lblCharNew.AutoSize = true;
            this.lblCharNew.Location = new System.Drawing.Point(8, 8);
            this.lblCharNew.Name = "lblCharNew";
            this.lblCharNew.Size = new System.Drawing.Size(79, 16);
            this.lblCharNew.TabIndex = 352;
            this.lblCharNew.Text = "Características";
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(8, 16);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(768, 2);
            this.separator2.TabIndex = 353;
            this.separator2.TabStop = false;
            // 
            // mskDescriptionNew
            // 
            this.mskDescriptionNew.AllowBlank = true;
            this.mskDescriptionNew.ExpErrorMessage = "";
            this.mskDescriptionNew.Expression = "";
            this.mskDescriptionNew.ForceValidation = false;
            this.mskDescriptionNew.Location = new System.Drawing.Point(96, 56);
            this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.AsciiOnly;
            this.mskDescriptionNew.Max = 1.7976931348623157E+308;
            this.mskDescriptionNew.Min = 0;
            this.mskDescriptionNew.Name = "mskDescriptionNew";
            this.mskDescriptionNew.RangeValidator = false;
            this.mskDescriptionNew.Size = new System.Drawing.Size(140, 20);
            this.mskDescriptionNew.TabIndex = 510;
            this.mskDescriptionNew.Text = "";
            // 
            // lblDescriptionNew
            // 
            this.lblDescriptionNew.AutoSize = true;
            this.lblDescriptionNew.Location = new System.Drawing.Point(16, 56);
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            this.lblDescriptionNew.Size = new System.Drawing.Size(67, 16);
            this.lblDescriptionNew.TabIndex = 356;
            this.lblDescriptionNew.Text = "Descripción:";
            // 
            // mskIDNew
            // 
            this.mskIDNew.AllowBlank = true;
            this.mskIDNew.ExpErrorMessage = "";
            this.mskIDNew.Expression = "";
            this.mskIDNew.ForceValidation = false;
            this.mskIDNew.Location = new System.Drawing.Point(96, 32);
            this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.AsciiOnly;
            this.mskIDNew.Max = 1.7976931348623157E+308;
            this.mskIDNew.Min = 0;
            this.mskIDNew.Name = "mskIDNew";
            this.mskIDNew.RangeValidator = false;
            this.mskIDNew.ReadOnly = true;
            this.mskIDNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDNew.TabIndex = 509;
            this.mskIDNew.Text = "";
            // 
            // lblIDNew
            // 
            this.lblIDNew.AutoSize = true;
            this.lblIDNew.Location = new System.Drawing.Point(16, 32);
            this.lblIDNew.Name = "lblIDNew";
            this.lblIDNew.Size = new System.Drawing.Size(19, 16);
            this.lblIDNew.TabIndex = 354;
            this.lblIDNew.Text = "ID:";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(712, 96);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 24);
            this.buttonSave.TabIndex = 514;
            this.buttonSave.Text = "Guardar";
            this.buttonSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonCancel2
            // 
            this.buttonCancel2.Location = new System.Drawing.Point(624, 96);
            this.buttonCancel2.Name = "buttonCancel2";
            this.buttonCancel2.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel2.TabIndex = 513;
            this.buttonCancel2.Text = "Cancelar";
            this.buttonCancel2.Click += new System.EventHandler(this.buttonCancel2_Click);
            // 
            // btnCleanNew
            // 
            this.btnCleanNew.Location = new System.Drawing.Point(8, 96);
            this.btnCleanNew.Name = "btnCleanNew";
            this.btnCleanNew.Size = new System.Drawing.Size(80, 24);
            this.btnCleanNew.TabIndex = 512;
            this.btnCleanNew.Text = "Limpiar";
            this.btnCleanNew.Click += new System.EventHandler(this.btnCleanNew_Click);
            // 
            // RestaurantZoneStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 130;
            this.HeightFilter = 130;
            this.Name = "RestaurantZoneStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Zonas de Restaurantes";
            this.Load += new System.EventHandler(this.RestaurantZoneStdForm_Load);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);

        }
        #endregion

        #region Form Methods

        protected override void InitializeControls()
        {
            // Base initialization runs first, and then the combos below are filled.
            base.InitializeControls();

            ShowButtonDetail = false;

            // ToIntegerCsv keeps only whole numbers from the permission list before it goes into
            // the IN clause. For example, "2, 5,x" becomes "2,5".
            string sqlQuery = "SELECT s.store_id, s.name " +
                              "FROM stores s " +
                              "INNER JOIN stores_warehouses sw ON sw.store_id = s.store_id " +
                              "INNER JOIN warehouses w ON (w.wrhs_id = sw.wrhs_id AND w.wrhs_id in (" + ToIntegerCsv(AppSession.UserAppPermissions.CsvAllowedWrhsView) + "))";

            SqlHelper.ComboBoxDataRow(cmbStore, sqlQuery, "store_id", "name", null);
            // Both combos use the same query, so the filter and detail store lists match.
            SqlHelper.ComboBoxDataRow(cmbStoreNew, sqlQuery, "store_id", "name", null);
        }

        /// <summary>
        /// Keeps only the integer values of a comma separated list
        /// </summary>
        private static string ToIntegerCsv(string csv)
        {
            List<string> ids = new List<string>();

            if (csv != null)
            {
                // Each part is trimmed and parsed, and parts that are not valid ints are dropped.
                // A null list gives an empty result.
                foreach (string part in csv.Split(','))
                {
                    int id;
                    // Reformatting the parsed value normalizes it, so " 07" becomes "7".
                    if (int.TryParse(part.Trim(), out id))
                        ids.Add(id.ToString());
                }
            }

            return string.Join(",", ids.ToArray());
        }

        private bool ValidateFieldsSave()
        {
            
           // Index 0 is rejected as well as -1, so the first entry of the list never counts as a
           // store choice.
           if (cmbStoreNew.SelectedIndex == -1 || cmbStoreNew.SelectedIndex == 0)
            {
                MessageBox.Show("Por favor seleccione un almacén de la lista");
                return false;
            }

            // Only an exactly empty description is rejected.
            if (mskDescriptionNew.Text == "")
            {
                MessageBox.Show("Por favor introduzca una descripción para la zona");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Prepare the parameters to be used when saving an zone
        /// </summary>
        /// <returns>Hashtable with the parameters</returns>
        ///
        private Hashtable PrepareSaveParams()
        {
            Hashtable parameters = new Hashtable();

            // After ValidateFieldsSave both checks hold, but only values that are set are added.
            if (cmbStoreNew.SelectedIndex != -1)
                parameters.Add("@store@", cmbStoreNew.SelectedValue, "True");

            if (mskDescriptionNew.Text != "")
                parameters.Add("@description@", mskDescriptionNew.Text, "True");

            return parameters;

        }


        /// <summary>
        /// Save or edit zone depending on user action
        /// </summary>
        private void SaveZone()
        {
           
            // Results of CheckTablesFromZone are read from the form's DataHelper, so this link
            // must be made first.
            rstOp.DataHelper = DataHelper;

            //Edit 
            if (!this.adding)
            {
                Hashtable parameters = PrepareSaveParams();
                // The zone number comes from the read-only ID field that PrepareToEdit filled.
                parameters.Add("@zone_number@", mskIDNew.Text, "False");

                rstOp.CheckTablesFromZone(parameters);

                // If any row is returned, the edit is refused with an in-use message and the user
                // is not asked to confirm.
                if (DataHelper.DataTable.Rows.Count == 0)
                {
                    if (MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (rstOp.EditZone(parameters))
                        {
                            // Tables and sections of the zone are updated only after the zone
                            // itself was edited successfully.
                            rstOp.EditTablesSectionsFromZone(parameters);
                            MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Hay mesas asignadas a esta zona que estan en uso", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                //Add 
                if (rstOp.AddZone(PrepareSaveParams()))
                {
                    MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // This is reached on success, failure and cancel alike. The panel is cleared and
            // disabled, and the grid is reloaded.
            ShowAddEditPanel(false);
            SearchZones();
        }


        /// <summary>
        /// Show 'Item Info' depending on user actions
        /// </summary>
        /// <param name="show"></param>
        private void ShowAddEditPanel(bool show)
        {
            if (show)
            {
                
                mskDescriptionNew.Enabled = true;
                mskIDNew.Enabled = true;
                cmbStoreNew.Enabled = true;
              
            }
            else
            {
                mskDescriptionNew.Enabled = false;
                mskIDNew.Enabled = false;
                cmbStoreNew.Enabled = false;
            }

            // Fields are cleared whether the panel is shown or hidden, so callers fill them
            // afterwards.
            mskDescriptionNew.Text = "";
            mskIDNew.Text = "";
            cmbStoreNew.SelectedIndex = -1;
           
        }

        /// <summary>
        /// Search for zone that contains the parameters
        /// </summary>
        private void SearchZones()
        {
            rstOp.DataHelper = DataHelper;

            // A false result is treated as no matches. A notice is shown and the grid is emptied.
            if (rstOp.SearchZones(PrepareSearchParams()))
            {
                dataTable = rstOp.DataHelper.DataTable;

                dataGridResult.DataSource = dataTable;
                // Column names and sizes come from the DataHelper's column table and are applied
                // after the data source is set.
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();
                dataGridResult.AllowNewRow = false;
                dataGridResult.VoidEdit = true;
            }
            else
            {
                MessageBox.Show("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                dataGridResult.DataSource = null;
            }
        }


        /// <summary>
        /// Prepare the parameters for the query
        /// </summary>
        /// <returns></returns>
        private Hashtable PrepareSearchParams()
        {
            Hashtable parameters = new Hashtable();

            // A store index of 0 adds no store filter, which matches the rule in
            // ValidateFieldsSave.
            if (cmbStore.SelectedIndex != -1 && cmbStore.SelectedIndex != 0)
                parameters.Add("@store_id@", cmbStore.SelectedValue, "False");

            // The description is upper-cased and wrapped in percent signs. For example, "terr"
            // becomes "%TERR%".
            if (mskDescription.Text != "")
                parameters.Add("@description@", "%" + mskDescription.Text.ToUpper() + "%", "True");

            if (mskID.Text != "")
                parameters.Add("@zone_number@", mskID.Text, "False");

            // The warehouse permission list is added on every search, as the raw list without the
            // ToIntegerCsv step.
            parameters.Add("@wrhs@", AppSession.UserAppPermissions.CsvAllowedWrhsView, "False");

            return parameters;
        }

        /// <summary>
        /// Prepare to edit action
        /// </summary>
        private void PrepareToEdit()
        {

            // The zone number of the selected grid row keys the lookup.
            int zone = dataGridResult.GetCurrentRowId("zone_number");
            
            Hashtable parameters = new Hashtable();
           
            parameters.Add("@zone_number@", zone, "False");

            rstOp.LoadZone(parameters);

            // Moves to the first loaded row. Its fields are then read by position: number,
            // description and store.
            DataHelper.Next();
            
            mskIDNew.Text = DataHelper.FieldValue(0).ToString();
            mskDescriptionNew.Text = DataHelper.FieldValue(1).ToString();
            // Setting the value selects the matching store in the combo.
            cmbStoreNew.SelectedValue = DataHelper.FieldValue(2);
            
        }


        /// <summary>
        /// Delete current selected item
        /// </summary>
        private void DeleteZone()
        {
          
           if (dataGridResult.CurrentRowIndex != -1) 
           {
                
                DialogResult result = MessageBox.Show("¿Seguro que desea borrar este registro?", "Borrar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {

                    int zone = dataGridResult.GetCurrentRowId("zone_number");
                    Hashtable parameters = new Hashtable();
                    parameters.Add("@zone_number@", zone, "False");

                    // No message is shown on failure, and the grid is reloaded either way once the
                    // delete was confirmed.
                    if (rstOp.DeleteZone(parameters))
                    {                        
                        MessageBox.Show("El registro ha sido borrado exitosamente");
                    }

                    SearchZones();
                }

           }
           else 
           {
               MessageBox.Show("No se selecciono ninguna zona");
           }

        }

        #endregion
    }



}
