/*
 * Abstract base for a matrix column that owns the column's cells and builds a header panel whose
 * size and title give the column's width, height and heading. The header is a colored panel framed
 * by thin light strips on the top and left and dark strips on the right and bottom, with a
 * centered label filling the rest. Adding a cell through InsertMatrixCell stores it and resizes
 * the header to match that cell's width.
 */
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

namespace Pritelor.Next.Windows.Forms {
	public abstract class MatrixColumn : Component {
		#region Fields
		private Container components; // Required designer variable.
		
		private string columnName;
		private MatrixCellCollection matrixCells;
		private Panel headerPanel;
		
		private Panel panelHeaderLightTop;
		private Panel panelHeaderLightLeft;
		private Panel panelHeaderShadowRight;
		private Panel panelHeaderShadowBottom;
		private Label lblColumnHeaderTitle;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Registers the column with the given container so it is disposed along with it, then
		/// builds the header controls before creating the designer container.
		/// </summary>
		public MatrixColumn(IContainer container) {
			container.Add(this);
			
			InitializeControls();

			InitializeComponent();
		}
		public MatrixColumn() {
			InitializeControls();		
			InitializeComponent();
		}
		private void InitializeControls() {
			columnName = "matrixColumn";
			matrixCells = new MatrixCellCollection();
			
			lblColumnHeaderTitle = new Label();
			lblColumnHeaderTitle.Text = "";
			lblColumnHeaderTitle.BackColor = Color.Transparent;
			lblColumnHeaderTitle.ForeColor = Color.White;
			lblColumnHeaderTitle.TextAlign = ContentAlignment.MiddleCenter;
			lblColumnHeaderTitle.Dock = DockStyle.Fill;

			headerPanel = new Panel();
			headerPanel.BackColor = Color.Firebrick;

			// Each edge strip is added and brought to front in turn, and the label last, so
			// docking lays out bottom, top, right and left first and the Fill label takes only the
			// space inside the strips.
			panelHeaderShadowBottom = new Panel();
			panelHeaderShadowBottom.Dock = DockStyle.Bottom;
			panelHeaderShadowBottom.Height = 2;
			headerPanel.Controls.Add(panelHeaderShadowBottom);
			panelHeaderShadowBottom.BringToFront();
			panelHeaderShadowBottom.BackColor = Color.DarkRed;

			panelHeaderLightTop = new Panel();
			panelHeaderLightTop.Dock = DockStyle.Top;
			panelHeaderLightTop.Height = 1;
			headerPanel.Controls.Add(panelHeaderLightTop);
			panelHeaderLightTop.BringToFront();
			panelHeaderLightTop.BackColor = Color.LightCoral;
			
			panelHeaderShadowRight = new Panel();
			panelHeaderShadowRight.Dock = DockStyle.Right;
			panelHeaderShadowRight.Width = 2;
			headerPanel.Controls.Add(panelHeaderShadowRight);
			panelHeaderShadowRight.BringToFront();
			panelHeaderShadowRight.BackColor = Color.DarkRed;
			
			panelHeaderLightLeft = new Panel();
			panelHeaderLightLeft.Dock = DockStyle.Left;
			panelHeaderLightLeft.Width = 1;
			headerPanel.Controls.Add(panelHeaderLightLeft);
			panelHeaderLightLeft.BringToFront();
			panelHeaderLightLeft.BackColor = Color.LightCoral;

			headerPanel.Controls.Add(lblColumnHeaderTitle);
			lblColumnHeaderTitle.BringToFront();
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Disposes the designer container only when called from Dispose(), not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Methods
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		/// <summary>
		/// The header width follows the most recently inserted cell plus one: a cell of width 40
		/// makes the column 41 wide, and a later cell of width 30 shrinks it to 31.
		/// </summary>
		public void InsertMatrixCell(MatrixCell prmCell) {
			matrixCells.Add(prmCell);
			ColumnWidth = prmCell.Width + 1;
		}
		#endregion
		
		#region Properties (Component Library)
		[Description("Gets or sets the background color of the column.")]
		public Color BackColor {
			set {
			}
		}
		[Description("Gets or sets the foreground color of the column.")]
		public Color ForeColor {
			set {
			}
		}
		[Description("Gets or sets the name used to map the column to a data member from the datasource.")]
		public Hashtable MappingNames {
			set {
			}
		}
		/// <summary> Height of the column. </summary>
		[Description("Gets or sets the height of the column.")]
		internal int ColumnHeaderHeight {
			// The height is stored only on the header panel, so any outside change to that panel's
			// size shows here too.
			get {
				return headerPanel.Height;
			}
			set {
				headerPanel.Height = value;
			}
		}
		/// <summary> Header character string. </summary>
		[Description("Gets or sets the text of the column header.")]
		public string ColumnHeaderTitle {
			get {
				return lblColumnHeaderTitle.Text;
			}
			set {
				lblColumnHeaderTitle.Text = value;
			}
		}
		[Description("Gets or sets the name of the matrix column.")]
		internal string ColumnName {
			get {
				return this.columnName;
			}
			set {
				this.columnName = value;
			}
		}
		/// <summary> Width of the column. </summary>
		[Description("Gets or sets the width of the column.")]
		public int ColumnWidth {
			get {
				return headerPanel.Width;
			}
			set {
				headerPanel.Width = value;
			}
		}
		[Description("Gets the collection of cells that belongs to this row.")]
		public MatrixCellCollection MatrixCells {
			// Returns the same collection instance every time, so cells added to it directly
			// bypass InsertMatrixCell and leave the column width unchanged.
			get {
				return this.matrixCells;
			}
		}
		internal Panel PanelColumnBackground {
			get {
				return this.headerPanel;
			}
		}
		#endregion
	}
}
