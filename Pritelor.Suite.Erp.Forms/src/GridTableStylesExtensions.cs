using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The layouts of the screens hand each grid a list of table styles that repeats the same
	/// styles, without a mapping name, across several grids. AddStyles adds to the grid only the
	/// styles it can hold: not yet in it, of a mapping name it has not got, and of no other grid.
	/// </summary>
	public static class GridTableStylesExtensions
	{
		public static void AddStyles(this System.Windows.Forms.DataGrid grid, DataGridTableStyle[] styles)
		{
			foreach (DataGridTableStyle style in styles)
			{
				if (style == null || grid.TableStyles.Contains(style) || grid.TableStyles.Contains(style.MappingName))
					continue;
				if (style.DataGrid != null && style.DataGrid != grid)
					continue;
				grid.TableStyles.Add(style);
			}
		}
	}
}
