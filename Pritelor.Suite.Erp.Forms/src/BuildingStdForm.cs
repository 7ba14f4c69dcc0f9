using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The buildings' catalogue, as the Edificio button of Almacenes opens it: Aplicar hands the
	/// building chosen back to the warehouse (its Variables' buildingId, which the button's
	/// OpenToReturn selects in the reloaded combo).
	/// </summary>
	public class BuildingStdForm : CatalogStdForm
	{
		public BuildingStdForm()
		{
			this.Name = "BuildingStdForm";
			this.PrimaryKey = "building_id";
			this.SequenceName = "sq_buildings";
			this.TableName = "buildings";
			this.Text = "Edificios";
			this.ShowButtonApply = true;
			this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
		}

		private void buttonApply_Click(object sender, EventArgs e)
		{
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
			{
				ParentForm.Variables["buildingId"] = dataGridResult.GetCurrentRowId(PrimaryKey);
				Close();
			}
		}
	}
}
