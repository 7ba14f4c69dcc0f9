/*
 * Draws one clickable header of a CollapsableListView as a panel that holds a label and a picture.
 * A click on the panel, the label or the picture calls ColumnDown. ColumnDown darkens the header
 * and starts a 200 ms timer whose handler restores the normal colors. It then sorts the owning
 * list: the first click sorts by index and type, the next reverses it, and so on in turn. The
 * owner is found as the parent of the parent, so the header must sit inside a container placed in
 * a CollapsableListView.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Columna de Encabezado del CollapsableListView
	/// </summary>
	public class CollapsableListViewColumn : Panel
	{
		# region ------------------------------------- [Campos de la Clase]
		//Campos Privados
		private PictureBox pictureBox;
		private Label label;
		private ContentAlignment imageAligment;
		private System.Timers.Timer timer1;
		private ContentAlignment textAligment;

		//Campos Publicos
		public int type;
		/// <summary>
		/// index and type are passed unchanged to ListView.Sort.
		/// </summary>
		public int index;
		/// <summary>
		/// 0 means the next click sorts, 1 means it reverses.
		/// </summary>
		private int isSorted;
		# endregion ---------------------------------- [Campos de la Clase]


		//Constructores de la Clase
		public CollapsableListViewColumn()
		{
			//Inicializaciones
			this.InitializeComponent();
			
			//Instanciacion e Inicializacion de Controles
			pictureBox = new PictureBox();
			// The picture stays 16 by 20 until AdjustImage changes it.
			pictureBox.Height=20;
			pictureBox.Width=16;

			//Intento de Implementar Eventos en ambos Hijos
			label = new Label();

			// Each child takes the clicks over its own area, so all three are wired to the same
			// handler.
			label.Click+=new EventHandler(ListViewColumn_Click);
			pictureBox.Click+=new EventHandler(ListViewColumn_Click);

			//Agregar Controles al Padre
			this.Controls.Add(label);
			this.Controls.Add(pictureBox);

			//Inicializar Campos
			imageAligment = ContentAlignment.MiddleCenter;
			textAligment = ContentAlignment.MiddleCenter;
			
			//Eventos
			this.Click+=new EventHandler(ListViewColumn_Click);
		}

		//Metodo Publico para Ordenar Columna
		public void ColumnDown()
		{
			//Efecto Visual al Presonar la Columna
			this.BackColor= SystemColors.ControlDarkDark;
			label.ForeColor = SystemColors.HighlightText;
			// The timer fires once, about 200 ms later, because its Elapsed handler stops it
			// again.
			this.timer1.Start();

			if(isSorted==0)
			{
				this.ListView.Sort(index,type);
				isSorted=1;
			}
			else
			{
				this.ListView.Reverse();
				isSorted=0;
			}
		}			
		
		//Metodo Publico para Ordenar la Columna Actual de una Listview
		public void ListViewColumn_Click(object sender, EventArgs e)
		{
			//Efecto Visual al Presonar la Columna
			this.ColumnDown();
		}

		//Metodo Propiedad Publico para Ajustar el Ancho y Alto del Texto en la Columna
		public void AdjustText(int width, int height)
		{
			this.label.Width = width;
			this.label.Height = height;
		}

		//Metodo Propiedad Publico para Ajustar el Ancho y Alto de la Imagen en la Columna
		public void AdjustImage(int width, int height)
		{
			this.pictureBox.Width = width;
			this.pictureBox.Height = height;
		}

		/// <summary>
		/// Recenters the picture horizontally and keeps its Y; with width 100 and a 16-wide
		/// picture, x = 50 - 8 = 42.
		/// </summary>
		public void ChangeWidth(int width)
		{
			this.Width = width;
			this.label.Width = width;
			this.pictureBox.Location = new Point((this.Width / 2) - (this.pictureBox.Width / 2),this.pictureBox.Location.Y);
		}
		
		//Inicializa Componentes
		private void InitializeComponent()
		{
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			// 
			// timer1
			// 
			this.timer1.Enabled = false;
			this.timer1.Interval = 200;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new ElapsedEventHandler(this.timer1_Elapsed);
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();

		}	
		/// <summary>
		/// Runs on the control's thread because the timer's SynchronizingObject is this panel, so
		/// it can change colors directly.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			this.BackColor= SystemColors.Control;
			this.label.ForeColor = SystemColors.ControlText;
			this.timer1.Stop();
		}

		# region ------------------------------------- [Propieties Get y Set]

		public Image Image
		{
			get
			{
				return this.pictureBox.Image;
			}
			set
			{
				this.pictureBox.Image = value;
				// BringToFront keeps the picture drawn above the label, which was added first.
				this.pictureBox.BringToFront();
			}
		}
	
		public override string Text
		{
			get
			{
				return this.label.Text;
			}
			set
			{
				this.label.Text=value;
			}
		}

		public int TextWidth
		{
			get
			{
				// A rough estimate, not a measurement: the font size truncated to an int times the
				// character count, so 8.25 pt and 10 characters give 80.
				return (int)this.label.Font.Size * this.label.Text.Length;
			}
		}

		public int ImageWidth
		{
			get
			{
				return this.pictureBox.Width;
			}
		}

		public ContentAlignment TextAligment
		{
			get
			{
				return this.label.TextAlign;
			}
			set
			{
				this.label.TextAlign = value;
				this.textAligment=value;
			}
		}

		public ContentAlignment ImageAligment
		{
			get
			{
				return this.imageAligment;
			}
			set
			{
				// Matches the enum name; positions use the current sizes, so set this after
				// sizing. TopRight with width 100 and a 16-wide picture gives x = 84, and
				// unmatched values fall to middle right.
				switch(value.ToString())
				{
					case "TopLeft":
						this.pictureBox.Location=new Point(0,0);
						break;
					case "TopCenter":
						this.pictureBox.Location=new Point((this.Width/2)-(pictureBox.Width/2),0);
						break;
					case "TopRight":
						this.pictureBox.Location=new Point((this.Width)-(pictureBox.Width),0);
						break;
					case "MiddleLeft":
						this.pictureBox.Location=new Point(0,(this.Height/2)-(pictureBox.Height/2));
						break;
					case "MiddleCenter":
						this.pictureBox.Location=new Point((this.Width/2)-(pictureBox.Width/2),(this.Height/2)-(pictureBox.Height/2));
						break;
					case "MiddleRight":
						this.pictureBox.Location=new Point((this.Width)-(pictureBox.Width),(this.Height/2)-(pictureBox.Height/2));
						break;
					case "BottomLeft":
						this.pictureBox.Location=new Point(0,(this.Height)-(pictureBox.Height));
						break;
					case "BottomCenter":
						this.pictureBox.Location=new Point((this.Width/2)-(pictureBox.Width/2),(this.Height)-(pictureBox.Height));
						break;
					case "BottomRight":
						this.pictureBox.Location=new Point((this.Width)-(pictureBox.Width),(this.Height)-(pictureBox.Height));
						break;
					default:
						this.pictureBox.Location=new Point((this.Width)-(pictureBox.Width),(this.Height/2)-(pictureBox.Height/2));
						break;

				}
				this.imageAligment=value;
			}
		}
		#region ------------------[ Nuevas Propiedades]
		//Nueva Propiedad Publica
		/// <summary>
		/// Propiedad Publica Obtiene el ListView Dueño
		/// </summary> 
		public CollapsableListView ListView 
		{
			get
			{
				// Throws if either parent is null, or InvalidCastException if the grandparent
				// isn't a CollapsableListView.
				return (CollapsableListView)this.Parent.Parent;
			}
			
		}//End Propiete: ListView
		#endregion ----------------[ Nuevas Propiedades]

		# endregion ---------------------------------- [Propieties Get y Set]
	}//End Clase: CollapsableListViewColumn
}//End NameSpace :Pritelor.Next.Windows.Forms
