using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Data of the FormatCell event of a grid: the cell being painted.
	/// </summary>
	public class DataGridFormatCellEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Data of the BoolValueChanged event: the new value.
	/// </summary>
	public class BoolValueChangedEventArgs : EventArgs
	{
	}
}
