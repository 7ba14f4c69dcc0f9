using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	/// <summary>
	/// The variables of one store (store_variables: name and value, read by the point of sale): the
	/// grid lists them, rows can be added, changed or removed, and Guardar writes the grid back.
	/// </summary>
	public class StoreVariablesStdForm : SuiteForm
	{
		private int storeId;
		private System.Windows.Forms.DataGridView dataGridVariables;
		private Button buttonSave;
		private Button buttonClose;
		private Label labelStore;

		public StoreVariablesStdForm(int storeId)
		{
			this.storeId = storeId;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelStore = new Label();
			this.dataGridVariables = new System.Windows.Forms.DataGridView();
			this.buttonSave = new Button();
			this.buttonClose = new Button();
			this.SuspendLayout();
			this.labelStore.Location = new System.Drawing.Point(12, 12);
			this.labelStore.Size = new System.Drawing.Size(400, 20);
			this.dataGridVariables.Location = new System.Drawing.Point(12, 36);
			this.dataGridVariables.Size = new System.Drawing.Size(460, 300);
			this.dataGridVariables.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridVariables.Name = "dataGridVariables";
			this.buttonSave.Location = new System.Drawing.Point(316, 344);
			this.buttonSave.Size = new System.Drawing.Size(75, 24);
			this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonSave.Text = "Guardar";
			this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
			this.buttonClose.Location = new System.Drawing.Point(397, 344);
			this.buttonClose.Size = new System.Drawing.Size(75, 24);
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.Text = "Cerrar";
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.ClientSize = new System.Drawing.Size(484, 380);
			this.Controls.AddRange(new Control[] { this.labelStore, this.dataGridVariables, this.buttonSave, this.buttonClose });
			this.Name = "StoreVariablesStdForm";
			this.Text = "Variables de la tienda";
			this.ResumeLayout(false);
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();
			labelStore.Text = "Tienda " + storeId;
			LoadVariables();
		}

		private void LoadVariables()
		{
			Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
			values.Add("@store_id@", storeId, false);
			if (DataHelper.Query("select name, value from store_variables where store_id = @store_id@ order by name", values))
			{
				DataTable table = DataHelper.DataTable.Copy();
				dataGridVariables.DataSource = table;
				dataGridVariables.Columns["name"].HeaderText = "Variable";
				dataGridVariables.Columns["value"].HeaderText = "Valor";
				dataGridVariables.Columns["name"].Width = 220;
				dataGridVariables.Columns["value"].Width = 180;
			}
			else
				MessageBox.Show("No se pudieron leer las variables de la tienda: " + DataHelper.exception.Message);
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			dataGridVariables.EndEdit();
			DataTable table = dataGridVariables.DataSource as DataTable;
			if (table == null)
				return;
			// Under Mono the row typed last stays a pending new row of the list until committed here.
			BindingContext[table].EndCurrentEdit();
			Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
			values.Add("@store_id@", storeId, false);
			bool saved = DataHelper.Begin() && DataHelper.Update("delete from store_variables where store_id = @store_id@", values);
			foreach (DataRow row in table.Rows)
			{
				if (!saved || row.RowState == DataRowState.Deleted || Convert.ToString(row["name"]).Trim() == "")
					continue;
				values = new Pritelor.Next.Collections.Hashtable();
				values.Add("@store_id@", storeId, false);
				values.Add("@name@", Convert.ToString(row["name"]).Trim(), true);
				values.Add("@value@", Convert.ToString(row["value"]), true);
				saved = DataHelper.Update("insert into store_variables (store_id, name, value) values (@store_id@, @name@, @value@)", values);
			}
			if (saved && DataHelper.Commit())
			{
				MessageBox.Show("Las variables de la tienda se guardaron.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				LoadVariables();
			}
			else
			{
				string error = DataHelper.exception.Message;
				DataHelper.Rollback();
				MessageBox.Show("No se pudieron guardar las variables: " + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
