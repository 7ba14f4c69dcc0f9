namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The kinds of inner cell a matrix cell can show.
	/// </summary>
	public enum MatrixInnerCellType
	{
		MatrixInnerCellTypical,
		MatrixInnerCellCheckBox
	}
}
