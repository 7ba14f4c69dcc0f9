using System;
using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Represents an object of Language.
	/// </summary>
	public class Multilanguage : BaseEntity
	{
		/// <summary>
		/// Binds this entity to the given helper and loads its SQL template file once, so later
		/// calls can refer to commands by name.
		/// </summary>
		public Multilanguage(DataHelper dataHelper)
		{
			this.DataHelper = dataHelper;
			this.LoadSqlTemplate();
			this.DataHelper.LoadBxsql(this.SqlTemplateFilename);
        }

		/// <summary>
		/// Update the selected language in the database.
		/// </summary>
		/// <param name="language">Selected language.</param>
		/// <returns>Boolean.</returns>
		public bool UpdateSelectedLanguage(string language)
		{
			Hashtable values = new Hashtable();
			// The key is the placeholder in the "updateLanguage" command; the third argument is
			// passed through to the helper unchanged.
			values.Add("@value@", language, "True");

			return this.DataHelper.ExecuteCommand("updateLanguage", values);
		}
	}
}
