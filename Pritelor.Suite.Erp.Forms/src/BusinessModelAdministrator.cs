using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The business models' catalogue, as the Modelo de Negocio button of Formas opens it: Aplicar
	/// reloads the button's combo and selects in it the model chosen.
	/// </summary>
	public class BusinessModelAdministrator : CatalogStdForm
	{
		public BusinessModelAdministrator()
		{
			this.Name = "BusinessModelAdministrator";
			this.PrimaryKey = "bns_mdl_id";
			this.SequenceName = "sq_bussines_models";
			this.TableName = "bussines_models";
			this.Text = "Modelos de negocio";
			this.ShowButtonApply = true;
			this.buttonApply.Click += new EventHandler(this.ApplyToCombo);
		}
	}
}
