/*
 * Compares a store's system inventory spreadsheet with a physical count spreadsheet, saves the
 * differences, and lets users search, view and print saved comparisons. On the add tab,
 * btnLoadInvSis_Click and btnLoadInvFis_Click each read a workbook into a grid and price its rows.
 * btnComp_Click passes copies of both tables to Compare, which also writes the positive and
 * negative totals into labels. btnSave_Click then reads those labels and the result grid to insert
 * one header row and one line per product. The search tab lists saved headers through invOP,
 * buttonDetail_Click fills the detail tab with one of them, and btnPrint_Click prints from that
 * tab's values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class StockVSreal : TemplateForm
    {
        public StockVSreal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three store combo boxes with active, non-deleted stores ordered by name,
        /// passing the same "-1" that btnSave_Click and buttonSearch_Click compare against to
        /// detect that no store is chosen.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            SqlHelper.ComboBox(comboBox1, "stores", "store_id", "name", "-1", "activated = 1 AND deleted = 0 ", " ORDER BY name");
            SqlHelper.ComboBox(cmbSchStores, "stores", "store_id", "name", "-1", "activated = 1 AND deleted = 0 ", " ORDER BY name");
            SqlHelper.ComboBox(cmbStoreDet, "stores", "store_id", "name", "-1", "activated = 1 AND deleted = 0 ", " ORDER BY name");
            
            buttonEdit.Visible = false;
            buttonDelete.Visible = false;
            // invOP must share the form's DataHelper, because buttonSearch_Click and
            // buttonDetail_Click read search results back through invOP.DataHelper.DataTable.
            invOP.DataHelper = DataHelper;
        }
        /// <summary>
        /// Resets the add tab after a save or cancel. Unbinding the three grids makes btnComp_Click
        /// and btnSave_Click ask for fresh loads again. The two Total labels are left empty,
        /// without their caption, until the next file load writes them.
        /// </summary>
        private void LimpiaTabAgrega()
        {
            lblTotPosV.Text = "";
            lblTotNegV.Text = "";
            lblTotalFis.Text = "";
            lblTotInvSis.Text = "";
            dgInvFis.DataSource = null;
            dgInvSis.DataSource = null;
            dgResult.DataSource = null;
            comboBox1.SelectedValue = "-1";
            dateTimePicker1.Value = DateTime.Now;
            invID = -1;
        }
        /// <summary>
        /// Loads the system inventory from the first table of the chosen Excel workbook, adds
        /// Precio and Monto columns and prices each row from the product's default supplier price.
        /// The sheet needs "ID Producto" and "Cantidad" columns, which Compare also reads.
        /// </summary>
        private void btnLoadInvSis_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.DefaultExt = ".csv";
            dlgOpen.Filter = "Archivos de Excel (*.xls)|*.xls";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                string filename = dlgOpen.FileName;
                try
                {
                    string ConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename + ";" +
                    "Extended Properties=Excel 8.0;";
                    System.Data.OleDb.OleDbFactory factory = System.Data.OleDb.OleDbFactory.Instance;
                    System.Data.Common.DbConnection connection = factory.CreateConnection();
                    connection.ConnectionString = ConnectString;
                    connection.Open();
                    // GetSchema("Tables") lists the workbook's sheets; only the first one listed
                    // is read.
                    DataTable table = connection.GetSchema("Tables");
                    string tabla = table.Rows[0]["TABLE_NAME"].ToString();
                    System.Data.Common.DbDataAdapter adaptador = factory.CreateDataAdapter();
                    System.Data.Common.DbCommand comando = factory.CreateCommand();
                    comando.CommandText = "SELECT * FROM [" + tabla + "]";
                    comando.Connection = connection;
                    adaptador.SelectCommand = comando;
                    DataSet Ds = new DataSet();
                    adaptador.Fill(Ds);
                    connection.Close();
                    Ds.Tables[0].Columns.Add("Precio");
                    Ds.Tables[0].Columns.Add("Monto");
                    double total = 0;
                    foreach (DataRow row in Ds.Tables[0].Rows)
                    {
                        string command = "SELECT price FROM supplier_product_price WHERE is_default = 1 AND product_id = " + SqlValue(row["ID Producto"]);
                        object defaultPrice = DataHelper.QueryScalar(command);
                        // A missing or empty default price counts as 0, so the product still shows
                        // but adds nothing to the total. Example: price 12.5 and Cantidad 4 give
                        // Monto 50.
                        row["Precio"] = (defaultPrice == null || defaultPrice.ToString() == "") ? 0 : defaultPrice;
                        double amount = Convert.ToDouble(row["Precio"]) * Convert.ToDouble(row["Cantidad"]);
                        total = total + amount;
                        row["Monto"] = amount;
                    }
                    // btnSave_Click strips the "Total: " prefix again before inserting this
                    // number.
                    lblTotInvSis.Text = "Total: " + total.ToString();
                    dgInvSis.DataSource = Ds.Tables[0];
                }
                catch (Exception Ex)
                {
                    // Any failure while opening, reading or pricing only shows the message and
                    // leaves the grid and total as they were.
                    MessageBox.Show(Ex.Message + "Se produjo un error.");
                }

            }
        }

        /// <summary>
        /// Loads the physical count. It differs from the system load: rows with an empty first cell
        /// are dropped, and the sheet's own Costo, TOTAL and TOTAL M columns are used. Costo keeps
        /// the sheet's value when the product has a default supplier price and becomes 0 when it
        /// has none. The queried price itself is never written.
        /// </summary>
        private void btnLoadInvFis_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.DefaultExt = ".csv";
            dlgOpen.Filter = "Archivos de Excel (*.xls)|*.xls";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                string filename = dlgOpen.FileName;
                try
                {
                    string ConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename + ";" +
                    "Extended Properties=Excel 8.0;";
                    System.Data.OleDb.OleDbFactory factory = System.Data.OleDb.OleDbFactory.Instance;
                    System.Data.Common.DbConnection connection = factory.CreateConnection();
                    connection.ConnectionString = ConnectString;
                    connection.Open();
                    DataTable table = connection.GetSchema("Tables");
                    string tabla = table.Rows[0]["TABLE_NAME"].ToString();
                    System.Data.Common.DbDataAdapter adaptador = factory.CreateDataAdapter();
                    System.Data.Common.DbCommand comando = factory.CreateCommand();
                    comando.CommandText = "SELECT * FROM [" + tabla + "]";
                    comando.Connection = connection;
                    adaptador.SelectCommand = comando;
                    DataSet Ds = new DataSet();
                    adaptador.Fill(Ds);
                    // The copy is the table that is filtered, priced and bound; Ds is not used
                    // after this.
                    DataTable fis = Ds.Tables[0].Copy();
                    connection.Close();
                    // Rows are removed from the end backwards so that deleting one does not shift
                    // the indices still to be visited.
                    for (int i = fis.Rows.Count - 1; i >= 0; i--)
                    {
                        if (fis.Rows[i][0].ToString() == "")
                            fis.Rows.RemoveAt(i);
                    }

                    double total = 0;
                    foreach (DataRow row in fis.Rows)
                    {
                        string command = "SELECT price FROM supplier_product_price WHERE is_default = 1 AND product_id = " + SqlValue(row["ID"]);
                        object defaultPrice = DataHelper.QueryScalar(command);
                        // Example: Costo 8 and TOTAL 3 give TOTAL M 24 when a default price
                        // exists, and 0 when none does.
                        row["Costo"] = (defaultPrice == null || defaultPrice.ToString() == "") ? 0 : row["Costo"];
                        double amount = Convert.ToDouble(row["Costo"]) * Convert.ToDouble(row["TOTAL"]);
                        total = total + amount;
                        row["TOTAL M"] = amount;
                    }
                    dgInvFis.DataSource = fis;
                    lblTotalFis.Text = "Total: " + total;
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message + "Se produjo un error.");
                }
            }
        }

        /// <summary>
        /// Both grids must be loaded first. Compare receives copies, so the bound tables are not
        /// changed; the system table is keyed by "ID Producto" and the physical one by "ID". An
        /// exception during the comparison leaves dgResult as it was and shows no message.
        /// </summary>
        private void btnComp_Click(object sender, EventArgs e)
        {
            if (dgInvFis.DataSource == null)
            {
                MessageBox.Show("Favor de cargar el inventario Fisico.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dgInvSis.DataSource == null)
            {
                MessageBox.Show("Favor de cargar el inventario del sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            try
            {
                DataTable Res = Compare(((DataTable)dgInvSis.DataSource).Copy(), ((DataTable)dgInvFis.DataSource).Copy(), "ID Producto", "ID");
                dgResult.DataSource = Res.Copy();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A store must be chosen and Compare must have filled dgResult. The header insert takes
        /// its four totals from label text, so each label must hold a plain number once "Total: "
        /// is removed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string errores;
            if (comboBox1.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Favor de seleccionar una sucursal origen del Inventario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dgResult.DataSource == null)
            {
                MessageBox.Show("No existen datos comparados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The id is taken from the sequence before the header insert so that every line can
            // carry the same inv_comp_id.
            invID = SqlHelper.NextValue("sq_inventory_comparative");
            string comm = "INSERT INTO inventory_comparative(inv_comp_id,store_id ,inventory_date,inv_total_sis,inv_total_fis,dif_pos,dif_neg ,activated ,updated_by,created_by ,updated,created) ";
            string command = comm + " VALUES(" + invID + "," + comboBox1.SelectedValue + ",'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'" +
                              "," + lblTotInvSis.Text.Replace("Total: ", "") +  "," + lblTotalFis.Text.Replace("Total: ", "") + "," + lblTotPosV.Text + "," + lblTotNegV.Text +
                              ",1," + AppSession.UserId + "," + AppSession.UserId + ",current_timestamp,current_timestamp)";
            if (DataHelper.Query(command))
            {
                errores = "";
                // A failing line insert does not stop the loop; its product id is collected in
                // errores and the remaining lines are still inserted, with the header and the
                // lines that succeeded left in place.
                foreach (DataRow rw in ((DataTable)dgResult.DataSource).Rows)
                {
                    command = "INSERT INTO inventory_comparative_lines(inv_comp_ln_id,inv_comp_id,product_id,qty_invsis,qty_invfis,qty_diference,cost,activated,created_by,updated_by,created,updated) VALUES(" +
                              "NEXTVAL('sq_inventory_comparative_lines')," + invID + "," + SqlValue(rw["Id"]) + "," +
                              SqlValue(rw["Cantidad Inv"]) + "," + SqlValue(rw["Cantidad Fis"]) + "," + SqlValue(rw["Diferencia"]) + "," + SqlValue(rw["Costo"]) + ",1," +
                              AppSession.UserId + "," + AppSession.UserId + ",current_timestamp,current_timestamp)";
                    if(!DataHelper.Query(command))
                        errores += "Error en producto" + rw["Id"].ToString() + "\n";

                }
                // Only a fully successful save clears and hides the add tab; otherwise the tab
                // stays open with its data.
                if (errores == "")
                {
                    MessageBox.Show("Se ha guardado con éxito.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LimpiaTabAgrega();
                    tabControlContent.SelectedTab = tabPageMaster;
                    tabControlContent.TabPages.Remove(tabPageDetail);
                }
                else
                    MessageBox.Show("Error al guardar los datos.\n" + errores, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                

            }
            else
            {
                MessageBox.Show("Error al guardar los datos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Discards the add tab's data and hides it; buttonAdd_Click adds the page back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            LimpiaTabAgrega();
            tabControlContent.SelectedTab = tabPageMaster;
            tabControlContent.TabPages.Remove(tabPageDetail);
        }

        /// <summary>
        /// Adds a condition only for filters the user set: a store other than "-1", and each date
        /// picker whose check box is ticked, formatted as yyyy/MM/dd.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
            if (cmbSchStores.SelectedValue.ToString() != "-1")
                ht.Add("@store_id@", cmbSchStores.SelectedValue.ToString(), "False");
            if (dtpSchDateMin.Checked)
                ht.Add("@inv_date_min@", dtpSchDateMin.Value.ToString("yyyy/MM/dd"), "True");
            if (dtpSchDateMax.Checked)
                ht.Add("@inv_date_max@", dtpSchDateMax.Value.ToString("yyyy/MM/dd"), "True");

            // On success the rows are copied out of invOP.DataHelper into the grid with its column
            // formats; on failure the grid is cleared and the record count set to 0.
            if (invOP.searchInventoryComparative(ht))
            {
                dataGridResult.DataSource = invOP.DataHelper.DataTable.Copy();
                dataGridResult.ColumnHashTable = invOP.DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();
                this.DbRecords = invOP.DataHelper.DataTable.Rows.Count;
                dataGridResult.AllowNewRow = false;
                dataGridResult.VoidEdit = true;
            }
            else
            {
                dataGridResult.DataSource = null;
                this.DbRecords = 0;
            }
        }
        /// <summary>
        /// The add page is removed at load and after save or cancel, so it is added back only when
        /// absent, which keeps a second copy out of the tab control.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!tabControlContent.TabPages.Contains(tabPageDetail))
                tabControlContent.TabPages.Add(tabPageDetail);
            tabControlContent.SelectedTab = tabPageDetail;
        }

        /// <summary>
        /// Shows the first selected saved comparison: header fields come from the selected row,
        /// then its lines are loaded by inv_comp_id. The detail tab's inputs are disabled in the
        /// designer, so they only display values, and btnPrint_Click reads what is written here.
        /// </summary>
        private void buttonDetail_Click(object sender, EventArgs e)
        {
            if (dataGridResult.SelectedDataRows == null || dataGridResult.SelectedDataRows.Count == 0)
            {
                MessageBox.Show("Favor de seleccionar una linea.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!tabControlContent.TabPages.Contains(tabPage1))
                tabControlContent.TabPages.Add(tabPage1);
            tabControlContent.SelectedTab = tabPage1;
            mskkIDet.Text = ((DataRow)dataGridResult.SelectedDataRows[0])["inv_comp_id"].ToString();
            cmbStoreDet.SelectedValue = ((DataRow)dataGridResult.SelectedDataRows[0])["store_id"].ToString();
            // The date is turned into text and parsed back with Convert.ToDateTime, so it relies
            // on the current culture reading its own ToString output.
            dtDateDet.Value = Convert.ToDateTime(((DataRow)dataGridResult.SelectedDataRows[0])["inventory_date"].ToString());
            lblTotalFisDetV.Text = ((DataRow)dataGridResult.SelectedDataRows[0])["inv_total_fis"].ToString();
            lblTotalSisDateV.Text = ((DataRow)dataGridResult.SelectedDataRows[0])["inv_total_sis"].ToString();
            lblTotNegDetV.Text = ((DataRow)dataGridResult.SelectedDataRows[0])["dif_neg"].ToString();
            lblTotPosDetV.Text = ((DataRow)dataGridResult.SelectedDataRows[0])["dif_pos"].ToString();
            
            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
            ht.Add("@inv_comp_id@", mskkIDet.Text, "True");
            if (invOP.searchInventoryComparativelines(ht))
            {
                dataGridView1.DataSource = invOP.DataHelper.DataTable.Copy();
                dataGridView1.ColumnHashTable = invOP.DataHelper.ColumnHashTable;
                dataGridView1.SetColumnFormat();
                dataGridView1.VoidEdit = true;
                dataGridView1.AllowNewRow = false;
            }
            else
            {
                dataGridView1.DataSource = null;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            string printingUser = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'").ToString();
            ht.Add("@user_printing@", printingUser);
            ht.Add("@printing_date@", DateTime.Now.ToString("dd/MMM/yyyy HH:mm"));
            ht.Add("@inv_comp_id@", mskkIDet.Text);
            ht.Add("@store_name@", ((DataRowView)cmbStoreDet.SelectedItem)[1]);
            ht.Add("@inventory_date@", dtDateDet.Value.ToString("dd/MMM/yyyy"));
            ht.Add("@inv_total_sis@", lblTotalSisDateV.Text);
            ht.Add("@inv_total_fis@", lblTotalFisDetV.Text);
            ht.Add("@dif_pos@", lblTotPosDetV.Text);
            ht.Add("@dif_neg@", lblTotNegDetV.Text);

            Pritelor.Next.Collections.Hashtable lineConditions = new Pritelor.Next.Collections.Hashtable();
            lineConditions.Add("@inv_comp_id@", mskkIDet.Text, "False");

            DataTable comparativeLines = null;
            // If no lines are found, comparativeLines stays null and the report is built from the header
            // values alone.
            if (invOP.searchInventoryComparativelines(lineConditions))
                comparativeLines = invOP.DataHelper.DataTable.Copy();

            Cursor = Cursors.WaitCursor;
            Core.Reports.InventoryValueRep invRep = new Core.Reports.InventoryValueRep();
            invRep.DataHelper = DataHelper;
            invRep.PrintInventoryComparative(ht, comparativeLines);
            Pritelor.Suite.Decissions.Report rep = new Pritelor.Suite.Decissions.Report();
            // The report file is loaded only after PrintInventoryComparative has returned.
            rep.LoadFile("InvComparativeReport.html");
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            rep.Print();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Merges two tables into one row per product id holding system quantity, physical
        /// quantity, their difference, a cost and a total, keeps only rows whose difference is not
        /// zero, and sets lblTotPosV and lblTotNegV. First supplies Cantidad and Precio, Second
        /// supplies TOTAL and COSTO. Keys are compared as strings by scanning Ret for each row, so
        /// the work grows with the product of the two row counts.
        /// </summary>
        private DataTable Compare(DataTable First, DataTable Second, string FCJ, string SCJ)
        {
            DataTable Ret = new DataTable();
            Ret.Columns.Add("Id");
            Ret.Columns.Add("Cantidad Inv");
            Ret.Columns.Add("Cantidad Fis");
            Ret.Columns.Add("Diferencia");
            Ret.Columns.Add("Costo");
            Ret.Columns.Add("Total");
            foreach (DataRow rowf in First.Rows)
            {
                bool encontro = false;
                // A system row whose id is already in Ret is skipped, so for a repeated id only
                // the first row's quantity and price count.
                foreach (DataRow rowr in Ret.Rows)
                {
                    if (rowf[FCJ].ToString() == rowr["Id"].ToString())
                    {
                        encontro = true;
                        break;
                    }
                }
                if (!encontro)
                {
                    //Insertar en la tabla                   
                    DataRow row = Ret.NewRow();
                    row["Id"] = rowf[FCJ];
                    row["Cantidad Inv"] = rowf["Cantidad"];
                    row["Cantidad Fis"] = 0;
                    // A product only in the system keeps minus its quantity as the difference;
                    // example: Cantidad 5 gives Diferencia -5.
                    row["Diferencia"] = 0 - Convert.ToDouble(rowf["Cantidad"]);
                    row["Costo"] = rowf["Precio"];
                    Ret.Rows.Add(row);
                }

            }
            // A physical row matching an existing id overwrites Cantidad Fis and recomputes
            // Diferencia as physical minus system, keeping the system price as cost; example:
            // system 5 and TOTAL 7 give 2. A second physical row with the same id overwrites again
            // instead of adding.
            foreach (DataRow rows in Second.Rows)
            {
                bool encontro = false;
                foreach (DataRow rowr in Ret.Rows)
                {
                    if (rows[SCJ].ToString() == rowr["Id"].ToString())
                    {
                        encontro = true;
                        rowr["Cantidad Fis"] = rows["TOTAL"];
                        rowr["Diferencia"] = Convert.ToDouble(rows["TOTAL"]) - Convert.ToDouble(rowr["Cantidad Inv"]);
                        break;
                    }
                }
                // A product counted but absent from the system gets a difference equal to its
                // count and takes its cost from the physical sheet's COSTO column.
                if (!encontro)
                {
                    DataRow row = Ret.NewRow();
                    row["Id"] = rows[SCJ];
                    row["Cantidad Inv"] = 0;
                    row["Cantidad Fis"] = rows["TOTAL"];
                    row["Diferencia"] = Convert.ToDouble(rows["TOTAL"]);
                    row["Costo"] = rows["COSTO"];
                    Ret.Rows.Add(row);
                }
            }
            // Rows go when the difference text is exactly "0"; the doubles are stored through
            // ToString, so an exact zero such as 5 - 5 reads as "0".
            for (int i = Ret.Rows.Count - 1; i >= 0; i--)
                if (Ret.Rows[i]["Diferencia"].ToString() == "0")
                    Ret.Rows.RemoveAt(i);
            double PosTo = 0;
            double NegTo = 0;
            foreach (DataRow row in Ret.Rows)
            {
                // Total is difference times cost; example: -2 at cost 10 adds -20 to NegTo, and 3
                // at cost 4 adds 12 to PosTo. A total of exactly 0, as with a cost of 0, goes to
                // NegTo.
                double total = Convert.ToDouble(row["Diferencia"]) * Convert.ToDouble(row["Costo"]);
                row["Total"] = total;
                if (total > 0)
                    PosTo += total;
                else
                    NegTo += total;
            }
            // btnSave_Click stores these two label texts as dif_neg and dif_pos.
            lblTotNegV.Text = NegTo.ToString();
            lblTotPosV.Text = PosTo.ToString();
            return Ret;
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any quote inside; null becomes two quotes
        /// with nothing between them, since Convert.ToString returns an empty string for null.
        /// </summary>
        private static string SqlValue(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// The add and detail pages start hidden; buttonAdd_Click and buttonDetail_Click add them
        /// back when needed.
        /// </summary>
        private void StockVSreal_Load(object sender, EventArgs e)
        {
            tabControlContent.TabPages.Remove(tabPageDetail);
            tabControlContent.TabPages.Remove(tabPage1);
        }

        

    }

}
