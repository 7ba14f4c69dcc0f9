/*
 * Lets the user move recipe rows and drink rows from an available list into a selected list, each
 * kind kept as a pair of DataTables bound to a pair of grids. InitializeControls loads both
 * catalogs through the shared DataHelper, checks the rows whose product_id appears in the tables
 * held in Variables["Dinner"] and Variables["Drinks"], and moves them by calling the add handlers
 * while isBegin is still true. The add and remove handlers copy row values from one table of a
 * pair to the other, re-sort both grids by product_id and clear the "bool" check column. OK writes
 * copies of the selected tables back into Variables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using System.Data;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms.Ventas.Components
{
    public partial class ServiceOptPrintForm : SuiteForm
    {
        /// <summary>
        /// The selected table of each pair is a Clone of the loaded result, so it has the same
        /// columns, including "bool" and, for drinks, "cantidad", but starts with no rows.
        /// </summary>
        DataTable dtDinner = null, dtDinnerSel = null;
        DataTable dtDrink = null, dtDrinkSel = null;

        /// <summary>
        /// isBegin stays true only until InitializeControls finishes. dgDinnerS and dgDrinksS hold
        /// the check-all state for the header clicks on the two selected grids.
        /// </summary>
        bool isBegin = true, dgDinnerS = false, dgDrinksS = false;

        public ServiceOptPrintForm()
        {
            InitializeComponent();
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
           
            // This where table is left empty, so neither search below gets filter criteria, and
            // the same instance is passed to both.
            Pritelor.Next.Collections.Hashtable where = new Pritelor.Next.Collections.Hashtable();
            // recipes
            RecipeOperation rp = new RecipeOperation();
            rp.DataHelper = DataHelper;

            if (rp.RecipeSearch(where))
            {
                // Copy takes the rows out of DataHelper.DataTable, which the drink query below
                // reuses through the same DataHelper.
                dtDinner = DataHelper.DataTable.Copy();
                dtDinnerSel = DataHelper.DataTable.Clone();

                this.dgDinner.DataSource = dtDinner;
                this.dgDinner.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDinner.SetColumnFormat();

                this.dgDinnerSel.DataSource = dtDinnerSel;
                this.dgDinnerSel.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDinnerSel.SetColumnFormat();
            }
            else
                this.dgDinner.DataSource = null;

            // drinks
            SpecialOperation sp = new SpecialOperation();
            sp.DataHelper = DataHelper;

            if (sp.selectDrinks(where))
            {
                // "cantidad" is added before Copy and Clone so that both drink tables carry the
                // quantity column.
                DataHelper.DataTable.Columns.Add("cantidad");
                dtDrink = DataHelper.DataTable.Copy();
                dtDrinkSel = DataHelper.DataTable.Clone();

                this.dgDrinkSel.DataSource = dtDrinkSel;
                this.dgDrinkSel.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDrinkSel.SetColumnFormat();

                ((ArrayList)((ArrayList)((System.Collections.Hashtable)DataHelper.ColumnHashTable)["cantidad"])[1])[0] = "0";
                // The write into the "cantidad" entry of DataHelper.ColumnHashTable runs after
                // dgDrinkSel.SetColumnFormat and before dgDrinks.SetColumnFormat, so moving it
                // changes which grid formats with the changed entry.
                this.dgDrinks.DataSource = dtDrink;
                this.dgDrinks.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDrinks.SetColumnFormat();
            }
            else
                this.dgDrinks.DataSource = null;

            this.dgDinner.AllowNewRow = false;
            this.dgDinnerSel.AllowNewRow = false;
            this.dgDrinks.AllowNewRow = false;
            this.dgDrinkSel.AllowNewRow = false;

            // For each row passed in, the first available row with the same product_id text is
            // checked; rows with no match are skipped.
            if (Variables["Dinner"] != null && dtDinner != null)
            {
                foreach (DataRow dr in ((DataTable)Variables["Dinner"]).Rows)
                {
                    foreach (DataRow availableRow in dtDinner.Rows)
                    {
                        if (dr["product_id"].ToString() == availableRow["product_id"].ToString())
                        {
                            availableRow["bool"] = "1";
                            break;
                        }
                    }
                }
            }
            // The handler reads dtDinnerSel, so it is called only when the recipe load succeeded;
            // it ignores its null arguments.
            if (dtDinner != null)
                btnDinAdd_Click(null, null);

            if (Variables["Drinks"] != null && dtDrink != null)
            {
                foreach (DataRow dr in ((DataTable)Variables["Drinks"]).Rows)
                {
                    foreach (DataRow availableRow in dtDrink.Rows)
                    {
                        if (dr["product_id"].ToString() == availableRow["product_id"].ToString())
                        {
                            availableRow["bool"] = "1";
                            // The stored quantity is kept because btnDriAdd_Click only overwrites
                            // "cantidad" once isBegin is false.
                            availableRow["cantidad"] = dr["cantidad"];
                            break;
                        }
                    }
                }
            }
            if (dtDrink != null)
                btnDriAdd_Click(null, null);
            
            // From here on, adding drinks requires a quantity in mskqty.
            isBegin = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button also has DialogResult.Cancel set, so Variables is left unchanged.
            this.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Copies are stored, so further changes to the selected tables do not reach the
            // caller's tables.
            Variables["Dinner"] = dtDinnerSel.Copy();
            Variables["Drinks"] = dtDrinkSel.Copy();
        }

        private void btnDinRem_Click(object sender, EventArgs e)
        {
            ArrayList removeList = dgDinnerSel.GetSelectedCheckBoxColumnRows();

            // Each checked row is re-added to the available table from its values before it is
            // removed from the selected table.
            foreach (DataRow dr in removeList)
            {
                dtDinner.Rows.Add(dr.ItemArray);
                dtDinnerSel.Rows.Remove(dr);
            }
            // Both grids are re-sorted and every row is unchecked, so nothing stays checked after
            // a move.
            this.dgDinner.Sort("product_id", true);
            this.dgDinnerSel.Sort("product_id", true);
            DeSelect(dtDinner, "0");
            DeSelect(dtDinnerSel, "0");
        }

        private void btnDinAdd_Click(object sender, EventArgs e)
        {
            ArrayList addList = dgDinner.GetSelectedCheckBoxColumnRows();
            bool contains;

            // A row whose product_id is already in dtDinnerSel is neither added nor removed; it
            // stays in the available list and is unchecked by DeSelect.
            foreach (DataRow dr in addList)
            {
                contains = false;

                foreach (DataRow selectedRow in dtDinnerSel.Rows)
                {
                    if (dr["product_id"].ToString() == selectedRow["product_id"].ToString())
                    {
                        contains = true;
                        break;
                    }
                }

                if (!contains)
                {
                    dtDinnerSel.Rows.Add(dr.ItemArray);
                    dtDinner.Rows.Remove(dr);
                }
            }

            this.dgDinner.Sort("product_id", true);
            this.dgDinnerSel.Sort("product_id", true);
            DeSelect(dtDinner, "0");
            DeSelect(dtDinnerSel, "0");
        }

        private void btnDriAdd_Click(object sender, EventArgs e)
        {
            decimal quantity = 0;

            // && binds tighter than ||, so this reads isBegin || (text not empty && parses). For
            // example, "2.5" moves the checked rows with quantity 2.5, while "" or "abc" shows the
            // notice and moves nothing.
            if (isBegin || mskqty.Text != "" && decimal.TryParse(mskqty.Text, out quantity))
            {
                ArrayList addList = dgDrinks.GetSelectedCheckBoxColumnRows();
                bool contains;

                foreach (DataRow dr in addList)
                {
                    // The quantity is written to the source row before ItemArray is copied, so the
                    // new selected row carries it.
                    if (!isBegin)
                        dr["cantidad"] = quantity;
                    contains = false;

                    foreach (DataRow selectedRow in dtDrinkSel.Rows)
                    {
                        if (dr["product_id"].ToString() == selectedRow["product_id"].ToString())
                        {
                            contains = true;
                            break;
                        }
                    }

                    if (!contains)
                    {
                        dtDrinkSel.Rows.Add(dr.ItemArray);
                        dtDrink.Rows.Remove(dr);
                    }
                }

                this.dgDrinks.Sort("product_id", true);
                this.dgDrinkSel.Sort("product_id", true);
                DeSelect(dtDrink, "0");
                DeSelect(dtDrinkSel, "0");
            }
            else
            {
                MessageBox.Show("Favor de especificar una cantidad.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDriRem_Click(object sender, EventArgs e)
        {
            ArrayList removeList = dgDrinkSel.GetSelectedCheckBoxColumnRows();

            foreach (DataRow dr in removeList)
            {
                dtDrink.Rows.Add(dr.ItemArray);
                dtDrinkSel.Rows.Remove(dr);
            }
            this.dgDrinks.Sort("product_id", true);
            this.dgDrinkSel.Sort("product_id", true);
            DeSelect(dtDrink, "0");
            DeSelect(dtDrinkSel, "0");
        }

        /// <summary>
        /// Writes value into the "bool" column of every row; the callers pass "0" to clear or a
        /// toggled "1"/"0" to check all.
        /// </summary>
        private void DeSelect(DataTable dt, string value)
        {
            foreach (DataRow dr in dt.Rows)
                dr["bool"] = value;
        }

        private void btnSearchDinner_Click(object sender, EventArgs e)
        {
            // The name filter is added only when text is given, uppercased and wrapped in
            // wildcards, for example "pollo" gives "%POLLO%".
            Pritelor.Next.Collections.Hashtable where = new Pritelor.Next.Collections.Hashtable();
            if (mskDinnerName.Text != "")
                where.Add("@name@", "%" + mskDinnerName.Text.ToUpper() + "%", "True");

            // recipes
            RecipeOperation rp = new RecipeOperation();
            rp.DataHelper = DataHelper;

            if (rp.RecipeSearch(where))
            {
                // Only the available table is replaced, so earlier selections stay in dtDinnerSel,
                // and the product_id check in btnDinAdd_Click keeps results already selected from
                // being added twice.
                dtDinner = DataHelper.DataTable.Copy();

                this.dgDinner.DataSource = dtDinner;
                this.dgDinner.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDinner.SetColumnFormat();
            }
            else
                this.dgDinner.DataSource = null;
        }

        private void btnSearchDrinks_Click(object sender, EventArgs e)
        {
            Pritelor.Next.Collections.Hashtable where = new Pritelor.Next.Collections.Hashtable();

            // Unlike the recipe search, the drink name filter is always added and is not
            // uppercased; empty text gives "%%".
            SpecialOperation sp = new SpecialOperation();
            sp.DataHelper = DataHelper;
            where.Add("@name@", "%" + mskDrinkName.Text + "%", "True");

            if (sp.selectDrinks(where))
            {
                // As at load, "cantidad" is added before Copy; dtDrinkSel is not rebuilt, so
                // current selections are kept.
                DataHelper.DataTable.Columns.Add("cantidad");
                dtDrink = DataHelper.DataTable.Copy();

                ((ArrayList)((ArrayList)((System.Collections.Hashtable)DataHelper.ColumnHashTable)["cantidad"])[1])[0] = "0";
                this.dgDrinks.DataSource = dtDrink;
                this.dgDrinks.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgDrinks.SetColumnFormat();
            }
            else
                this.dgDrinks.DataSource = null;
        }

        private void mskDinnerName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
                btnSearchDinner_Click(null, null);
        }

        private void mskDrinkName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSearchDrinks_Click(null, null);
        }

        private void dgDinnerSel_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the header of column 0 writes the flag into every row, then flips it: the
            // flag starts false, so the first click unchecks all and the second checks all. Any
            // click ends with a sort by product_id.
            DataGrid.HitTestInfo hit = dgDinnerSel.HitTest(e.X, e.Y);

            if (hit.Type == DataGrid.HitTestType.ColumnHeader)
            {
                if (hit.Column == 0)
                {
                    DeSelect(dtDinnerSel, dgDinnerS ? "1" : "0");
                    dgDinnerS = !dgDinnerS;
                }
            }
            dgDinnerSel.Sort("product_id");
        }

        private void dgDrinkSel_MouseDown(object sender, MouseEventArgs e)
        {
            // Same header toggle for the selected drinks, run on MouseDown and using its own flag.
            DataGrid.HitTestInfo hit = dgDrinkSel.HitTest(e.X, e.Y);

            if (hit.Type == DataGrid.HitTestType.ColumnHeader)
            {
                if (hit.Column == 0)
                {
                    DeSelect(dtDrinkSel, dgDrinksS ? "1" : "0");
                    dgDrinksS = !dgDrinksS;
                }
            }
            dgDrinkSel.Sort("product_id");
        }
    }
}
