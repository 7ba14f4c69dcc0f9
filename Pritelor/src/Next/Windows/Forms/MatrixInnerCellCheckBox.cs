using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// An inner cell that shows its value beside a check box.
	/// </summary>
	public class MatrixInnerCellCheckBox : MatrixInnerCell
	{
		private CheckBox chkValue;

		protected override void InitializeControls()
		{
			base.InitializeControls();

			chkValue = new CheckBox();
			chkValue.BackColor = Color.Transparent;
			chkValue.ForeColor = SystemColors.ControlText;
			chkValue.Dock = DockStyle.Fill;
			chkValue.CheckAlign = ContentAlignment.MiddleLeft;
			chkValue.TextAlign = ContentAlignment.MiddleCenter;
			chkValue.Text = "";
			PanelInnerCell.Controls.Add(chkValue);
		}

		/// <summary>A click ticks or unticks the box.</summary>
		public bool AutoChecked
		{
			get { return chkValue.AutoCheck; }
			set { chkValue.AutoCheck = value; }
		}

		public bool Checked
		{
			get { return chkValue.Checked; }
			set { chkValue.Checked = value; }
		}

		public override object InnerCellValue
		{
			get { return chkValue.Text; }
			set { chkValue.Text = value.ToString(); }
		}

		public override MatrixInnerCellType InnerCellType
		{
			get { return MatrixInnerCellType.MatrixInnerCellCheckBox; }
		}

		internal override Color ForeColor
		{
			get { return chkValue.ForeColor; }
			set { chkValue.ForeColor = value; }
		}
	}
}
