using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The form categories' catalogue, as the Categoría button of Formas opens it: Aplicar
	/// reloads the button's combo and selects in it the category chosen.
	/// </summary>
	public class FormCategoriesAdministrator : CatalogStdForm
	{
		public FormCategoriesAdministrator()
		{
			this.Name = "FormCategoriesAdministrator";
			this.PrimaryKey = "frm_group_id";
			this.SequenceName = "sq_form_groups";
			this.TableName = "form_groups";
			this.Text = "Categorías de formas";
			this.ShowButtonApply = true;
			this.buttonApply.Click += new EventHandler(this.ApplyToCombo);
		}
	}
}
