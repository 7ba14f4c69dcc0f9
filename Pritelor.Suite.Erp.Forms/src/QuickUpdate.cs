/*
 * Fills payment rows in a grid from the database and loads commercial conditions for editing.
 * Typing a value such as "A-12" into the first grid column looks up the matching tbl_condomino
 * record, its balance and its five latest payments in tbl_movimientos_agua, and proposes the next
 * monthly payment concept. The search button loads conditions through supOp, binds them into
 * dtConditions and adds customer and service combo columns. Every query result is read back from
 * DataHelper.DataTable, so each step must read what it needs before the next query replaces it.
 */
using System; 
using System.Data; 
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class QuickUpdate : TemplateForm2
    {
        /// <summary>
        /// Shares this form's DataHelper once InitializeControls runs, so its search results are
        /// read from DataHelper afterwards.
        /// </summary>
        public SupplierOperation supOp = new SupplierOperation();
        /// <summary>
        /// Holds the rows bound to the grid after a search; buttonSearch_Click appends the second
        /// query's rows to it.
        /// </summary>
        public DataTable dtConditions = new DataTable();

        public QuickUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup first so DataHelper and dataGridResult exist before they are wired
        /// here.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // buttonSearch_Click calls supOp and then reads DataHelper.DataTable, which relies on
            // both using this same helper.
            supOp.DataHelper = this.DataHelper;

            this.dataGridResult.CellValueChanged += new DataGridViewCellEventHandler(dataGridResult_CellValueChanged);
            // With a handler attached, grid data errors, such as a combo value missing from its
            // list, show no default dialog.
            this.dataGridResult.DataError += new DataGridViewDataErrorEventHandler(dataGridResult_DataError);
            // Leaves a trailing new-entry row, which is why buttonAdd_Click stops one row short.
            this.dataGridResult.AllowNewRow = true;

            this.buttonRefresh_Click(null, null);
            // The default payment concept takes its month name from this date.
            this.dteDate.Value = DateTime.Today;
        }

        private void dataGridResult_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {            
        }

        /// <summary>
        /// Fires for any edited cell, but only edits to column 0 trigger the lookup.
        /// </summary>
        void dataGridResult_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure here, such as input without a '-' or a missing column, is swallowed and
            // leaves the row partly or entirely unfilled.
            try
            {                
                if (e.ColumnIndex == 0)
                {
                    // "A-12" splits into "A" and "12"; with no '-', arreglo[1] throws and the
                    // catch ends the handler.
                    string[] arreglo = dataGridResult.Rows[e.RowIndex].Cells["buscar"].Value.ToString().Split('-');
                    // Doubling single quotes keeps the value inside the SQL string literal.
                    string manzana = arreglo[0].Replace("'", "''");
                    string lote = arreglo[1].Replace("'", "''");


                    DataHelper.Query("select cve_condomino,manzana,lote,nombre1,email,misiones_direccion from tbl_condomino where manzana='"+manzana+"' and lote='"+lote+"' ");
                    DataTable dt = new System.Data.DataTable();
                    string email="";

                    // When no record matches, no other cell of the row is changed.
                    if (DataHelper.Next())
                    {
                        dt = DataHelper.DataTable;
                        string cve_condomino = dt.Rows[0]["cve_condomino"].ToString();
                        email=dt.Rows[0]["email"].ToString();
                        // Default concept: the picker's month name in the current culture,
                        // upper-cased, plus today's year; it is kept when no earlier payment
                        // matches below.
                        string concepto = "PAGO MENSUALIDAD "+this.dteDate.Value.ToString("MMMM").ToUpper()+" "+DateTime.Today.ToString("yyyy");


                        // Balance is total charges minus total payments; COALESCE turns an empty
                        // history into 0, so the conversion below gets a number.
                        DataHelper.Query("SELECT COALESCE(sum(cargo),0)- COALESCE(sum(abono),0) as saldo from tbl_movimientos_agua where cve_condomino= " + cve_condomino);
                        double saldo = Convert.ToDouble(DataHelper.DataTable.Rows[0]["saldo"]);

                        // Only rows with a payment amount count, newest first, at most five.
                        DataHelper.Query("SELECT TOP 5 COALESCE(mov_id,0) as movid,concepto,no_de_cheque,fecha from tbl_movimientos_agua where abono is not null AND cve_condomino=" + cve_condomino + " order by fecha desc");

                        DataTable lastPayments = DataHelper.DataTable;

                        
                        // Walks from the oldest of the five to the newest, so the referencia,
                        // concepto_ant and concept left after the loop come from the newest
                        // payment.
                        for (int i = lastPayments.Rows.Count - 1; i >= 0; i--)
                        {                           
                            dataGridResult.Rows[e.RowIndex].Cells["referencia"].Value =lastPayments.Rows[i]["no_de_cheque"];
                            dataGridResult.Rows[e.RowIndex].Cells["concepto_ant"].Value = lastPayments.Rows[i]["concepto"];

                            // Each check maps a payment month to the following month with today's
                            // year; e.g. "PAGO MENSUALIDAD MARZO" contains "MAR" and "PAGO",
                            // giving "PAGO MENSUALIDAD ABRIL" plus the year. When several checks
                            // match one concept, the last one wins.
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("ENE") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD FEBRERO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("FEB") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD MARZO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("MAR") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD ABRIL " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("ABR") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD MAYO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("MAY") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD JUNIO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("JUN") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD JULIO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("JUL") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD AGOSTO " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("AGOSTO") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD SEPTIEMBRE " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("SEPT") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD OCTUBRE " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("OCT") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD NOVIEMBRE " + DateTime.Today.Year;
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("NOV") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD DICIEMBRE " + DateTime.Today.Year;
                            // December wraps to ENERO but still takes today's year.
                            if (lastPayments.Rows[i]["concepto"].ToString().Contains("DIC") & lastPayments.Rows[i]["concepto"].ToString().Contains("PAGO")) concepto = "PAGO MENSUALIDAD ENERO " + DateTime.Today.Year;

                        }

                        
                        // Writes the looked-up values into the edited row; the grid must have
                        // columns with these names.
                        dataGridResult.Rows[e.RowIndex].Cells["fecha"].Value = this.dteDate.Value;
                        dataGridResult.Rows[e.RowIndex].Cells["concepto"].Value =concepto;
                        dataGridResult.Rows[e.RowIndex].Cells["nombre1"].Value = dt.Rows[0]["nombre1"];
                        dataGridResult.Rows[e.RowIndex].Cells["cve_condomino"].Value = cve_condomino;
                        dataGridResult.Rows[e.RowIndex].Cells["saldo"].Value = saldo;
                        dataGridResult.Rows[e.RowIndex].Cells["email"].Value = email;
                        dataGridResult.Rows[e.RowIndex].Cells["direccion"].Value = dt.Rows[0]["misiones_direccion"];
                    }

                }
                }
            catch
            {
            }

        }

        private void dataGridResult_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            
            }
        

        private void QuickUpdate_Load(object sender, EventArgs e)
        {

        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
        }
        
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Count-1 skips the trailing new-entry row.
            for (int i = 0; i < dataGridResult.Rows.Count-1; i++)
            {

                // A row with no customer or with customer value "0" stops the loop at the first
                // such row, after the message.
                if (dataGridResult.Rows[i].Cells["custname"].Value == null || dataGridResult.Rows[i].Cells["custname"].Value.ToString() == "0")
                {
                    MessageBox.Show("Favor de seleccionar Cliente");
                    return;
                }
      
            }                       
        }

        /// <summary>
        /// Reads one grouped row: saldo is the sum over the union of both tables, amount comes from
        /// the tbl_efevo row with id 1.
        /// </summary>
        private void GetSaldo()
        {
            DataHelper.Query("SELECT COALESCE(SUM(saldo),0) AS saldo,e.amount  FROM  ( " +
                        "	SELECT COALESCE(SUM(abono),0)- COALESCE(sum(cargo),0) AS saldo FROM tbl_ingresos_egresos" +
                        "	UNION " +
                        "	SELECT COALESCE(SUM(abono),0) AS saldo FROM tbl_movimientos_agua " +
                        "  ) temp LEFT JOIN tbl_efevo AS e ON id=1 GROUP BY e.amount");

            if (DataHelper.Next())
            {
                txtEfevo.Text = Convert.ToDouble(DataHelper.FieldValue("amount")).ToString("c");
                // Bank figure is the total minus amount; e.g. saldo 1500 and amount 400 show 1100,
                // all formatted as currency in the current culture.
                txtBank.Text = Convert.ToDouble(Convert.ToDouble(DataHelper.FieldValue("saldo")) - Convert.ToDouble(DataHelper.FieldValue("amount"))).ToString("c");
                txtTotal.Text = Convert.ToDouble(DataHelper.FieldValue("saldo")).ToString("c");
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {

            // Only the first selected row is removed, and only after the user confirms.
            if (dataGridResult.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Esta seguro que desea borrar el registro seleccionado", "Borrar Registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    dataGridResult.Rows.RemoveAt(dataGridResult.SelectedRows[0].Index);
                    
                }
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {

            Hashtable parameters = new Hashtable();
            // The first search carries this extra parameter; the second one below runs without it.
            parameters.Add("@zero@", "0", "False");
            supOp.SearchCommercialConditions(parameters);

            // The helper reports success with this message; on any other message the grid is left
            // untouched.
            if (DataHelper.exception.Message == "No Exception")
            {
                try
                {
                    // Drops the combo columns added by an earlier search so a repeated search does
                    // not add them twice; on the first search the removal throws and is ignored.
                    dataGridResult.Columns.Remove("custname");
                    dataGridResult.Columns.Remove("servtype");
                }
                catch
                {

                }

                // Binding first lets SetColumnFormat work on the columns generated from the
                // result.
                dtConditions = DataHelper.DataTable;
                this.dataGridResult.DataSource = dtConditions;
                this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();

                DataGridViewComboBoxColumn cboCustName = new DataGridViewComboBoxColumn();
                cboCustName.HeaderText = "Cliente";
                cboCustName.Name = "custname";
                // Only customers with activated '1' and deleted not '1' appear in the combo.
                DataHelper.Query("select * from customers where activated='1' and deleted<>'1' ");
                cboCustName.DisplayMember = "name";
                cboCustName.Width = 120;
                cboCustName.ValueMember = "customer_id";
                cboCustName.DataSource = DataHelper.DataTable;

                DataGridViewComboBoxColumn cboServType = new DataGridViewComboBoxColumn();
                cboServType.HeaderText = "Servicio";
                cboServType.Name = "servtype";
                DataHelper.Query("select * from service_type");
                cboServType.DisplayMember = "name";
                cboServType.Width = 120;
                cboServType.ValueMember = "service_type_id";
                cboServType.DataSource = DataHelper.DataTable;

                dataGridResult.Columns.Insert(5, cboCustName);
                // Index 8 is counted after the customer column was inserted at 5.
                dataGridResult.Columns.Insert(8, cboServType);

                parameters.Remove("@zero@");
                // The second search runs without the extra parameter, and its rows are copied into
                // the already bound table.
                supOp.SearchCommercialConditions(parameters);
                if (DataHelper.Next())
                {
                    // Loops over every row of the result from index 0, independent of where Next
                    // left the cursor.
                    for (int k = 0; k < DataHelper.DataTable.Rows.Count; k++)
                    {
                        DataRow conditionRow = dtConditions.NewRow();

                        // Bucle para tener en cuenta sólo las columnas origing de la tabla destino
                        for (int j = 0; j < dtConditions.Columns.Count; j++)
                        {
                            // Copies by column position; a value that does not fit its target
                            // column is skipped, leaving that field at its default.
                            try
                            {
                                conditionRow[j] = (DataHelper.DataTable.Rows[k][j]);
                            }
                            catch
                            {

                            }
                        }
                        // Finalmente, se añade esa nueva línea a la segunda tabla
                        dtConditions.Rows.Add(conditionRow);
                        // Relies on grid row k showing the row just added, then sets the combo
                        // values from customer_id and service_type.
                        dataGridResult.Rows[k].Cells["custname"].Value = DataHelper.DataTable.Rows[k]["customer_id"];
                        dataGridResult.Rows[k].Cells["servtype"].Value = DataHelper.DataTable.Rows[k]["service_type"];
                    }
                }

            }
        }
    }
}
