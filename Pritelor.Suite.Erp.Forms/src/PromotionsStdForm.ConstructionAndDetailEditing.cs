/*
 * Lets a user view, edit and delete promotions in a form with a result grid, a master page and a
 * detail page whose tabs are stepped through with Back and Next buttons. Double-clicking a result
 * row puts its id in the detail page, loads that promotion's saved row into the detail fields, and
 * locks them. When editmode is set, EditModeUpdate writes the fields back and then the
 * configurations. Each query first hands the form's DataHelper to SqlHelper and promotions and
 * reuses the shared proms parameter table, which is cleared before every use. Deletion marks the
 * checked rows as deleted and then calls Search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
    public partial class PromotionsStdForm: TemplateForm {
        /// <summary>
        /// When set, the next Next or Back call leaves the detail page where it is and only
        /// refreshes the two buttons. The call then clears the flag.
        /// </summary>
        private bool clickIndexDetail = false;
        private System.ComponentModel.IContainer components = null;
        private int groupProdToChange = 0;
        private int zeroStoresAdded = 0;
        private bool alreadyload = false;
        private bool firstassignedprod = false;
        private bool clickindex = false;
        private int tbpnewbackindex = 0;
        private string promotionsId = "";
        private int actualWorkflowState = 0;
        private bool branchsdetailsloaded = false;
        /// <summary>
        /// False means the detail page is read-only: EditModeUpdate does nothing, and opening a
        /// promotion or saving successfully both set it back to false.
        /// </summary>
        private bool editmode = false;
        private int finalworkflow = -1;
        private CommonFunctions common = new CommonFunctions();

        public PromotionsStdForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose (disposing
        /// true), before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
            /// <summary>
        /// The "every day" box follows the seven days: checked when all are, cleared when one is not.
        /// </summary>
        private void chkboxes(CheckBox day) {
            chkAll.Checked = chkBoxMonday.Checked && chkBoxTuesday.Checked && chkWednsday.Checked && chkThursday.Checked
                && chkFriday.Checked && chkSaturday.Checked && chkSunday.Checked;
        }

        /// <summary>
        /// Keeps the detail page's every-day box in step with its seven day boxes: clearing any one
        /// of them, such as Sunday, clears it as well.
        /// </summary>
        private void chkboxesDetail(CheckBox day) {
            chkBoxEveryDaysDet.Checked = chkBoxMondayDet.Checked && chkBoxTuesdayDet.Checked && chkBoxWednesdayDet.Checked
                && chkBoxThursdayDet.Checked && chkBoxFridayDet.Checked && chkBoxSaturdayDet.Checked && chkBoxSundayDet.Checked;
        }

        /// <summary>The next page of the promotion's detail; the last one hides Next.</summary>
        private void NextStepPromotionWorkFlowDetail() {
            // Moves forward only when not on the last page and not suppressed by clickIndexDetail.
            // With four pages, index 2 becomes 3.
            if (tbpDetail.SelectedIndex < tbpDetail.TabCount - 1 && !clickIndexDetail)
                tbpDetail.SelectedIndex += 1;
            // Visibility follows the resulting index. At index 3 of four pages, Back shows and
            // Next hides because 3 equals TabCount - 1.
            btnBackDetail.Visible = tbpDetail.SelectedIndex > 0;
            btnNextDetail.Visible = tbpDetail.SelectedIndex < tbpDetail.TabCount - 1;
            clickIndexDetail = false;
        }

        /// <summary>
        /// Mirrors the Next step: it moves back only above index 0, and index 0 hides Back.
        /// </summary>
        private void BackStepPromotionWorkFlowDetail() {
            if (tbpDetail.SelectedIndex > 0 && !clickIndexDetail)
                tbpDetail.SelectedIndex -= 1;
            btnBackDetail.Visible = tbpDetail.SelectedIndex > 0;
            btnNextDetail.Visible = tbpDetail.SelectedIndex < tbpDetail.TabCount - 1;
            clickIndexDetail = false;
        }

        /// <summary>The promotion of the result's current row, opened in the detail page.</summary>
        private void DoubleClickDataGrid() {
            object promotionId = dataGridResult.GetCurrentCellValue("promotion_id");
            // A row without a promotion id leaves the form unchanged.
            if (promotionId == DBNull.Value)
                return;
            mskTxtPromoIdDet.Text = promotionId.ToString();
            // The detail page is added only if it is absent, so opening several promotions in turn
            // never adds it twice.
            if (!tabControlContent.TabPages.Contains(tabPageDetail))
                tabControlContent.TabPages.Add(tabPageDetail);
            // Clearing edit mode before loading opens every promotion read-only until Edit is
            // used.
            editmode = false;
            LoadInitialDetails();
            tabControlContent.SelectedTab = tabPageDetail;
            // The detail page is selected before the master page is removed, so the removed page
            // is never the selected one.
            tabControlContent.TabPages.Remove(tabPageMaster);
            SetComponentsToEditMode();
        }

        /// <summary>The promotion's saved data in the fields of the detail page, and the pages of its type.</summary>
        private void LoadInitialDetails() {
            // The shared DataHelper receives the query result, which is why the row is read back
            // from DataHelper.DataTable.
            SqlHelper.DataHelper = promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            // A failed query or an empty result shows a warning and returns, leaving the fields,
            // pages and buttons as they were.
            if (!promotions.SelectPromotion(proms) || DataHelper.DataTable.Rows.Count == 0) {
                MessageBox.Show("No se encontró la promoción " + mskTxtPromoIdDet.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow row = DataHelper.DataTable.Rows[0];
            mskTxtPromoIdDet.Text = row["promotion_id"].ToString();
            mskTxtPromoNameDet.Text = row["name"].ToString();
            mskTxtPromoShortDescDet.Text = row["short_description"].ToString();
            mskTxtPromoLongDescDet.Text = row["description"].ToString();
            mskTxtUserMsgDet.Text = row["user_feedback_message"].ToString();
            mskTxtAmountDet.Text = row["amount"].ToString();
            mskTxtQtyPerAccDet.Text = row["amount_promotion_per_account"].ToString();
            mskTxtQtyTotalPromoDet.Text = row["amount_promotion_available"].ToString();
            mskTxtQtyPerDayDet.Text = row["amount_promotion_per_day"].ToString();
            mskTxtDiscAmtDet.Text = row["amount_discount"].ToString();
            mskTxtPercDiscDet.Text = row["percentage_discount"].ToString();
            mskTxtFolioFromDet.Text = row["starting_code"].ToString();
            mskTxtFolioToDet.Text = row["end_code"].ToString();
            // Flags are stored as "1". Any other value, including a null column (whose ToString is
            // ""), leaves the box unchecked.
            chkBoxAutoDet.Checked = row["automatic_validation"].ToString() == "1";
            chkBoxMultPromoDet.Checked = row["multiple_selection"].ToString() == "1";
            chkBoxDiscOnlyConfigDet.Checked = row["discount_only_in_config"].ToString() == "1";
            // Checked only for a non-empty, non-zero value: "5" checks it and "0.00" clears it.
            // The empty test keeps a null from reaching Convert.
            chkBoxDiscounInTicketDet.Checked = row["discount_percent_in_ticket"].ToString() != "" && Convert.ToDecimal(row["discount_percent_in_ticket"]) != 0;
            if (row["t_operator"].ToString() != "")
                cmbOperatorDet.Text = row["t_operator"].ToString();
            // Null dates leave the pickers holding their previous values.
            if (row["starting_date"] != DBNull.Value) dtPickInitialDateDet.Value = Convert.ToDateTime(row["starting_date"]);
            if (row["end_date"] != DBNull.Value) dtPickEndDateDet.Value = Convert.ToDateTime(row["end_date"]);
            // Hours are read as a TimeSpan and added to today's date, so 14:30:00 shows as today
            // at 14:30. The column must hold a TimeSpan for the cast to succeed.
            if (row["starting_hour"] != DBNull.Value) dtPickInitialHourDet.Value = DateTime.Today + (TimeSpan)row["starting_hour"];
            if (row["end_hour"] != DBNull.Value) dtPickEndHourDet.Value = DateTime.Today + (TimeSpan)row["end_hour"];
            chkBoxMondayDet.Checked = row["monday"].ToString() == "1";
            chkBoxTuesdayDet.Checked = row["tuesday"].ToString() == "1";
            chkBoxWednesdayDet.Checked = row["wednesday"].ToString() == "1";
            chkBoxThursdayDet.Checked = row["thursday"].ToString() == "1";
            chkBoxFridayDet.Checked = row["friday"].ToString() == "1";
            chkBoxSaturdayDet.Checked = row["saturday"].ToString() == "1";
            chkBoxSundayDet.Checked = row["sunday"].ToString() == "1";
            // A null type becomes -1, and the combo box is given its string form "-1".
            int promotionType = row["promotion_type_id"] == DBNull.Value ? -1 : Convert.ToInt32(row["promotion_type_id"]);
            cmbPromoTypeDet.SelectedValue = promotionType.ToString();
            PromotionTypeSelectionChangeDetail(promotionType);
            LoadTabPageDetail();
            // Every load starts on the first page: Back is hidden and Next shows only when there
            // is more than one page.
            tbpDetail.SelectedIndex = 0;
            btnBackDetail.Visible = false;
            btnNextDetail.Visible = tbpDetail.TabCount > 1;
        }

        /// <summary>
        /// Outside edit mode the detail only shows the promotion: its fields are locked until
        /// Edit (buttonEditDetails) unlocks them as the promotion's type allows.
        /// </summary>
        private void SetComponentsToEditMode() {
            // Text boxes are made read-only rather than disabled, so their text can still be
            // selected and copied.
            foreach (TextBox field in new TextBox[] { mskTxtPromoNameDet, mskTxtPromoShortDescDet, mskTxtPromoLongDescDet,
                mskTxtUserMsgDet, mskTxtAmountDet, mskTxtQtyPerAccDet, mskTxtQtyTotalPromoDet, mskTxtQtyPerDayDet, mskTxtDiscAmtDet,
                mskTxtPercDiscDet, mskTxtFolioFromDet, mskTxtFolioToDet })
                field.ReadOnly = true;
            foreach (Control control in new Control[] { dtPickInitialDateDet, dtPickEndDateDet, dtPickInitialHourDet, dtPickEndHourDet,
                chkBoxMondayDet, chkBoxTuesdayDet, chkBoxWednesdayDet, chkBoxThursdayDet, chkBoxFridayDet, chkBoxSaturdayDet,
                chkBoxSundayDet, chkBoxEveryDaysDet, cmbOperatorDet, chkBoxAutoDet, chkBoxMultPromoDet, chkBoxDiscOnlyConfigDet,
                btnDelConfigDet, btnCDAddConfig, btnCDNewConfig, brandsAssignationDetail })
                control.Enabled = false;
        }

        /// <summary>
        /// Writes a box as "1" or "0", the same encoding LoadInitialDetails reads back. The non-day
        /// flags on the following lines use it too.
        /// </summary>
        private static string DayFlag(CheckBox day) {
            return day.Checked ? "1" : "0";
        }

        /// <summary>Saves the detail page's changes to the promotion and its configurations.</summary>
        private void EditModeUpdate() {
            if (!editmode)
                return;
            // A name of only spaces counts as empty.
            if (mskTxtPromoNameDet.Text.Trim() == "") {
                MessageBox.Show("El nombre de la promoción es requerido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the dates are compared, so an end date equal to the start date passes.
            if (dtPickEndDateDet.Value.Date < dtPickInitialDateDet.Value.Date) {
                MessageBox.Show("La fecha de término es anterior a la de inicio.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlHelper.DataHelper = promotions.DataHelper = DataHelper;
            proms.Clear();
            proms.Add("@promotion_id@", mskTxtPromoIdDet.Text, "True");
            proms.Add("@name@", mskTxtPromoNameDet.Text, "True");
            proms.Add("@description@", mskTxtPromoLongDescDet.Text, "True");
            proms.Add("@short_description@", mskTxtPromoShortDescDet.Text, "True");
            // Dates go out as yyyy-MM-dd and hours in 24-hour HH:mm:ss, so 2:05 pm becomes
            // "14:05:00".
            proms.Add("@starting_date@", dtPickInitialDateDet.Value.ToString("yyyy-MM-dd"), "True");
            proms.Add("@end_date@", dtPickEndDateDet.Value.ToString("yyyy-MM-dd"), "True");
            proms.Add("@starting_hour@", dtPickInitialHourDet.Value.ToString("HH:mm:ss"), "True");
            proms.Add("@end_hour@", dtPickEndHourDet.Value.ToString("HH:mm:ss"), "True");
            proms.Add("@monday@", DayFlag(chkBoxMondayDet), "False");
            proms.Add("@tuesday@", DayFlag(chkBoxTuesdayDet), "False");
            proms.Add("@wednesday@", DayFlag(chkBoxWednesdayDet), "False");
            proms.Add("@thursday@", DayFlag(chkBoxThursdayDet), "False");
            proms.Add("@friday@", DayFlag(chkBoxFridayDet), "False");
            proms.Add("@saturday@", DayFlag(chkBoxSaturdayDet), "False");
            proms.Add("@sunday@", DayFlag(chkBoxSundayDet), "False");
            proms.Add("@automatic_validation@", DayFlag(chkBoxAutoDet), "False");
            proms.Add("@multiple_selection@", DayFlag(chkBoxMultPromoDet), "False");
            proms.Add("@discount_only_in_config@", DayFlag(chkBoxDiscOnlyConfigDet), "False");
            proms.Add("@user_feedback_message@", mskTxtUserMsgDet.Text, "True");
            // The operator is sent only when one is chosen. Otherwise the parameter is left out.
            if (cmbOperatorDet.Text != "") proms.Add("@t_operator@", cmbOperatorDet.Text, "True");
            // Each numeric box is sent trimmed, so " 15 " becomes "15". A blank box leaves its
            // parameter out rather than sending an empty value.
            foreach (object[] field in new object[][] { new object[] { "@amount@", mskTxtAmountDet }, new object[] { "@amount_promotion_per_account@", mskTxtQtyPerAccDet },
                new object[] { "@amount_promotion_available@", mskTxtQtyTotalPromoDet }, new object[] { "@amount_promotion_per_day@", mskTxtQtyPerDayDet },
                new object[] { "@amount_discount@", mskTxtDiscAmtDet }, new object[] { "@percentage_discount@", mskTxtPercDiscDet } })
                if (((TextBox)field[1]).Text.Trim() != "")
                    proms.Add((string)field[0], ((TextBox)field[1]).Text.Trim(), "False");
            proms.Add("@starting_code@", mskTxtFolioFromDet.Text, "True");
            proms.Add("@end_code@", mskTxtFolioToDet.Text, "True");
            // The configurations are saved only after the promotion update succeeds, and only when
            // ConfigurationsDetail has entries. A failed update therefore never calls
            // addProductsDet.
            if (promotions.UpdatePromotionInfo(proms) && (ConfigurationsDetail.Count == 0 || addProductsDet())) {
                // On success the page returns to its locked, read-only state.
                editmode = false;
                SetComponentsToEditMode();
                MessageBox.Show("La promoción fue modificada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                MessageBox.Show("No se pudo modificar la promoción. " + DataHelper.exception.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>The promotions checked in the result leave the searches (deleted), once confirmed.</summary>
        private void DeleteSelectedPromotion() {
            if (dtPromotions == null)
                return;
            System.Collections.ArrayList ids = new System.Collections.ArrayList();
            // A row counts as checked only when the select column exists and the row holds a value
            // other than "0", "" or "False", such as "1" or "True". Deleted rows are skipped.
            foreach (DataRow row in dtPromotions.Rows)
                if (row.RowState != DataRowState.Deleted && dtPromotions.Columns.Contains("select") && row["select"].ToString() != "0" && row["select"].ToString() != "" && row["select"].ToString() != "False")
                    ids.Add(row["promotion_id"].ToString());
            // When nothing is checked, the grid's current row is used instead.
            if (ids.Count == 0 && dataGridResult.GetCurrentCellValue("promotion_id") != DBNull.Value)
                ids.Add(dataGridResult.GetCurrentCellValue("promotion_id").ToString());
            if (ids.Count == 0) {
                MessageBox.Show("Favor de seleccionar una promoción.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("¿Desea eliminar las promociones " + string.Join(", ", (string[])ids.ToArray(typeof(string))) + "?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Each id gets its own UPDATE that sets deleted = 1, so the rows stay in the table.
            // Search is called only after every id has been marked.
            foreach (string id in ids) {
                Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                values.Add("@promotion_id@", id, "True");
                DataHelper.Update("UPDATE restaurant_promotions SET deleted = 1 WHERE promotion_id = @promotion_id@", values);
            }
            Search();
        }
    }
}
