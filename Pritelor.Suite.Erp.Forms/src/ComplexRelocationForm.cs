/*
 * Splits one stock line across several locations of a warehouse. On load it reads the line's
 * quantity and location into an editable grid whose location column becomes a combo of the
 * warehouse's locations. Evaluating checks that every row has a positive quantity and a distinct,
 * non-empty location, and that the quantities add up to the original quantity. Saving repeats that
 * check and then writes all rows in one transaction. DataHelper, StocklnID and WrhsID must be set
 * before the form loads, because loading queries with them.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using WinForms = Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Formulario que se muestra cuando el usuario requiere reubicar una porción
	/// mayor a 0 pero menor que el 100% del stock que es almacenado en una localización.
	/// </summary>
	public class ComplexRelocationForm : System.Windows.Forms.Form
	{
		#region Controles

		private System.Windows.Forms.Button btnAdmnCancel;
		private System.Windows.Forms.Button btnAdmnOK;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Label lblAdmnProductDetail;
		private System.ComponentModel.IContainer components;
		private WinForms.DataGrid dgdDetail;
		private System.Windows.Forms.Button btnAdmnEvaluate;
		/// <summary>
		/// Backs DataHelper and serves every query and the save transaction. InitializeComponent
		/// gives the grid its own helper and leaves this one unassigned.
		/// </summary>
		private DataHelper dataHelper;
		#endregion

		public DataHelper DataHelper
		{
			get { return dataHelper; }
			set	{ dataHelper = value;	}
		}

		/// <summary>
		/// Holds the rows read at load and is bound to the grid, so user edits and added rows land
		/// here for validation and saving.
		/// </summary>
		private System.Data.DataTable DataTable;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;

		#region Properties
			/// <summary>
			/// Identifies the stock line being split and is used in every statement.
			/// </summary>
			public string StocklnID
				{
					get { return stocklnID; }
					set { stocklnID = value; }
				}
		
			/// <summary>
			/// Set at load to the line's current location. A grid row with this location updates
			/// the original line instead of inserting a new one.
			/// </summary>
			public string LoctnID
				{
					get { return loctnID; }
					set { loctnID = value; }
				}
		
			/// <summary>
			/// Limits the location combo to this warehouse.
			/// </summary>
			public string WrhsID
				{
					get { return wrhsID; }
					set { wrhsID = value; }
				}

			/// <summary>
			/// Set at load to the line's quantity; the grid's quantities must add up to it.
			/// </summary>
			public double QtyAvailable
			{
				get { return qtyAvailable; }
				set { qtyAvailable = value; }
			}
			#endregion
		#region Attributes

				
				private string stocklnID = "";
				private double qtyAvailable = 0;
				private string wrhsID = "";
				private string loctnID = "";
			#endregion
		#region Constructores y destructores

		public ComplexRelocationForm()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			#endregion
			#region Events METODOS

			/// <summary>
			/// Evalua el reubicamiento del statics, contiene mensajes de error que
			/// se muestra cuando no se cumple con los requerimientos
			/// </summary>
		private bool EvaluateComplexRelocation()
		{
			// For example, with an original quantity of 10, rows of 4 and 6 sum to 10 and pass;
			// rows of 4 and 5 are rejected.
			decimal totalNewReloc = 0;
			// Location ids already seen, so a second row with the same location is rejected.
			Hashtable hashLoctn = new Hashtable();

			for(int i=0;i<DataTable.Rows.Count;i++)
			{
				// Rows the user deleted still appear in Rows. Their current values cannot be read,
				// so they are skipped here and when saving.
				if(DataTable.Rows[i].RowState == DataRowState.Deleted)
				{
					continue;
				}

				if(DataTable.Rows[i]["quantity"] is System.DBNull)
				{
					MessageBox.Show("Todos los campos de Cantidad deben especificar un valor numérico","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}

				if(Convert.ToDouble(DataTable.Rows[i]["quantity"].ToString()) <= 0)
				{
					MessageBox.Show("Las catidades especificadas deben ser mayores a cero","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
					
				totalNewReloc = totalNewReloc + Convert.ToDecimal(Convert.ToDouble(DataTable.Rows[i]["quantity"].ToString()));

				// A null location converts to an empty string, so it is caught here as well.
				if(DataTable.Rows[i]["loctn_id"].ToString() == "")
				{
					MessageBox.Show("Todos los campos de Localización deben especificar un valor","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}

				if(hashLoctn.Contains(DataTable.Rows[i]["loctn_id"].ToString()))
				{
					MessageBox.Show("No se debe repetir la misma Localización mas de una vez.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
				else
				{
					hashLoctn.Add(DataTable.Rows[i]["loctn_id"].ToString(),DataTable.Rows[i]["loctn_id"].ToString());
				}
					
			}

			// The sum of the parts must equal the quantity loaded for this stock line, compared
			// as decimals, so amounts that differ only by floating-point rounding are accepted.
			if(totalNewReloc != Convert.ToDecimal(QtyAvailable))

			{
				MessageBox.Show("La suma de las cantidades a reubicar debe ser igual a '"+QtyAvailable+"' que es la cantidad que se tenia Originalmente.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
					
				return true;
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside the quoted SQL literal; null passes
		/// through unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Writes the split to stock_lines and returns false, with nothing written, if any statement failed.
		/// </summary>
		private bool ExecuteComplexRelocation()
		{
			bool ok = true;
			// Becomes true once a row that kept the original location has updated the original
			// line.
			bool updateORIGINAL = false;

			// Rows are written one by one in one transaction; a failure sets ok to false, the loop
			// continues and the whole split is rolled back at the end.
			DataHelper.Begin();
			for(int i=0;i<DataTable.Rows.Count;i++)
			{
				if(DataTable.Rows[i].RowState == DataRowState.Deleted)
				{
					continue;
				}
				string sql;
				if(DataTable.Rows[i]["loctn_id"].ToString() == LoctnID)
				{   // Actualizar Cantidad
					sql = "UPDATE stock_lines SET quantity = '"
						+ EscapeSql(DataTable.Rows[i]["quantity"].ToString())
						+ "' WHERE stockln_id = '"
						+ EscapeSql(StocklnID)
						+ "'";

					if(DataHelper.Update(sql))
					{
						updateORIGINAL = true;
					}
					else
					{
						ok = false;
					}
				}
				else
				{	// Nuevo registro en otra localidad
					// Copies every other column from the original line and takes a new id from the
					// sq_stock_lines sequence, so each new location gets a full copy with its own
					// quantity and location.
					sql = @"INSERT INTO stock_lines (stockln_id,serial_id,wrhs_id,quantity,product_id"
						  + ",attsetins_id,loctn_id,unitary_cost,currency_id,status"
						  + ",condition_id,expiration_date,created_by,created,updated_by"
						  + ",updated,prod_status_id,deleted,incoming_date,io_doc_code)"
						  + " SELECT NEXTVAL('sq_stock_lines'),serial_id,wrhs_id,'"
						  + EscapeSql(DataTable.Rows[i]["quantity"].ToString()) + @"',product_id"
						  + ",attsetins_id,'"
						  + EscapeSql(DataTable.Rows[i]["loctn_id"].ToString()) + @"',unitary_cost,currency_id,status"
						  + ",condition_id,expiration_date,created_by,created,updated_by"
						  + ",updated,prod_status_id,deleted,incoming_date,io_doc_code"
						  + @" FROM stock_lines WHERE stockln_id = '"
						  + EscapeSql(StocklnID) + @"'";
					if(!DataHelper.Update(sql))
					{
						ok = false;
					}
				}		
			}
			#region BasuraDELETEDESIGNIOSO
			// If no row kept the original location, the whole quantity has moved elsewhere, so the
			// original line is removed. This runs after the loop because the inserts copy their
			// columns from that line.
			if(!updateORIGINAL)
			{
				if(!DataHelper.Update("DELETE FROM stock_lines WHERE stockln_id = '"+EscapeSql(StocklnID)+"'"))
				{
					ok = false;
					
				}
					
			}
			#endregion
			// Commits only when every statement succeeded, and returns the commit's own result.
			if(ok)
			{
				ok = DataHelper.Commit();
			}
			else
			{
				DataHelper.Rollback();
			}
			return ok;
		}

		private void ComplexRelocationLoad()
		{
			#region DetalleGrid

					// The result table becomes the grid's data, and Next moves to its first row so
					// that the original quantity and location can be read.
					DataHelper.Query("SELECT quantity,loctn_id FROM stock_lines WHERE stockln_id = '"+EscapeSql(StocklnID)+"'");
					DataTable = DataHelper.DataTable;
					DataHelper.Next();
					QtyAvailable = Convert.ToDouble(DataHelper.FieldValue("quantity"));
					LoctnID = DataHelper.FieldValue("loctn_id").ToString();
		
							
					dgdDetail.DataSource = DataTable;

					dgdDetail.SetColumnName("quantity","Cantidad");


					// Se agrega una columna ComboBox que almacena una lista de Localizaciones que pueden ser seleccionadas
					DataHelper.Query("SELECT wrhs_loctn_id,code FROM wrhs_locations WHERE wrhs_loctn_id != '-1' AND wrhs_id = '"+EscapeSql(WrhsID)+"'");
					DataHelper.Next();
					WinForms.ComboBoxColumn cboColumnLoctn = new WinForms.ComboBoxColumn(DataHelper.DataTable, "code", "wrhs_loctn_id");
					cboColumnLoctn.Width = 80;
					cboColumnLoctn.HeaderText = "Localización";
					cboColumnLoctn.MappingName = "loctn_id";

					//Elimina el campo anterior y le sustituye por el combo

					int i = dgdDetail.TableStyles[0].GridColumnStyles.IndexOf(
					dgdDetail.TableStyles[0].GridColumnStyles["loctn_id"]);

					dgdDetail.TableStyles[0].GridColumnStyles.RemoveAt(i);
					dgdDetail.TableStyles[0].GridColumnStyles.Add(cboColumnLoctn);

		#endregion

		}

		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplexRelocationForm));
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.btnAdmnOK = new System.Windows.Forms.Button();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnProductDetail = new System.Windows.Forms.Label();
			this.btnAdmnEvaluate = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancel.Location = new System.Drawing.Point(152, 224);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 3;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// btnAdmnOK
			// 
			this.btnAdmnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnOK.Location = new System.Drawing.Point(328, 224);
			this.btnAdmnOK.Name = "btnAdmnOK";
			this.btnAdmnOK.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnOK.TabIndex = 1;
			this.btnAdmnOK.Text = "Guardar";
			this.btnAdmnOK.Click += new System.EventHandler(this.btnAdmnOK_Click);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdDetail;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.FillPageAll;
			dataHelper1.Status = Pritelor.Api.Database.Status.Open;
			this.dgdDetail.DataHelper = dataHelper1;
			this.dgdDetail.DataMember = "";
			this.dgdDetail.DefaultName = null;
			this.dgdDetail.DeleteCommand = null;
			this.dgdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetail.InsertCommand = null;
			this.dgdDetail.KeyColumnIndex = 0;
			this.dgdDetail.Location = new System.Drawing.Point(8, 40);
			this.dgdDetail.Name = "dgdDetail";
			this.dgdDetail.PrintTemplate = null;
			this.dgdDetail.SingleSelect = false;
			this.dgdDetail.Size = new System.Drawing.Size(400, 176);
			this.dgdDetail.SqlCommand = null;
			this.dgdDetail.TabIndex = 0;
			this.dgdDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
			this.dgdDetail.UpdateCommand = null;
			this.dgdDetail.UseCheckBoxColumn = false;
			this.dgdDetail.VoidEdit = false;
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
			// lblAdmnProductDetail
			// 
			this.lblAdmnProductDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdmnProductDetail.Location = new System.Drawing.Point(7, 0);
			this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
			this.lblAdmnProductDetail.Size = new System.Drawing.Size(416, 37);
			this.lblAdmnProductDetail.TabIndex = 116;
			this.lblAdmnProductDetail.Tag = "Datos Generales";
			this.lblAdmnProductDetail.Text = "Defina las Nuevas Localizaciones y la cantidad de producto que desea mandar a cad" +
				"a una de ellas:";
			// 
			// btnAdmnEvaluate
			// 
			this.btnAdmnEvaluate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnEvaluate.Location = new System.Drawing.Point(240, 224);
			this.btnAdmnEvaluate.Name = "btnAdmnEvaluate";
			this.btnAdmnEvaluate.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnEvaluate.TabIndex = 2;
			this.btnAdmnEvaluate.Text = "Evaluar";
			this.btnAdmnEvaluate.Click += new System.EventHandler(this.btnAdmnEvaluate_Click);
			// 
			// ComplexRelocationForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(416, 253);
			this.Controls.Add(this.btnAdmnEvaluate);
			this.Controls.Add(this.lblAdmnProductDetail);
			this.Controls.Add(this.dgdDetail);
			this.Controls.Add(this.btnAdmnCancel);
			this.Controls.Add(this.btnAdmnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ComplexRelocationForm";
			this.Text = "Relocalización Compleja";
			this.Load += new System.EventHandler(this.ComplexRelocationForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Events LOAD FORM ETC

			/// <summary>
			/// Filling the grid needs the properties set by the caller, so it runs on Load rather
			/// than in the constructor.
			/// </summary>
			private void ComplexRelocationForm_Load(object sender, System.EventArgs e)
			{
				ComplexRelocationLoad();
			}

			/// <summary>
			/// Validates first and writes only if validation passes. Setting DialogResult closes a
			/// modal dialog; after a failed write the form stays open so the user can retry.
			/// </summary>
			private void btnAdmnOK_Click(object sender, System.EventArgs e)
			{
				if ( EvaluateComplexRelocation() ) 
				{
					if(ExecuteComplexRelocation())
					{
						DialogResult = DialogResult.OK;
					}
					else
					{
						MessageBox.Show("Una o mas de las relocalizaciones no pudieron ser efectuadas.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
				}

			}
			
			private void btnAdmnCancel_Click(object sender, System.EventArgs e)
			{
				DialogResult = DialogResult.Cancel;
			}

			/// <summary>
			/// Runs only the validation and writes nothing.
			/// </summary>
			private void btnAdmnEvaluate_Click(object sender, System.EventArgs e)
			{
				if ( EvaluateComplexRelocation() ) 
				{
					MessageBox.Show("La información para las nuevas Localizaciones es correcta.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			}
			#endregion
	}
}
