/*
 * Provides a matrix inner cell that shows its value as centered text in a transparent label
 * filling PanelInnerCell. The value is read back as the label's text, so a non-string value comes
 * back as its ToString() result. ForeColor reads and sets the label's text color.
 */
using System.Windows.Forms;
using System.Drawing;
using Pritelor.Next.Configuration;

namespace Pritelor.Next.Windows.Forms
{
	#region "MatrixInnerCellTypical"

	public class MatrixInnerCellTypical : MatrixInnerCell
	{
		private Label lblValue;

		protected override void InitializeControls()
		{
			base.InitializeControls ();

			lblValue = new System.Windows.Forms.Label();
			lblValue.BackColor = System.Drawing.Color.Transparent;
			lblValue.ForeColor = System.Drawing.SystemColors.ControlText;
			lblValue.Dock = DockStyle.Fill;
			lblValue.TextAlign = ContentAlignment.MiddleCenter;
			lblValue.Text = "";
			PanelInnerCell.Controls.Add(lblValue);
		}
		public override object InnerCellValue
		{
			get
			{
				return lblValue.Text;
			}
			set
			{
				// A null value throws here, because ToString is called on it.
				lblValue.Text = value.ToString();
			}
		}

		public override MatrixInnerCellType InnerCellType
		{
			get
			{
				return MatrixInnerCellType.MatrixInnerCellTypical;
			}
		}

		internal override Color ForeColor
		{
			get
			{
				return lblValue.ForeColor;
			}
			set
			{
				lblValue.ForeColor = value;
			}
		}
	}

	#endregion
}
