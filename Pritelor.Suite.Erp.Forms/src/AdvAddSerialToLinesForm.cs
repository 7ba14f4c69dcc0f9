/*
 * Attaches serial numbers to one document line, one unit per serial, and hands each to a parent
 * form through AddSerialLine. The caller sets the line's properties and a parent form, then shows
 * the form. In the single-serial entry, Enter or Guardar runs SimpleModeSave, which counts
 * QtyDelivered down until it reads "0". SerialToGetOut chooses the path: the issue path requires a
 * matching stock row and uses ParentOutStdFrm, while the receipt path edits or creates the serial
 * and uses ParentInStdFrm. With ShowComplexMode set, Load binds the grid to the DataHelper's
 * current table and reticks rows listed in SerialHash. SaveSerialInfo turns ticked rows into
 * invoice text and writes the ids back to SerialHash.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Summary description for AdvAddSerialToLinesForm.
	/// </summary>
	public class AdvAddSerialToLinesForm : Form {
		private Label	lblAdmnProductDetail;
		private Label	lblAdmnSerialNumber;
		private Pritelor.Next.Windows.Forms.MaskedTextBox	mskTxtSerialNumber;
		private Button btnMultiMode;
		private Button btnMultiModeCancel;
		private Button btnMultiModeSave;
		private Button btnSimpleMode;
		private Button btnSimpleModeCancel;
		private Button btnSimpleModeSave;
		private Panel panelSimpleMode;
		private Panel panelMultiMode;
		private GroupBox separator3;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetail;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle13;
		private DataGridTableStyle dataGridTableStyle12;
		private DataGridTableStyle dataGridTableStyle11;
		private DataGridTableStyle dataGridTableStyle10;
		private DataGridTableStyle dataGridTableStyle9;
		private DataGridTableStyle dataGridTableStyle8;
		private DataGridTableStyle dataGridTableStyle7;
		private DataGridTableStyle dataGridTableStyle6;
		private DataGridTableStyle dataGridTableStyle5;
		private DataGridTableStyle dataGridTableStyle4;
		private DataGridTableStyle dataGridTableStyle3;
		private DataGridTableStyle dataGridTableStyle2;
		private DataGridTableStyle dataGridTableStyle1;
		private Panel panelMultiModeGrid;
		private Label	lblQty;
		private Label	lblName;
		private Label	lblCode;
		private Label	lblId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox	mskTxtQty;
		private Pritelor.Next.Windows.Forms.MaskedTextBox	mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox	mskTxtName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox	mskTxtId;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set only through the write-only property below. The issue path of SimpleModeSave and
		/// every ticked row in MultiModeSave dereference it, so it must be assigned before either
		/// runs.
		/// </summary>
		private AdvOutStdForm	parentOutStdFrm;
		public AdvOutStdForm ParentOutStdFrm {
			set { parentOutStdFrm = value; }
		}

		/// <summary>
		/// Used only on the receipt path of SimpleModeSave, so it must be assigned whenever
		/// SerialToGetOut is false.
		/// </summary>
		private AdvInStdForm	parentInStdFrm;
		public AdvInStdForm ParentInStdFrm {
			set { parentInStdFrm = value; }
		}
		
		/// <summary>
		/// One helper shared by the whole form. It runs the stock queries, is handed to
		/// InventoryOperation, Serial and SqlHelper, and its current DataTable becomes the grid's
		/// source.
		/// </summary>
		private Pritelor.Api.Database.DataHelper	dataHelper;
		public Pritelor.Api.Database.DataHelper DataHelper {
			get { return dataHelper; }
			set { dataHelper = value; }
		}

		/// <summary>
		/// Holds the serial found or created by the last SimpleModeSave. Every failure resets it to
		/// "".
		/// </summary>
		private string	serialID	= "";
		public string SerialID {
			get { return serialID; }
			set { serialID = value; }
		}
		
		private string	inoutlnID	= "";
		public string InoutlnID {
			get { return inoutlnID; }
			set { inoutlnID = value; }
		}

		private	string	productID	= "";
		public	string  ProductID {
			get { return productID; }
			set { productID = value; }
		}

		/// <summary>
		/// Kept as text. SimpleModeSave decrements it through float, and MultiModeSave and
		/// SaveSerialInfo parse it as double, so it must hold a number before any of them run.
		/// </summary>
		private	string	qtyDelivered	= "";
		public	string  QtyDelivered {
			get { return qtyDelivered; }
			set { qtyDelivered = value; }
		}

		/// <summary>
		/// Warehouse, condition, status and location are always part of the issue-path filter.
		/// Unlike cost, currency and expiration, an empty value here is not skipped and matches
		/// only rows whose column equals ''.
		/// </summary>
		private	string	wrhsID	= "";
		public	string  WrhsID {
			get { return wrhsID; }
			set { wrhsID = value; }
		}

		private	string	conditionID	= "";
		public	string  ConditionID {
			get { return conditionID; }
			set { conditionID = value; }
		}

		private	string	locationID	= "";
		public	string  LocationID {
			get { return locationID; }
			set { locationID = value; }
		}

		private	string	prodStatusID	= "";
		public	string  ProdStatusID {
			get { return prodStatusID; }
			set { prodStatusID = value; }
		}

		private	string	expirationDate	= "";
		public	string  ExpirationDate {
			get { return expirationDate; }
			set { expirationDate = value; }
		}

		private	string	unitaryCost	= "";
		public	string  UnitaryCost {
			get { return unitaryCost; }
			set { unitaryCost = value; }
		}

		private	string	currencyID	= "";
		public	string  CurrencyID {
			get { return currencyID; }
			set { currencyID = value; }
		}

		/// <summary>
		/// Set by SearchSerialNumbers during a complex-mode load. MultiModeSave and SaveSerialInfo
		/// read it, so they depend on that load having run.
		/// </summary>
		private DataTable DataTable;

		/// <summary>
		/// Used only in Load for the product code and name. SimpleModeSave declares a local of the
		/// same name, which hides this field there.
		/// </summary>
		private InventoryOperation invOp = new InventoryOperation();

		/// <summary>
		/// True by default, so Load binds the grid list unless the caller turns it off.
		/// </summary>
		private bool showComplexMode = true;
		public bool ShowComplexMode {
			get	{ return showComplexMode; }
			set	{ showComplexMode = value; }
		}

		/// <summary>
		/// True by default, which selects the issue path that requires an existing stock row.
		/// </summary>
		private bool serialToGetOut = true;
		public bool SerialToGetOut {
			get	{ return serialToGetOut; }
			set	{ serialToGetOut = value; }
		}

		/// <summary>
		/// Characters per invoice text line used by SaveSerialInfo when it wraps serials. It is 0
		/// until the caller sets it.
		/// </summary>
		private int invoiceSerialCols = 0;
		public int InvoiceSerialCols {
			get	{ return invoiceSerialCols; }
			set	{ invoiceSerialCols = value; }
		}

		/// <summary>
		/// Works as input and output. Load reads "ids" to retick rows, and SaveSerialInfo clears
		/// the table and refills "ids", "serials" and "lines".
		/// </summary>
		private System.Collections.Hashtable	serialHash = new System.Collections.Hashtable();
		public System.Collections.Hashtable SerialHash {
			get	{ return serialHash; }
			set	{ serialHash = value; }
		}

		private Panel panelMultiModeButtons;
		private Panel panelMultiModeProductData;
		private Panel panelMultiModeHeader;
		private DataGridTableStyle dataGridTableStyle15;

		/// <summary>
		/// Only builds the controls. The properties must be set after construction and before the
		/// form is shown, because Load reads them.
		/// </summary>
		public AdvAddSerialToLinesForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private static string SqlValue(string value) {
			// Doubles each single quote so the value can sit inside a '...' SQL literal. Null is
			// passed through unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

		private void SimpleModeSave() {
			if	(this.SerialToGetOut) {
				
				InventoryOperation invOp;
				string		sql;

				invOp = new InventoryOperation();
				invOp.DataHelper = this.DataHelper;
				// Looks up the typed serial number; null means no serial with that number exists.
				this.SerialID = invOp.GetSerialID(this.mskTxtSerialNumber.Text);
				
				if	(this.SerialID == null) {
					this.SerialID = "";
					MessageBox.Show("No hay un Número Serial que tenga la caracteristicas especidicadas en el inventario, por favor verifique si el Número Serial deseado existe o si se encuentra registrado en el sistema con otras caracteristicas.");
				}
				else {

					// For an issue, the serial must sit on a stock row that matches this line's
					// warehouse, product, condition, status and location. Knowing the serial
					// number alone is not enough.
					sql = "SELECT serial_id FROM stock_lines WHERE wrhs_id = '" + SqlValue(this.WrhsID) +
						"' AND product_id = '" + SqlValue(this.ProductID) +
						"' AND condition_id = '" + SqlValue(this.ConditionID) + 
						"' AND prod_status_id = '" + SqlValue(this.ProdStatusID) +
						"' AND loctn_id = '" + SqlValue(this.LocationID) + 
						"' AND serial_id = '" + SqlValue(this.SerialID) + "' ";

					// Cost, currency and expiration narrow the match only when the caller set
					// them. An empty string means the query does not filter on that column.
					if	(this.UnitaryCost != "") {
						sql = sql + " AND unitary_cost = '" + SqlValue(this.UnitaryCost) + "'";
					}

					if	(this.CurrencyID != "") {
						sql = sql + " AND currency_id = '" + SqlValue(this.CurrencyID) + "'";
					}

					if	(this.ExpirationDate != "") {
						sql = sql + " AND expiration_date = '" + SqlValue(this.ExpirationDate) + "'";
					}
				
					// Only whether a row comes back matters. Next returning true means at least
					// one stock row matches, and its columns are not read.
					this.DataHelper.Query(sql);
					if	(this.DataHelper.Next()) {
						// When AddSerialLine fails, QtyDelivered is left unchanged, so the same
						// unit can be tried again.
						if	(parentOutStdFrm.AddSerialLine(this.InoutlnID, this.SerialID)) {
							// One serial now covers one unit of the line. The count is kept as
							// text and round-tripped through float, so "3" becomes "2". Reaching
							// exactly "0" ends the dialog with OK.
							this.QtyDelivered = Convert.ToString(Convert.ToSingle(this.QtyDelivered) - 1);
							// Compared as text, so only a count that converts back to exactly "0"
							// closes the dialog.
							if	(this.QtyDelivered == "0") {
								MessageBox.Show("Ya no hay mas articulos disponibles en la linea, a los cuales agregarles un Número Serial..", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
								this.DialogResult = DialogResult.OK;
							}
							// Clearing and refocusing the box lets the user scan the next serial
							// right away.
							this.mskTxtSerialNumber.Text = "";
							this.mskTxtSerialNumber.Focus();
						}else{
							string msg = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente." ;
							MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else {

						// Reached when the serial exists but sits on no stock row with these
						// characteristics.
						MessageBox.Show("No hay un Número Serial que tenga la características especificadas en el inventario, por favor verifique si el Número Serial deseado existe o si se encuentra registrado en el sistema con otras caracteristicas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

					}
				}
			}else	{

				// Receipt path: the serial need not be in stock. An existing serial with the typed
				// number is reused, and otherwise a new one is created from the text.
				InventoryOperation invOp;

				invOp = new InventoryOperation();
				invOp.DataHelper = this.DataHelper;
				this.SerialID = invOp.GetSerialID(this.mskTxtSerialNumber.Text);

				/*Sino existe un serial en el sistema con las mismas caracteristicas 
				 * entonce se crea uno nuevo con la informacion que existe en el maskedEdit*/
				
				if	(this.SerialID == null) {
					// Null is turned into "" so a single test below decides between updating a
					// known serial and creating a new one.
					this.SerialID = "";
				}

				if	(this.SerialID != "") {
					/* Checar que el serial no se haya agregado en el inventario */
					object result = this.DataHelper.QueryScalar("SELECT stockln_id FROM stock_lines WHERE serial_id = '" + SqlValue(this.SerialID) + "' AND quantity != '0'");
					// QueryScalar gives null when no row matches. A row means the serial already
					// sits in stock with a quantity other than the text '0', so it cannot be
					// received again.
					if (result != null) {
						this.SerialID = "";
						MessageBox.Show("Ya hay un número serial con las caracteristicas especidicadas en el inventario.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// Edit receives only the id, product, status and deleted flag. The stored
					// serial number text is not changed.
					Pritelor.Next.Collections.Hashtable serialParams = new Pritelor.Next.Collections.Hashtable();
					Serial serial = new Serial();
					serial.DataHelper = this.DataHelper;
					/* Update el serial que ya existe en el sistema */
					serialParams.Add("@serial_id@",	this.SerialID, "True");
					serialParams.Add("@product_id@",	this.ProductID, "True");
					serialParams.Add("@serialnum_status_id@",	"0", "True");
					serialParams.Add("@deleted@",	"0", "True");

					// Reusing an existing serial rebinds it to this product and resets its status
					// and deleted flag to 0.
					if	(!serial.Edit(serialParams))	{
						this.SerialID = "";
						MessageBox.Show("Hubo problemas agregando el serial.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}else {
					// No serial with this number exists, so one is created under a fresh sequence
					// id.
					SqlHelper sqlHelper = new SqlHelper();
					sqlHelper.DataHelper = this.DataHelper;
					// The id is taken from the sequence before the insert because the same value
					// is then passed to AddSerialLine.
					this.SerialID = Convert.ToString(sqlHelper.NextValue("sq_serial_numbers"));

					Pritelor.Next.Collections.Hashtable serialParams = new Pritelor.Next.Collections.Hashtable();
					Serial serial = new Serial();
					serial.DataHelper = this.DataHelper;
					serialParams.Add("@serial_id@",	this.SerialID, "True");
					// The typed text is stored as the serial number just as entered.
					serialParams.Add("@serial_number@",	this.mskTxtSerialNumber.Text, "True");
					serialParams.Add("@product_id@",	this.ProductID, "True");
					serialParams.Add("@created_by@",	"null", "False");
					serialParams.Add("@updated_by@",	"null", "False");
					serialParams.Add("@serialnum_status_id@",	"0", "True");

					if	(!serial.Add(serialParams))	{
						this.SerialID = "";
						MessageBox.Show("Hubo problemas agregando el serial.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				// The serial is attached to the line only after it has been saved. Every failure
				// above returns with SerialID set to "", so a failed save never attaches a stale
				// id.
				if	(parentInStdFrm.AddSerialLine(this.InoutlnID, this.SerialID)) {
					// Same countdown as the issue path. Each attached serial takes one unit, and
					// "0" ends the dialog with OK.
					this.QtyDelivered = Convert.ToString(Convert.ToSingle(this.QtyDelivered) - 1);
					if	(this.QtyDelivered == "0") {
						MessageBox.Show("Ya no hay mas articulos disponibles en la linea, a los cuales agregarles un Número Serial..", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.DialogResult = DialogResult.OK;
					}
					this.mskTxtSerialNumber.Text = "";
					this.mskTxtSerialNumber.Focus();
				}else{
					string msg = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente." ;
					MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void MultiModeSave()	{
			// With an empty table, nothing is checked or attached and the dialog still returns OK.
			if	(this.DataTable.Rows.Count > 0)	{
				int x = 0;
				double pickedCount = 0;
				for	(x = 0; x < this.DataTable.Rows.Count; x++)
				{
					// "1" is the checkbox column's TrueValue, so only ticked rows count.
					if	(this.DataTable.Rows[x]["picked"].ToString() == "1")	{
						pickedCount++;
					}
				}

				// The number of ticked rows may not exceed the line's delivered quantity. Nothing
				// is attached when it does.
				if	(pickedCount > Convert.ToDouble(this.qtyDelivered))	{
					MessageBox.Show("La cantidad de seriales seleccionados no puede ser mayor a '" + this.qtyDelivered + "' ya que esa es la cantidad definida como entregada, en la orden de salida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				for	(x = 0; x < this.DataTable.Rows.Count; x++)	{
					if	(this.DataTable.Rows[x]["picked"].ToString() == "1")	{
						this.parentOutStdFrm.AddSerialLine(inoutlnID, this.DataTable.Rows[x]["serial_id"].ToString());
					}
				}
			}
			this.DialogResult = DialogResult.OK;
		}

		private void SearchSerialNumbers()	{
			// The grid binds to whatever table the DataHelper currently holds, so the serial query
			// must run before the form loads. That table must contain the picked, serial_id,
			// serial_number and loctn_id columns. For a missing one, IndexOf returns -1 and
			// RemoveAt throws.
			this.DataTable = this.DataHelper.DataTable;
			this.dgdDetail.DataSource = this.DataTable;
 
			// AllowNull false keeps each cell two-state, storing only the "1" or "0" set below.
			DataGridBoolColumn boolColumn = new DataGridBoolColumn();
			boolColumn.Width = 65;
			boolColumn.HeaderText = "Seleccione";
			boolColumn.MappingName = "picked";
			boolColumn.FalseValue = "0";
			boolColumn.TrueValue = "1";
			boolColumn.AllowNull = false;

			// The plain picked column is replaced by a checkbox column at position 0 that stores
			// "1" or "0". Other code tests for exactly "1".
			int idx = this.dgdDetail.TableStyles[0].GridColumnStyles.IndexOf(this.dgdDetail.TableStyles[0].GridColumnStyles["picked"]);
			this.dgdDetail.TableStyles[0].GridColumnStyles.RemoveAt(idx);
			this.dgdDetail.InsertColumnAt(boolColumn, 0);
			// Renames the visible headers only. The mapping names used elsewhere stay as they are.
			this.dgdDetail.SetColumnName("loctn_code",		"Localización");
			this.dgdDetail.SetColumnName("serial_number",	"Num. Serial");



			// serial_id and loctn_id stay in the table for saving but are hidden from the user.
			int serialIdColumn = this.dgdDetail.TableStyles[0].GridColumnStyles.IndexOf(this.dgdDetail.TableStyles[0].GridColumnStyles["serial_id"]);
			// Each index is looked up right before its RemoveAt, because every removal shifts the
			// positions of later columns.
			this.dgdDetail.TableStyles[0].GridColumnStyles.RemoveAt(serialIdColumn);

			int locationIdColumn = this.dgdDetail.TableStyles[0].GridColumnStyles.IndexOf(this.dgdDetail.TableStyles[0].GridColumnStyles["loctn_id"]);
			this.dgdDetail.TableStyles[0].GridColumnStyles.RemoveAt(locationIdColumn);

		}

		/// <summary>
		/// Builds the invoice text for the ticked serials, wrapped to InvoiceSerialCols characters
		/// per line. The result goes into SerialHash under "ids", "serials" and "lines", and the
		/// form then closes.
		/// </summary>
		private void SaveSerialInfo() {


			/* Contabilizar las lineas seleccionadas */
			int	line = 0;
			// Kept as a double so it compares directly with the parsed delivered quantity.
			double numChecks = 0;
			for	(line = 0; line < this.DataTable.Rows.Count; line++) {
				if	(this.DataTable.Rows[line]["picked"].ToString() == "1")
				{
					numChecks++;
				}
			}

			/* Checar que el numero de seriales seleccionados no sea mayor
			 * a la cantidad entregada */
			if	(numChecks > Convert.ToDouble(this.qtyDelivered)) {
				MessageBox.Show("La cantidad de seriales seleccionados no puede ser mayor a '" + this.qtyDelivered + "',\nya que esa es la cantidad que se va a Facturar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string serials = "";
			string serialsToMark = "";
			string serialId = "";
			bool firstTimeIdConcatenation = true;
			bool concatenate = false;
			// cols is the number of characters still free on the current text line, and lines
			// counts the lines started so far, beginning at 1.
			int cols = this.InvoiceSerialCols;
			int lines = 1;
	
			this.SerialHash.Clear();

			if (this.DataTable.Rows.Count > 0) {
				// A first row with serial_id "-1" suppresses the "Serial(es): " prefix. Otherwise
				// the prefix uses up part of the first line. For example, with 40 columns, the
				// 12-character prefix leaves 28.
				if (this.DataTable.Rows[0]["serial_id"].ToString() != "-1") {
					serials = "Serial(es): ";
					cols = cols - serials.Length;
				}
			}


			for (int rowIndex = 0; rowIndex < this.DataTable.Rows.Count; rowIndex++) {
				if (this.DataTable.Rows[rowIndex]["picked"].ToString() == "1") {
					serialId = this.DataTable.Rows[rowIndex]["serial_number"].ToString();

					concatenate = false;

					// The serial and its comma exactly fill what is left, or it is too long even
					// for a fresh line. Either way it is written with ",\n" and a new line starts.
					// For example, 28 free characters and a 27-character serial give 28, so the
					// line closes and cols goes back to 40.
					if (serialId.Length + 1 == cols || (serialId.Length + 1 > cols && cols == this.InvoiceSerialCols)) {
						serials = serials + serialId + ",\n";
						cols = this.InvoiceSerialCols;
						lines = lines + 1;
						concatenate = true;
					}else if (serialId.Length + 1 < cols) {
						serials = serials + serialId + ",";
						cols = cols - (serialId.Length + 1);
						concatenate = true;
					}else if (serialId.Length + 1 > cols) {
						serials = serials + "\n";
						cols = this.InvoiceSerialCols;
						rowIndex = rowIndex - 1;
						lines = lines + 1;
					}

					// Ids are collected only when the serial was written to the text, so "ids" and
					// "serials" list the same rows in the same order.
					if (concatenate) {
						if (firstTimeIdConcatenation) {
							serialsToMark = this.DataTable.Rows[rowIndex]["serial_id"].ToString();
							firstTimeIdConcatenation = false;
						}else{
							serialsToMark = serialsToMark + "," + this.DataTable.Rows[rowIndex]["serial_id"].ToString();
						}
					}
				}
			}

			if (serials.Length > 0) {
				// Drops the trailing separator left by the last serial.
				serials = serials.Substring(0, serials.Length - 1);
			}else{
				// Reached only when no prefix was written and no row was ticked, so no lines are
				// reported.
				serials = "";
				lines = 0;
			}

			// With nothing ticked, SerialHash stays empty after the Clear above, which the load
			// code reads as no preselection.
			if (serialsToMark != "") {
				this.serialHash.Add("ids", serialsToMark);
				this.serialHash.Add("serials", serials);
				// Stored as a boxed int, unlike the two string entries.
				this.serialHash.Add("lines", lines);
			}

			// Close sets no DialogResult here, so a caller using ShowDialog receives Cancel,
			// unlike the other exits, which set OK.
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvAddSerialToLinesForm));
			this.mskTxtSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnSerialNumber = new System.Windows.Forms.Label();
			this.btnSimpleModeCancel = new System.Windows.Forms.Button();
			this.btnSimpleModeSave = new System.Windows.Forms.Button();
			this.btnMultiMode = new System.Windows.Forms.Button();
			this.panelSimpleMode = new System.Windows.Forms.Panel();
			this.panelMultiMode = new System.Windows.Forms.Panel();
			this.panelMultiModeGrid = new System.Windows.Forms.Panel();
			this.dgdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.panelMultiModeProductData = new System.Windows.Forms.Panel();
			this.mskTxtQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblQty = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblId = new System.Windows.Forms.Label();
			this.panelMultiModeHeader = new System.Windows.Forms.Panel();
			this.lblAdmnProductDetail = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.panelMultiModeButtons = new System.Windows.Forms.Panel();
			this.btnSimpleMode = new System.Windows.Forms.Button();
			this.btnMultiModeSave = new System.Windows.Forms.Button();
			this.btnMultiModeCancel = new System.Windows.Forms.Button();
			this.panelSimpleMode.SuspendLayout();
			this.panelMultiMode.SuspendLayout();
			this.panelMultiModeGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
			this.panelMultiModeProductData.SuspendLayout();
			this.panelMultiModeHeader.SuspendLayout();
			this.panelMultiModeButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// mskTxtSerialNumber
			// 
			this.mskTxtSerialNumber.AllowBlank = true;
			this.mskTxtSerialNumber.AllowQuotes = false;
			this.mskTxtSerialNumber.ExpErrorMessage = "";
			this.mskTxtSerialNumber.Expression = "";
			this.mskTxtSerialNumber.ForceValidation = false;
			this.mskTxtSerialNumber.Location = new System.Drawing.Point(112, 8);
			this.mskTxtSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSerialNumber.Max = 1.7976931348623157E+308;
			this.mskTxtSerialNumber.Min = 0;
			this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
			this.mskTxtSerialNumber.RangeValidator = false;
			this.mskTxtSerialNumber.Size = new System.Drawing.Size(176, 20);
			this.mskTxtSerialNumber.TabIndex = 0;
			this.mskTxtSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSerialNumber_KeyDown);
			// 
			// lblAdmnSerialNumber
			// 
			this.lblAdmnSerialNumber.AutoSize = true;
			this.lblAdmnSerialNumber.Location = new System.Drawing.Point(8, 10);
			this.lblAdmnSerialNumber.Name = "lblAdmnSerialNumber";
			this.lblAdmnSerialNumber.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnSerialNumber.TabIndex = 1192;
			this.lblAdmnSerialNumber.Text = "Número de Serie:";
			// 
			// btnSimpleModeCancel
			// 
			this.btnSimpleModeCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSimpleModeCancel.Location = new System.Drawing.Point(120, 40);
			this.btnSimpleModeCancel.Name = "btnSimpleModeCancel";
			this.btnSimpleModeCancel.Size = new System.Drawing.Size(80, 24);
			this.btnSimpleModeCancel.TabIndex = 2;
			this.btnSimpleModeCancel.Text = "Cerrar";
			this.btnSimpleModeCancel.Click += new System.EventHandler(this.btnSimpleModeCancel_Click);
			// 
			// btnSimpleModeSave
			// 
			this.btnSimpleModeSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSimpleModeSave.Location = new System.Drawing.Point(208, 40);
			this.btnSimpleModeSave.Name = "btnSimpleModeSave";
			this.btnSimpleModeSave.Size = new System.Drawing.Size(80, 24);
			this.btnSimpleModeSave.TabIndex = 1;
			this.btnSimpleModeSave.Text = "Guardar";
			this.btnSimpleModeSave.Click += new System.EventHandler(this.btnSimpleModeSave_Click);
			// 
			// btnMultiMode
			// 
			this.btnMultiMode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnMultiMode.Location = new System.Drawing.Point(8, 40);
			this.btnMultiMode.Name = "btnMultiMode";
			this.btnMultiMode.Size = new System.Drawing.Size(104, 24);
			this.btnMultiMode.TabIndex = 3;
			this.btnMultiMode.Text = "Selección Multiple";
			this.btnMultiMode.Click += new System.EventHandler(this.btnMultiMode_Click);
			// 
			// panelSimpleMode
			// 
			this.panelSimpleMode.Controls.Add(this.btnSimpleModeCancel);
			this.panelSimpleMode.Controls.Add(this.mskTxtSerialNumber);
			this.panelSimpleMode.Controls.Add(this.btnSimpleModeSave);
			this.panelSimpleMode.Controls.Add(this.btnMultiMode);
			this.panelSimpleMode.Controls.Add(this.lblAdmnSerialNumber);
			this.panelSimpleMode.Location = new System.Drawing.Point(0, 0);
			this.panelSimpleMode.Name = "panelSimpleMode";
			this.panelSimpleMode.Size = new System.Drawing.Size(296, 72);
			this.panelSimpleMode.TabIndex = 1193;
			// 
			// panelMultiMode
			// 
			this.panelMultiMode.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelMultiMode.Controls.Add(this.panelMultiModeGrid);
			this.panelMultiMode.Controls.Add(this.panelMultiModeProductData);
			this.panelMultiMode.Controls.Add(this.panelMultiModeHeader);
			this.panelMultiMode.Controls.Add(this.panelMultiModeButtons);
			this.panelMultiMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMultiMode.Location = new System.Drawing.Point(0, 0);
			this.panelMultiMode.Name = "panelMultiMode";
			this.panelMultiMode.Size = new System.Drawing.Size(412, 333);
			this.panelMultiMode.TabIndex = 1194;
			// 
			// panelMultiModeGrid
			// 
			this.panelMultiModeGrid.Controls.Add(this.dgdDetail);
			this.panelMultiModeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMultiModeGrid.Location = new System.Drawing.Point(0, 75);
			this.panelMultiModeGrid.Name = "panelMultiModeGrid";
			this.panelMultiModeGrid.Size = new System.Drawing.Size(412, 228);
			this.panelMultiModeGrid.TabIndex = 122;
			// 
			// dgdDetail
			// 
			this.dgdDetail.AllowExport = true;
			this.dgdDetail.AllowImport = false;
			this.dgdDetail.AllowNewRow = true;
			this.dgdDetail.AllowPrint = false;
			this.dgdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetail.CaptionVisible = false;
			this.dgdDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
			this.dgdDetail.DataHelper = dataHelper1;
			this.dgdDetail.DataMember = "";
			this.dgdDetail.DefaultName = null;
			this.dgdDetail.DeleteCommand = null;
			this.dgdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetail.InsertCommand = null;
			this.dgdDetail.KeyColumnIndex = 0;
			this.dgdDetail.Location = new System.Drawing.Point(10, 6);
			this.dgdDetail.Name = "dgdDetail";
			this.dgdDetail.PrintTemplate = null;
			this.dgdDetail.ReadOnly = true;
			this.dgdDetail.SingleSelect = false;
			this.dgdDetail.Size = new System.Drawing.Size(393, 217);
			this.dgdDetail.SqlCommand = null;
			this.dgdDetail.TabIndex = 62;
			this.dgdDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13,
            this.dataGridTableStyle12,
            this.dataGridTableStyle11,
            this.dataGridTableStyle10,
            this.dataGridTableStyle9,
            this.dataGridTableStyle8,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
			this.dgdDetail.UpdateCommand = null;
			this.dgdDetail.UseCheckBoxColumn = false;
			this.dgdDetail.VoidEdit = false;
			this.dgdDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdDetail_MouseDown);
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdDetail;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDetail;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdDetail;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdDetail;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdDetail;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdDetail;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdDetail;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdDetail;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdDetail;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdDetail;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdDetail;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdDetail;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdDetail;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdDetail;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdDetail;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panelMultiModeProductData
			// 
			this.panelMultiModeProductData.Controls.Add(this.mskTxtQty);
			this.panelMultiModeProductData.Controls.Add(this.mskTxtCode);
			this.panelMultiModeProductData.Controls.Add(this.mskTxtName);
			this.panelMultiModeProductData.Controls.Add(this.mskTxtId);
			this.panelMultiModeProductData.Controls.Add(this.lblQty);
			this.panelMultiModeProductData.Controls.Add(this.lblName);
			this.panelMultiModeProductData.Controls.Add(this.lblCode);
			this.panelMultiModeProductData.Controls.Add(this.lblId);
			this.panelMultiModeProductData.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMultiModeProductData.Location = new System.Drawing.Point(0, 23);
			this.panelMultiModeProductData.Name = "panelMultiModeProductData";
			this.panelMultiModeProductData.Size = new System.Drawing.Size(412, 52);
			this.panelMultiModeProductData.TabIndex = 121;
			// 
			// mskTxtQty
			// 
			this.mskTxtQty.AllowBlank = true;
			this.mskTxtQty.AllowQuotes = false;
			this.mskTxtQty.ExpErrorMessage = "";
			this.mskTxtQty.Expression = "";
			this.mskTxtQty.ForceValidation = false;
			this.mskTxtQty.Location = new System.Drawing.Point(366, 4);
			this.mskTxtQty.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtQty.Max = 1.7976931348623157E+308;
			this.mskTxtQty.Min = 0;
			this.mskTxtQty.Name = "mskTxtQty";
			this.mskTxtQty.RangeValidator = false;
			this.mskTxtQty.ReadOnly = true;
			this.mskTxtQty.Size = new System.Drawing.Size(37, 20);
			this.mskTxtQty.TabIndex = 61;
			// 
			// mskTxtCode
			// 
			this.mskTxtCode.AllowBlank = true;
			this.mskTxtCode.AllowQuotes = false;
			this.mskTxtCode.ExpErrorMessage = "";
			this.mskTxtCode.Expression = "";
			this.mskTxtCode.ForceValidation = false;
			this.mskTxtCode.Location = new System.Drawing.Point(154, 4);
			this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCode.Max = 1.7976931348623157E+308;
			this.mskTxtCode.Min = 0;
			this.mskTxtCode.Name = "mskTxtCode";
			this.mskTxtCode.RangeValidator = false;
			this.mskTxtCode.ReadOnly = true;
			this.mskTxtCode.Size = new System.Drawing.Size(155, 20);
			this.mskTxtCode.TabIndex = 60;
			// 
			// mskTxtName
			// 
			this.mskTxtName.AllowBlank = true;
			this.mskTxtName.AllowQuotes = false;
			this.mskTxtName.ExpErrorMessage = "";
			this.mskTxtName.Expression = "";
			this.mskTxtName.ForceValidation = false;
			this.mskTxtName.Location = new System.Drawing.Point(51, 28);
			this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtName.Max = 1.7976931348623157E+308;
			this.mskTxtName.Min = 0;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.RangeValidator = false;
			this.mskTxtName.ReadOnly = true;
			this.mskTxtName.Size = new System.Drawing.Size(352, 20);
			this.mskTxtName.TabIndex = 59;
			// 
			// mskTxtId
			// 
			this.mskTxtId.AllowBlank = true;
			this.mskTxtId.AllowQuotes = false;
			this.mskTxtId.ExpErrorMessage = "";
			this.mskTxtId.Expression = "";
			this.mskTxtId.ForceValidation = false;
			this.mskTxtId.Location = new System.Drawing.Point(51, 4);
			this.mskTxtId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtId.Max = 1.7976931348623157E+308;
			this.mskTxtId.Min = 0;
			this.mskTxtId.Name = "mskTxtId";
			this.mskTxtId.RangeValidator = false;
			this.mskTxtId.ReadOnly = true;
			this.mskTxtId.Size = new System.Drawing.Size(55, 20);
			this.mskTxtId.TabIndex = 58;
			// 
			// lblQty
			// 
			this.lblQty.AutoSize = true;
			this.lblQty.Location = new System.Drawing.Point(314, 6);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(52, 13);
			this.lblQty.TabIndex = 3;
			this.lblQty.Text = "Cantidad:";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(3, 30);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 13);
			this.lblName.TabIndex = 2;
			this.lblName.Text = "Nombre:";
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new System.Drawing.Point(112, 6);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(43, 13);
			this.lblCode.TabIndex = 1;
			this.lblCode.Text = "Código:";
			// 
			// lblId
			// 
			this.lblId.AutoSize = true;
			this.lblId.Location = new System.Drawing.Point(3, 6);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(19, 13);
			this.lblId.TabIndex = 0;
			this.lblId.Text = "Id:";
			// 
			// panelMultiModeHeader
			// 
			this.panelMultiModeHeader.Controls.Add(this.lblAdmnProductDetail);
			this.panelMultiModeHeader.Controls.Add(this.separator3);
			this.panelMultiModeHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMultiModeHeader.Location = new System.Drawing.Point(0, 0);
			this.panelMultiModeHeader.Name = "panelMultiModeHeader";
			this.panelMultiModeHeader.Size = new System.Drawing.Size(412, 23);
			this.panelMultiModeHeader.TabIndex = 120;
			// 
			// lblAdmnProductDetail
			// 
			this.lblAdmnProductDetail.AutoSize = true;
			this.lblAdmnProductDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdmnProductDetail.Location = new System.Drawing.Point(2, 2);
			this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
			this.lblAdmnProductDetail.Size = new System.Drawing.Size(342, 16);
			this.lblAdmnProductDetail.TabIndex = 116;
			this.lblAdmnProductDetail.Tag = "Datos Generales";
			this.lblAdmnProductDetail.Text = "Números Seriales para las carcteristicas seleccionadas";
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(12, 9);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(394, 4);
			this.separator3.TabIndex = 117;
			this.separator3.TabStop = false;
			// 
			// panelMultiModeButtons
			// 
			this.panelMultiModeButtons.Controls.Add(this.btnSimpleMode);
			this.panelMultiModeButtons.Controls.Add(this.btnMultiModeSave);
			this.panelMultiModeButtons.Controls.Add(this.btnMultiModeCancel);
			this.panelMultiModeButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelMultiModeButtons.Location = new System.Drawing.Point(0, 303);
			this.panelMultiModeButtons.Name = "panelMultiModeButtons";
			this.panelMultiModeButtons.Size = new System.Drawing.Size(412, 30);
			this.panelMultiModeButtons.TabIndex = 119;
			// 
			// btnSimpleMode
			// 
			this.btnSimpleMode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSimpleMode.Location = new System.Drawing.Point(109, 2);
			this.btnSimpleMode.Name = "btnSimpleMode";
			this.btnSimpleMode.Size = new System.Drawing.Size(104, 24);
			this.btnSimpleMode.TabIndex = 6;
			this.btnSimpleMode.Text = "Selección Simple";
			this.btnSimpleMode.Click += new System.EventHandler(this.btnSimpleMode_Click);
			// 
			// btnMultiModeSave
			// 
			this.btnMultiModeSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnMultiModeSave.Location = new System.Drawing.Point(324, 2);
			this.btnMultiModeSave.Name = "btnMultiModeSave";
			this.btnMultiModeSave.Size = new System.Drawing.Size(80, 24);
			this.btnMultiModeSave.TabIndex = 4;
			this.btnMultiModeSave.Text = "Guardar";
			this.btnMultiModeSave.Click += new System.EventHandler(this.btnMultiModeSave_Click);
			// 
			// btnMultiModeCancel
			// 
			this.btnMultiModeCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnMultiModeCancel.Location = new System.Drawing.Point(230, 2);
			this.btnMultiModeCancel.Name = "btnMultiModeCancel";
			this.btnMultiModeCancel.Size = new System.Drawing.Size(80, 24);
			this.btnMultiModeCancel.TabIndex = 5;
			this.btnMultiModeCancel.Text = "Cerrar";
			this.btnMultiModeCancel.Click += new System.EventHandler(this.btnMultiModeCancel_Click);
			// 
			// AdvAddSerialToLinesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(412, 333);
			this.Controls.Add(this.panelMultiMode);
			this.Controls.Add(this.panelSimpleMode);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AdvAddSerialToLinesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Números Seriales";
			this.Load += new System.EventHandler(this.AdvAddSerialToLinesForm_Load);
			this.panelSimpleMode.ResumeLayout(false);
			this.panelSimpleMode.PerformLayout();
			this.panelMultiMode.ResumeLayout(false);
			this.panelMultiModeGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
			this.panelMultiModeProductData.ResumeLayout(false);
			this.panelMultiModeProductData.PerformLayout();
			this.panelMultiModeHeader.ResumeLayout(false);
			this.panelMultiModeHeader.PerformLayout();
			this.panelMultiModeButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void btnMultiMode_Click(object sender, System.EventArgs e)
		{
			// SendToBack on one panel brings the other to the front. The form size is changed to
			// fit the panel now shown.
			this.Height = 360;
			this.Width = 416;
			this.panelSimpleMode.SendToBack();
		}

		private void btnSimpleMode_Click(object sender, System.EventArgs e)
		{
			// These fixed sizes differ from the ones Load uses when only the single-serial entry
			// is shown.
			this.Height = 96;
			this.Width = 304;
			this.panelMultiMode.SendToBack();
		}

		private void btnSimpleModeSave_Click(object sender, System.EventArgs e)
		{
			// Each click handles one serial. The form stays open until the count reaches "0" or
			// the user closes it.
			SimpleModeSave();
		}

		private void btnSimpleModeCancel_Click(object sender, System.EventArgs e)
		{
			// Closing also returns OK, so the caller cannot tell closing apart from finishing and
			// must rely on the lines already attached.
			this.DialogResult = DialogResult.OK;
		}

		private void btnMultiModeSave_Click(object sender, System.EventArgs e)
		{
		}

		private void btnMultiModeCancel_Click(object sender, System.EventArgs e)
		{
			// Like the single-serial close, this returns OK and undoes nothing already attached.
			DialogResult = DialogResult.OK;
		}

		private void mskTxtSerialNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter saves the typed serial, so a scanner that sends a Return can feed serials one
			// after another.
			if (e.KeyCode==Keys.Return)
			{
				// SimpleModeSave refocuses this box after each success, so the next Return lands
				// here again.
				this.SimpleModeSave();
			}
		}

		private void dgdDetail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the checkbox column is editable. A click on any other cell puts the grid back
			// to read-only, so location and serial number cannot be edited.
			int currentColumn = this.dgdDetail.CurrentCell.ColumnNumber;
			// Found by mapping name, so it follows the checkbox column that SearchSerialNumbers
			// inserted at position 0.
			int idx = this.dgdDetail.TableStyles[0].GridColumnStyles.IndexOf(this.dgdDetail.TableStyles[0].GridColumnStyles["picked"]);
			if (currentColumn == idx) {
				this.dgdDetail.ReadOnly = false;
				this.dgdDetail.AllowNewRow = false;
				this.dgdDetail.VoidEdit = false;
			}else{
				this.dgdDetail.ReadOnly = true;
				this.dgdDetail.AllowNewRow = false;
				this.dgdDetail.VoidEdit = true;
			}

		}

		private void AdvAddSerialToLinesForm_Load(object sender, System.EventArgs e)
		{
			if (this.showComplexMode) {

				this.SearchSerialNumbers();
			
				if (showComplexMode) {
					this.btnSimpleMode.Visible = false;
					this.btnMultiModeSave.Text = "Aceptar";
					this.btnMultiModeCancel.Text = "Cancelar";

					// Reticks rows from a previous call. "ids" holds comma-separated serial ids,
					// and reading stops at the first empty entry.
					if (this.SerialHash.Count > 0) {
						// A placeholder only. It is overwritten from each row before use.
						string serialId	= "-1";
						
						string serialIds = this.SerialHash["ids"].ToString();

						// Split returns a new array, so the number of ids is whatever "ids" holds,
						// not the 100 slots allocated here.
						string[] serialIdArray = new string[100];
						serialIdArray = serialIds.Split(new char[] {','});

						ArrayList selectedSerialIdList = new ArrayList();
						for (int i = 0; i < serialIdArray.Length; i++) {
							// For example, "12,15" selects 12 and 15, while "12,,15" stops after
							// 12. An empty "ids" yields one empty entry and selects nothing.
							if (serialIdArray[i].ToString() != "") {
								selectedSerialIdList.Add(serialIdArray[i].ToString());
							}else{
								break;
							}
						}

						if (selectedSerialIdList.Count > 0) {
							foreach(DataRow dataRow in this.DataTable.Rows) {
								// Deleted rows cannot be read, so they are skipped.
								if (!(dataRow.RowState == DataRowState.Deleted)) {						
									serialId = dataRow["serial_id"].ToString();
									// Matched as text, so the ids in SerialHash must be written as
									// the table renders serial_id.
									if (selectedSerialIdList.Contains(serialId)) {
										// "1" matches the checkbox column's TrueValue, so the row
										// shows as ticked.
										dataRow["picked"]	= "1";
									}
								}			
							}
						}
					}

					// This is the only place the field's helper is set. The product lookups below
					// need it.
					this.invOp.DataHelper = this.DataHelper;
					this.mskTxtId.Text		= this.ProductID;
					// ProductID must hold an integer here, or Convert.ToInt32 throws during load.
					this.mskTxtCode.Text	= this.invOp.GetProductCode(Convert.ToInt32(this.ProductID));
					this.mskTxtName.Text	= this.invOp.GetProductName(Convert.ToInt32(this.ProductID));
					// Shows the caller's delivered quantity text as given.
					this.mskTxtQty.Text		= this.QtyDelivered;
					
				}
			
			}else{
				// Without the complex mode, only the single-serial entry is shown, and switching
				// to the list is hidden. The form is as wide as the entry's panel (its designer's 296
				// and the borders): Mono has widened the layout to its font by now, and a width of
				// 304 pixels left Guardar past the form's right edge.
				this.Height = 100;
				this.Width = this.panelSimpleMode.Width + 8;
				this.panelMultiModeProductData.Visible = false;
				this.panelMultiMode.SendToBack();
				this.btnMultiMode.Visible = false;
			}
		}


	}
}
