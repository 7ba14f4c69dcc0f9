using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// The standard search-and-detail screen. Its master page holds, from top to bottom, the
	/// filter (panelFilterGeneral, alone or as the first page of tabControlFilter, over the Clear
	/// and Search buttons), the results (labelResult, dataGridResult and the result buttons), the
	/// detail panel and the bottom panel. The Show... and Height... properties show, hide and size
	/// these parts; the derived screens fill the panels and handle the buttons.
	/// </summary>
	public class TemplateForm : SuiteForm
	{
		protected System.Windows.Forms.TabControl tabControlContent;
		protected System.Windows.Forms.TabPage tabPageMaster;
		protected System.Windows.Forms.TabPage tabPageDetail;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Panel panelFilter;
		protected System.Windows.Forms.Panel panelFilterTop;
		protected System.Windows.Forms.TabControl tabControlFilter;
		protected System.Windows.Forms.TabPage tabPageFilterGeneral;
		protected System.Windows.Forms.Panel panelFilterGeneral;
		private System.Windows.Forms.Panel panelFilterBottom;
		protected System.Windows.Forms.Button buttonClear;
		protected System.Windows.Forms.Button buttonSearch;
		protected System.Windows.Forms.Panel panelResultContent;
		protected System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.Label labelRecords;
		protected Pritelor.Next.Windows.Forms.DataGrid dataGridResult;
		protected System.Windows.Forms.Panel panelResultContentBottom;
		protected System.Windows.Forms.Button buttonRefresh;
		protected System.Windows.Forms.Button buttonApply;
		protected System.Windows.Forms.Button buttonCancel;
		protected System.Windows.Forms.Button buttonDelete;
		protected System.Windows.Forms.Button buttonEdit;
		protected System.Windows.Forms.Button buttonAdd;
		protected System.Windows.Forms.Button buttonDetail;
		protected System.Windows.Forms.Panel panelDetailContent;
		protected System.Windows.Forms.Panel panelBottom;

		private System.ComponentModel.IContainer components = null;

		private bool showMultipleContent = true;
		private bool showMultipleFilter = true;
		private int dbRecords = 0;

		public TemplateForm()
		{
			InitializeComponent();
			ShowMultipleContent = showMultipleContent;
		}

		/// <summary>
		/// A screen places the filter's Search button for its own width before the form takes that
		/// width, which with the button's right anchor leaves it past the panel's edge (a wider
		/// screen) or under Clear (a narrower one): Search and Clear are brought back to the
		/// panel's right end, where the anchor then keeps them.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			int right = panelFilterBottom.ClientSize.Width - 8;
			if (buttonSearch.Right > right || buttonSearch.Bounds.IntersectsWith(buttonClear.Bounds))
			{
				buttonSearch.Left = right - buttonSearch.Width;
				if (buttonClear.Right > buttonSearch.Left - 8)
					buttonClear.Left = buttonSearch.Left - 8 - buttonClear.Width;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControlContent = new ContentTabControl();
			this.tabPageMaster = new System.Windows.Forms.TabPage();
			this.tabPageDetail = new System.Windows.Forms.TabPage();
			this.panelTop = new System.Windows.Forms.Panel();
			this.panelFilter = new System.Windows.Forms.Panel();
			this.panelFilterTop = new System.Windows.Forms.Panel();
			this.tabControlFilter = new System.Windows.Forms.TabControl();
			this.tabPageFilterGeneral = new System.Windows.Forms.TabPage();
			this.panelFilterGeneral = new System.Windows.Forms.Panel();
			this.panelFilterBottom = new System.Windows.Forms.Panel();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.panelResultContent = new System.Windows.Forms.Panel();
			this.labelResult = new System.Windows.Forms.Label();
			this.labelRecords = new System.Windows.Forms.Label();
			this.dataGridResult = new Pritelor.Next.Windows.Forms.DataGrid();
			this.panelResultContentBottom = new System.Windows.Forms.Panel();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonDetail = new System.Windows.Forms.Button();
			this.panelDetailContent = new System.Windows.Forms.Panel();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.tabControlContent.SuspendLayout();
			this.tabPageMaster.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.panelFilter.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.tabPageFilterGeneral.SuspendLayout();
			this.panelFilterBottom.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelResultContentBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageMaster);
			this.tabControlContent.Controls.Add(this.tabPageDetail);
			this.tabControlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlContent.Location = new System.Drawing.Point(0, 0);
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.SelectedIndex = 0;
			this.tabControlContent.Size = new System.Drawing.Size(794, 515);
			this.tabControlContent.TabIndex = 0;
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Controls.Add(this.panelResultContent);
			this.tabPageMaster.Controls.Add(this.panelDetailContent);
			this.tabPageMaster.Controls.Add(this.panelBottom);
			this.tabPageMaster.Controls.Add(this.panelFilter);
			this.tabPageMaster.Controls.Add(this.panelTop);
			this.tabPageMaster.Location = new System.Drawing.Point(4, 22);
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(786, 489);
			this.tabPageMaster.TabIndex = 0;
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetail.Name = "tabPageDetail";
			this.tabPageDetail.Size = new System.Drawing.Size(786, 489);
			this.tabPageDetail.TabIndex = 1;
			this.tabPageDetail.Text = "Detalle";
			// 
			// panelTop
			// 
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(786, 0);
			this.panelTop.TabIndex = 0;
			// 
			// panelFilter
			// 
			this.panelFilter.Controls.Add(this.panelFilterTop);
			this.panelFilter.Controls.Add(this.panelFilterBottom);
			this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFilter.Location = new System.Drawing.Point(0, 0);
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Size = new System.Drawing.Size(786, 168);
			this.panelFilter.TabIndex = 1;
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.tabControlFilter);
			this.panelFilterTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFilterTop.Location = new System.Drawing.Point(0, 0);
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(786, 98);
			this.panelFilterTop.TabIndex = 0;
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPageFilterGeneral);
			this.tabControlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlFilter.Location = new System.Drawing.Point(0, 0);
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.SelectedIndex = 0;
			this.tabControlFilter.Size = new System.Drawing.Size(786, 98);
			this.tabControlFilter.TabIndex = 0;
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Controls.Add(this.panelFilterGeneral);
			this.tabPageFilterGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(778, 72);
			this.tabPageFilterGeneral.TabIndex = 0;
			this.tabPageFilterGeneral.Text = "General";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFilterGeneral.Location = new System.Drawing.Point(0, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 72);
			this.panelFilterGeneral.TabIndex = 0;
			// 
			// panelFilterBottom
			// 
			this.panelFilterBottom.Controls.Add(this.buttonClear);
			this.panelFilterBottom.Controls.Add(this.buttonSearch);
			this.panelFilterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelFilterBottom.Location = new System.Drawing.Point(0, 98);
			this.panelFilterBottom.Name = "panelFilterBottom";
			this.panelFilterBottom.Size = new System.Drawing.Size(786, 32);
			this.panelFilterBottom.TabIndex = 1;
			// 
			// buttonClear
			// 
			this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClear.Location = new System.Drawing.Point(610, 4);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(80, 24);
			this.buttonClear.TabIndex = 0;
			this.buttonClear.Text = "Limpiar";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSearch.Location = new System.Drawing.Point(698, 4);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(80, 24);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "Buscar";
			// 
			// panelResultContent
			// 
			this.panelResultContent.Controls.Add(this.dataGridResult);
			this.panelResultContent.Controls.Add(this.labelRecords);
			this.panelResultContent.Controls.Add(this.labelResult);
			this.panelResultContent.Controls.Add(this.panelResultContentBottom);
			this.panelResultContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelResultContent.Padding = new System.Windows.Forms.Padding(8, 24, 8, 0);
			this.panelResultContent.Location = new System.Drawing.Point(0, 130);
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(786, 359);
			this.panelResultContent.TabIndex = 2;
			// 
			// labelResult
			// 
			this.labelResult.AutoSize = true;
			this.labelResult.Location = new System.Drawing.Point(8, 6);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.TabIndex = 0;
			this.labelResult.Text = "Resultados";
			// 
			// labelRecords
			// 
			this.labelRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRecords.Location = new System.Drawing.Point(578, 6);
			this.labelRecords.Name = "labelRecords";
			this.labelRecords.Size = new System.Drawing.Size(200, 13);
			this.labelRecords.TabIndex = 1;
			this.labelRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dataGridResult
			// 
			this.dataGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridResult.DataMember = "";
			this.dataGridResult.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridResult.Location = new System.Drawing.Point(8, 24);
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.Size = new System.Drawing.Size(770, 303);
			this.dataGridResult.TabIndex = 2;
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.buttonRefresh);
			this.panelResultContentBottom.Controls.Add(this.buttonApply);
			this.panelResultContentBottom.Controls.Add(this.buttonCancel);
			this.panelResultContentBottom.Controls.Add(this.buttonDelete);
			this.panelResultContentBottom.Controls.Add(this.buttonEdit);
			this.panelResultContentBottom.Controls.Add(this.buttonAdd);
			this.panelResultContentBottom.Controls.Add(this.buttonDetail);
			this.panelResultContentBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 327);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(786, 32);
			this.panelResultContentBottom.TabIndex = 3;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 4);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(80, 24);
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.Text = "Recargar";
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Location = new System.Drawing.Point(218, 4);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(80, 24);
			this.buttonApply.TabIndex = 1;
			this.buttonApply.Text = "Aplicar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(314, 4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancelar";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDelete.Location = new System.Drawing.Point(410, 4);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(80, 24);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Eliminar";
			// 
			// buttonEdit
			// 
			this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonEdit.Location = new System.Drawing.Point(506, 4);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(80, 24);
			this.buttonEdit.TabIndex = 4;
			this.buttonEdit.Text = "Editar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.Location = new System.Drawing.Point(602, 4);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(80, 24);
			this.buttonAdd.TabIndex = 5;
			this.buttonAdd.Text = "Agregar";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDetail.Location = new System.Drawing.Point(698, 4);
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Size = new System.Drawing.Size(80, 24);
			this.buttonDetail.TabIndex = 6;
			this.buttonDetail.Text = "Detalle";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDetailContent.Location = new System.Drawing.Point(0, 489);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(786, 0);
			this.panelDetailContent.TabIndex = 3;
			// 
			// panelBottom
			// 
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 489);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(786, 0);
			this.panelBottom.TabIndex = 4;
			// 
			// TemplateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 515);
			this.Controls.Add(this.tabControlContent);
			this.Name = "TemplateForm";
			this.Text = "TemplateForm";
			this.tabControlContent.ResumeLayout(false);
			this.tabPageMaster.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.panelFilter.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.tabPageFilterGeneral.ResumeLayout(false);
			this.panelFilterBottom.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelResultContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelResultContentBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The tab control of the master and detail pages. The screens take their pages out of it
		/// while one of them is selected; the selection moves to the master page first, as Mono's
		/// tab control keeps the index of a page already gone when a control of it had the focus.
		/// </summary>
		private class ContentTabControl : System.Windows.Forms.TabControl
		{
			protected override Control.ControlCollection CreateControlsInstance()
			{
				return new PageCollection(this);
			}

			private class PageCollection : System.Windows.Forms.TabControl.ControlCollection
			{
				private readonly System.Windows.Forms.TabControl owner;

				public PageCollection(System.Windows.Forms.TabControl owner) : base(owner)
				{
					this.owner = owner;
				}

				public override void Remove(Control value)
				{
					// The selected page is compared by its index: Mono's SelectedTab throws while the
					// selected index is left past the pages.
					int index = IndexOf(value);
					if (index >= 0 && index == owner.SelectedIndex && Count > 1)
						owner.SelectedIndex = index == 0 ? 1 : 0;
					base.Remove(value);
				}
			}
		}

		#region Public Properties

		/// <summary>Shows the filter: panelFilterTop with the Clear and Search buttons.</summary>
		[Category("Template")]
		public bool ShowFilter
		{
			get { return panelFilter.Visible; }
			set { panelFilter.Visible = value; }
		}

		/// <summary>
		/// True shows panelFilterGeneral as the first page of tabControlFilter, beside the pages a
		/// screen adds; false puts it alone in panelFilterTop.
		/// </summary>
		[Category("Template")]
		public bool ShowMultipleFilter
		{
			get { return showMultipleFilter; }
			set
			{
				showMultipleFilter = value;
				if (value)
				{
					tabPageFilterGeneral.Controls.Add(panelFilterGeneral);
					panelFilterGeneral.Dock = DockStyle.Fill;
				}
				else
				{
					panelFilterTop.Controls.Add(panelFilterGeneral);
				}
				tabControlFilter.Visible = value;
			}
		}

		/// <summary>
		/// True shows the detail page (tabPageDetail), which the detail panel fills, beside the
		/// master page; false leaves the master page alone, with the detail panel under the results.
		/// </summary>
		[Category("Template")]
		public bool ShowMultipleContent
		{
			get { return showMultipleContent; }
			set
			{
				showMultipleContent = value;
				if (value)
				{
					if (!tabControlContent.TabPages.Contains(tabPageDetail))
						tabControlContent.TabPages.Add(tabPageDetail);
					tabPageDetail.Controls.Add(panelDetailContent);
					panelDetailContent.Dock = DockStyle.Fill;
				}
				else
				{
					tabControlContent.TabPages.Remove(tabPageDetail);
					tabPageMaster.Controls.Add(panelDetailContent);
					tabPageMaster.Controls.SetChildIndex(panelDetailContent, 1);
					panelDetailContent.Dock = DockStyle.Bottom;
				}
			}
		}

		[Category("Template")]
		public bool ShowDataGridResult
		{
			get { return dataGridResult.Visible; }
			set { dataGridResult.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonAdd
		{
			get { return buttonAdd.Visible; }
			set { buttonAdd.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonEdit
		{
			get { return buttonEdit.Visible; }
			set { buttonEdit.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonDelete
		{
			get { return buttonDelete.Visible; }
			set { buttonDelete.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonDetail
		{
			get { return buttonDetail.Visible; }
			set { buttonDetail.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonApply
		{
			get { return buttonApply.Visible; }
			set { buttonApply.Visible = value; }
		}

		[Category("Template")]
		public bool ShowButtonCancel
		{
			get { return buttonCancel.Visible; }
			set { buttonCancel.Visible = value; }
		}

		/// <summary>Height of the panel over the filter.</summary>
		[Category("Template")]
		public int HeightTop
		{
			get { return panelTop.Height; }
			set { panelTop.Height = value; }
		}

		/// <summary>Height of the filter, its buttons included.</summary>
		[Category("Template")]
		public int HeightFilter
		{
			get { return panelFilter.Height; }
			set { panelFilter.Height = value; }
		}

		/// <summary>Height of panelDetailContent, under the results; 0 hides it.</summary>
		[Category("Template")]
		public int HeightDetail
		{
			get { return panelDetailContent.Height; }
			set { SetPanelHeight(panelDetailContent, value); }
		}

		/// <summary>Height of panelBottom, at the foot of the master page; 0 hides it.</summary>
		[Category("Template")]
		public int HeightBottom
		{
			get { return panelBottom.Height; }
			set { SetPanelHeight(panelBottom, value); }
		}

		/// <summary>
		/// Sizes a panel docked at the foot of the master page. A shown panel given a height is
		/// hidden and shown again: Mono leaves one that was 0 high under the foot of the page.
		/// </summary>
		private static void SetPanelHeight(Panel panel, int height)
		{
			panel.Height = height;
			if (height > 0 && panel.Visible)
			{
				panel.Visible = false;
				panel.Visible = true;
				foreach (Control child in panel.Controls)
				{
					if (child.Visible)
					{
						child.Visible = false;
						child.Visible = true;
					}
				}
			}
		}

		/// <summary>The number of records found, shown over the results.</summary>
		[Browsable(false)]
		public int DbRecords
		{
			get { return dbRecords; }
			set
			{
				dbRecords = value;
				labelRecords.Text = value + " registro(s)";
			}
		}

		#endregion
	}
}
