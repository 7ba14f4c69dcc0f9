namespace Pritelor.Suite.Core.Controls
{
	/// <summary>
	/// Esta clase aloja una serie de funciones auxiliares para llenar 
	/// controles tipo ComboBox.
	/// </summary>
	public class ComboBoxHelper
	{
		/// <summary>
		/// Public field behind the DataHelper property; code that assigns either one sets the same
		/// reference.
		/// </summary>
		public Pritelor.Api.Database.DataHelper dataHelper;
		/// <summary>
		/// Obtiene o establece el helper de base de datos
		/// </summary>
		public Pritelor.Api.Database.DataHelper DataHelper
		{
			get
			{
				return dataHelper;
			}
			set
			{
				dataHelper = value;
			}
		}

		/// <summary>
		/// Constructor por default
		/// </summary>
		public ComboBoxHelper()
		{

		}

		/// <summary>
		/// Always returns null; callers get no ComboBox from this helper and must handle a null
		/// result.
		/// </summary>
		public Next.Windows.Forms.ComboBox ComboBoxWarehouses()
		{
			return null;
		}
	}
}
