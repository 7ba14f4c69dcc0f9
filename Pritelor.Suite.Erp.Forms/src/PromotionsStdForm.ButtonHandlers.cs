/*
 * Handles the promotions form's button clicks, search and detail tabs. LoadTabPageDetail walks the
 * workflow order string and adds one detail tab page per step, filling each one. It then copies
 * the header values into every detail tab's fields. Search builds a parameter list from the filled
 * criteria and binds the result to the grid. The handlers check input, add or delete rows in the
 * product-change, free-product and price-change tables, and switch between master, detail and
 * new-promotion pages by adding one page and removing another. They share state such as editmode,
 * the groupProdToChange counter and the groupProdsToChange table.
 */
#region Using Directives
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;

#endregion
namespace Pritelor.Suite.Erp.Forms
{
	public partial class PromotionsStdForm : TemplateForm
	{
		#region Load Details
		/// <summary>
		/// Builds the detail view for the loaded promotion, one tab page per workflow step. Each
		/// step's data is loaded when its page is first added.
		/// </summary>
		private void LoadTabPageDetail()
		{
			//Cargar los tags del workflow:
			int i =1;  //1 porque el primer paso es siempre el detalle.
			// Starts at index 1 and skips the first character, which the existing comment says is
			// always the detail step.
			for(; i < this.workfloworder.Length; i++)
			{
				// Characters equal to '9' are skipped, so they never add a page.
				if(this.workfloworder[i] != '9')
				{
					// WorkFlowPromotionTabPage turns the step character into a case number from 1
					// to 5. Any other result falls through the switch and adds no page.
					switch(this.WorkFlowPromotionTabPage(this.workfloworder[i]))
					{
						case 1:  //Asignar Productos
							// The Contains check runs before the add, so a page already in
							// tbpDetail is neither added twice nor reloaded on a later call.
							if(!this.tbpDetail.TabPages.Contains(this.tbpAssignProdtoPromDet))
							{
								this.tbpDetail.TabPages.Add(this.tbpAssignProdtoPromDet);
								LoadAssignedProductsDetail();
							}	
							break;
						case 2:  // Configuracion
							if(!this.tbpDetail.TabPages.Contains(this.tbpConfPromDet))
							{
								this.tbpDetail.TabPages.Add(this.tbpConfPromDet);
								LoadProductsConfiguration();
							}
							break;
						case 3:  //Sucursales
							if(!this.tbpDetail.TabPages.Contains(this.tbpAssignBrandsDet))
							{
								this.tbpDetail.TabPages.Add(this.tbpAssignBrandsDet);
								// The form's helpers are handed to the store-assignment control
								// before InitControls and LoadAssignedStoresDetail run.
								brandsAssignationDetail.SqlHelper  = this.SqlHelper;
								brandsAssignationDetail.DataHelper = this.DataHelper;
								brandsAssignationDetail.InitControls();
								LoadAssignedStoresDetail();
							}
							break;
						case 4:  //Intercambio
							if(!this.tbpDetail.TabPages.Contains(this.tbpProductChangeDet))
							{
								// A new object is built each time the page is missing. The column
								// names added below, in this order, become the table's columns,
								// and the last two hold identifiers rather than display text.
								this.productchangeDetail  = new PromotionProductChangeObject("Intercambio");
								this.productchangeDetail.dtColumns.Add("Nombre Promoción");
								this.productchangeDetail.dtColumns.Add("Id Grupo Base");
								this.productchangeDetail.dtColumns.Add("Cantidad Grupo Base");
								this.productchangeDetail.dtColumns.Add("Cambia por");
								this.productchangeDetail.dtColumns.Add("Cantidad a Cambiar");
								this.productchangeDetail.dtColumns.Add("Id2");
								this.productchangeDetail.dtColumns.Add("IdGroup");
								this.productchangeDetail.dtColumns.Add("Porcentaje del Precio del Mismo Producto");

								// DesignDataTable runs only after all column names are in
								// dtColumns. The grid is bound before DesignDataGrid styles it.
								this.productchangeDetail.DesignDataTable();
								this.dgdCPDProdChanges.DataSource = productchangeDetail.dtProductChange;
								this.productchangeDetail.DesignDataGrid(dgdCPDProdChanges);

								common.addBoolColumn(dgdCPDProdChanges);
								common.SetDataTableSelectColumn(this.productchangeDetail.dtProductChange);

								this.tbpDetail.TabPages.Add(this.tbpProductChangeDet);

								// The table style is looked up by "Intercambio", the same name
								// passed to the PromotionProductChangeObject constructor.
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Nombre Promoción"].Width = 150;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Id Grupo Base"].Width = 100;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Cantidad Grupo Base"].Width = 120;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Cambia por"].Width = 100;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Cantidad a Cambiar"].Width = 110;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].GridColumnStyles["Porcentaje del Precio del Mismo Producto"].Width = 200;
								this.dgdCPDProdChanges.TableStyles["Intercambio"].AllowSorting = false;
								this.dgdCPDProdChanges.AllowNewRow = false;
								this.dataGridproductchange.VoidEdit = true;
								this.dataGridproductchange.ReadOnly = true;
								// A width of 0 keeps the Id2 and IdGroup columns out of view,
								// while their values stay in the bound table.
								this.dgdCPDProdChanges.SetColumnSize("Id2", 0);
								this.dgdCPDProdChanges.SetColumnSize("IdGroup", 0);
								LoadInterchangeProductDetail();
							}	
							break;
						case 5:  //Producto Gratis
							if(!this.tbpDetail.TabPages.Contains(this.tbpFreeProductDet))
							{
								this.freeproductDetail  = new PromotionProductChangeObject("ProductoGratis");
								this.freeproductDetail.dtColumns.Add("Nombre Promoción");
								this.freeproductDetail.dtColumns.Add("Nombre Producto");
								this.freeproductDetail.dtColumns.Add("Tipo de Promoción");
								this.freeproductDetail.dtColumns.Add("Cantidad");
								this.freeproductDetail.dtColumns.Add("Id");
								this.freeproductDetail.dtColumns.Add("Precio (%)");

								this.freeproductDetail.DesignDataTable();
								this.dgdFPDFreeProds.DataSource = freeproductDetail.dtProductChange;
								this.freeproductDetail.DesignDataGrid(dgdFPDFreeProds);

								common.addBoolColumn(dgdFPDFreeProds);
								common.SetDataTableSelectColumn(this.freeproductDetail.dtProductChange);

								// Id gets width 0, so the product id is carried in the row without
								// being shown.
								this.dgdFPDFreeProds.SetColumnSize("Id", 0);
								this.dgdFPDFreeProds.SetColumnSize("Nombre Promoción", 185);
								this.dgdFPDFreeProds.SetColumnSize("Nombre Producto", 180);
								this.dgdFPDFreeProds.SetColumnSize("Tipo de Promoción", 150);
								this.dgdFPDFreeProds.SetColumnSize("Cantidad", 85);
								this.dgdFPDFreeProds.SetColumnSize("Precio (%)", 85);

								this.tbpDetail.TabPages.Add(this.tbpFreeProductDet);
								this.dgdFPDFreeProds.AllowNewRow = false;
								this.dgdFPDFreeProds.AllowSorting = false;
								this.dgdFPDFreeProds.VoidEdit = true;
								this.dgdFPDFreeProds.ReadOnly = true;
								LoadFreeProductDetail();
							}	
							break;
					}
				}
			}
			// Redraws the tab control after any pages were added in the loop.
			this.tbpDetail.Refresh();
			//asignar valores del detalle:
			this.mskTxtBADPromoType.Text  = this.mskTxtFPDPromoType.Text  = this.mskTxtCPDPromoType.Text  =
			this.mskTxtPDPromoType.Text   = this.mskTxtCDPromoType.Text   = this.mskTxtSPPromoType.Text   = this.cmbPromoTypeDet.Text;

			// Each chained assignment copies one header value into the matching field on all six
			// detail tabs. This includes tabs that the loop above did not add.
			this.mskTxtBADPromoId.Text    = this.mskTxtFPDPromoId.Text    = this.mskTxtCPDPromoId.Text    =
			this.mskTxtPDPromoId.Text     = this.mskTxtCDPromoId.Text     = this.mskTxtSPPromoId.Text     = this.mskTxtPromoIdDet.Text;

			this.mskTxtBADPromoName.Text  = this.mskTxtFPDPromoName.Text  = this.mskTxtCPDPromoName.Text  =
			this.mskTxtPDPromoName.Text   = this.mskTxtCDPromoName.Text   = this.mskTxtSPPromoName.Text   = this.mskTxtPromoNameDet.Text;

			// This chain sets the initial date field of each detail tab.
			this.mskTxtBADInitialDate.Text = this.mskTxtFPDInitialDate.Text  = this.mskTxtCPDInitialDate.Text  =
			this.mskTxtPDInitialDate.Text  = this.mskTxtCDInitialDate.Text   = this.mskTxtSPInitialDate.Text   = this.dtPickInitialDateDet.Text;

			// End date, initial hour and end hour are copied the same way from the date and time
			// pickers.
			this.mskTxtBADEndDate.Text     = this.mskTxtFPDEndDate.Text  = this.mskTxtCPDEndDate.Text  =
			this.mskTxtPDEndDate.Text      = this.mskTxtCDEndDate.Text   = this.mskTxtSPEndDate.Text   = this.dtPickEndDateDet.Text;

			this.mskTxtBADInitialHour.Text  = this.mskTxtFPDInitialHour.Text  = this.mskTxtCPDIntialHour.Text  =
			this.mskTxtPDInitialHour.Text   = this.mskTxtCDInitialHour.Text   = this.mskTxtSPInitialHour.Text   = this.dtPickInitialHourDet.Text;

			this.mskTxtBADEndHour.Text     = this.mskTxtFPDEndHour.Text  = this.mskTxtCPDEndHour.Text  =
			this.mskTxtPDEndHour.Text      = this.mskTxtCDEndHour.Text   = this.mskTxtSPEndHour.Text   = this.dtPickEndHourDet.Text;
			
			// Leaves the first detail tab selected whichever pages were added.
			this.tbpDetail.SelectedIndex = 0;
		}


/// <summary>
/// Runs the promotion search with only the criteria the user filled in, then binds the result grid.
/// </summary>
public void Search()
{
	//Busqueda de las Promociones
	this.SqlHelper.DataHelper = this.promotions.DataHelper = this.DataHelper;
	// Clears the previous criteria so filters from an earlier search do not carry over.
	this.proms.Clear();
	if(this.mskTxtSIdPromotion.Text != "")
		proms.Add("@promotion_id@", this.mskTxtSIdPromotion.Text, "True");
	// Index 0 of the type combo is treated as "no filter". Any later item adds the type id, passed
	// with "False" where the text and date criteria pass "True".
	if(this.cmbSPromoType.SelectedIndex > 0)
		proms.Add("@promotion_type_id@", this.cmbSPromoType.SelectedValue.ToString(), "False");
	if(this.mskTxtSName.Text != "")		
		proms.Add("@name@", this.mskTxtSName.Text, "True");
	// Dates and hours are added only when their picker is checked. They are formatted as
	// yyyy-MM-dd and HH:mm:ss, so 5 March 2024 at 14:30 gives "2024-03-05" and "14:30:00".
	if(this.dpStartDate.Checked)
		proms.Add("@starting_date@", this.dpStartDate.Value.ToString("yyyy-MM-dd"), "True");
	if(this.dpEndDate.Checked )
		proms.Add("@end_date@", this.dpEndDate.Value.ToString("yyyy-MM-dd"), "True");
	if(this.dpStartHour.Checked)
		proms.Add("@starting_hour@", this.dpStartHour.Value.ToString("HH:mm:ss"), "True");
	if(this.dpEndHour.Checked)
		proms.Add("@end_hour@", this.dpEndHour.Value.ToString("HH:mm:ss"), "True");

	// When the search returns true, the rows are read from dataHelper.DataTable, along with its
	// ColumnHashTable for the grid's column mapping.
	if(this.promotions.SearchPromotions(this.proms))
	{

		this.dtPromotions = this.dataHelper.DataTable;

		SetDataTableSelectColumn(this.dtPromotions);
		this.dataGridResult.DataSource = dtPromotions;
		this.dataGridResult.ColumnHashTable = this.dataHelper.ColumnHashTable;
		this.dataGridResult.SetColumnFormat(Color.LightGray);

		this.dataGridResult.AllowNewRow = false;
		this.dataGridResult.VoidEdit = true;
		this.dataGridResult.ReadOnly = true;
		this.dataGridResult.Refresh();
	}
	else
	{
		System.Windows.Forms.MessageBox.Show("Error en la búsqueda de Promociones. \nFavor intentarlo de nuevo.", "Error",  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		// On failure the grid is unbound, so no results from an earlier search stay on screen.
		this.dataGridResult.DataSource = null;
	}
}
		#endregion
		#region Methods

		#region Controls Initialization
		/// <summary>
		/// Calls the base setup first, then hides the edit, apply and cancel buttons, sets the
		/// Spanish captions and shows the first content tab.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			this.ShowButtonEdit = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.buttonDelete.Text = "Eliminar";
			this.buttonDetail.Text = "Detalle";
			this.buttonAdd.Text = "Agregar";
			this.tabControlContent.SelectedIndex = 0;
		}

		#endregion

		#region Selfmade

		/// <summary>
		/// Only when addConfigPromotion succeeds are the fields cleared and both promotion-type
		/// combos reloaded. Reloading both lets the new type appear in the new-promotion combo and
		/// the search combo, skipping rows with deleted = '1' and ordering by name.
		/// </summary>
		private void buttonSavePromType_Click(object sender, System.EventArgs e)
		{
			if(this.addConfigPromotion())
			{
				Clearconfig();
				this.SqlHelper.ComboBox(this.cmbBNPromoType, "restaurant_promotion_type", "promotion_type_id", "name", "-1", "deleted <> '1'", "ORDER BY name");
				this.SqlHelper.ComboBox(this.cmbSPromoType, "restaurant_promotion_type", "promotion_type_id", "name", "-1", "deleted <> '1'", "ORDER BY name");
			}
		}

		private void buttonBNCancelPromT_Click(object sender, System.EventArgs e)
		{
			Clearconfig();
		}

		private void buttonNPSave_Click(object sender, System.EventArgs e)
		{
			ValidatePromotionGeneralTextFields();
		}

		/// <summary>
		/// Leaves the new-promotion page: clears its fields, hides its save button, re-adds the
		/// master page, then removes the new-promotion page.
		/// </summary>
		private void buttonNPCancel_Click(object sender, System.EventArgs e)
		{
			this.ClearFieldsNewPromotion();
			this.buttonNPSave.Visible = false;

			this.tabControlContent.TabPages.Add(tabPageMaster);
			this.tabControlContent.TabPages.Remove(this.tbnewPromotion);
		}

		/// <summary>
		/// Checks in order for selected promotions, then for at least one store or zone row, and
		/// only then calls AddPromotionToStoreAndBranch.
		/// </summary>
		private void buttonAssign_Click(object sender, System.EventArgs e)// Cambio para realizar la asignación de varias promociones a varias sucursales
		{
			if(promotionsSearch.GetSelectedProducts() == null)
			{
				MessageBox.Show("No hay promociones seleccionadas", "Error",  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else if(brandsAssignationVertical.DataTableBrands.Rows.Count == 0 && brandsAssignationVertical.DataTableZones.Rows.Count == 0)
			{
				MessageBox.Show("No hay Sucursales o Zonas a quienes asignar la promoción", "Error",  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else if(AddPromotionToStoreAndBranch())
			{
				MessageBox.Show("Se realizó correctamente la asignación de las Promociones.", "Asignación exitosa",  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				// Both selectors are cleared only after a successful assignment, so a failed
				// attempt keeps the selection for another try.
				promotionsSearch.Clear();
				brandsAssignationVertical.Clear();
			}
			else
			{
				MessageBox.Show("Problemas al tratar de asignar las Promociones. \nFavor intentarlo de nuevo.", "Error",  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			NextStepPromotionWorkFlow();
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			BackStepPromotionWorkFlow();
		}

		private void buttonNewConfig_Click(object sender, System.EventArgs e)
		{
			clearConfiguration();
		}

		private void buttonAddConfiguration_Click(object sender, System.EventArgs e)
		{
			addDifferentConfigurationSamePromotion();
		}

		private void buttonEditDetails_Click(object sender, System.EventArgs e)
		{
			// The flag is set before enableEditMode runs; buttonCancelDetails_Click reads it to
			// decide between undoing edits and closing the detail page.
			this.editmode = true;
			enableEditMode();
		}

		/// <summary>
		/// Appends the combo's current step to the workflow list. Index 0 of the combo is not
		/// treated as a step.
		/// </summary>
		private void buttonRWorkFlow_Click(object sender, System.EventArgs e)
		{
            if (cmbWorkflow.SelectedIndex > 0)
            {
                ListViewItem workflowStep = new ListViewItem(cmbWorkflow.Text);
                foreach (ListViewItem listedStep in lvWorkflow.Items)
                {
                    // A step whose text is already listed returns at once. In that case the combo
                    // keeps its selection, because the reset after the block is never reached.
                    if (listedStep.Text == workflowStep.Text) return;
                }
                lvWorkflow.Items.Add(workflowStep);
                lvWorkflow.Refresh();
            } cmbWorkflow.SelectedIndex = 0;
		}

		/// <summary>
		/// Removes the selected workflow step. Index -1 means nothing is selected, and index 0, the
		/// promotion data tab, cannot be removed.
		/// </summary>
		private void buttonLWorkflow_Click(object sender, System.EventArgs e)
		{
			if(this.lvWorkflow.SelectedIndex != -1)
			{
				if(this.lvWorkflow.SelectedIndex != 0)
				{
					lvWorkflow.Items.RemoveAt(this.lvWorkflow.SelectedIndex);
					this.cmbWorkflow.Refresh();
					this.lvWorkflow.Refresh();   				
				}
				else
					System.Windows.Forms.MessageBox.Show("La Tab de Datos de la promoción no se puede remover", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
			else
				System.Windows.Forms.MessageBox.Show("No se seleccionó ningun Tab de la lista.", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		#region Product Change
		/// <summary>
		/// Checks the inputs for one exchange group in a fixed order, focusing the first field that
		/// fails. On success it adds one display row and one auxiliary row per listed product or
		/// category.
		/// </summary>
		private void buttonAddProductChange_Click(object sender, System.EventArgs e)
		{
			if(this.lvwProdsToChange.Items.Count == 0)
			{
				MessageBox.Show("Favor de agregar al menos un Producto o una Categoría que desea cambiar.", "Información", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.cmbCategoryProdCh.Focus();
			}
			else if( this.rdbProdForChange.Checked && this.mskTxtProdforChangeName.Text == "")
			{
				MessageBox.Show("Favor de seleccionar el Producto que se va entregar.", "Información", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtPChIdProdforChange.Focus();
			}
			else if( this.rdbSameProdForChange.Checked && this.mskTxtProdPricePerc.Text == "")
			{
				MessageBox.Show("Favor de asignar el porcentaje del precio para el Producto que se va entregar.", "Información", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtProdPricePerc.Focus();
			}
			else if (this.mskTxtProdChangeQty.Text == "" || Convert.ToInt32(this.mskTxtProdChangeQty.Text) <= 0)
			{
				MessageBox.Show("Favor de dar una cantidad válida mayor a 0 para los Productos o Categorías que desea cambiar.", "Información", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtProdChangeQty.Focus();
			}
			else if(this.mskTxtProdForChangeQty.Text == "" || Convert.ToInt32(this.mskTxtProdForChangeQty.Text) <= 0)
			{
				MessageBox.Show("Favor de dar una cantidad válida mayor a 0.", "Información", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtProdForChangeQty.Focus();
			}
			else
			{
				//Agregar a la tabla de visualizacion de los grupos:
				this.groupProdToChange++;
				// The counter is incremented before the row is built, so groups are numbered from
				// 1. For example, the second accepted group shows "Grupo 2" and stores 2 in column
				// 7, the IdGroup used to match its auxiliary rows.
				DataRow newrow = this.productchange.dtProductChange.NewRow();
				newrow[0] = "0";
				newrow[1] = this.mskTxtPChName.Text;
				newrow[2] = "Grupo " + this.groupProdToChange;
				newrow[3] = this.mskTxtProdChangeQty.Text;
				// For the "same product" choice, the given-product text becomes "Mismo Producto",
				// the id becomes "-1" and the price percent comes from the text field. For a
				// chosen product the percent is fixed at "100.00".
				newrow[4] = this.rdbProdForChange.Checked ? this.mskTxtProdforChangeName.Text : "Mismo Producto";
				newrow[5] = this.mskTxtProdForChangeQty.Text;
				newrow[6] = this.rdbProdForChange.Checked ? this.mskTxtPChIdProdforChange.Text : "-1";
				newrow[7] = this.groupProdToChange; 
				newrow[8] = this.rdbProdForChange.Checked ? "100.00" : this.mskTxtProdPricePerc.Text;
				this.productchange.dtProductChange.Rows.Add(newrow);
				
				//Agregar a la tabla auxiliar:
				DataRow auxnewrow;
				// Each list item becomes one row in groupProdsToChange under the current group id.
				// Depending on rdbProdToCh, the item text fills either the product id or the
				// category id, and the other is set to -1.
				foreach(ListViewItem item in this.lvwProdsToChange.Items)
				{
					auxnewrow = this.groupProdsToChange.NewRow();
					auxnewrow["Id Group"] = this.groupProdToChange; 
					if(this.rdbProdToCh.Checked)
					{
						auxnewrow["Id Product"] = item.Text;
						auxnewrow["Id Category"] = -1;
					}
					else
					{
						auxnewrow["Id Product"] = -1;
						auxnewrow["Id Category"] = item.Text;
					}
					this.groupProdsToChange.Rows.Add(auxnewrow);
				}
                //Limpiar los campos:
                this.mskTxtPChIdProdtoChange.Text = "";
				this.mskTxtProdtoChangeName.Text = "";
                this.cmbCategoryProdCh.SelectedIndex = -1;
                this.mskTxtPChIdProdforChange.Text = "";
				this.mskTxtProdforChangeName.Text = "";
				this.mskTxtProdForChangeQty.Text = "";
                this.mskTxtProdPricePerc.Text = "";
                this.mskTxtProdChangeQty.Text = "";
				// Clearing the list and fields makes the next group start empty.
				this.lvwProdsToChange.Items.Clear();
			}
		}

		/// <summary>
		/// Delegates to EditModeUpdate to save the edited detail values.
		/// </summary>
		private void buttonDetailsAccept_Click(object sender, System.EventArgs e)
		{
			EditModeUpdate();
		}

		#endregion

		#region Free Product

		
		#endregion
		
		#region PriceChangeProduct

		/// <summary>
		/// Adds one price-change row. An empty amount defaults to "1", and column 3 takes the
		/// object's auxiliarinfo value.
		/// </summary>
		private void buttonAddSPriceProduct_Click(object sender, System.EventArgs e)
		{
			object [] row = new string[this.pricechangeproduct.dtProductChange.Columns.Count];
			row[0] = "0";
			row[1] = this.mskTxtSPriceName.Text;
			row[2] = this.mskTxtSPriceProdName.Text;
			row[3] = this.pricechangeproduct.auxiliarinfo;
			row[4] = this.mskTxtSPriceProductAmount.Text.Length != 0 ? this.mskTxtSPriceProductAmount.Text : "1";
			row[5] = this.mskTxtSPriceProdId.Text;
			this.pricechangeproduct.dtProductChange.Rows.Add(row);
		}

		private void buttonDeleteSPriceProd_Click(object sender, System.EventArgs e)
		{
			// Removes the rows marked as selected from the price-change table and its grid.
			this.common.DeleteSelected(this.pricechangeproduct.dtProductChange, this.dgSProduct);
		}
		#endregion

		/// <summary>
		/// Deletes the selected exchange groups together with their auxiliary product and category
		/// rows.
		/// </summary>
		private void buttonDeleteProductChange_Click(object sender, System.EventArgs e)
		{
			ArrayList rowsToRemove;
			foreach(DataRow row in this.productchange.dtProductChange.Rows)
			{   
				// A "select" value other than "0" marks the row as chosen. Its group's auxiliary
				// rows are matched by comparing IdGroup with "Id Group" as text.
				if(row["select"].ToString() != "0")
				{ 
					rowsToRemove = new ArrayList();
					for(int i=0; i < this.groupProdsToChange.Rows.Count; i++)
					{
						if( row["IdGroup"].ToString() == this.groupProdsToChange.Rows[i]["Id Group"].ToString())
							rowsToRemove.Add(this.groupProdsToChange.Rows[i]);
					}
				   // Matching rows are collected first and removed afterwards, so removing rows
				   // does not shift the indexes the search loop relies on.
				   for(int i=0; i < rowsToRemove.Count; i++)
					   this.groupProdsToChange.Rows.Remove((DataRow) rowsToRemove[i]);
				}
			}
			// The auxiliary rows are matched while the display rows still exist. Only then does
			// DeleteSelected remove the selected display rows.
			this.groupProdsToChange.AcceptChanges();
			this.common.DeleteSelected(this.productchange.dtProductChange, this.dataGridproductchange);
		}

		private void buttonDeleteFreeProd_Click(object sender, System.EventArgs e)
		{
			// Removes the selected free-product rows from the table and its grid.
			this.common.DeleteSelected(this.freeproduct.dtProductChange, this.dgFreeProduct);
		}

		/// <summary>
		/// Adds one free-product row after three checks: a product is chosen, the quantity is above
		/// 0, and the percent is between 0 and 100 inclusive, so 0 and 100 both pass.
		/// </summary>
		private void buttonAddFreeProduct_Click(object sender, System.EventArgs e)
		{
			if(this.mskTxtFreeProdName.Text == "")
			{
				MessageBox.Show("Favor de seleccionar un Producto para agregar.", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtFreeProdName.Focus();
			}
			else if(this.mskTxtFreeProductAmount.Text == "" || Convert.ToInt32(this.mskTxtFreeProductAmount.Text) <= 0)
			{
				MessageBox.Show("Favor de agregar una cantidad válida mayor a cero.", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskTxtFreeProductAmount.Focus();	
			}
			else if(this.mskPercFreeProd.Text == "" || Convert.ToInt32(this.mskPercFreeProd.Text) < 0 || Convert.ToInt32(this.mskPercFreeProd.Text) > 100)
			{
				MessageBox.Show("Favor de agregar una cantidad válida entre cero y cien.", "Aviso", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				this.mskPercFreeProd.Focus();	
			}
			else
			{
				object [] row = new string[this.freeproduct.dtProductChange.Columns.Count];
				row[0] = "0";
				row[1] = this.mskTxtPFreeName.Text;
				row[2] = this.mskTxtFreeProdName.Text;
				row[3] = this.mskTxtPFreeProm.Text;
				row[4] = this.mskTxtFreeProductAmount.Text;
				row[5] = this.mskTxtFreeProdId.Text;
				row[6] = this.mskPercFreeProd.Text;
				this.freeproduct.dtProductChange.Rows.Add(row);
				// Only the product name, id, code and amount are cleared. The percent and the
				// other header fields stay filled for the next product.
				this.mskTxtFreeProdName.Text = "";
				this.mskTxtFreeProdId.Text = "";
				this.mskTxtProductCode.Text = "";
				this.mskTxtFreeProductAmount.Text = "";
			}
		}

		/// <summary>
		/// Opens ActiveAccDiscountSelect as a modal dialog owned by this form, sharing the form's
		/// SQL and data helpers.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			ActiveAccDiscountSelect actAccDisSel = new ActiveAccDiscountSelect();
			actAccDisSel.SqlHelper  = this.SqlHelper;
			actAccDisSel.DataHelper = this.DataHelper;
			actAccDisSel.ShowDialog(this);
		}

		/// <summary>
		/// In edit mode this reloads the initial detail values, resets the components and leaves
		/// edit mode. Otherwise it returns from the detail page to the master page.
		/// </summary>
		private void buttonCancelDetails_Click(object sender, System.EventArgs e)
		{
			if(this.editmode)
			{
				LoadInitialDetails();
				SetComponentsToEditMode();
				this.editmode = false;
			}
			else
			{
				this.tabControlContent.TabPages.Add(tabPageMaster);
				this.tabControlContent.TabPages.Remove(this.tabPageDetail);
			}
		}
		#endregion
		#endregion
	}
}
