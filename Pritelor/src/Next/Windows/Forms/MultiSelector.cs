/*
 * A user control that shows two data containers, left and right, with four buttons between them
 * that move rows across: all rows or the selected rows to the right, or back to the left. Each
 * button handler raises a Before event and then asks CancelClickEvent whether to skip the move. If
 * not skipped, it inserts the rows into the target container before deleting them from the source,
 * and then raises an After event. The View setting rebuilds both containers as list boxes or data
 * grids, the Orientation setting can restack the panels vertically, and OnResize enforces a
 * minimum size and splits the width between the two sides. When one container gets a data source
 * while the other has none, the empty side receives a clone of it.
 */
#region Imports

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Summary description for MultiSelector.
	/// </summary>
	public class MultiSelector : System.Windows.Forms.UserControl
	{
		#region Constants

		/// <summary>
		/// Minimum size of the control: OnResize sets a smaller width or height back to these
		/// values, and the constructor and designer start at them.
		/// </summary>
		private const int CONTROL_HEIGHT = 212;
		private const int CONTROL_WIDTH = 410;
		/// <summary>
		/// Width of the button column; OnResize subtracts it and the side padding before halving
		/// the rest for the left panel.
		/// </summary>
		private const int BUTTONS_PANEL_WIDTH = 100;

		/// <summary>
		/// Names given to the two containers when they are built; every dataContainers[...] lookup
		/// in this class passes one of these.
		/// </summary>
		private const string LEFT_CONTROL = "left";
		private const string RIGHT_CONTROL = "right";

		#endregion

		#region Fields

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Current view; ChangeView reads it to decide which kind of container pair to build.
		/// </summary>
		private MultiSelectorView view;
		/// <summary>
		/// Holds the left container and then the right one; it is emptied and refilled whenever the
		/// view changes.
		/// </summary>
		private MultiSelectorDataContainerCollection dataContainers;
		/// <summary>
		/// Passed by reference to the grid containers by SetColumnNames and SetColumnSizes.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable columnHashTable;
		private string displayMember;
		/// <summary>
		/// The three command strings are only stored here; UpdateData copies them onto a grid
		/// container just before it updates.
		/// </summary>
		private string updateCommand;
		private string deleteCommand;
		private string insertCommand;
		private MultiSelectorOrientation orientation;
		/// <summary>
		/// Kept even in list box view so ChangeViewDataGrid can reapply it to freshly built grids.
		/// </summary>
		private bool useCheckBoxColumn;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button AddAll;
		private System.Windows.Forms.Button AddOne;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Button RemoveAll;
		private System.Windows.Forms.Button RemoveOne;
		private System.Windows.Forms.Panel panel6;

		#endregion

		#region Enums

		/// <summary>
		/// Selects one side for the grid methods at the end of the class; DataContainerLeft and
		/// DataContainerRight share the values 1 and 2, so either name picks the same case.
		/// </summary>
		public enum MultiSelectorDatagrid
		{
			LeftDatagrid = 1,
			RightDatagrid = 2,
			DataContainerLeft = LeftDatagrid,
			DataContainerRight = RightDatagrid
		}

		#endregion

		#region Delegates

		/// <summary>
		/// Unlike the other delegates, this one returns a value: true makes the button handler skip
		/// the move.
		/// </summary>
		public delegate bool CancelClickEventHandler();
		public delegate void BeforeAddOneEventHandler	   (object sender, System.EventArgs e);
		public delegate void AfterAddOneEventHandler	   (object sender, System.EventArgs e);
		public delegate void BeforeAddAllEventHandler	   (object sender, System.EventArgs e);
		public delegate void AfterAddAllEventHandler	   (object sender, System.EventArgs e);
		public delegate void BeforeRemoveOneEventHandler	 (object sender, System.EventArgs e);
		public delegate void AfterRemoveOneEventHandler	 (object sender, System.EventArgs e);
		public delegate void BeforeRemoveAllEventHandler	 (object sender, System.EventArgs e);
		public delegate void AfterRemoveAllEventHandler	 (object sender, System.EventArgs e);
																															  
		#endregion

		#region Events

		/// <summary>
		/// With several handlers attached, the invocation returns the last handler's result, so
		/// only that one decides whether a move is cancelled.
		/// </summary>
		public event CancelClickEventHandler	 CancelClickEvent;
		public event BeforeAddOneEventHandler	BeforeAddOne;
		public event AfterAddOneEventHandler	 AfterAddOne;
		public event BeforeAddAllEventHandler	BeforeAddAll;
		public event AfterAddAllEventHandler	 AfterAddAll;
		public event BeforeRemoveOneEventHandler	BeforeRemoveOne;
		public event AfterRemoveOneEventHandler	 AfterRemoveOne;
		public event BeforeRemoveAllEventHandler	BeforeRemoveAll;
		public event AfterRemoveAllEventHandler	 AfterRemoveAll;
																														 
		#endregion

		#region Constructor, Destructor and Initializing

		/// <summary>
		/// Constructor
		/// </summary>
		public MultiSelector()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Inicializo las propiedades de la clase
			Initializing();

			// Seteo las siqueintes propiedades en la inicialización
			// para no caer en el evento Resize,....
			Size = new Size(CONTROL_WIDTH, CONTROL_HEIGHT);
		}
		/// <summary>
		/// Inicializa las propiedades de la clase
		/// </summary>
		public void Initializing()
		{
			// Starts in list box view with no display member; the new collection is filled by
			// ChangeView below.
			displayMember = "";
			dataContainers = new MultiSelectorDataContainerCollection();
			view = MultiSelectorView.ListBoxStyle;
			// The setter applies the layout through ChangeOrientation; the designer's layout is
			// already the horizontal one.
			Orientation = MultiSelectorOrientation.Horizontal;
			// Builds the two list box containers and puts their controls into panelLeft and
			// panelRight.
			ChangeView();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// Lista de Datacontainer
				if (dataContainers != null && dataContainers.Count == 2)
				{
					// Only a complete left-and-right pair is disposed here; a collection with any
					// other count is left alone.
					dataContainers[LEFT_CONTROL].Dispose();
					dataContainers[RIGHT_CONTROL].Dispose();
				}

				if (Controls != null)
				{
					// Child panels and buttons are disposed explicitly before the base class runs.
					foreach (Control ctrl in Controls)
					{
						if (ctrl != null)
						{
							ctrl.Dispose();
						}
					}
				}
			}
			base.Dispose(disposing);
		}
		~MultiSelector()
		{
			// From the finalizer thread the child controls are not touched (under Mono that fails
			// and ends the program): only the disposing path releases them.
			Dispose(false);
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AddAll = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.RemoveAll = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.RemoveOne = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.AddOne = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.panelRight = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// AddAll
			// 
			this.AddAll.BackColor = System.Drawing.SystemColors.Control;
			this.AddAll.Dock = System.Windows.Forms.DockStyle.Top;
			this.AddAll.Location = new System.Drawing.Point(10, 10);
			this.AddAll.Name = "AddAll";
			this.AddAll.Size = new System.Drawing.Size(80, 24);
			this.AddAll.TabIndex = 3;
			this.AddAll.Text = ">>";
			this.AddAll.Click += new System.EventHandler(this.AddAll_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.RemoveAll);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.RemoveOne);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.AddOne);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.AddAll);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.DockPadding.Left = 10;
			this.panel1.DockPadding.Right = 10;
			this.panel1.Location = new System.Drawing.Point(155, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(BUTTONS_PANEL_WIDTH, 188);
			this.panel1.TabIndex = 4;
			// 
			// panel6
			// 
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(10, 178);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(80, 10);
			this.panel6.TabIndex = 11;
			// 
			// RemoveAll
			// 
			this.RemoveAll.BackColor = System.Drawing.SystemColors.Control;
			this.RemoveAll.Dock = System.Windows.Forms.DockStyle.Top;
			this.RemoveAll.Location = new System.Drawing.Point(10, 154);
			this.RemoveAll.Name = "RemoveAll";
			this.RemoveAll.Size = new System.Drawing.Size(80, 24);
			this.RemoveAll.TabIndex = 6;
			this.RemoveAll.Text = "<<";
			this.RemoveAll.Click += new System.EventHandler(this.RemoveAll_Click);
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(10, 130);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(80, 24);
			this.panel5.TabIndex = 10;
			// 
			// RemoveOne
			// 
			this.RemoveOne.BackColor = System.Drawing.SystemColors.Control;
			this.RemoveOne.Dock = System.Windows.Forms.DockStyle.Top;
			this.RemoveOne.Location = new System.Drawing.Point(10, 106);
			this.RemoveOne.Name = "RemoveOne";
			this.RemoveOne.Size = new System.Drawing.Size(80, 24);
			this.RemoveOne.TabIndex = 5;
			this.RemoveOne.Text = "<";
			this.RemoveOne.Click += new System.EventHandler(this.RemoveOne_Click);
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(10, 82);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(80, 24);
			this.panel4.TabIndex = 9;
			// 
			// AddOne
			// 
			this.AddOne.BackColor = System.Drawing.SystemColors.Control;
			this.AddOne.Dock = System.Windows.Forms.DockStyle.Top;
			this.AddOne.Location = new System.Drawing.Point(10, 58);
			this.AddOne.Name = "AddOne";
			this.AddOne.Size = new System.Drawing.Size(80, 24);
			this.AddOne.TabIndex = 4;
			this.AddOne.Text = ">";
			this.AddOne.Click += new System.EventHandler(this.AddOne_Click);
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(10, 34);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(80, 24);
			this.panel3.TabIndex = 8;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(10, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(80, 10);
			this.panel2.TabIndex = 7;
			// 
			// panelLeft
			// 
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(12, 12);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(143, 188);
			this.panelLeft.TabIndex = 6;
			// 
			// panelRight
			// 
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(255, 12);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(143, 188);
			this.panelRight.TabIndex = 7;
			// 
			// MultiSelector
			// 
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelLeft);
			this.DockPadding.All = 12;
			this.Name = "MultiSelector";
			this.Size = new System.Drawing.Size(CONTROL_WIDTH, CONTROL_HEIGHT);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Cambio de Orientacion de los botones

		/// <summary>
		/// Restacks the control for vertical orientation; the Horizontal case changes nothing and
		/// keeps the designer layout. In vertical mode the left panel takes the top half, the
		/// button panel becomes a 30-pixel strip under it, and the right panel fills the rest. At
		/// the default 410 x 212, the left panel is 398 x 76 (410 - 12 and 212 / 2 - 30) and the
		/// strip is 386 wide (410 - 2 * 12). Each of the strip's nine children, five spacer panels
		/// and four buttons, gets 386 / 9 = 42 pixels.
		/// </summary>
		private void ChangeOrientation()
		{
			// Horizontal y Vertical
			int panelButtonLocationY = 30;
			// Separacion inicial del Panel
			int panelButtonLocationX = 12;

			// Escala de División
			int div = 9;

			switch (orientation)
			{
				case (MultiSelectorOrientation.Horizontal):
					break;

				case (MultiSelectorOrientation.Vertical):

					panelLeft.Dock = DockStyle.Top;
					panelLeft.Size = new Size(this.Width - panelButtonLocationX, this.Height / 2 - panelButtonLocationY);

					// Configuro el Panel
					panel1.Dock = DockStyle.Top;																	// Posiciono al panel arriba
					panel1.Location = new Point(panelButtonLocationX, this.Height / 2 - panelButtonLocationY);		// Seteo las posiciones
					panel1.Size = new Size(this.Width - panelButtonLocationX * 2, panelButtonLocationY);			// Seteo el tamaño del panel

					// Configuro los Paneles de la clase (+1)
					panel2.Location = new Point(0, panel1.Location.Y);												
					panel2.Size = new Size(panel1.Size.Width / div, panel1.Height); 								

					// Posiciono y configuro el Boton AddAll
					AddAll.Location = new Point(panel1.Location.X / div, panel1.Location.Y);						
					AddAll.Size = new Size(panel1.Size.Width / div, panel1.Height);									

					// Configuro los Paneles de la clase (+2)
					panel3.Location = new Point(panel1.Location.X / div * 2, panel1.Location.Y);					
					panel3.Size = new Size(panel1.Size.Width / div, panel1.Height); 								

					// Posiciono y configuro el Boton AddOne
					AddOne.Location = new Point(panel1.Location.X / div * 3, panel1.Location.Y);					
					AddOne.Size = new Size(panel1.Size.Width / div, panel1.Height);									

					// Configuro los Paneles de la clase (+3)
					panel4.Location = new Point(panel1.Location.X / div * 4, panel1.Location.Y);					
					panel4.Size = new Size(panel1.Size.Width / div, panel1.Height); 								

					// Posiciono y configuro el Boton RemoveAll
					RemoveAll.Location = new Point(panel1.Location.X / div * 5, panel1.Location.Y);					
					RemoveAll.Size = new Size(panel1.Size.Width / div, panel1.Height);								

					// Configuro los Paneles de la clase (+4)
					panel5.Location = new Point(panel1.Location.X / div * 6, panel1.Location.Y);					
					panel5.Size = new Size(panel1.Size.Width / div, panel1.Height); 								

					// Posiciono y configuro el Boton RemoveOne
					RemoveOne.Location = new Point(panel1.Location.X / div * 7, panel1.Location.Y);					
					RemoveOne.Size = new Size(panel1.Size.Width / div, panel1.Height);								

					// Configuro los Paneles de la clase (+5)
					panel6.Location = new Point(panel1.Location.X / div * 8, panel1.Location.Y);					
					panel6.Size = new Size(panel1.Size.Width / div, panel1.Height); 								

					// Seteo las flechas de acuerdo a la posición
					AddOne.Text = "+";
					RemoveOne.Text = "-";
					AddAll.Text = "++";
					RemoveAll.Text = "--";

					// Orden de Dock
					panel2.Dock = DockStyle.Right;
					panel3.Dock = DockStyle.Right;
					panel4.Dock = DockStyle.Right;
					panel5.Dock = DockStyle.Right;
					panel6.Dock = DockStyle.Right;

					// Orden de Dock
					AddAll.Dock = DockStyle.Right;
					AddOne.Dock = DockStyle.Right;
					RemoveAll.Dock = DockStyle.Right;
					RemoveOne.Dock = DockStyle.Right;

					// Posición del Panel Right
					panelRight.Dock = DockStyle.Fill;

					break;
			}
		}
		#endregion
		#region Change Views ( DataGrid - ListBox)
		private void ChangeView()
		{
			// The collection is emptied first; any value other than DatagridStyle falls through to
			// the list box layout.
			dataContainers.Clear();
			switch (view)
			{
				case (MultiSelectorView.DatagridStyle):
					ChangeViewDataGrid();
					break;
				case (MultiSelectorView.ListBoxStyle):
				default:
					ChangeViewListBox();
					break;
			}
		}
		private void ChangeViewListBox()
		{
			// Removes the previous pair and its controls from both panels before the new ones are
			// added.
			ClearControls();

			// Left is added before right, matching LeftDataContainer and RightDataContainer, which
			// read positions 0 and 1.
			MultiSelectorDataContainerListBox controlLeft = new MultiSelectorDataContainerListBox();
			controlLeft.MultiSelectorParent = this;
			controlLeft.Name = LEFT_CONTROL;
			dataContainers.Add(controlLeft);
			panelLeft.Controls.Add(controlLeft.WinControl);
			// Setting a source on this side lets msLeft_DataSourceSet give the right side a clone
			// when it has none.
			controlLeft.DataSourceSet += new MultiSelectorDataContainer.DataSourceSetEventHandler(msLeft_DataSourceSet);

			MultiSelectorDataContainerListBox controlRight = new MultiSelectorDataContainerListBox();
			controlRight.MultiSelectorParent = this;
			controlRight.Name = RIGHT_CONTROL;
			dataContainers.Add(controlRight);
			panelRight.Controls.Add(controlRight.WinControl);
			controlRight.DataSourceSet += new MultiSelectorDataContainer.DataSourceSetEventHandler(msRight_DataSourceSet);
		}
		/// <summary>
		/// Builds the grid pair the same way as the list box pair. It then re-runs the
		/// UseCheckBoxColumn setter with the stored flag, so a check box column chosen earlier
		/// appears on the new grids.
		/// </summary>
		private void ChangeViewDataGrid()
		{
			ClearControls();
			// The display member applies only to list boxes, so it is reset for the grids.
			displayMember = "";

			MultiSelectorDataContainerDataGrid controlLeft = new MultiSelectorDataContainerDataGrid();
			controlLeft.MultiSelectorParent = this;
			controlLeft.Name = LEFT_CONTROL;
			dataContainers.Add(controlLeft);
			panelLeft.Controls.Add(controlLeft.WinControl);
			controlLeft.DataSourceSet += new MultiSelectorDataContainer.DataSourceSetEventHandler(msLeft_DataSourceSet);

			MultiSelectorDataContainerDataGrid controlRight = new MultiSelectorDataContainerDataGrid();
			controlRight.MultiSelectorParent = this;
			controlRight.Name = RIGHT_CONTROL;
			dataContainers.Add(controlRight);
			panelRight.Controls.Add(controlRight.WinControl);
			controlRight.DataSourceSet += new MultiSelectorDataContainer.DataSourceSetEventHandler(msRight_DataSourceSet);


			// UseCheckBoxColumn Change

			UseCheckBoxColumn = useCheckBoxColumn;
		}

		/// <summary>
		/// Disposes the current pair only when exactly two containers are held, then empties the
		/// collection and both panels.
		/// </summary>
		private void ClearControls()
		{
			// Claen Datacontainer List
			if (dataContainers != null && dataContainers.Count == 2)
			{
				dataContainers[RIGHT_CONTROL].Dispose();
				dataContainers[LEFT_CONTROL].Dispose();
				dataContainers.Clear();
			}

			// Clean panels Controls
			if (panelLeft.Controls != null && panelLeft.Controls.Count > 0)
			{
				panelLeft.Controls.Clear();
			}

			if (panelRight.Controls != null && panelRight.Controls.Count > 0)
			{
				panelRight.Controls.Clear();
			}
		}
		#endregion

		#region Handled methods
		/// <summary>
		/// Splits the spare width between the two sides and enforces the minimum size. Example: at
		/// width 500, panelLeft gets (500 - 100 - 24) / 2 = 188, the button panel keeps 100 and
		/// panelRight fills the rest. At the minimum width of 410 the left panel gets 143, matching
		/// the designer size. A smaller width or height is set back to the minimum, which raises
		/// another resize.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Seteo el panelLeft
			if (Width >= CONTROL_WIDTH)
			{
				panelLeft.Width = (Width - BUTTONS_PANEL_WIDTH - (DockPadding.Left + DockPadding.Right)) / 2;
			}
			else
			{
				Width = CONTROL_WIDTH;
			}
			if (Height <= CONTROL_HEIGHT)
			{
				Height = CONTROL_HEIGHT;
			}
		}
		[Obsolete("El método OnPaint(PaintEventArgs) se encuentra en desuso.", false)]
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}

		#endregion

		#region Control Events
		/// <summary>
		/// Moves every row of the left source to the right. InsertRange reads the left source, so
		/// it must run before DeleteRange empties it. The After event fires whether or not the move
		/// was cancelled.
		/// </summary>
		private void AddAll_Click(object sender, System.EventArgs e)
		{
			OnBeforeAddAll(sender, e);
			if (!OnCancelClickEvent())
			{
				dataContainers[RIGHT_CONTROL].InsertRange(dataContainers[LEFT_CONTROL].DataSource);
				dataContainers[LEFT_CONTROL].DeleteRange(dataContainers[LEFT_CONTROL].DataSource);
			}
			OnAfterAddAll(sender, e);
		}

		/// <summary>
		/// Moves rows from left to right in one of three ways, checked in order: the checked rows
		/// when a grid uses the check box column, the single selected row, or all selected rows.
		/// When the check box column is in use the selection is ignored. When nothing is selected
		/// no rows move, though both events still fire.
		/// </summary>
		private void AddOne_Click(object sender, System.EventArgs e)
		{
			OnBeforeAddOne(sender, e);
			if (!OnCancelClickEvent())
			{

				// The checked rows are first copied into a new ArrayList, so the list stays fixed
				// while their check marks are cleared and they are inserted and deleted.
				if (useCheckBoxColumn && view == MultiSelectorView.DatagridStyle)
				{
					// Es DataGrid con radio box seteado

					ArrayList rows = new ArrayList(((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).GetSelectedCheckBoxColumnRows());

					((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).SetCheckBoxRangeValue(rows, false);

					((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).InsertRange(rows);

					((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).DeleteRange(rows);
				}
				else if (dataContainers[LEFT_CONTROL].SelectedRows.Count == 1)
				{
					// Es un DataGrid con o sin radio box seteado
					// ListBox

					DataRow	row;

					// A grid's selected index is resolved through its View to get the underlying
					// row, while a list box index is used directly on the source's Rows.
					if (view == MultiSelectorView.DatagridStyle)
					{
						row = ((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).View[dataContainers[LEFT_CONTROL].SelectedIndex].Row;
					}
					else
					{
						row = dataContainers[LEFT_CONTROL].DataSource.Rows[dataContainers[LEFT_CONTROL].SelectedIndex];
					}
				
					// The same DataRow is inserted on the right and then deleted on the left.
					dataContainers[RIGHT_CONTROL].InsertOneRow(row);

					dataContainers[LEFT_CONTROL].DeleteOneRow(row);
				}
				else if (dataContainers[LEFT_CONTROL].SelectedRows.Count > 1)
				{
					// Es un DataGrid o ListBox que tiene selecionadas varias filas

					dataContainers[RIGHT_CONTROL].InsertRange(dataContainers[LEFT_CONTROL].SelectedRows);

					dataContainers[LEFT_CONTROL].DeleteRange(dataContainers[LEFT_CONTROL].SelectedRows);
				}
			}
			OnAfterAddOne(sender, e);
		}

		/// <summary>
		/// Mirror of AddOne_Click: the same three cases, with the right container as source and the
		/// left as target.
		/// </summary>
		private void RemoveOne_Click(object sender, System.EventArgs e)
		{
			OnBeforeRemoveOne(sender, e);
			if (!OnCancelClickEvent())
			{

				if (useCheckBoxColumn && view == MultiSelectorView.DatagridStyle)
				{
					// Es DataGrid con radio box seteado

					ArrayList rows = new ArrayList(((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).GetSelectedCheckBoxColumnRows());

					((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).SetCheckBoxRangeValue(rows, false);

					((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).InsertRange(rows);

					((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).DeleteRange(rows);
				}
				else if (dataContainers[RIGHT_CONTROL].SelectedRows.Count == 1)
				{
					// Es un DataGrid con o sin radio box seteado
					// ListBox

					DataRow	row;

					if (view == MultiSelectorView.DatagridStyle)
					{
						row = ((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).View[dataContainers[RIGHT_CONTROL].SelectedIndex].Row;
					}
					else
					{
						row = dataContainers[RIGHT_CONTROL].DataSource.Rows[dataContainers[RIGHT_CONTROL].SelectedIndex];
					}

					dataContainers[LEFT_CONTROL].InsertOneRow(row);

					dataContainers[RIGHT_CONTROL].DeleteOneRow(row);
				}
				else if (dataContainers[RIGHT_CONTROL].SelectedRows.Count > 1)
				{
					// Es un DataGrid o ListBox que tiene selecionadas varias filas

					dataContainers[LEFT_CONTROL].InsertRange(dataContainers[RIGHT_CONTROL].SelectedRows);

					dataContainers[RIGHT_CONTROL].DeleteRange(dataContainers[RIGHT_CONTROL].SelectedRows);
				}
			}
			OnAfterRemoveOne(sender, e);
		}

		/// <summary>
		/// Mirror of AddAll_Click, moving every row of the right source back to the left.
		/// </summary>
		private void RemoveAll_Click(object sender, System.EventArgs e)
		{
			OnBeforeRemoveAll(sender, e);
			if (!OnCancelClickEvent())
			{
				dataContainers[LEFT_CONTROL].InsertRange(dataContainers[RIGHT_CONTROL].DataSource);

				dataContainers[RIGHT_CONTROL].DeleteRange(dataContainers[RIGHT_CONTROL].DataSource);
			}
			OnAfterRemoveAll(sender, e);
		}
		#endregion

		#region Public Methods and Properties

		/// <summary>
		/// Rebuilds the containers only when the value changes; setting the same view keeps the
		/// current containers and their data.
		/// </summary>
		public MultiSelectorView View
		{
			get { return view; }
			set 
			{
				if (view != value)
				{
					view = value;
					ChangeView();
					ShowCheckBoxColumn(useCheckBoxColumn);
				}
			}
		}
		/// <summary>
		/// Only a change runs ChangeOrientation, which sizes the panels from the control's current
		/// width and height.
		/// </summary>
		public MultiSelectorOrientation Orientation
		{
			get { return orientation; }
			set
			{
				if (orientation != value)
				{
					orientation = value;
					ChangeOrientation();
				}
			}
		}
		/// <summary>
		/// Stored and applied at once; in list box view ShowCheckBoxColumn does nothing, and the
		/// flag waits for the next grid view.
		/// </summary>
		public bool UseCheckBoxColumn
		{
			get { return useCheckBoxColumn; }
			set
			{
				useCheckBoxColumn = value;
				ShowCheckBoxColumn(useCheckBoxColumn);
			}
		}
		public MultiSelectorDataContainer LeftDataContainer
		{
			// Looks up by position, unlike the name lookups used elsewhere in the class.
			get { return dataContainers[0]; }

		}
		public	MultiSelectorDataContainer RightDataContainer
		{
			get { return dataContainers[1]; }
		}
		public string DisplayMember
		{
			get { return displayMember; }

			set
			{
				// Accepted only in list box view, for a non-empty value that differs from the
				// current one; any other assignment is silently ignored. Both list boxes get the
				// same member.
				if (view == MultiSelectorView.ListBoxStyle && value != "" && displayMember != value)
				{
					displayMember = value;
					((MultiSelectorDataContainerListBox)dataContainers[LEFT_CONTROL]).DisplayMember = displayMember;
					((MultiSelectorDataContainerListBox)dataContainers[RIGHT_CONTROL]).DisplayMember = displayMember;
				}
			}
		}
		public Pritelor.Next.Collections.Hashtable ColumnHashTable
		{
			get { return columnHashTable; }
			set { columnHashTable = value; }
		}
		public string UpdateCommand
		{
			get { return updateCommand; }
			set { updateCommand = value; }
		}
		public string DeleteCommand
		{
			get { return deleteCommand; }
			set { deleteCommand = value; }
		}
		public string InsertCommand
		{
			get { return insertCommand; }
			set { insertCommand = value; }
		}
		public bool ShowButtonAddAll
		{
			// Toggles only the button; the spacer panels around it keep their space.
			get { return AddAll.Visible; }
			set { AddAll.Visible = value; }
		}
		public bool ShowButtonAddOne
		{
			get { return AddOne.Visible; }
			set { AddOne.Visible = value; }
		}
		public bool ShowButtonRemoveOne
		{
			get { return RemoveOne.Visible; }
			set { RemoveOne.Visible = value; }
		}
		public bool ShowButtonRemoveAll
		{
			get { return RemoveAll.Visible; }
			set { RemoveAll.Visible = value; }
		}
		#endregion

		#region Events
		protected virtual bool OnCancelClickEvent()
		{
			// False when no handler is attached, so moves go ahead by default.
			return CancelClickEvent != null && CancelClickEvent();
		}
		/// <summary>
		/// The raise methods are virtual so a derived control can add work around each event; each
		/// one checks for handlers before invoking.
		/// </summary>
		protected virtual void OnBeforeAddOne(object sender, System.EventArgs e)
		{
			if (BeforeAddOne != null)
				BeforeAddOne(sender,e);
		}
		protected virtual void OnAfterAddOne(object sender, System.EventArgs e)
		{
			if (AfterAddOne != null)
				AfterAddOne(sender,e);
		}
		protected virtual void OnBeforeAddAll(object sender, System.EventArgs e)
		{
			if (BeforeAddAll != null)
				BeforeAddAll(sender,e);
		}
		protected virtual void OnAfterAddAll(object sender, System.EventArgs e)
		{
			if (AfterAddAll != null)
				AfterAddAll(sender,e);
		}
		protected virtual void OnBeforeRemoveOne(object sender, System.EventArgs e)
		{
			if (BeforeRemoveOne != null)
				BeforeRemoveOne(sender,e);
		}
		protected virtual void OnAfterRemoveOne(object sender, System.EventArgs e)
		{
			if (AfterRemoveOne != null)
				AfterRemoveOne(sender,e);
		}
		protected virtual void OnBeforeRemoveAll(object sender, System.EventArgs e)
		{
			if (BeforeRemoveAll != null)
				BeforeRemoveAll(sender,e);
		}
		protected virtual void OnAfterRemoveAll(object sender, System.EventArgs e)
		{
			if (AfterRemoveAll != null)
				AfterRemoveAll(sender,e);
		}
		#endregion

		#region Set DataSource from left or right control
		/// <summary>
		/// Establece un origen de datos del Control Izquierdo al Derecho
		/// </summary>
		private void msLeft_DataSourceSet()
		{
			// Runs when the left container's source is set: if the right has none yet, it gets a
			// Clone of the left source. The empty catch swallows any failure, such as a null left
			// source, and leaves the right side without a source.
			if (dataContainers[RIGHT_CONTROL].DataSource == null)
			{
				try
				{
					dataContainers[RIGHT_CONTROL].DataSource = dataContainers[LEFT_CONTROL].DataSource.Clone();
				}
				catch {}
			}
		}
		/// <summary>
		/// Establece un origen de datos del Control Derecho al Izquierdo
		/// </summary>
		private void msRight_DataSourceSet()
		{
			// Same as msLeft_DataSourceSet with the sides swapped.
			if (dataContainers[LEFT_CONTROL].DataSource == null)
			{
				try
				{
					dataContainers[LEFT_CONTROL].DataSource = dataContainers[RIGHT_CONTROL].DataSource.Clone();
				}
				catch {}
			}
		}
		#endregion

		#region Show Column with CheckBox
		private void ShowCheckBoxColumn(bool show)
		{
			if (view == MultiSelectorView.DatagridStyle)
			{
				// The exact runtime type name is compared, so only
				// MultiSelectorDataContainerDataGrid itself matches and a derived type would be
				// skipped.
				if (dataContainers[LEFT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
				{
					((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).UseCheckBoxColumn = show;
				}
				if (dataContainers[RIGHT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
				{
					((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).UseCheckBoxColumn = show;
				}
			}
		}
		#endregion

		#region Datagrids specific functions
		/// <summary>
		/// Inicializa el los nombres de las columnas del DataGrid
		/// </summary>
		public void SetColumnNames(MultiSelectorDatagrid dataGrid)
		{
			// Needs both a column table and grid view; otherwise the call does nothing. The table
			// is passed by ref, so the grid container may replace the field.
			if (columnHashTable != null && view == MultiSelectorView.DatagridStyle)
			{
				switch (dataGrid)
				{
					case MultiSelectorDatagrid.LeftDatagrid:
						if (dataContainers[LEFT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).SetColumnNames (ref columnHashTable);
						}
						break;
					case MultiSelectorDatagrid.RightDatagrid:
						if (dataContainers[RIGHT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).SetColumnNames (ref columnHashTable);
						}
						break;
				}
			}
		}
		/// <summary>
		/// Inicializa el las columnas del DataGrid
		/// </summary>
		public void SetColumnSizes(MultiSelectorDatagrid dataGrid)
		{
			// Unlike SetColumnNames, this does not check columnHashTable for null before passing
			// it on.
			if (view == MultiSelectorView.DatagridStyle)
			{
				switch (dataGrid)
				{
					case MultiSelectorDatagrid.LeftDatagrid:
						if (dataContainers[LEFT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).SetColumnSizes (ref columnHashTable);
						}
						break;
					case MultiSelectorDatagrid.RightDatagrid:
						if (dataContainers[RIGHT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).SetColumnSizes (ref columnHashTable);
						}
						break;
				}
			}
		}
		/// <summary>
		/// Hace la llamada al update para el datagrid indicado
		/// </summary>
		public void  UpdateData(MultiSelectorDatagrid dataGrid)
		{
			// Copies this control's three command strings onto the chosen grid and then starts its
			// update, so set them before calling. In list box view nothing happens.
			if (view == MultiSelectorView.DatagridStyle)
			{
				switch (dataGrid)
				{
					case MultiSelectorDatagrid.LeftDatagrid:
						if (dataContainers[LEFT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).UpdateCommand = UpdateCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).DeleteCommand = DeleteCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).InsertCommand = InsertCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[LEFT_CONTROL]).UpdateData();
						}
						break;
					case MultiSelectorDatagrid.RightDatagrid:
						if (dataContainers[RIGHT_CONTROL].GetType().ToString() == "Pritelor.Next.Windows.Forms.MultiSelectorDataContainerDataGrid")
						{
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).UpdateCommand = UpdateCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).DeleteCommand = DeleteCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).InsertCommand = InsertCommand;
							((MultiSelectorDataContainerDataGrid)dataContainers[RIGHT_CONTROL]).UpdateData();
						}
						break;
				}
			}
		}
		#endregion
	}
}
