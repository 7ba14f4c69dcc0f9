/*
 * Serves as the base for one cell inside a Matrix. It owns a Panel with 2 pixel left and right
 * dock padding and a light background, and it forwards color, size and name to that panel.
 * Subclasses supply the value, the cell type and the fore color. Both constructors build the panel
 * before the components container, and the container overload first registers the cell with the
 * given container. MatrixOwner and the names are set from outside the class.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Clase Abstracta Para crear Celdas Internas de un Matrix.
	/// </summary>
	public abstract class MatrixInnerCell : System.ComponentModel.Component
	{
		#region ---------------------------------------[ Campos de la Clase ]
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//Campos Privados Constantes
		private const int PANEL_INNER_CELL_DOCK_PADDING_LEFT = 2;
		private const int PANEL_INNER_CELL_DOCK_PADDING_RIGHT = 2;

		//Campos Privados
		private string innerCellName;
		private string mappingColumnName;
		private Matrix matrixOwner;

		//Campos  Vinculadores (Visibles)
		private System.Windows.Forms.Panel panelInnerCell;

		#endregion ------------------------------[ Campos de la Clase ]

		#region ---------------------------------------[ Contructores ]

		public MatrixInnerCell(System.ComponentModel.IContainer container)
		{
			// Registering with the container means disposing the container also disposes this
			// cell.
			container.Add(this);
			this.InitializeControls();
			this.InitializeComponent();
		}

		public MatrixInnerCell()
		{
			this.InitializeControls();
			this.InitializeComponent();
		}

		#endregion ------------------------------[ Contructores ]

		#region ----------------------[ Metodos de Inicializacion ]
		/// <summary>
		/// Inicializa los Controles Privados de la instacia
		/// </summary> 
		protected virtual void InitializeControls()
		{
			// Called from the base constructors, so an override runs before any derived
			// constructor body and cannot rely on fields that body sets. Both names start as empty
			// strings, not null.
			this.innerCellName = "";
			this.mappingColumnName = "";
			
			//Panel
			this.panelInnerCell = new Panel();
			// Dock padding keeps docked children 2 pixels away from the panel's left and right
			// edges.
			this.panelInnerCell.DockPadding.Left = PANEL_INNER_CELL_DOCK_PADDING_LEFT;
			this.panelInnerCell.DockPadding.Right = PANEL_INNER_CELL_DOCK_PADDING_RIGHT;
			this.panelInnerCell.BackColor = System.Drawing.SystemColors.ControlLightLight;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing){
			// Only the components container is released here, and only when disposing is true; the
			// base class then finishes.
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}//End: void InitializeComponent()	

		#endregion ------------------------------[ Metodos de Inicializacion ]

		#region --------------------------------[ Metodos Propieti Get & Set ]
		//Properties "Get and Set"

		
		internal System.Drawing.Color BackColor
		{
			get
			{
				return this.panelInnerCell.BackColor;
			}
			set
			{
				this.panelInnerCell.BackColor = value;
			}
		}
		
		/// <summary>
		/// Hands out the panel object itself, so changes made through it apply to the cell
		/// directly.
		/// </summary>
		internal System.Windows.Forms.Panel PanelInnerCell
		{
			get
			{
				return panelInnerCell;
			}
			
		}//End Propiete: PanelInnerCell

		/// <summary>
		/// Width and height read and write the panel's size directly, with no limits of their own.
		/// </summary>
		internal int InnerCellWidth 
		{
			get
			{
				return panelInnerCell.Width;
			}
			set
			{
				panelInnerCell.Width = value;
			}
			
		}//End Propiete: InnerCellWidth

		internal int InnerCellHeight 
		{
			get
			{
				return panelInnerCell.Height;
			}
			set
			{
				panelInnerCell.Height = value;
			}
			
		}//End Propiete: InnerCellHeight

		internal string InnerCellName 
		{
			get
			{
				return this.innerCellName;
			}
			set
			{
				this.innerCellName = value;
			}
			
		}//End Propiete: InnerCellName

		public string MappingColumnName 
		{
			get
			{
				return this.mappingColumnName;
			}
			set
			{
				this.mappingColumnName = value;
			}
			
		}//End Propiete: MappingColumnName

		internal Matrix MatrixOwner 
		{
			get
			{
				return this.matrixOwner;
			}
			set
			{
				this.matrixOwner = value;
			}
			
		}//End Propiete: MatrixOwner
		#endregion -----------------------------[ Metodos Propieti Get & Set ]

		#region ------------------[ Propiedad Abstractas Heredables ]
		
		/// <summary>
		/// Subclasses decide how the value is stored and shown; InnerCellType reports which kind of
		/// cell the subclass is.
		/// </summary>
		public abstract object InnerCellValue{get;set;}

		public abstract MatrixInnerCellType InnerCellType {get;}

		internal abstract System.Drawing.Color ForeColor{get;set;}

		#endregion ------------------[ Propiedad Abstractas Heredables ]
	}//End Clase: MatrixInnerCell

}//End NameSpace: Pritelor.Next.Windows.Forms
