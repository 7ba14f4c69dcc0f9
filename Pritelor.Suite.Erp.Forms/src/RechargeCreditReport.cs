/*
 * Builds a filter context from the search fields and passes it to a SpecialOperation that shares
 * the form's DataHelper, then shows the credit-history rows it returns in the result grid.
 * InitializeControls loads the store list before any search runs. Each filter is added only when
 * its field is filled, a store other than -1 is selected, or a date box is checked.
 */
using System;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Descripción breve de RechargeCreditReport.
    /// </summary>
    public partial class RechargeCreditReport : Pritelor.Suite.Forms.TemplateForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RechargeCreditReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        override protected void InitializeControls()
        {
            base.InitializeControls();
            // Lists active, undeleted stores by name, using "-1" as the value the search handler
            // treats as no store filter.
            this.SqlHelper.ComboBox(this.cmbStores, "stores", "store_id",
               "name", "-1", "activated = 1 AND deleted = 0 ", " Order By name");
        }

        #region Event Methods

        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // This Hashtable is the Pritelor.Next.Collections type, whose Add takes a third string
            // argument; keys are placeholder names wrapped in @.
            Hashtable context = new Hashtable();
            if (this.mskAccountID.Text != "")
                context.Add("@customer_account_id@", this.mskAccountID.Text, "False");
            if (this.mskTxtCode.Text != "")
                context.Add("@code@", this.mskTxtCode.Text, "True");
            if (this.mskTxtName.Text != "")
                context.Add("@name@", this.mskTxtName.Text, "True");
            if (this.cmbStores.SelectedValue.ToString() != "-1")
                context.Add("@store_id@", this.cmbStores.SelectedValue, "False");

            // Both pickers start unchecked, so a date bound is sent only after the user ticks its
            // box.
            if (dteInitDate.Checked)
                context.Add("@min_date@", dteInitDate.Value.ToString("yyyy/MM/dd"), "True");
            if (dteToDate.Checked)
                context.Add("@max_date@", dteToDate.Value.ToString("yyy/MM/dd"), "True");

            SpecialOperation specialOperation = new SpecialOperation();
            specialOperation.DataHelper = this.DataHelper;
            if (specialOperation.selectCreditHistory(context))
            {
                this.dataGridResult.DataSource = specialOperation.DataHelper.DataTable;
                this.dataGridResult.ColumnHashTable = specialOperation.DataHelper.ColumnHashTable;
                this.dataGridResult.SetColumnFormat();
                this.DbRecords = specialOperation.DataHelper.DataTable.Rows.Count;
            }
            else
            {
                // On failure the grid and record count are reset so results from an earlier search
                // are not left showing.
                this.dataGridResult.DataSource = null;
                this.DbRecords = 0;
            }
        }

        #endregion Event Methods

    }
}
