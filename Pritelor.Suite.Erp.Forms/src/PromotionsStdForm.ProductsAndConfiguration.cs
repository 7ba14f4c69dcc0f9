/*
 * Builds and saves the product, category and brand groupings of a promotion, resets the new and
 * detail promotion forms, and records the workflow step order when a new promotion type is saved.
 * addDifferentConfigurationSamePromotion copies the three creator lists into an entry of
 * Configurations, and addProducts later writes each entry, matching it against the rows of
 * productCatBranchSearch1. Every database call goes through the shared proms parameter collection,
 * which is cleared before each set of parameters is built. The fields promotionsId, workfloworder
 * and actualWorkflowState are also shared between these methods and the rest of the form.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using System.Data;
using Pritelor.Next.Windows.Forms;
using System.Collections.Generic;
using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class PromotionsStdForm : TemplateForm
	{
        /// <summary>
        /// Writes every stored configuration to the database and returns true only when every
        /// insert reports success. For each configuration it writes product groups, then category
        /// groups, then brand groups, and finally one configuration row holding how many groups of
        /// each kind were created.
        /// </summary>
        private bool addProducts()
        {
            // SqlHelper must share the form's DataHelper before NextValue is called below to draw
            // group ids from the sequences.
            SqlHelper.DataHelper = DataHelper;
            int Index = -1;
            int productId = -1;
            int lastProductId = -1;
            int prodgrpId = -1;
            // With no configurations nothing is written and the method still returns true.
            if (Configurations.Count > 0)
            {
                int amountDifferentProducts = 0, amountDifferentCategories = 0, amountDifferentBrands = 0;
                for (int i = 0; i < Configurations.Count; ++i)
                {
                    // The three counters are reset for each configuration, so each configuration
                    // row reports only its own groups.
                    amountDifferentProducts = 0;
                    amountDifferentCategories = 0;
                    amountDifferentBrands = 0;
                    // Resetting lastProductId makes the first matching item of every configuration
                    // open a new group.
                    lastProductId = -1;
                    PromotionConfigurationObject thisConfiguration = (PromotionConfigurationObject)Configurations[i];
                    foreach (DataRow r in productCatBranchSearch1.DataTableProducts.Rows)
                    {
                        // Each search-result row is looked up in the configuration's stored items.
                        // A result of -1 means the row is not part of this configuration and is
                        // skipped, and a non-negative result indexes into
                        // thisConfiguration.products.
                        Index = objectSearch(thisConfiguration.products, Convert.ToInt32(r["product_id"].ToString()), 2);
                        if (Index != -1)
                        {
                            ListViewItem lvi = (ListViewItem)thisConfiguration.products[Index];
                            productId = Convert.ToInt32(lvi.SubItems[0].Text);
                            // Consecutive matches that share the same first sub-item value go into
                            // one group. A new group row, with the quantity from the second
                            // sub-item, is written only when that value changes, and
                            // amountDifferentProducts counts those changes.
                            if (productId != lastProductId)
                            {
                                lastProductId = productId;
                                // The next value of the sequence becomes the group id, and the
                                // membership rows below reuse it until the next change.
                                prodgrpId = SqlHelper.NextValue("sq_product_groups_promotions");
                                proms.Clear();
                                proms.Add("@product_group_id@", prodgrpId);
                                proms.Add("@quantity@", Convert.ToInt32(lvi.SubItems[1].Text));
                                // The configuration id is built by string concatenation, so
                                // promotion id "P5" with i = 0 gives "P5-01" and i = 2 gives
                                // "P5-21". The configuration row at the end of the loop uses the
                                // same id.
                                proms.Add("@promotion_configuration_id@", ((MaskedTextBox)mskTxtBNPromotionId).Text + "-" + i + "" + 1, "True");
                                // The first failed insert ends the method with false. Rows already
                                // inserted for earlier items or configurations are not reverted
                                // here.
                                if (!promotions.AddProductToPromotion(proms)) return false;
                                amountDifferentProducts++;
                            }
                            // A membership row linking the current group to the item's third
                            // sub-item is written for every match, including matches that did not
                            // open a new group.
                            proms.Clear();
                            proms.Add("@product_group_id@", prodgrpId);
                            proms.Add("@product_id@", lvi.SubItems[2].Text);
                            if (!promotions.AddProductGroupToPromotion(proms)) return false;
                        }
                    }
                    // The group tracking is reset so categories start their own groups instead of
                    // continuing the last product group.
                    productId = -1;
                    lastProductId = -1;
                    prodgrpId = -1;
                    foreach (DataRow r in productCatBranchSearch1.DataTableCategories.Rows)
                    {
                        // Category rows are matched on their "ID" column, while product rows use
                        // "product_id". Otherwise the grouping follows the same rules as for
                        // products.
                        Index = objectSearch(thisConfiguration.category, Convert.ToInt32(r["ID"].ToString()), 2);
                        if (Index != -1)
                        {
                            ListViewItem lvi = (ListViewItem)thisConfiguration.category[Index];
                            productId = Convert.ToInt32(lvi.SubItems[0].Text);
                            if (productId != lastProductId)
                            {
                                lastProductId = productId;
                                prodgrpId = Convert.ToInt32(SqlHelper.NextValue("sq_restaurant_category_groups_promotions"));
                                proms.Clear();
                                proms.Add("@category_group_id@", prodgrpId);
                                proms.Add("@quantity@", Convert.ToInt32(lvi.SubItems[1].Text));
                                proms.Add("@promotion_configuration_id@", ((MaskedTextBox)mskTxtBNPromotionId).Text + "-" + i + "" + 1, "True");
                                if (!promotions.AddCategoryToPromotion(proms)) return false;
                                amountDifferentCategories++;
                            }
                            proms.Clear();
                            proms.Add("@category_group_id@", prodgrpId);
                            proms.Add("@category_id@", lvi.SubItems[2].Text);
                            if (!promotions.AddCategoryGroupToPromotion(proms)) return false;
                        }
                    }
                    productId = -1;
                    lastProductId = -1;
                    prodgrpId = -1;
                    // Brands follow the same pattern as categories, drawing their ids from the
                    // brand sequence and matching on "ID".
                    foreach (DataRow r in productCatBranchSearch1.DataTableBrands.Rows)
                    {
                        Index = objectSearch(thisConfiguration.brands, Convert.ToInt32(r["ID"].ToString()), 2);
                        if (Index != -1)
                        {
                            ListViewItem lvi = (ListViewItem)thisConfiguration.brands[Index];
                            productId = Convert.ToInt32(lvi.SubItems[0].Text);
                            if (productId != lastProductId)
                            {
                                lastProductId = productId;
                                prodgrpId = Convert.ToInt32(SqlHelper.NextValue("sq_restaurant_brand_groups_promotions"));
                                proms.Clear();
                                proms.Add("@brand_group_id@", prodgrpId);
                                proms.Add("@quantity@", Convert.ToInt32(lvi.SubItems[1].Text));
                                proms.Add("@promotion_configuration_id@", ((MaskedTextBox)mskTxtBNPromotionId).Text + "-" + i + "" + 1, "True");
                                if (!promotions.AddBrandToPromotion(proms)) return false;
                                amountDifferentBrands++;
                            }
                            proms.Clear();
                            proms.Add("@brand_group_id@", prodgrpId);
                            proms.Add("@brand_id@", lvi.SubItems[2].Text);
                            if (!promotions.AddBrandGroupToPromotion(proms)) return false;
                        }
                    }
                    // The configuration row is written last because it stores the group counts
                    // collected by the three loops. The promotion id itself is passed as a
                    // separate parameter.
                    proms.Clear();
                    proms.Add("@promotion_configuration_id@", ((MaskedTextBox)mskTxtBNPromotionId).Text + "-" + i + "" + 1, "True");
                    proms.Add("@promotion_id@", ((MaskedTextBox)mskTxtBNPromotionId).Text, "True");
                    proms.Add("@amount_different_products@", amountDifferentProducts);
                    proms.Add("@amount_different_categories@", amountDifferentCategories);
                    proms.Add("@amount_different_brands@", amountDifferentBrands);
                    if (!promotions.AddPromotionConfiguration(proms)) return false;
                    //PromotionID+-+nConfiguración creada (puede ser 1,2,3...n)+1 
                }
            }
            // The method reaches this line only when every insert for every configuration
            // succeeded, or when there were no configurations.
            return true;
        }

		//  Init of buttons and fields on "Nueva" --
		/// <summary>
		/// Clear all fields, textboxes, comboboxes and the gridview from all tabpages in 
		/// tab control Creacion de Promociones.
		/// </summary>
		private void ClearFieldsNewPromotion()
		{
			//Clear information
			( ( MaskedTextBox ) mskTxtBNPromotionId ).Text = "";
			( ( MaskedTextBox ) mskTxtBNDescription ).Text = "";
			( ( MaskedTextBox ) mskTxtBNName ).Text = "";
			( ( MaskedTextBox ) mskTxtCashDisscount ).Text = "";
			( ( MaskedTextBox ) mskTxtBNPercentageDisccount ).Text = "";
			chkBoxDiscountInTicket.Checked = false;
			chkBoxDiscOnlyConfig.Checked = false;
			( ( ComboBox ) cmbBNPromoType ).SelectedIndex = 0; 
			( ( ComboBox ) cmbNOp ).SelectedIndex = 0;
			chkBNautomatic.Checked = false;
			chkMultipleSel.Checked = false;
			// Converting the long date text back to a DateTime gives today's date with no time of
			// day. The two hour pickers, by contrast, receive the current time.
			dPickerStartDate.Value = Convert.ToDateTime( DateTime.Today.ToLongDateString() );
			dBNStartHour.Value = dBNEndHour.Value = DateTime.Now;
			( ( MaskedTextBox ) mskTxtBNamount ).Text = "";
			( ( MaskedTextBox ) mskTxtBNAPerAccount ).Text = "";
			( ( MaskedTextBox ) mskTxtBAPromAvailable ).Text = "";
			( ( MaskedTextBox ) mskTxtFolioFrom ).Text = "";
			( ( MaskedTextBox ) mskTxtFolioTo ).Text = "";
			// These tables are cleared in place rather than replaced, so anything bound to them
			// keeps the same instances.
			dtAssignedProducts.Clear();
			dtAllProducts.Clear();
			dtAssignedCategories.Clear();
			promotions.Text = "";
			tbpNew.SelectedIndex = 0;
			chkBoxMonday.Checked = false;
			chkBoxTuesday.Checked = false;
			chkWednsday.Checked = false;
			chkThursday.Checked = false;
			chkFriday.Checked = false;
			chkSaturday.Checked = false;
			chkSunday.Checked = false;
			chkAll.Checked = false;
			
			( ( MaskedTextBox ) mskTxtShortDescription ).Text = "";
			( ( MaskedTextBox ) mskTxtUserMessage ).Text = "";
			( ( MaskedTextBox ) mskTxtBAPromAvailableperDay ).Text = "";
			// Configurations is cleared together with listViewConfigurations. This keeps the
			// "Configuración n" labels numbered from 1 again for the next promotion.
			promotionsSearch.Clear();
			productCatBranchSearch1.Clear();
			brandsAssignation.Clear();
			brandsAssignationVertical.Clear();
			listViewConfigurations.Items.Clear();
			Configurations.Clear();
			//buttons -
			( ( ComboBox ) cmbBNPromoType ).SelectedIndex = 0;
            // Resetting actualWorkflowState to 0 and showing only the Next button returns the
            // creation workflow to its first step.
            actualWorkflowState = 0;
			buttonBack.Visible = false;
			buttonNext.Visible = true;
		}

		/// <summary>
		/// Clear all fields, textboxes, comboboxes and lists from all tabpages in 
		/// the promotion detail tab control.
		/// </summary>
		private void ClearFieldsDetailPromotion()
		{
			//Clear information
			( ( MaskedTextBox ) mskTxtPromoIdDet ).Text = "";
			( ( MaskedTextBox ) mskTxtPromoLongDescDet ).Text = "";
			( ( MaskedTextBox ) mskTxtPromoNameDet ).Text = "";
			( ( MaskedTextBox ) mskTxtDiscAmtDet ).Text = "";
			( ( MaskedTextBox ) mskTxtPercDiscDet ).Text = "";
			chkBoxDiscounInTicketDet.Checked = false;
			chkBoxDiscOnlyConfigDet.Checked = false;
			( ( ComboBox ) cmbPromoTypeDet ).SelectedIndex = 0;
			( ( ComboBox ) cmbOperatorDet ).SelectedIndex = 0;
			chkBoxAutoDet.Checked = false;
			chkBoxMultPromoDet.Checked = false;
			// Both the start and end date pickers get today's date, and both hour pickers get the
			// current time.
			dtPickInitialDateDet.Value = dtPickEndDateDet.Value = Convert.ToDateTime( DateTime.Today.ToLongDateString() );
			dtPickInitialHourDet.Value = dtPickEndHourDet.Value = DateTime.Now;
			( ( MaskedTextBox ) mskTxtAmountDet ).Text = "";
			( ( MaskedTextBox ) mskTxtQtyPerAccDet ).Text = "";
			( ( MaskedTextBox ) mskTxtQtyTotalPromoDet ).Text = "";
			( ( MaskedTextBox ) mskTxtFolioFromDet ).Text = "";
			( ( MaskedTextBox ) mskTxtFolioToDet ).Text = "";
			tbpDetail.SelectedIndex = 0;
			chkBoxMondayDet.Checked = false;
			chkBoxTuesdayDet.Checked = false;
			chkBoxWednesdayDet.Checked = false;
			chkBoxThursdayDet.Checked = false;
			chkBoxFridayDet.Checked = false;
			chkBoxSaturdayDet.Checked = false;
			chkBoxSundayDet.Checked = false;
			chkBoxEveryDaysDet.Checked = false;

			( ( MaskedTextBox ) mskTxtPromoShortDescDet ).Text = "";
			( ( MaskedTextBox ) mskTxtUserMsgDet ).Text = "";
			( ( MaskedTextBox ) mskTxtQtyPerDayDet ).Text = "";
			productCatBranchSearchDet.Clear();
			brandsAssignationDetail.Clear();
			lvwConfigurationsDet.Items.Clear();
			ConfigurationsDetail.Clear();
			// Only the left lists of the three detail creator controls are emptied; no ReturnItems
			// call is made here.
			promotionCreatorProductDet.Listleft.Items.Clear();
			promotionCreatorCategoryDet.Listleft.Items.Clear();
			promotionCreatorBrandDet.Listleft.Items.Clear();
			//buttons -
            actualWorkflowState = 0;
			btnBackDetail.Visible = false;
			btnNextDetail.Visible = true;			
		}

        /// <summary>
        /// Clear all fields, textboxes, comboboxes and the gridview from all tabpages in 
        /// tab control Creacion de Promociones.
        /// </summary>
        private void ClearFieldsPromotionTypeIndexChange() {
            //Clear information
            ((MaskedTextBox)mskTxtCashDisscount).Text = "";
            ((MaskedTextBox)mskTxtBNPercentageDisccount).Text = "";
            // This reset differs from ClearFieldsNewPromotion in what it leaves alone. The id,
            // name, description fields and the promotion type combo keep their values; everything
            // else, including Configurations and the workflow state, is reset.
            chkBoxDiscountInTicket.Checked = false;
            chkBoxDiscOnlyConfig.Checked = false;            
            ((ComboBox)cmbNOp).SelectedIndex = 0;
            chkBNautomatic.Checked = false;
            chkMultipleSel.Checked = false;
            dPickerStartDate.Value = Convert.ToDateTime(DateTime.Today.ToLongDateString());
            dBNStartHour.Value = dBNEndHour.Value = DateTime.Now;
            ((MaskedTextBox)mskTxtBNamount).Text = "";
            ((MaskedTextBox)mskTxtBNAPerAccount).Text = "";
            ((MaskedTextBox)mskTxtBAPromAvailable).Text = "";
            ((MaskedTextBox)mskTxtFolioFrom).Text = "";
            ((MaskedTextBox)mskTxtFolioTo).Text = "";
            dtAssignedProducts.Clear();
            dtAllProducts.Clear();
            dtAssignedCategories.Clear();
            promotions.Text = "";
            tbpNew.SelectedIndex = 0;
            chkBoxMonday.Checked = false;
            chkBoxTuesday.Checked = false;
            chkWednsday.Checked = false;
            chkThursday.Checked = false;
            chkFriday.Checked = false;
            chkSaturday.Checked = false;
            chkSunday.Checked = false;
            chkAll.Checked = false;

            ((MaskedTextBox)mskTxtShortDescription).Text = "";
            ((MaskedTextBox)mskTxtUserMessage).Text = "";
            ((MaskedTextBox)mskTxtBAPromAvailableperDay).Text = "";
            promotionsSearch.Clear();
            productCatBranchSearch1.Clear();
            brandsAssignation.Clear();
            brandsAssignationVertical.Clear();
            listViewConfigurations.Items.Clear();
            Configurations.Clear();
            actualWorkflowState = 0;
            buttonBack.Visible = false;
            buttonNext.Visible = true;
        }

        /// <summary>
        /// Marks every row of the table as not selected by writing "0" to its "select" column. This
        /// is the false value of the check column built in SetDataGridTableStyle.
        /// </summary>
        private void SetDataTableSelectColumn(DataTable dt)
		{
			try
			{
				foreach( DataRow dr in dt.Rows )
					dr["select"] = "0";
				// AcceptChanges leaves the rows in the Unchanged state, so the reset is not
				// reported as a pending edit.
				dt.AcceptChanges();
			}
			catch ( Exception ex )
			{
				// Any exception, such as a table without a "select" column, is caught here and the
				// method returns normally. Rows already set before the failure keep "0".
				ex.ToString();
			}
		}

		/// <summary>
		/// Puts a check box column bound to "select" at the first position of the grid, storing "1"
		/// when checked and "0" when not, with no null state.
		/// </summary>
		private void SetDataGridTableStyle(Pritelor.Next.Windows.Forms.DataGrid dg)
		{
			try
			{
				DataGridBoolColumn dgb = new DataGridBoolColumn{ Width= -1, HeaderText = "Seleccionar",
																	MappingName = "select",
																	FalseValue = "0", 		TrueValue = "1",
																	AllowNull = false	};
				// When firstassignedprod is set, the existing "select" column style is removed
				// from the first table style first, so the grid does not end up with two select
				// columns.
				if (firstassignedprod)
                    dg.TableStyles[0].GridColumnStyles.Remove(dg.TableStyles[0].GridColumnStyles["select"]);
                
				// The column is inserted before being sized and renamed, because SetColumnSize and
				// SetColumnName look it up by the name "select".
				dg.InsertColumnAt( dgb, 0 );
				dg.SetColumnSize( "select", 80 );
				dg.SetColumnName( "select", "Seleccionar" );
			}
			catch ( Exception ex )
			{
				ex.ToString();
			}
		}

		/// <summary>
		/// Builds an empty table with a category name column and a "select" column, both strings,
		/// for the category grid.
		/// </summary>
		private System.Data.DataTable SetDataTableForGridCategories()
		{
			return new System.Data.DataTable{ Columns = {  { "categories.name", System.Type.GetType( "System.String" ) },
                                                        { "select", System.Type.GetType( "System.String" ) } } };
		}
		
		/// <summary>
		/// Builds an empty grid table whose six product, category and brand columns are named with
		/// table prefixes. The "select" column comes last, and all seven columns hold strings.
		/// </summary>
		private System.Data.DataTable SetDataTableForGrid()
		{
			return new System.Data.DataTable{ Columns = {  { "products.product_id", System.Type.GetType( "System.String" ) },
                                                            { "products.code", System.Type.GetType( "System.String" ) },
                                                            { "categories.name", System.Type.GetType( "System.String" ) },                                                            
                                                            { "brands.name", System.Type.GetType( "System.String" ) },
															{ "products.manufacture_code", System.Type.GetType( "System.String" ) },
															{ "products.description", System.Type.GetType( "System.String" ) },															
															{ "select", System.Type.GetType( "System.String" ) } } };
		}

		/// <summary>
		/// Appends the id of each selected promotion to the promotionsId field, followed by a
		/// comma, and returns the field without its final character. The field itself keeps the
		/// trailing comma that DeleteSelectedPromotions relies on.
		/// </summary>
		private string GetAddedPromotions()
		{
			System.Data.DataTable dt = new DataTable();
			dt = promotionsSearch.GetSelectedProducts();
			if ( promotionsSearch.QtySelected > 0 )
			{
				foreach ( DataRow dr in dt.Rows )
				{
					// Rows already marked Deleted are skipped; reading a field of a deleted row
					// would throw.
					if ( dr.RowState != DataRowState.Deleted )
						promotionsId += dr["promotion_id"].ToString() + ",";
				}
			}
			// Starting from an empty field with selected ids 3 and 7, the field becomes "3,7," and
			// the method returns "3,7". Because the field is never reset here, a second call
			// appends to it again.
			return  promotionsId.Length> 0 ? promotionsId.Substring( 0, promotionsId.Length - 1 ): "";
		}

		/// <summary>
		/// Removes every checked row from the table and its id from the promotionsId field. It
		/// returns the remaining ids without the trailing comma, or an empty string on failure.
		/// </summary>
		private string DeleteSelectedPromotions( DataTable dt )
		{
			try
			{
				foreach ( DataRow dr in dt.Rows )
				{
					// Any value other than "0" counts as checked. For example, with promotionsId
					// "3,7," and a checked row 7, the search in ",3,7," finds ",7," at 2. Removing
					// 2 characters from index 2 of "3,7," leaves "3,", which is returned as "3".
					if ( dr["select"].ToString() != "0" )
					{
						// Removes the id plus its trailing comma from the comma-separated field.
						// IndexOf matches the whole comma-delimited entry, so an id such as 1 is
						// not found inside 11. An id
						// that is not found makes IndexOf return -1, which throws and lands in the
						// catch.
						promotionsId = promotionsId.Remove( ( "," + promotionsId ).IndexOf( "," + dr["restaurant_promotions.promotion_id"].ToString() + "," ), 
								dr["restaurant_promotions.promotion_id"].ToString().Length + 1 );
						// Delete only marks the row; the AcceptChanges after the loop removes it.
						// Unchecked rows are accepted individually inside the loop.
						dr.Delete();
					}
					else
						dr.AcceptChanges();
				}
				// This commits the deletions so the table no longer holds the removed rows.
				dt.AcceptChanges();
                return promotionsId.Length > 0 ? promotionsId.Substring(0, promotionsId.Length - 1) : "";
			}
			catch ( Exception e )
			{
				// The error is written to the event log and an empty string is returned.
				// promotionsId keeps any removals made before the failure.
				Log.WriteEntry( "Error al borrar una Promocion\n" + e.ToString(), System.Diagnostics.EventLogEntryType.Error );
				return "";
			}
		}

        /// <summary>
        /// Sets every slot of workfloworder to '9', which configureWorkflow and addConfigPromotion
        /// read as "step not in the workflow".
        /// </summary>
        private void clearConfigureWorkflow()
        {
            for (int i = 0; i < workfloworder.Length; i++)
            {
                    workfloworder[i] = '9'; //clear
            }
        }
        /// <summary>
        /// Records the order of the workflow steps shown in lvWorkflow. Each known step name has a
        /// fixed slot in workfloworder, and that slot receives the item's position in the list as a
        /// single digit character.
        /// </summary>
        private bool configureWorkflow()
        {
            clearConfigureWorkflow();
            foreach (ListViewItem lvi in lvWorkflow.Items)
            {
                string workflowitem = lvi.Text;
                switch (workflowitem)
                {
                    case "Datos":
                        // The position is turned into a character through its decimal text, so
                        // only positions 0 to 9 fit. For example, with items "Productos" then
                        // "Datos", slot 1 gets '0' and slot 0 gets '1'. Names not listed in the
                        // switch leave their slots at '9'.
                        workfloworder[0] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());
                        break;
                    case "Productos":
                        workfloworder[1] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    case "Configuracion":
                        workfloworder[2] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    case "Asignacion sucursales":
                        workfloworder[3] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    case "Cambio de Productos":
                        workfloworder[4] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    case "Producto Gratis":
                        workfloworder[5] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    case "Cambio de Precio":
                        workfloworder[6] = Convert.ToChar(lvWorkflow.Items.IndexOf(lvi).ToString());                        
                        break;
                    default: break;
                }
            }
            // The result is always true; the return value only controls the block in
            // addConfigPromotion.
            return true;
        }

        /// <summary>
        /// Saves a new promotion type after checking that an id and a name were entered and that
        /// the id is not already in use. It shows a message for each outcome and returns true only
        /// when the insert succeeds.
        /// </summary>
        private bool addConfigPromotion()
        {
            if (mskTxtPromTypeId.Text == "")
            {
                MessageBox.Show("Es necesario introducir el Id de la Promoción.", "Aviso", 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                mskTxtPromTypeId.Focus();
                return false;
            }
            else if (mskTxtPromotionname.Text == "")
            {
                MessageBox.Show("Es necesario introducir el Nombre de la Promoción.", "Aviso", 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                mskTxtPromotionname.Focus();
                return false;
            }
            else
            {
                // Both SqlHelper and promotions must share the form's DataHelper, because the
                // lookup result is read through promotions.DataHelper below.
                SqlHelper.DataHelper = promotions.DataHelper = DataHelper;
                proms.Clear();
                proms.Add("@promotion_type_id@", mskTxtPromTypeId.Text, "False");
                if (promotions.SelectPromotionType(proms))
                {
                    // Any row returned for the entered id means the id is taken. The id is then
                    // selected so the user can overwrite it.
                    if(promotions.DataHelper.DataTable.Rows.Count > 0)
                    {
                        MessageBox.Show("El Id que se asignó ya existe. \nFavor de proporcionar un Id distinto.", "Aviso", 
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        mskTxtPromTypeId.Focus();
                        mskTxtPromTypeId.SelectAll();
                        return false;
                    }
                    else
                    {
                        // proms still holds @promotion_type_id@ from the lookup, so the insert
                        // uses the same id. Each check box becomes "1" or "0", and the payment
                        // type is always "1".
                        proms.Add("@name@", mskTxtPromotionname.Text, "True");
                        proms.Add("@multiple_selection@", chkBoxOtherProm.Checked ? "1" : "0", "True");
                        proms.Add("@payment_type@", "1", "True");
                        proms.Add("@promotion_coded@", chkBoxFolios.Checked ? "1" : "0", "True");
                        proms.Add("@amount@", chkBoxTotal.Checked ? "1" : "0", "True");                        
                        proms.Add("@amount_per_account@", chkBoxAmountperAccount.Checked ? "1" : "0", "True");
                        proms.Add("@amount_promotions_available@", chkBoxAmountAvailable.Checked ? "1" : "0", "True");
                        proms.Add("@amount_promotions_available_day@", chkBoxAmountAvailableDay.Checked ? "1" : "0", "True");
                        proms.Add("@t_operator@", chkBoxOperator.Checked ? "1" : "0", "True");
                        proms.Add("@amount_discount@", chkBoxDisccountAmount.Checked ? "1" : "0", "True");
                        proms.Add("@percentage_discount@", chkBoxPercentageDiscount.Checked ? "1" : "0", "True");
                        proms.Add("@automatic_validation@", chkBoxAutomatic.Checked ? "1" : "0", "True");
                        proms.Add("@discount_in_ticket@", chkBoxApplyDiscInTicket.Checked ? "1" : "0", "True");

                        // configureWorkflow always returns true, so the workflow step parameters
                        // are always added.
                        if (configureWorkflow())
                        {
                            // A slot still holding '9' is sent as a space, marking a step that is
                            // not part of the workflow. Any other slot sends its position digit.
                            proms.Add("@promotion_definition@", workfloworder[0] != '9' ? workfloworder[0] : ' ', "True");
                            proms.Add("@promotion_products@", workfloworder[1]!= '9' ? workfloworder[1] : ' ', "True");
                            proms.Add("@promotion_configuration@", workfloworder[2]!= '9' ?  workfloworder[2] : ' ', "True");
                            proms.Add("@promotion_branchassign@", workfloworder[3]!= '9' ?  workfloworder[3]: ' ', "True");
                            proms.Add("@promotion_productinterchange@", workfloworder[4]!= '9' ?  workfloworder[4]: ' ', "True");
                            proms.Add("@promotion_freeproduct@", workfloworder[5]!= '9' ?  workfloworder[5]: ' ', "True");
                            proms.Add("@promotion_specialprice@", workfloworder[6]!= '9' ?  workfloworder[6]: ' ', "True");
                        }
                        

                        if (promotions.AddPromotionsConfiguration(proms))
                        {
                            MessageBox.Show("El nuevo Tipo de Promoción ha sido guardado exitosamente.", 
                                    "Configuración Exitosa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Error al tratar de crear un Nuevo Tipo de Promoción.", "Error", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Error al buscar el Id del nuevo Tipo de Promoción.", "Error", 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    return false;
                }
            }
        }

        /// <summary>
        /// Turns the items currently in the three creator lists into a new configuration for the
        /// promotion being built. It then returns those items to their source lists and adds a
        /// numbered entry to listViewConfigurations. If all three lists are empty, it only shows a
        /// warning.
        /// </summary>
        private void addDifferentConfigurationSamePromotion() {
            // PConfig is assigned field by field without new, so it is a value type. Adding it to
            // Configurations stores a copy of its three array references.
            PromotionConfigurationObject PConfig;
            int i = 0;
            if (promotionCreatorProduct.Listleft.Items.Count > 0 || promotionCreatorCategories.Listleft.Items.Count > 0
                || promotionCreatorBrands.Listleft.Items.Count > 0)
            {
                // Each array is sized to its list's count, and the loops below fill it with the
                // same ListViewItem objects, in list order.
                PConfig.products = new object[promotionCreatorProduct.Listleft.Items.Count];
                PConfig.category = new object[promotionCreatorCategories.Listleft.Items.Count];
                PConfig.brands= new object[promotionCreatorBrands.Listleft.Items.Count];
                ListViewItem lvi;
                foreach (object o in promotionCreatorProduct.Listleft.Items)
                {
                    lvi = (ListViewItem)o;
                    PConfig.products[i] = lvi;
                    i++;
                }
                i = 0;
                foreach (object o in promotionCreatorCategories.Listleft.Items)
                {
                    lvi = (ListViewItem)o;
                    PConfig.category[i] = lvi;
                    i++;
                }
                i = 0;
                foreach (object o in promotionCreatorBrands.Listleft.Items)
                {
                    lvi = (ListViewItem)o;
                    PConfig.brands[i] = lvi;
                    i++;
                }
                // ReturnItems is called only after copying; the arrays keep the item references
                // that addProducts later reads.
                promotionCreatorProduct.ReturnItems();
                promotionCreatorCategories.ReturnItems();
                promotionCreatorBrands.ReturnItems();
                Configurations.Add(PConfig);
                // The label number is the 1-based count, so "Configuración 1" is the entry that
                // addProducts handles with i = 0 and saves with the suffix "-01".
                ListViewItem confignameviewitem = new ListViewItem("Configuración " + Configurations.Count.ToString());
                listViewConfigurations.Items.Add(confignameviewitem);
            }
            else
            {
                MessageBox.Show("No se han elegido Productos,Marcas o Categorias para asignar a esta configuración", "Aviso", 
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sends the items of the three creator lists back through ReturnItems without saving a
        /// configuration. Nothing happens when all three lists are empty.
        /// </summary>
        private void clearConfiguration()
        {
            if (promotionCreatorProduct.Listleft.Items.Count > 0 || promotionCreatorCategories.Listleft.Items.Count > 0
                || promotionCreatorBrands.Listleft.Items.Count > 0)
            {
                promotionCreatorProduct.ReturnItems();
                promotionCreatorCategories.ReturnItems();
                promotionCreatorBrands.ReturnItems();
            }
        }

        /// <summary>
        /// Returns a typed array of the same length holding the same items in order. A null element
        /// stays null, and any element that is not a ListViewItem makes the cast throw.
        /// </summary>
        private ListViewItem[] CopyObjectToLvi(object[] source)
        {
            ListViewItem[] target = new ListViewItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = (ListViewItem)source[i];
            }
            return target;
        }

        /// <summary>
        /// Binds the given table to dataGridResult and repaints it, replacing whatever source the
        /// grid had before.
        /// </summary>
        private void temporal(System.Data.DataTable dt)
        {      
            dataGridResult.DataSource = dt;
            dataGridResult.Refresh();
        }
    }
}
