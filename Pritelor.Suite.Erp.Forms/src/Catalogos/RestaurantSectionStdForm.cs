/*
 * Provides a catalog screen for searching, adding, editing and deleting restaurant sections
 * (zones) of a store. In the filter panel, choosing a store reloads the zone list. A search builds
 * a parameter table for rstOp.SearchSections and binds the result to the grid. Add and Edit share
 * one detail panel, and the adding flag decides whether SaveSection inserts or updates. Edit reads
 * the row, keeps its zone in zoneValue and then selects the store, so the store's change handler
 * reloads the zones before selecting the kept one. rstOp and the form share one DataHelper, whose
 * DataTable carries every query result.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Data;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	public class RestaurantSectionStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescription;
		private System.Windows.Forms.Label lblDescription;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
    private System.Windows.Forms.Label lblID;
    private System.Windows.Forms.Label lblChar;
    private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
    private System.Windows.Forms.Label lblStore;
    private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.Button btnCleanNew;
		private System.Windows.Forms.Button buttonCancel2;
		private System.Windows.Forms.Button buttonSave;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
		private System.Windows.Forms.Label lblDescriptionNew;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
		private System.Windows.Forms.Label lblIDNew;
		private System.Windows.Forms.Label lblCharNew;
		private System.Windows.Forms.GroupBox separator2;
    private Pritelor.Next.Windows.Forms.ComboBox cmbStoreNew;
    private System.Windows.Forms.Label lblStoreNew;
    private Pritelor.Next.Windows.Forms.ComboBox cmbZone;
    private System.Windows.Forms.Label lblZone;
    private Pritelor.Next.Windows.Forms.ComboBox cmbZoneNew;
    private System.Windows.Forms.Label lblZoneNew;
    private System.Data.DataTable dataTable;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Runs every section query. Its DataHelper is pointed at the form's own, so results are read
    /// back from this.DataHelper.
    /// </summary>
    private Core.Operations.RestaurantOperation rstOp = new Pritelor.Suite.Core.Operations.RestaurantOperation();
    /// <summary>
    /// Set true by Add and false by Edit. SaveSection reads it to choose between AddSection and the
    /// edit path.
    /// </summary>
    private bool adding = false;
    /// <summary>
    /// Zone number waiting to be selected once the detail zone list is reloaded. An empty string
    /// means nothing is pending.
    /// </summary>
    private string zoneValue = "";

    public RestaurantSectionStdForm()
    {
      InitializeComponent();
    }
    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #endregion Dispose

    private void InitializeComponent()
    {
      this.mskDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblID = new System.Windows.Forms.Label();
      this.lblChar = new System.Windows.Forms.Label();
      this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblStore = new System.Windows.Forms.Label();
      this.separator1 = new System.Windows.Forms.GroupBox();
      this.btnCleanNew = new System.Windows.Forms.Button();
      this.buttonCancel2 = new System.Windows.Forms.Button();
      this.buttonSave = new System.Windows.Forms.Button();
      this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblDescriptionNew = new System.Windows.Forms.Label();
      this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblIDNew = new System.Windows.Forms.Label();
      this.lblCharNew = new System.Windows.Forms.Label();
      this.separator2 = new System.Windows.Forms.GroupBox();
      this.cmbStoreNew = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblStoreNew = new System.Windows.Forms.Label();
      this.cmbZone = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblZone = new System.Windows.Forms.Label();
      this.cmbZoneNew = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblZoneNew = new System.Windows.Forms.Label();
      this.panelFilterGeneral.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
      this.panelDetailContent.SuspendLayout();
      // 
      // tabControlContent
      // 
      this.tabControlContent.Name = "tabControlContent";
      this.tabControlContent.Size = new System.Drawing.Size( 800, 547 );
      // 
      // tabPageMaster
      // 
      this.tabPageMaster.Name = "tabPageMaster";
      this.tabPageMaster.Size = new System.Drawing.Size( 792, 521 );
      // 
      // tabPageDetail
      // 
      this.tabPageDetail.Name = "tabPageDetail";
      // 
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point( 0, 525 );
      this.panelBottom.Name = "panelBottom";
      this.panelBottom.Size = new System.Drawing.Size( 800, 0 );
      // 
      // tabControlFilter
      // 
      this.tabControlFilter.Name = "tabControlFilter";
      this.tabControlFilter.Size = new System.Drawing.Size( 784, 98 );
      // 
      // tabPageFilterGeneral
      // 
      this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
      this.tabPageFilterGeneral.Size = new System.Drawing.Size( 776, 72 );
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.Controls.Add( this.cmbZone );
      this.panelFilterGeneral.Controls.Add( this.lblZone );
      this.panelFilterGeneral.Controls.Add( this.mskDescription );
      this.panelFilterGeneral.Controls.Add( this.lblDescription );
      this.panelFilterGeneral.Controls.Add( this.mskID );
      this.panelFilterGeneral.Controls.Add( this.lblID );
      this.panelFilterGeneral.Controls.Add( this.lblChar );
      this.panelFilterGeneral.Controls.Add( this.lblStore );
      this.panelFilterGeneral.Controls.Add( this.cmbStore );
      this.panelFilterGeneral.Controls.Add( this.separator1 );
      this.panelFilterGeneral.Location = new System.Drawing.Point( 8, 0 );
      this.panelFilterGeneral.Name = "panelFilterGeneral";
      this.panelFilterGeneral.Size = new System.Drawing.Size( 784, 98 );
      // 
      // panelResultContent
      // 
      this.panelResultContent.Name = "panelResultContent";
      this.panelResultContent.Size = new System.Drawing.Size( 800, 265 );
      // 
      // buttonClear
      // 
      this.buttonClear.Name = "buttonClear";
      this.buttonClear.TabIndex = 504;
      this.buttonClear.Text = "Limpiar";
      this.buttonClear.Click += new System.EventHandler( this.buttonClear_Click );
      // 
      // buttonSearch
      // 
      this.buttonSearch.Location = new System.Drawing.Point( 712, 8 );
      this.buttonSearch.Name = "buttonSearch";
      this.buttonSearch.TabIndex = 505;
      this.buttonSearch.Text = "Buscar";
      this.buttonSearch.Click += new System.EventHandler( this.buttonSearch_Click );
      // 
      // panelFilterTop
      // 
      this.panelFilterTop.DockPadding.Left = 8;
      this.panelFilterTop.DockPadding.Right = 8;
      this.panelFilterTop.Name = "panelFilterTop";
      this.panelFilterTop.Size = new System.Drawing.Size( 800, 98 );
      // 
      // panelResultContentBottom
      // 
      this.panelResultContentBottom.DockPadding.Left = 8;
      this.panelResultContentBottom.DockPadding.Right = 8;
      this.panelResultContentBottom.DockPadding.Top = 8;
      this.panelResultContentBottom.Location = new System.Drawing.Point( 0, 233 );
      this.panelResultContentBottom.Name = "panelResultContentBottom";
      this.panelResultContentBottom.Size = new System.Drawing.Size( 800, 32 );
      // 
      // dataGridResult
      // 
      this.dataGridResult.Name = "dataGridResult";
      this.dataGridResult.PrintTemplate = "CatalogStdForm";
      this.dataGridResult.Size = new System.Drawing.Size( 784, 209 );
      // 
      // labelResult
      // 
      this.labelResult.Name = "labelResult";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.Text = "Recargar";
      // 
      // buttonApply
      // 
      this.buttonApply.Location = new System.Drawing.Point( 704, 8 );
      this.buttonApply.Name = "buttonApply";
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point( 320, 8 );
      this.buttonCancel.Name = "buttonCancel";
      // 
      // panelDetailContent
      // 
      this.panelDetailContent.Controls.Add( this.cmbZoneNew );
      this.panelDetailContent.Controls.Add( this.lblZoneNew );
      this.panelDetailContent.Controls.Add( this.btnCleanNew );
      this.panelDetailContent.Controls.Add( this.buttonCancel2 );
      this.panelDetailContent.Controls.Add( this.buttonSave );
      this.panelDetailContent.Controls.Add( this.mskDescriptionNew );
      this.panelDetailContent.Controls.Add( this.lblDescriptionNew );
      this.panelDetailContent.Controls.Add( this.mskIDNew );
      this.panelDetailContent.Controls.Add( this.lblIDNew );
      this.panelDetailContent.Controls.Add( this.lblCharNew );
      this.panelDetailContent.Controls.Add( this.separator2 );
      this.panelDetailContent.Controls.Add( this.cmbStoreNew );
      this.panelDetailContent.Controls.Add( this.lblStoreNew );
      this.panelDetailContent.Name = "panelDetailContent";
      this.panelDetailContent.Size = new System.Drawing.Size( 800, 130 );
      // 
      // buttonEdit
      // 
      this.buttonEdit.Location = new System.Drawing.Point( 616, 8 );
      this.buttonEdit.Name = "buttonEdit";
      this.buttonEdit.Text = "Editar";
      this.buttonEdit.Click += new System.EventHandler( this.buttonEdit_Click );
      // 
      // buttonDelete
      // 
      this.buttonDelete.Location = new System.Drawing.Point( 520, 8 );
      this.buttonDelete.Name = "buttonDelete";
      this.buttonDelete.Text = "Borrar";
      this.buttonDelete.Click += new System.EventHandler( this.buttonDelete_Click );
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point( 712, 8 );
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Text = "Agregar";
      this.buttonAdd.Click += new System.EventHandler( this.buttonAdd_Click );
      // 
      // buttonDetail
      // 
      this.buttonDetail.Location = new System.Drawing.Point( 704, 8 );
      this.buttonDetail.Name = "buttonDetail";
      // 
      // mskDescription
      // 
      this.mskDescription.AllowBlank = true;
      this.mskDescription.ExpErrorMessage = "";
      this.mskDescription.Expression = "";
      this.mskDescription.ForceValidation = false;
      this.mskDescription.Location = new System.Drawing.Point( 96, 56 );
      this.mskDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric_Without_Accents;
      this.mskDescription.Max = 1.7976931348623157E+308;
      this.mskDescription.Min = 0;
      this.mskDescription.Name = "mskDescription";
      this.mskDescription.RangeValidator = false;
      this.mskDescription.Size = new System.Drawing.Size( 140, 20 );
      this.mskDescription.TabIndex = 501;
      this.mskDescription.Text = "";
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point( 16, 56 );
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size( 67, 16 );
      this.lblDescription.TabIndex = 360;
      this.lblDescription.Text = "Descripción:";
      // 
      // mskID
      // 
      this.mskID.AllowBlank = true;
      this.mskID.ExpErrorMessage = "";
      this.mskID.Expression = "";
      this.mskID.ForceValidation = false;
      this.mskID.Location = new System.Drawing.Point( 96, 32 );
      this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
      this.mskID.Max = 1.7976931348623157E+308;
      this.mskID.Min = 0;
      this.mskID.Name = "mskID";
      this.mskID.RangeValidator = false;
      this.mskID.Size = new System.Drawing.Size( 140, 20 );
      this.mskID.TabIndex = 500;
      this.mskID.Text = "";
      // 
      // lblID
      // 
      this.lblID.AutoSize = true;
      this.lblID.Location = new System.Drawing.Point( 16, 32 );
      this.lblID.Name = "lblID";
      this.lblID.Size = new System.Drawing.Size( 19, 16 );
      this.lblID.TabIndex = 358;
      this.lblID.Text = "ID:";
      // 
      // lblChar
      // 
      this.lblChar.AutoSize = true;
      this.lblChar.Location = new System.Drawing.Point( 0, 8 );
      this.lblChar.Name = "lblChar";
      this.lblChar.Size = new System.Drawing.Size( 79, 16 );
      this.lblChar.TabIndex = 356;
      this.lblChar.Text = "Características";
      // 
      // cmbStore
      // 
      this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStore.Location = new System.Drawing.Point( 360, 32 );
      this.cmbStore.Name = "cmbStore";
      this.cmbStore.Size = new System.Drawing.Size( 140, 21 );
      this.cmbStore.TabIndex = 502;
      this.cmbStore.SelectedIndexChanged += new System.EventHandler( this.cmbStore_SelectedIndexChanged );
      // 
      // lblStore
      // 
      this.lblStore.AutoSize = true;
      this.lblStore.Location = new System.Drawing.Point( 264, 32 );
      this.lblStore.Name = "lblStore";
      this.lblStore.Size = new System.Drawing.Size( 51, 16 );
      this.lblStore.TabIndex = 354;
      this.lblStore.Text = "Sucursal:";
      // 
      // separator1
      // 
      this.separator1.Location = new System.Drawing.Point( 0, 16 );
      this.separator1.Name = "separator1";
      this.separator1.Size = new System.Drawing.Size( 768, 2 );
      this.separator1.TabIndex = 357;
      this.separator1.TabStop = false;
      // 
      // btnCleanNew
      // 
      this.btnCleanNew.Location = new System.Drawing.Point( 8, 97 );
      this.btnCleanNew.Name = "btnCleanNew";
      this.btnCleanNew.Size = new System.Drawing.Size( 80, 24 );
      this.btnCleanNew.TabIndex = 510;
      this.btnCleanNew.Text = "Limpiar";
      // 
      // buttonCancel2
      // 
      this.buttonCancel2.Location = new System.Drawing.Point( 624, 97 );
      this.buttonCancel2.Name = "buttonCancel2";
      this.buttonCancel2.Size = new System.Drawing.Size( 80, 24 );
      this.buttonCancel2.TabIndex = 511;
      this.buttonCancel2.Text = "Cancelar";
      this.buttonCancel2.Click += new System.EventHandler( this.buttonCancel2_Click );
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point( 712, 97 );
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size( 80, 24 );
      this.buttonSave.TabIndex = 512;
      this.buttonSave.Text = "Guardar";
      this.buttonSave.Click += new System.EventHandler( this.buttonSave_Click );
      // 
      // mskDescriptionNew
      // 
      this.mskDescriptionNew.AllowBlank = true;
      this.mskDescriptionNew.ExpErrorMessage = "";
      this.mskDescriptionNew.Expression = "";
      this.mskDescriptionNew.ForceValidation = false;
      this.mskDescriptionNew.Location = new System.Drawing.Point( 104, 57 );
      this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric_Without_Accents;
      this.mskDescriptionNew.Max = 1.7976931348623157E+308;
      this.mskDescriptionNew.Min = 0;
      this.mskDescriptionNew.Name = "mskDescriptionNew";
      this.mskDescriptionNew.RangeValidator = false;
      this.mskDescriptionNew.Size = new System.Drawing.Size( 140, 20 );
      this.mskDescriptionNew.TabIndex = 507;
      this.mskDescriptionNew.Text = "";
      // 
      // lblDescriptionNew
      // 
      this.lblDescriptionNew.AutoSize = true;
      this.lblDescriptionNew.Location = new System.Drawing.Point( 24, 57 );
      this.lblDescriptionNew.Name = "lblDescriptionNew";
      this.lblDescriptionNew.Size = new System.Drawing.Size( 67, 16 );
      this.lblDescriptionNew.TabIndex = 367;
      this.lblDescriptionNew.Text = "Descripción:";
      // 
      // mskIDNew
      // 
      this.mskIDNew.AllowBlank = true;
      this.mskIDNew.ExpErrorMessage = "";
      this.mskIDNew.Expression = "";
      this.mskIDNew.ForceValidation = false;
      this.mskIDNew.Location = new System.Drawing.Point( 104, 33 );
      this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric_Without_Accents;
      this.mskIDNew.Max = 1.7976931348623157E+308;
      this.mskIDNew.Min = 0;
      this.mskIDNew.Name = "mskIDNew";
      this.mskIDNew.RangeValidator = false;
      this.mskIDNew.ReadOnly = true;
      this.mskIDNew.Size = new System.Drawing.Size( 140, 20 );
      this.mskIDNew.TabIndex = 506;
      this.mskIDNew.Text = "";
      // 
      // lblIDNew
      // 
      this.lblIDNew.AutoSize = true;
      this.lblIDNew.Location = new System.Drawing.Point( 24, 33 );
      this.lblIDNew.Name = "lblIDNew";
      this.lblIDNew.Size = new System.Drawing.Size( 19, 16 );
      this.lblIDNew.TabIndex = 365;
      this.lblIDNew.Text = "ID:";
      // 
      // lblCharNew
      // 
      this.lblCharNew.AutoSize = true;
      this.lblCharNew.Location = new System.Drawing.Point( 8, 9 );
      this.lblCharNew.Name = "lblCharNew";
      this.lblCharNew.Size = new System.Drawing.Size( 79, 16 );
      this.lblCharNew.TabIndex = 363;
      this.lblCharNew.Text = "Características";
      // 
      // separator2
      // 
      this.separator2.Location = new System.Drawing.Point( 8, 17 );
      this.separator2.Name = "separator2";
      this.separator2.Size = new System.Drawing.Size( 768, 2 );
      this.separator2.TabIndex = 364;
      this.separator2.TabStop = false;
      // 
      // cmbStoreNew
      // 
      this.cmbStoreNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStoreNew.Location = new System.Drawing.Point( 368, 33 );
      this.cmbStoreNew.Name = "cmbStoreNew";
      this.cmbStoreNew.Size = new System.Drawing.Size( 140, 21 );
      this.cmbStoreNew.TabIndex = 508;
      this.cmbStoreNew.SelectedIndexChanged += new System.EventHandler( this.cmbStoreNew_SelectedIndexChanged_1 );
      // 
      // lblStoreNew
      // 
      this.lblStoreNew.AutoSize = true;
      this.lblStoreNew.Location = new System.Drawing.Point( 272, 33 );
      this.lblStoreNew.Name = "lblStoreNew";
      this.lblStoreNew.Size = new System.Drawing.Size( 51, 16 );
      this.lblStoreNew.TabIndex = 361;
      this.lblStoreNew.Text = "Sucursal:";
      // 
      // cmbZone
      // 
      this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbZone.Location = new System.Drawing.Point( 360, 56 );
      this.cmbZone.Name = "cmbZone";
      this.cmbZone.Size = new System.Drawing.Size( 140, 21 );
      this.cmbZone.TabIndex = 503;
      // 
      // lblZone
      // 
      this.lblZone.AutoSize = true;
      this.lblZone.Location = new System.Drawing.Point( 264, 56 );
      this.lblZone.Name = "lblZone";
      this.lblZone.Size = new System.Drawing.Size( 33, 16 );
      this.lblZone.TabIndex = 362;
      this.lblZone.Text = "Zona:";
      // 
      // cmbZoneNew
      // 
      this.cmbZoneNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbZoneNew.Location = new System.Drawing.Point( 368, 57 );
      this.cmbZoneNew.Name = "cmbZoneNew";
      this.cmbZoneNew.Size = new System.Drawing.Size( 140, 21 );
      this.cmbZoneNew.TabIndex = 509;
      // 
      // lblZoneNew
      // 
      this.lblZoneNew.AutoSize = true;
      this.lblZoneNew.Location = new System.Drawing.Point( 272, 57 );
      this.lblZoneNew.Name = "lblZoneNew";
      this.lblZoneNew.Size = new System.Drawing.Size( 33, 16 );
      this.lblZoneNew.TabIndex = 372;
      this.lblZoneNew.Text = "Zona:";
      // 
      // RestaurantSectionStdForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
      this.ClientSize = new System.Drawing.Size( 800, 547 );
      this.HeightDetail = 130;
      this.HeightFilter = 130;
      this.Name = "RestaurantSectionStdForm";
      this.ShowButtonApply = false;
      this.ShowButtonCancel = false;
      this.ShowButtonDetail = false;
      this.ShowFilter = true;
      this.ShowMultipleContent = false;
      this.ShowMultipleFilter = false;
      this.Text = "Secciones de Restaurante";
      this.Load += new System.EventHandler( this.RestaurantSectionStdForm_Load );
      this.panelFilterGeneral.ResumeLayout( false );
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panelDetailContent.ResumeLayout( false );

		}

    /// <summary>
    /// The detail inputs stay disabled until Add or Edit enables them through ShowAddEditPanel.
    /// </summary>
    private void RestaurantSectionStdForm_Load( object sender, System.EventArgs e )
    {
      cmbStoreNew.Enabled = false;
      cmbZoneNew.Enabled = false;
      mskIDNew.Enabled = false;
      mskDescriptionNew.Enabled = false;
    }

    private void cmbStore_SelectedIndexChanged( object sender, System.EventArgs e )
    {
      // Clearing the store, as buttonClear does, also raises this event. Returning here avoids
      // running the zone query with no store id.
      if ( cmbStore.SelectedIndex == -1 )
        return;
      // Refills the filter zone list with non-deleted sections of the chosen store, ordered by
      // zone number. The value is zone_number and the text is description.
      SqlHelper.ComboBox( this.cmbZone, "restaurant_table_sections", "zone_number", "description", null, "deleted = '0' AND store_id = " + cmbStore.SelectedValue, " ORDER BY zone_number" );
    }

    private void cmbStoreNew_SelectedIndexChanged( object sender, System.EventArgs e )
    {
      SqlHelper.ComboBox( this.cmbZoneNew, "restaurant_table_sections", "zone_number", "description", null, "deleted = '0' AND store_id = " + cmbStoreNew.SelectedValue, " ORDER BY zone_number" );

      if ( zoneValue != "" )
      {
        cmbZoneNew.SelectedValue = zoneValue;
        zoneValue = "";
      }
    }

    /// <summary>
    /// Reloads the detail zone list for the chosen store. While PrepareToEdit is running, it also
    /// selects the zone of the row being edited.
    /// </summary>
    private void cmbStoreNew_SelectedIndexChanged_1( object sender, System.EventArgs e )
    {
      if ( cmbStoreNew.SelectedIndex == -1 )
        return;
      SqlHelper.ComboBox( this.cmbZoneNew, "restaurant_table_sections", "zone_number", "description", null, "deleted = '0' AND store_id = " + cmbStoreNew.SelectedValue, " ORDER BY zone_number" );

      // The zone can only be selected now, because the list that holds it has just been built.
      // zoneValue is cleared afterwards so later store changes don't pick it again.
      if ( zoneValue != "" )
      {
        cmbZoneNew.SelectedValue = zoneValue;
        zoneValue = "";
      }
    }

    private void buttonSearch_Click( object sender, System.EventArgs e )
    {
      SearchSections();
    }

    private void buttonAdd_Click( object sender, System.EventArgs e )
    {
      adding = true;
      ShowAddEditPanel( true );
    }

    /// <summary>
    /// PrepareToEdit must run after ShowAddEditPanel, because that method blanks the detail fields
    /// and would otherwise wipe the loaded values.
    /// </summary>
    private void buttonEdit_Click( object sender, System.EventArgs e )
    {
      if ( dataGridResult.CurrentRowIndex != -1 )
      {
        adding = false;
        ShowAddEditPanel( true );
        PrepareToEdit();
      }
      else
      {
        MessageBox.Show( "No se selecciono ninguna zona" );
      }
    }

    private void buttonDelete_Click( object sender, System.EventArgs e )
    {
      DeleteSection();
    }

    private void buttonCancel2_Click( object sender, System.EventArgs e )
    {
      ShowAddEditPanel( false );
    }

    private void buttonSave_Click( object sender, System.EventArgs e )
    {
      // ValidateFieldsSave shows its own message for the first missing field, so nothing more is
      // needed on failure.
      if ( ValidateFieldsSave() )
      {
        SaveSection();
      }
    }

    /// <summary>
    /// Setting cmbStore to -1 raises its handler, which returns at its guard. The zone list
    /// therefore keeps its items, but none is selected.
    /// </summary>
    private void buttonClear_Click( object sender, System.EventArgs e )
    {
      mskID.Text = "";
      mskDescription.Text = "";
      cmbZone.SelectedIndex = -1;      
      cmbStore.SelectedIndex = -1;
    }

    /// <summary>
    /// Both store lists get the same query, so the filter and the detail panel offer the same
    /// stores. A store appears only if it is linked to a warehouse in the user's comma-separated
    /// list of viewable warehouses.
    /// </summary>
    protected override void InitializeControls()
    {
      base.InitializeControls();
      this.ShowButtonDetail = false;
      String myQuery = @"SELECT s.store_id, s.name FROM stores s INNER JOIN stores_warehouses sw ON sw.store_id = s.store_id INNER JOIN warehouses w ON (w.wrhs_id = sw.wrhs_id AND w.wrhs_id in (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + "))";
      SqlHelper.ComboBoxDataRow( cmbStore, myQuery, "store_id", "name", null );
      SqlHelper.ComboBoxDataRow( cmbStoreNew, myQuery, "store_id", "name", null );  
    }

    private void SearchSections()
    {
      // Pointing rstOp at the form's DataHelper lets the result be read from DataHelper.DataTable.
      // PrepareToEdit and SaveSection also rely on this link.
      rstOp.DataHelper = this.DataHelper;
      if ( rstOp.SearchSections( PrepareSearchParams() ) )
      {
        dataTable = rstOp.DataHelper.DataTable;
        dataGridResult.DataSource = dataTable;
        dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
        dataGridResult.SetColumnNames();
        dataGridResult.SetColumnSizes();
        // The grid is set up for reading only: no blank new row, and VoidEdit is on.
        dataGridResult.AllowNewRow = false;
        dataGridResult.VoidEdit = true;
      }
      else
      {
        MessageBox.Show( "No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
        // Clearing the source keeps results from an earlier search off the grid.
        dataGridResult.DataSource = null;
      }
      
    }

    /// <summary>
    /// Only filled filters are added. Index 0 of a combo counts as no choice, the same as -1. For
    /// example, a description of "bar" becomes "%BAR%" for a pattern match. The allowed-warehouse
    /// list is always added, so results stay inside the user's warehouses.
    /// </summary>
    private Pritelor.Next.Collections.Hashtable PrepareSearchParams()
    {
      Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();

      if ( cmbStore.SelectedIndex != -1 && cmbStore.SelectedIndex != 0 )
        parameters.Add( "@store_id@", cmbStore.SelectedValue, "False" );
      if ( mskDescription.Text != "" )
        parameters.Add( "@description@", "%" + mskDescription.Text.ToUpper() + "%", "True" );
      if ( mskID.Text != "" )
        parameters.Add( "@location_id@", mskID.Text, "False" );
      if ( cmbZone.SelectedIndex != -1 && cmbZone.SelectedIndex != 0 )
        parameters.Add( "@zone_number@", cmbZone.SelectedValue, "False" );
      parameters.Add( "@wrhs@", AppSession.UserAppPermissions.CsvAllowedWrhsView, "False" );
      return parameters;
    }

    /// <summary>
    /// Enables or disables the four detail inputs. In either case it blanks them, so Cancel and
    /// Save both leave an empty panel. Setting cmbStoreNew to -1 raises its handler, which returns
    /// at its guard.
    /// </summary>
    private void ShowAddEditPanel( bool show )
    {
      if ( show )
      {
        cmbStoreNew.Enabled = true;
        cmbZoneNew.Enabled = true;
        mskIDNew.Enabled = true;
        mskDescriptionNew.Enabled = true;
      }
      else
      {
        cmbStoreNew.Enabled = false;
        cmbZoneNew.Enabled = false;
        mskIDNew.Enabled = false;
        mskDescriptionNew.Enabled = false;
      }
      mskDescriptionNew.Text = "";
      mskIDNew.Text = "";
      cmbStoreNew.SelectedIndex = -1;
      cmbZoneNew.SelectedIndex = -1;
    }

    /// <summary>
    /// Reads location_id from the current row and asks for confirmation. The search reruns whether
    /// the delete succeeds or not, so the grid always reflects the database afterwards.
    /// </summary>
    private void DeleteSection()
    {
      if ( dataGridResult.CurrentRowIndex != -1 )
      {
        int id = dataGridResult.GetCurrentRowId( "location_id" );
        if ( MessageBox.Show( "¿Seguro que desea borrar este registro?", "Borrar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.OK )
        {
          Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
          parameters.Add( "@location_id@", id, "False" );
          if ( rstOp.DeleteSection( parameters ) )
          {
            MessageBox.Show( "El registro ha sido borrado exitosamente" );
          }
          SearchSections();
        }
      }
      else
      {
        MessageBox.Show( "No se selecciono ninguna zona" );
      }
    }

    /// <summary>
    /// Checks the store, then the zone, then the description, stopping at the first failure. Index
    /// 0 is rejected just like no selection. The ID is not checked, because Add leaves it empty.
    /// </summary>
    private bool ValidateFieldsSave()
    {
      if ( ( cmbStoreNew.SelectedIndex == -1 || cmbStoreNew.SelectedIndex == 0 ) )
      {
        MessageBox.Show( "Por favor seleccione un almacén de la lista" );
        return false;
      }
      else if ( ( cmbZoneNew.SelectedIndex == -1 || cmbZoneNew.SelectedIndex == 0 ) )
      {
        MessageBox.Show( "Por favor seleccione una zona de la lista" );
        return false;
      }
      else if ( mskDescriptionNew.Text == "" )
      {
        MessageBox.Show( "Por favor introduzca una descripción para la zona" );
        return false;
      }
      return true;
    }

    /// <summary>
    /// Adds store, zone and description only when they are set. After ValidateFieldsSave passes,
    /// all three are present.
    /// </summary>
    private Pritelor.Next.Collections.Hashtable PrepareSaveParams()
    {
      Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();      
      
      if ( cmbStoreNew.SelectedIndex != -1 )
        parameters.Add( "@store@", cmbStoreNew.SelectedValue, "True" );
      if ( cmbZoneNew.SelectedIndex != -1 )
        parameters.Add( "@zone_number@", cmbZoneNew.SelectedValue, "True" );
      if ( mskDescriptionNew.Text != "" )
        parameters.Add( "@description@", mskDescriptionNew.Text, "True" );      
      return parameters;
    }

    /// <summary>
    /// The edit path adds location_id from mskIDNew, then asks CheckTablesFromSection whether any
    /// tables of the section are in use. Any returned row blocks the change. On confirmation,
    /// EditSection runs, then EditTablesFromSections updates the section's tables with the same
    /// parameters. Both paths end by clearing the panel and refreshing the grid, even if the user
    /// cancels or the save fails.
    /// </summary>
    private void SaveSection()
    {
      rstOp.DataHelper = this.DataHelper;
      if (!adding)
      {
        Pritelor.Next.Collections.Hashtable parameters = PrepareSaveParams();
        parameters.Add("@location_id@", mskIDNew.Text, "False");
        rstOp.CheckTablesFromSection(parameters);
        // This row count is the result of CheckTablesFromSection, because rstOp writes into
        // this.DataHelper.
        if (this.DataHelper.DataTable.Rows.Count == 0)
        {
         
           if (MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
           {
             if (rstOp.EditSection(parameters))
             {
               rstOp.EditTablesFromSections(parameters);
               MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
             }
             else
             {
               MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
             }
          }
        }
        else
        {
          MessageBox.Show("Hay mesas asignadas a esta seccion que estan en uso", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
        }
      }
      else
      {
        if ( rstOp.AddSection( PrepareSaveParams() ) )
        {
          MessageBox.Show( "El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }
        else
        {
          MessageBox.Show( "El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop );
        }
      }
      ShowAddEditPanel( false );
      SearchSections();
    }

    /// <summary>
    /// Loads the section by location_id and moves to its first row. Column 0 is the id, 1 the
    /// description and 2 the store id, and zone_number is read by name. zoneValue must be set
    /// before the store, because selecting the store raises the handler that reloads zones and
    /// applies zoneValue. For example, with store 3 and zone 2, setting store 3 loads its zones and
    /// then selects zone 2.
    /// </summary>
    private void PrepareToEdit()
    {
      int location_id = dataGridResult.GetCurrentRowId( "location_id" );
      Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
      parameters.Add( "@location_id@", location_id, "False" );
      rstOp.LoadSection(parameters);
      this.DataHelper.Next();
     
      mskIDNew.Text = this.DataHelper.FieldValue(0).ToString();
      mskDescriptionNew.Text = this.DataHelper.FieldValue(1).ToString();
      zoneValue = this.DataHelper.FieldValue("zone_number").ToString();
      // ShowAddEditPanel has just reset the store to -1. So, when the row's store is in the list,
      // this assignment changes the index and raises the zone reload.
      cmbStoreNew.SelectedValue = this.DataHelper.FieldValue(2);
    }
  }
}
