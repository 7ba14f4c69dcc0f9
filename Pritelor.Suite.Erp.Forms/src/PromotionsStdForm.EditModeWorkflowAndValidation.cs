/*
 * Drives the promotion form's edit mode, its tab workflow and the checks that run before a
 * promotion is saved. A promotion-type configuration row is loaded through
 * promotions.GetPromotionConfiguration and read by column position. Columns 0 to 11 switch fields
 * between editable and read-only, and columns 12 onward fill workfloworder with single-character
 * step digits, with finalworkflow holding the highest digit in two of the loaders. The
 * new-promotion path and the detail path share actualWorkflowState, workfloworder, proms and
 * clearConfigureWorkflow. ValidatePromotionGeneralTextFields runs its checks in a fixed order,
 * stops at the first failure, and reaches AddPromotion only when the promotion id lookup comes
 * back empty.
 */
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class PromotionsStdForm : Pritelor.Suite.Forms.TemplateForm
    {

        /// <summary>
        /// Unlocks the detail tab for editing. When a promotion type is picked, it first applies
        /// that type's configuration flags and workflow order. Unlike the other two loaders, it
        /// fills workfloworder without recomputing finalworkflow.
        /// </summary>
        private void enableEditMode()
        {
            // Index 0 is skipped, so no configuration is loaded for it. The unconditional
            // unlocking further down still runs.
            if (cmbPromoTypeDet.SelectedIndex > 0)
            {
                proms.Clear();
                // proms is shared with the other queries, so it is cleared first to drop
                // parameters left over from an earlier call.
                proms.Add("@promotion_type_id@", cmbPromoTypeDet.SelectedValue.ToString(), false);
                // On success the configuration is read from base.DataHelper.DataTable, not from a
                // return value.
                if (promotions.GetPromotionConfiguration(proms))
                {
                    object[] values = new string[base.DataHelper.DataTable.Rows[0].ItemArray.Length];
                    // values holds the raw column values of the first row. Column positions, not
                    // names, select each flag below.
                    values = base.DataHelper.DataTable.Rows[0].ItemArray;
                    // Only the exact string "0" turns an option off; any other text turns it on.
                    // DBNull.ToString() returns an empty string, so a null column also counts as
                    // on.
                    chkBoxMultPromoDet.Enabled = (values.GetValue(0).ToString() == "0") ? false : true;
                    // Column 1 sets Checked rather than Enabled, so it pre-selects the option
                    // instead of unlocking it.
                    chkBoxDiscounInTicketDet.Checked = (values.GetValue(1).ToString() == "0") ? false : true;
                    // The polarity is inverted for text fields: "0" makes the field read-only and
                    // any other value makes it editable.
                    mskTxtAmountDet.ReadOnly = (values.GetValue(3).ToString() == "0") ? true : false;
                    mskTxtQtyPerAccDet.ReadOnly = (values.GetValue(4).ToString() == "0") ? true : false;
                    mskTxtQtyTotalPromoDet.ReadOnly = (values.GetValue(5).ToString() == "0") ? true : false;
                    mskTxtQtyPerDayDet.ReadOnly = (values.GetValue(6).ToString() == "0") ? true : false;
                    cmbOperatorDet.Enabled = (values.GetValue(7).ToString() == "0") ? false : true;
                    mskTxtDiscAmtDet.ReadOnly = (values.GetValue(8).ToString() == "0") ? true : false;
                    mskTxtPercDiscDet.ReadOnly = (values.GetValue(9).ToString() == "0") ? true : false;
                    chkBoxAutoDet.Enabled = (values.GetValue(10).ToString() == "0") ? false : true;
                    // A single column (11) governs both folio fields, so the start and end folios
                    // are always editable or locked together.
                    mskTxtFolioFromDet.ReadOnly = (values.GetValue(11).ToString() == "0") ? true : false;
                    mskTxtFolioToDet.ReadOnly = (values.GetValue(11).ToString() == "0") ? true : false;
                    // The option is enabled only when column 2 is non-null, not a single space and
                    // not empty, and column 8 or column 9 is exactly "1". For example, column 2
                    // "X", column 8 "0" and column 9 "1" enables it, while a column 2 of " "
                    // disables it whatever the others hold. The "1" test is stricter than the "0"
                    // test above: a "2" in column 8 makes the cash field editable but does not
                    // count here.
                    chkBoxDiscOnlyConfigDet.Enabled = (values.GetValue(2) is DBNull) ? false : (values.GetValue(2).ToString() == " ") ? false : (values.GetValue(2).ToString() == "") ? false : ((values.GetValue(8).ToString() == "1") || (values.GetValue(9).ToString() == "1")) ? true : false;
                    // Column 12 maps to workfloworder[0], column 13 to [1], and so on. Null, blank
                    // or empty columns leave that slot's earlier content in place.
                    for (int i = 12; i < values.Length; i++)
                    {
                        if (!(values.GetValue(i) is DBNull))
                        {
                            if (values.GetValue(i).ToString() != " " && values.GetValue(i).ToString() != "")
                            {
                                // Convert.ToChar(string) throws unless the text is exactly one
                                // character long, so each step must be stored as a single
                                // character.
                                this.workfloworder[i - 12] = Convert.ToChar(values.GetValue(i).ToString());
                            }
                        }
                    }
                }
            }

            // The fields from here down are unlocked whatever the configuration says, including
            // when no type is selected.
            mskTxtPromoNameDet.ReadOnly = false;
            mskTxtPromoShortDescDet.ReadOnly = false;
            mskTxtPromoLongDescDet.ReadOnly = false;
            dtPickInitialDateDet.Enabled =true;
            dtPickEndDateDet.Enabled =true;
            dtPickInitialHourDet.Enabled = true;
            dtPickEndHourDet.Enabled = true;
            chkBoxMondayDet.Enabled = true;
            chkBoxTuesdayDet.Enabled = true;
            chkBoxThursdayDet.Enabled = true;
            chkBoxWednesdayDet.Enabled = true;
            chkBoxFridayDet.Enabled = true;
            chkBoxSaturdayDet.Enabled = true;
            chkBoxSundayDet.Enabled = true;
            chkBoxEveryDaysDet.Enabled = true;
            mskTxtUserMsgDet.ReadOnly = false;
            btnDelConfigDet.Enabled = true;
            btnCDAddConfig.Enabled = true;
            btnCDNewConfig.Enabled = true;
            brandsAssignationDetail.Enabled = true;
        }

        #region WorkFlow
        /// <summary>
        /// Inicializa el comportamiento del WorkFlow
        /// </summary>
        private void InitWorkFlow()
        {
            // The step tabs are removed from tbpNew, leaving the tabs not listed here. Index 0 is
            // the tab that the validation below returns to for general-field errors.
            this.actualWorkflowState = 0;//Inicializa la posición del Workflow
            clearConfigureWorkflow();//Limpiamos la configuración actual del WorkFlow
            tbpNew.TabPages.Remove(tbpAssingProdtoProm);
            tbpNew.TabPages.Remove(tbpConfProm);
            tbpNew.TabPages.Remove(tbpAssignBrands);
            tbpNew.TabPages.Remove(tbpProductChange);
            tbpNew.TabPages.Remove(tbpFreeProduct);
            tbpNew.TabPages.Remove(tbpSpecialPrice);
        }

        /// <summary>
        /// Inicializa el comportamiento del WorkFlow de la pestaña de edición de promociones.
        /// </summary>
        private void InitWorkFlowDetail()
        {
            // The same actualWorkflowState counter and clearConfigureWorkflow are shared with the
            // new-promotion workflow, so starting one resets the other's position.
            this.actualWorkflowState = 0;//Inicializa la posición del Workflow
            clearConfigureWorkflow();//Limpiamos la configuración actual del WorkFlow
            tbpDetail.TabPages.Remove(tbpAssignProdtoPromDet);
            tbpDetail.TabPages.Remove(tbpConfPromDet);
            tbpDetail.TabPages.Remove(tbpAssignBrandsDet);
            tbpDetail.TabPages.Remove(tbpProductChangeDet);
            tbpDetail.TabPages.Remove(tbpFreeProductDet);
            tbpDetail.TabPages.Remove(tbpSpecialPriceDet);
        }

        /// <summary>
        /// Resets the detail workflow and loads the workflow order for promoTypeId. It does not
        /// touch the field flags; enableEditMode applies those. A failed load shows a warning and
        /// leaves btnNextDetail as it was.
        /// </summary>
        private void PromotionTypeSelectionChangeDetail(int promoTypeId)
        {
            InitWorkFlowDetail();
            // A chained assignment: dataHelper goes to promotions.DataHelper and then to
            // base.SqlHelper.DataHelper, so both query through the same helper.
            base.SqlHelper.DataHelper = promotions.DataHelper = dataHelper;
            proms.Clear();
            proms.Add("@promotion_type_id@", promoTypeId, false);

            if (promotions.GetPromotionConfiguration(proms))
            {
                object[] values = new string[base.DataHelper.DataTable.Rows[0].ItemArray.Length];
                values = base.DataHelper.DataTable.Rows[0].ItemArray;
                // -1 marks "no step configured". After the loop it holds the highest step digit.
                // For example, columns 12 to 14 holding "1", "3", "2" give workfloworder
                // '1','3','2' and finalworkflow 3.
                this.finalworkflow = -1;
                for (int i = 12; i < values.Length; i++)
                {
                    if (!(values.GetValue(i) is DBNull))
                    {
                        if (values.GetValue(i).ToString() != " " && values.GetValue(i).ToString() != "")
                        {
                            this.workfloworder[i - 12] = Convert.ToChar(values.GetValue(i).ToString());
                            // Convert.ToInt16 parses the one-character string, so a non-digit step
                            // character throws here.
                            if (this.finalworkflow < Convert.ToInt16(this.workfloworder[i - 12].ToString())) this.finalworkflow = Convert.ToInt16(this.workfloworder[i - 12].ToString());
                        }
                    }
                }
                // Next is enabled only after the configuration loaded.
                btnNextDetail.Enabled = true;
            }
            else MessageBox.Show("La configuración de la Promoción seleccionada no pudo ser cargada.", "Error al cargar la configuración", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Valida que los campos básicos de la promoción se encuentren correctos y rellenados
        /// </summary>
        private void ValidatePromotionGeneralTextFields()
        {
            // Each branch shows one message, returns to tab 0 and focuses the offending field.
            // Only the first failing check is reported. Index 0 or lower means no type was chosen.
            if (cmbBNPromoType.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de elegir un Tipo de Promoción", "Error Tipo Promoción");
                tbpNew.SelectedIndex = 0;
                cmbBNPromoType.Focus();
                cmbBNPromoType.SelectAll();
            }
            else if (cmbNOp.Enabled == true && cmbNOp.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de seleccionar el operador que se aplicará al monto de la cuenta.", "Error en Operador Cuenta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                cmbNOp.Focus();
            }
            else if (mskTxtBNamount.ReadOnly == false && mskTxtBNamount.Text.Trim() == "")
            {
                MessageBox.Show("Favor de dar una cantidad válida para el importe de la cuenta a comparar.", "Error en el Importe de Cuenta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                mskTxtBNamount.Focus();
            }
            else if (dPickerStartDate.Value > dPickerEndDate.Value)
            {
                MessageBox.Show("La Fecha de Inicio no puede ser mayor a la Fecha de Término.", "Error en Fecha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                dPickerStartDate.Focus();
            }
            else if (dBNStartHour.Value.TimeOfDay >= dBNEndHour.Value.TimeOfDay)
            {
                MessageBox.Show("La Hora de Inicio no puede ser mayor o igual a la Hora de Término.", "Error en Hora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                dBNEndHour.Focus();
            }
            else if (mskTxtBNPercentageDisccount.ReadOnly == false && mskTxtBNPercentageDisccount.Text.Length > 0 && Convert.ToInt16(mskTxtBNPercentageDisccount.Text) > 100)
            {
                MessageBox.Show("No se puede Descontar mas del 100%.", "Error Porcentaje Descuento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                mskTxtBNPercentageDisccount.Focus();
                mskTxtBNPercentageDisccount.SelectAll();
            }
            else if (mskTxtCashDisscount.ReadOnly == false && mskTxtCashDisscount.Text.Trim() == "")
            {
                MessageBox.Show("Falta agregar la cantidad de Descuento a aplicar.", "Error en Cantidad de Descuento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                mskTxtCashDisscount.Focus();
            }
            else if (mskTxtBNPercentageDisccount.ReadOnly == false && mskTxtBNPercentageDisccount.Text.Trim() == "")
            {
                MessageBox.Show("Falta agregar el Porcentaje de Descuento a aplicar.", "Error en Porcentaje de Descuento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbpNew.SelectedIndex = 0;
                mskTxtBNPercentageDisccount.Focus();
            }
            else
            {
                // The availability checks apply only when both the total and per-day fields are
                // editable. For example, a total of 5 with 10 per day is rejected because the
                // total is below the daily amount.
                if (mskTxtBAPromAvailableperDay.ReadOnly == false && mskTxtBAPromAvailable.ReadOnly == false)
                {
                    if (mskTxtBAPromAvailableperDay.Text != "" && mskTxtBAPromAvailable.Text != "" && Convert.ToInt32(mskTxtBAPromAvailable.Text) < Convert.ToInt32(mskTxtBAPromAvailableperDay.Text))
                    {
                        MessageBox.Show("No se puede tener una cantidad de promociones disponibles mayor a las asignadas por dia.", "Error en la cantidad de promociones disponibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbpNew.SelectedIndex = 0;
                        mskTxtBAPromAvailable.Focus();
                        return;
                    }
                    else if (mskTxtBAPromAvailableperDay.Text == "" && mskTxtBAPromAvailable.Text != "")
                    {
                        MessageBox.Show("Se debe de tener una cantidad de Promociones por Día menor a la cantidad de Promociones Disponibles.", "Error en la cantidad de promociones disponibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbpNew.SelectedIndex = 0;
                        mskTxtBAPromAvailableperDay.Focus();
                        return;
                    }
                }
                // && binds tighter than ||, so the branch fires either when per-account exceeds
                // per-day (3 per account against 2 per day) or when the per-account field is
                // editable but empty. Unlike the block above, the numeric part ignores ReadOnly
                // and runs whenever both texts are present.
                if (mskTxtBNAPerAccount.Text != "" && mskTxtBAPromAvailableperDay.Text != "" && Convert.ToInt32(mskTxtBNAPerAccount.Text) > Convert.ToInt32(mskTxtBAPromAvailableperDay.Text)
                    || (mskTxtBNAPerAccount.Text == "" && mskTxtBNAPerAccount.ReadOnly == false))
                {
                    MessageBox.Show("La cantidad de Promociones asignadas por Día es menor a la cantidad de Promociones asignadas por Cuenta.", "Error en las Promociones Disponibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbpNew.SelectedIndex = 0;
                    mskTxtBAPromAvailableperDay.Focus();
                }
                else if (mskTxtBNAPerAccount.Text != "" && mskTxtBAPromAvailable.Text != "" && Convert.ToInt32(mskTxtBNAPerAccount.Text) > Convert.ToInt32(mskTxtBAPromAvailable.Text)
                    || (mskTxtBNAPerAccount.Text == "" && mskTxtBNAPerAccount.ReadOnly == false))
                {
                    MessageBox.Show("La cantidad de Promociones asignadas por Cuenta es mayor a la cantidad de Promociones Disponibles.", "Error en las Promociones Disponibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbpNew.SelectedIndex = 0;
                    mskTxtBAPromAvailable.Focus();
                }
                else if (mskTxtFolioFrom.ReadOnly == false && mskTxtFolioFrom.Text.Trim() == "")
                {
                    MessageBox.Show("Favor de introducir el Folio Inicial.", "Error en Folio Inicial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbpNew.SelectedIndex = 0;
                    mskTxtFolioFrom.Focus();
                }
                else if (mskTxtFolioTo.ReadOnly == false && mskTxtFolioTo.Text.Trim() == "")
                {
                    MessageBox.Show("Favor de introducir el Folio Final.", "Error en Folio Final", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbpNew.SelectedIndex = 0;
                    mskTxtFolioTo.Focus();
                }
                else if (StoresSelected() == false)
                {
                    MessageBox.Show("Favor de agregar al menos una sucursal o zona para asignar a la promoción.", "Asignación de Sucursales", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbpNew.SelectedTab = tbpAssignBrands;
                    brandsAssignation.Focus();
                }
                else
                {
                    // A new hashtable replaces the shared proms here, instead of clearing it,
                    // before the id lookup.
                    this.proms = new Pritelor.Next.Collections.Hashtable();
                    this.promotions.DataHelper = base.DataHelper;
                    // The id is upper-cased before the lookup, so the query always receives
                    // upper-case text.
                    this.proms.Add("@promotion_id@", mskTxtBNPromotionId.Text.ToUpper(), true);

                    // AddPromotion runs only when the query succeeds and returns no rows. A failed
                    // query falls into the same "id already exists" message as a real duplicate.
                    if (this.promotions.SelectPromotionId(this.proms) && this.promotions.DataHelper.DataTable.Rows.Count == 0)
                    {
                        AddPromotion();
                    }
                    else
                    {
                        MessageBox.Show("El Id de la promoción ya existe. \nFavor intentarlo de nuevo.", "Error en el Id de Promoción", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskTxtBNPromotionId.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// True when at least one brand row or one zone row has been assigned. Either table alone
        /// is enough.
        /// </summary>
        private bool StoresSelected()
        {
            return (brandsAssignation.DataTableBrands.Rows.Count + brandsAssignation.DataTableZones.Rows.Count > 0);
        }

        
        /// <summary>
        /// Handles a tab change on tbpNew. A move past actualWorkflowState goes to the next-button
        /// handler, and a move before it goes to the back-button handler. In both cases the state
        /// is set to the new index before the handler runs. Selecting the same index calls neither.
        /// </summary>
        private void ValidateTabIndexChangeNewPromotion(object sender, EventArgs e)
        {
            if (tbpNew.SelectedIndex > this.actualWorkflowState)
            {
                clickindex = true;
                this.actualWorkflowState = tbpNew.SelectedIndex;
                buttonNext_Click(sender, e);
            }
            else if (tbpNew.SelectedIndex < this.actualWorkflowState)
            {
                clickindex = true;
                this.actualWorkflowState = tbpNew.SelectedIndex;
                buttonBack_Click(sender, e);
            }
            // Each time the configuration tab is shown, the three creator lists are rebuilt from
            // the search control's current results. Both sides are cleared first so earlier items
            // do not repeat.
            if (tbpNew.SelectedTab == tbpConfProm)
            {
                promotionCreatorProduct.Listright.Items.Clear();
                promotionCreatorCategories.Listright.Items.Clear();
                promotionCreatorBrands.Listright.Items.Clear();

                promotionCreatorProduct.Listleft.Items.Clear();
                promotionCreatorCategories.Listleft.Items.Clear();
                promotionCreatorBrands.Listleft.Items.Clear();

                // Products are read by column name, while categories and brands below are read by
                // position 0 and 1.
                foreach (DataRow row in productCatBranchSearch1.DataTableProducts.Rows)
                {
                    ListViewItem item = new ListViewItem(row["product_id"].ToString());
                    item.SubItems.Add(row["prod_name"].ToString());
                    promotionCreatorProduct.Listright.Items.Add(item);
                }
                foreach (DataRow row in productCatBranchSearch1.DataTableCategories.Rows)
                {
                    ListViewItem item = new ListViewItem(row[0].ToString());
                    item.SubItems.Add(row[1].ToString());
                    promotionCreatorCategories.Listright.Items.Add(item);
                }
                foreach (DataRow row in productCatBranchSearch1.DataTableBrands.Rows)
                {
                    ListViewItem item = new ListViewItem(row[0].ToString());
                    item.SubItems.Add(row[1].ToString());
                    promotionCreatorBrands.Listright.Items.Add(item);
                }
            }



            // Records the index as it stands after any handler has run.
            tbpnewbackindex = tbpNew.SelectedIndex;
        }

        #endregion

        #region cmbPromoTypeSelectionChangeMethod


        /// <summary>
        /// Inicializa el comportamiento de la ventana de acuerdo a la selección del tipo de promoción.
        /// </summary>
        private void PromotionTypeSelectionChange()
        {
            // Runs only once alreadyload is true; a successful load sets it true again. It resets
            // the workflow and the fields, then either applies the chosen type's configuration or,
            // for index 0, locks every configurable field.
            if (alreadyload)
            {
                InitWorkFlow();
                // Both helpers are pointed at dataHelper before the configuration query, as in the
                // detail loader.
                base.SqlHelper.DataHelper = promotions.DataHelper = dataHelper;
                ClearFieldsPromotionTypeIndexChange();//Limpia los campos de texto y valores de la promoción seleccionada para ser limpiada.

                if (cmbBNPromoType.SelectedIndex > 0)
                {
                    proms.Clear();
                    proms.Add("@promotion_type_id@", cmbBNPromoType.SelectedValue.ToString(), false);

                    if (promotions.GetPromotionConfiguration(proms))
                    {
                        object[] values = new string[base.DataHelper.DataTable.Rows[0].ItemArray.Length];
                        values = base.DataHelper.DataTable.Rows[0].ItemArray;
                        // Same column layout and polarity as the detail loader, applied to the
                        // new-promotion fields.
                        chkMultipleSel.Enabled = (values.GetValue(0).ToString() == "0") ? false : true;
                        chkBoxDiscountInTicket.Checked = (values.GetValue(1).ToString() == "0") ? false : true;
                        mskTxtBNamount.ReadOnly = (values.GetValue(3).ToString() == "0") ? true : false;
                        mskTxtBNAPerAccount.ReadOnly = (values.GetValue(4).ToString() == "0") ? true : false;
                        mskTxtBAPromAvailable.ReadOnly = (values.GetValue(5).ToString() == "0") ? true : false;
                        mskTxtBAPromAvailableperDay.ReadOnly = (values.GetValue(6).ToString() == "0") ? true : false;
                        cmbNOp.Enabled = (values.GetValue(7).ToString() == "0") ? false : true;
                        mskTxtCashDisscount.ReadOnly = (values.GetValue(8).ToString() == "0") ? true : false;
                        mskTxtBNPercentageDisccount.ReadOnly = (values.GetValue(9).ToString() == "0") ? true : false;
                        chkBNautomatic.Enabled = (values.GetValue(10).ToString() == "0") ? false : true;
                        mskTxtFolioFrom.ReadOnly = (values.GetValue(11).ToString() == "0") ? true : false;
                        mskTxtFolioTo.ReadOnly = (values.GetValue(11).ToString() == "0") ? true : false;
                        chkBoxDiscOnlyConfig.Enabled = (values.GetValue(2) is DBNull) ? false : (values.GetValue(2).ToString() == " ") ? false : (values.GetValue(2).ToString() == "") ? false : ((values.GetValue(8).ToString() == "1") || (values.GetValue(9).ToString() == "1")) ? true : false;
                        // finalworkflow restarts at -1 so a previous type's highest step does not
                        // carry over.
                        this.finalworkflow = -1;
                        for (int i = 12; i < values.Length; i++)
                        {
                            if (!(values.GetValue(i) is DBNull))
                            {
                                if (values.GetValue(i).ToString() != " " && values.GetValue(i).ToString() != "")
                                {
                                    this.workfloworder[i - 12] = Convert.ToChar(values.GetValue(i).ToString());
                                    if (this.finalworkflow < Convert.ToInt16(this.workfloworder[i - 12].ToString())) this.finalworkflow = Convert.ToInt16(this.workfloworder[i - 12].ToString());
                                }
                            }
                        }
                        alreadyload = true;
                        // Next is enabled only after a successful load; the index-0 branch
                        // disables it.
                        buttonNext.Enabled = true;
                    }
                    else MessageBox.Show("La configuración de la Promoción seleccionada no pudo ser cargada.", "Error al cargar la configuración", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // With no type chosen, every configurable field is locked and the ticket
                    // option is unchecked, matching an all-"0" configuration.
                    mskTxtBNAPerAccount.ReadOnly = true;
                    mskTxtBAPromAvailableperDay.ReadOnly = true;
                    mskTxtBAPromAvailable.ReadOnly = true;
                    mskTxtFolioFrom.ReadOnly = true;
                    mskTxtFolioTo.ReadOnly = true;
                    mskTxtCashDisscount.ReadOnly = true;
                    mskTxtBNPercentageDisccount.ReadOnly = true;
                    chkBoxDiscountInTicket.Checked = false;
                    chkBoxDiscOnlyConfig.Enabled = false;
                    cmbNOp.Enabled = false;
                    mskTxtBNamount.ReadOnly = true;
                    chkMultipleSel.Enabled = false;
                    chkBNautomatic.Enabled = false;
                    // The position is reset to 0 and the step tabs are removed, so no step tab
                    // remains reachable without a type.
                    this.actualWorkflowState = 0;
                    InitWorkFlow();
                    buttonNext.Enabled = false;
                }
            }
        }

        #endregion
    }
}
