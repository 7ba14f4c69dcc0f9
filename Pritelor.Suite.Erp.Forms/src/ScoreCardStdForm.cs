/*
 * Shows one chosen indicator from two data sources side by side, each as a grid with a bar chart
 * under it. Choosing an indicator in the combo or pressing the detail button runs
 * cmbIndicator_SelectedIndexChanged. That handler first reads the indicator's description row,
 * then runs the indicator's command on the form's DataHelper for the left pane. It then runs the
 * same command on a separate connection built from RemoteDataHelper for the right pane. Both
 * queries share one parameter table and the two range pickers. The description has to be read
 * before the first query, because both results land in the same DataHelper.DataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

using Infragistics.Win.UltraWinChart;

namespace Pritelor.Suite.Erp.Forms
{
  /// <summary>
  /// Builds on TemplateForm and sets up its inherited tabs, panels, result grid and buttons in
  /// InitializeComponent alongside the form's own detail controls.
  /// </summary>
  public class ScoreCardStdForm : TemplateForm
  {
    #region "Controls"
    private System.Windows.Forms.Panel panelDetBottom;
    private System.Windows.Forms.Button btnDetAccept;
    private System.Windows.Forms.Panel panelDetTab;
    private Infragistics.Win.UltraWinChart.UltraChart graphActual;
    private Infragistics.Win.UltraWinChart.UltraChart graphLast;
    private Pritelor.Next.Windows.Forms.DataGridView dgdLastData;
    private Pritelor.Next.Windows.Forms.ComboBox cmbIndicator;
    private System.Windows.Forms.Label lblIndicator;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.Label lblLeft;
    private System.Windows.Forms.Label lblRight;
    private System.Windows.Forms.DateTimePicker dteLastDataMax;
    private System.Windows.Forms.DateTimePicker dteLastDataMin;
    private System.Windows.Forms.DateTimePicker dteActualDataMax;
    private System.Windows.Forms.DateTimePicker dteActualDataMin;
    private Pritelor.Next.Windows.Forms.DataGridView dgdActualData;
    #endregion

    #region "Variables"
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// One operation object serves every run; its DataHelper is set to the form's just before each
    /// use.
    /// </summary>
    private ScoreCardOperation scoreCardOp = new ScoreCardOperation();
    private Hashtable htParams = new Hashtable();
    private System.Data.DataTable dataTable = new System.Data.DataTable();
    private System.Data.DataTable dataTableTotals = new System.Data.DataTable();
    private System.Data.DataTable dataTableVentas = new System.Data.DataTable();
    private System.Data.DataTable dataTableForecast = new System.Data.DataTable();
    private System.Data.DataTable dataTableTotales = new System.Data.DataTable();
    private System.Data.DataTable dataTableResumen = new System.Data.DataTable();
    private System.Data.DataTable dataTableSector = new System.Data.DataTable();
    private System.Data.DataTable dataTableTechnology = new System.Data.DataTable();
    private System.Data.DataTable dataTableEmployees = new System.Data.DataTable();
    private System.Data.DataTable dataTableTopTen = new System.Data.DataTable();
    #endregion

    public ScoreCardStdForm()
    {
      this.InitializeComponent();
    }

    #region "Windows Form Designer generated code"
    /// <summary>
    /// Disposing components also releases both grids, because they were constructed with
    /// this.components as their container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides the layout, this wires the tab, clear, detail-button and combo handlers. The two Min
    /// pickers are hidden and unchecked, but their values are still sent as query parameters. The
    /// series built here only fill the charts at design time: graphLast is cleared on every run,
    /// and graphActual is cleared only when the remote query returns rows.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScoreCardStdForm));
      NumericSeries numericSeries1 = new NumericSeries();
      PaintElement paintElement1 = new PaintElement();
      NumericDataPoint numericDataPoint1 = new NumericDataPoint();
      PaintElement paintElement2 = new PaintElement();
      NumericSeries numericSeries2 = new NumericSeries();
      NumericDataPoint numericDataPoint2 = new NumericDataPoint();
      PaintElement paintElement3 = new PaintElement();
      GradientEffect gradientEffect1 = new GradientEffect();
      View3DAppearance view3DAppearance1 = new View3DAppearance();
      NumericSeries numericSeries3 = new NumericSeries();
      NumericDataPoint numericDataPoint3 = new NumericDataPoint();
      PaintElement paintElement4 = new PaintElement();
      NumericSeries numericSeries4 = new NumericSeries();
      NumericDataPoint numericDataPoint4 = new NumericDataPoint();
      PaintElement paintElement5 = new PaintElement();
      GradientEffect gradientEffect2 = new GradientEffect();
      View3DAppearance view3DAppearance2 = new View3DAppearance();
      this.panelDetBottom = new System.Windows.Forms.Panel();
      this.btnDetAccept = new System.Windows.Forms.Button();
      this.dteActualDataMax = new System.Windows.Forms.DateTimePicker();
      this.dteActualDataMin = new System.Windows.Forms.DateTimePicker();
      this.dgdActualData = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
      this.dteLastDataMax = new System.Windows.Forms.DateTimePicker();
      this.dteLastDataMin = new System.Windows.Forms.DateTimePicker();
      this.lblDescription = new System.Windows.Forms.Label();
      this.lblLeft = new System.Windows.Forms.Label();
      this.lblRight = new System.Windows.Forms.Label();
      this.cmbIndicator = new Pritelor.Next.Windows.Forms.ComboBox();
      this.lblIndicator = new System.Windows.Forms.Label();
      this.dgdLastData = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
      this.graphActual = new Infragistics.Win.UltraWinChart.UltraChart();
      this.graphLast = new Infragistics.Win.UltraWinChart.UltraChart();
      this.panelDetTab = new System.Windows.Forms.Panel();
      this.tabControlContent.SuspendLayout();
      this.tabPageDetail.SuspendLayout();
      this.tabControlFilter.SuspendLayout();
      this.tabPageFilterGeneral.SuspendLayout();
      this.panelResultContent.SuspendLayout();
      this.panelFilterTop.SuspendLayout();
      this.panelResultContentBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
      this.panelDetailContent.SuspendLayout();
      this.panelDetBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgdActualData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgdLastData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.graphActual)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.graphLast)).BeginInit();
      this.panelDetTab.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControlContent
      // 
      this.tabControlContent.Size = new System.Drawing.Size(1018, 714);
      this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.tabControlContent_SelectedIndexChanged);
      // 
      // tabPageMaster
      // 
      this.tabPageMaster.Size = new System.Drawing.Size(1010, 688);
      this.tabPageMaster.Text = "Búsqueda";
      // 
      // tabPageDetail
      // 
      this.tabPageDetail.Size = new System.Drawing.Size(1010, 688);
      this.tabPageDetail.Text = "Indicadores";
      this.tabPageDetail.UseVisualStyleBackColor = true;
      // 
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point(0, 688);
      this.panelBottom.Size = new System.Drawing.Size(1010, 0);
      // 
      // tabControlFilter
      // 
      this.tabControlFilter.Size = new System.Drawing.Size(994, 168);
      this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
      // 
      // tabPageFilterGeneral
      // 
      this.tabPageFilterGeneral.Size = new System.Drawing.Size(986, 142);
      this.tabPageFilterGeneral.Text = "Datos Generales";
      this.tabPageFilterGeneral.UseVisualStyleBackColor = true;
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.Size = new System.Drawing.Size(986, 142);
      // 
      // panelResultContent
      // 
      this.panelResultContent.Size = new System.Drawing.Size(1010, 488);
      // 
      // buttonClear
      // 
      this.buttonClear.Text = "Limpiar";
      this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
      // 
      // buttonSearch
      // 
      this.buttonSearch.Location = new System.Drawing.Point(922, 8);
      this.buttonSearch.Text = "Buscar";
      // 
      // panelFilterTop
      // 
      this.panelFilterTop.Size = new System.Drawing.Size(1010, 168);
      // 
      // panelResultContentBottom
      // 
      this.panelResultContentBottom.Location = new System.Drawing.Point(0, 411);
      this.panelResultContentBottom.Size = new System.Drawing.Size(1010, 77);
      // 
      // dataGridResult
      // 
      this.dataGridResult.PrintTemplate = "TemplateForm";
      this.dataGridResult.Size = new System.Drawing.Size(994, 387);
      // 
      // labelResult
      // 
      this.labelResult.Size = new System.Drawing.Size(137, 13);
      this.labelResult.Text = "Resultados de la Búsqueda";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Location = new System.Drawing.Point(8, 83);
      // 
      // buttonApply
      // 
      this.buttonApply.AutoSize = true;
      this.buttonApply.Location = new System.Drawing.Point(680, 8);
      this.buttonApply.Size = new System.Drawing.Size(96, 69);
      this.buttonApply.Text = "Generar Reporte";
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(200, 8);
      this.buttonCancel.Size = new System.Drawing.Size(80, 69);
      // 
      // panelDetailContent
      // 
      this.panelDetailContent.Controls.Add(this.panelDetTab);
      this.panelDetailContent.Controls.Add(this.panelDetBottom);
      this.panelDetailContent.Size = new System.Drawing.Size(1010, 688);
      // 
      // buttonEdit
      // 
      this.buttonEdit.Location = new System.Drawing.Point(392, 8);
      this.buttonEdit.Size = new System.Drawing.Size(80, 69);
      // 
      // buttonDelete
      // 
      this.buttonDelete.Location = new System.Drawing.Point(296, 8);
      this.buttonDelete.Size = new System.Drawing.Size(80, 69);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(488, 8);
      this.buttonAdd.Size = new System.Drawing.Size(80, 69);
      // 
      // buttonDetail
      // 
      this.buttonDetail.Location = new System.Drawing.Point(584, 8);
      this.buttonDetail.Size = new System.Drawing.Size(80, 69);
      // 
      // panelDetBottom
      // 
      this.panelDetBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelDetBottom.Location = new System.Drawing.Point(0, 662);
      this.panelDetBottom.Name = "panelDetBottom";
      this.panelDetBottom.Size = new System.Drawing.Size(1010, 26);
      this.panelDetBottom.TabIndex = 401;
      // 
      // btnDetAccept
      // 
      this.btnDetAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnDetAccept.Location = new System.Drawing.Point(922, 2);
      this.btnDetAccept.Name = "btnDetAccept";
      this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
      this.btnDetAccept.TabIndex = 0;
      this.btnDetAccept.Text = "Buscar";
      this.btnDetAccept.UseVisualStyleBackColor = true;
      this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
      // 
      // dteActualDataMax
      // 
      this.dteActualDataMax.CustomFormat = "dd/MMM/yyyy";
      this.dteActualDataMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteActualDataMax.Location = new System.Drawing.Point(500, 58);
      this.dteActualDataMax.Name = "dteActualDataMax";
      this.dteActualDataMax.ShowCheckBox = true;
      this.dteActualDataMax.Size = new System.Drawing.Size(180, 20);
      this.dteActualDataMax.TabIndex = 429;
      this.dteActualDataMax.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
      // 
      // dteActualDataMin
      // 
      this.dteActualDataMin.Checked = false;
      this.dteActualDataMin.CustomFormat = "dd/MMM/yyyy";
      this.dteActualDataMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteActualDataMin.Location = new System.Drawing.Point(503, 58);
      this.dteActualDataMin.Name = "dteActualDataMin";
      this.dteActualDataMin.ShowCheckBox = true;
      this.dteActualDataMin.Size = new System.Drawing.Size(76, 20);
      this.dteActualDataMin.TabIndex = 428;
      this.dteActualDataMin.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
      this.dteActualDataMin.Visible = false;
      // 
      // dgdActualData
      // 
      this.dgdActualData.AllowNewRow = true;
      this.dgdActualData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dgdActualData.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgdActualData.ColumnHashTable = null;
      this.dgdActualData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgdActualData.DefaultName = null;
      this.dgdActualData.Location = new System.Drawing.Point(500, 80);
      this.dgdActualData.Name = "dgdActualData";
      this.dgdActualData.PrintTemplate = null;
      this.dgdActualData.RowTemplate.Height = 17;
      this.dgdActualData.Size = new System.Drawing.Size(494, 259);
      this.dgdActualData.TabIndex = 427;
      this.dgdActualData.VoidEdit = false;
      // 
      // dteLastDataMax
      // 
      this.dteLastDataMax.CustomFormat = "dd/MMM/yyyy";
      this.dteLastDataMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteLastDataMax.Location = new System.Drawing.Point(8, 58);
      this.dteLastDataMax.Name = "dteLastDataMax";
      this.dteLastDataMax.ShowCheckBox = true;
      this.dteLastDataMax.Size = new System.Drawing.Size(180, 20);
      this.dteLastDataMax.TabIndex = 426;
      this.dteLastDataMax.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
      // 
      // dteLastDataMin
      // 
      this.dteLastDataMin.Checked = false;
      this.dteLastDataMin.CustomFormat = "dd/MMM/yyyy";
      this.dteLastDataMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteLastDataMin.Location = new System.Drawing.Point(52, 58);
      this.dteLastDataMin.Name = "dteLastDataMin";
      this.dteLastDataMin.ShowCheckBox = true;
      this.dteLastDataMin.Size = new System.Drawing.Size(140, 20);
      this.dteLastDataMin.TabIndex = 425;
      this.dteLastDataMin.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
      this.dteLastDataMin.Visible = false;
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point(453, 6);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(10, 13);
      this.lblDescription.TabIndex = 424;
      this.lblDescription.Text = "-";
      // 
      // lblLeft
      // 
      this.lblLeft.AutoSize = true;
      this.lblLeft.Location = new System.Drawing.Point(8, 38);
      this.lblLeft.Name = "lblDescription";
      this.lblLeft.Size = new System.Drawing.Size(52, 13);
      this.lblLeft.TabIndex = 424;
      this.lblLeft.Text = "Sucursal Uno";
      // 
      // lblRight
      // 
      this.lblRight.AutoSize = true;
      this.lblRight.Location = new System.Drawing.Point(500, 38);
      this.lblRight.Name = "lblDescription";
      this.lblRight.Size = new System.Drawing.Size(500, 13);
      this.lblRight.TabIndex = 424;
      this.lblRight.Text = "Sucursal Dos";
      // 
      // cmbIndicator
      // 
      this.cmbIndicator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbIndicator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIndicator.Location = new System.Drawing.Point(99, 11);
      this.cmbIndicator.Name = "cmbIndicator";
      this.cmbIndicator.Size = new System.Drawing.Size(314, 21);
      this.cmbIndicator.TabIndex = 422;
      this.cmbIndicator.SelectedIndexChanged += new System.EventHandler(this.cmbIndicator_SelectedIndexChanged);
      // 
      // lblIndicator
      // 
      this.lblIndicator.AutoSize = true;
      this.lblIndicator.Location = new System.Drawing.Point(14, 13);
      this.lblIndicator.Name = "lblIndicator";
      this.lblIndicator.Size = new System.Drawing.Size(54, 13);
      this.lblIndicator.TabIndex = 423;
      this.lblIndicator.Text = "Indicador:";
      // 
      // dgdLastData
      // 
      this.dgdLastData.AllowNewRow = true;
      this.dgdLastData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dgdLastData.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgdLastData.ColumnHashTable = null;
      this.dgdLastData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgdLastData.DefaultName = null;
      this.dgdLastData.Location = new System.Drawing.Point(4, 80);
      this.dgdLastData.Name = "dgdLastData";
      this.dgdLastData.PrintTemplate = null;
      this.dgdLastData.RowTemplate.Height = 17;
      this.dgdLastData.Size = new System.Drawing.Size(491, 259);
      this.dgdLastData.TabIndex = 419;
      this.dgdLastData.VoidEdit = false;
      // 
      // graphActual
      // 
      this.graphActual.ChartType = ((Infragistics.UltraChart.Shared.Styles.ChartType)(9));
      this.graphActual.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphActual.Axis.X.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.X.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphActual.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.X.Labels.SeriesLabels.FormatString = "";
      this.graphActual.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.X.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.X.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphActual.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.X.LineThickness = 1;
      this.graphActual.Axis.X.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.X.MajorGridLines.Visible = true;
      this.graphActual.Axis.X.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.X.MinorGridLines.Visible = false;
      this.graphActual.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.X.Visible = true;
      this.graphActual.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphActual.Axis.X2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.X2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphActual.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.X2.Labels.SeriesLabels.FormatString = "";
      this.graphActual.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.X2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.X2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphActual.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.X2.LineThickness = 1;
      this.graphActual.Axis.X2.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.X2.MajorGridLines.Visible = true;
      this.graphActual.Axis.X2.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.X2.MinorGridLines.Visible = false;
      this.graphActual.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.X2.Visible = true;
      this.graphActual.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.graphActual.Axis.Y.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Y.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.Y.Labels.SeriesLabels.FormatString = "";
      this.graphActual.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.Y.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Y.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Y.LineThickness = 1;
      this.graphActual.Axis.Y.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Y.MajorGridLines.Visible = true;
      this.graphActual.Axis.Y.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Y.MinorGridLines.Visible = false;
      this.graphActual.Axis.Y.TickmarkInterval = 2D;
      this.graphActual.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.Y.Visible = true;
      this.graphActual.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.graphActual.Axis.Y2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Y2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.Y2.Labels.SeriesLabels.FormatString = "";
      this.graphActual.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Y2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Y2.LineThickness = 1;
      this.graphActual.Axis.Y2.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Y2.MajorGridLines.Visible = true;
      this.graphActual.Axis.Y2.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Y2.MinorGridLines.Visible = false;
      this.graphActual.Axis.Y2.TickmarkInterval = 2D;
      this.graphActual.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.Y2.Visible = true;
      this.graphActual.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphActual.Axis.Z.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Z.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphActual.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphActual.Axis.Z.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Z.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Z.LineThickness = 1;
      this.graphActual.Axis.Z.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Z.MajorGridLines.Visible = true;
      this.graphActual.Axis.Z.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Z.MinorGridLines.Visible = false;
      this.graphActual.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.Z.Visible = true;
      this.graphActual.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.Z2.Labels.ItemFormatString = "";
      this.graphActual.Axis.Z2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Z2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphActual.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphActual.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphActual.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphActual.Axis.Z2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphActual.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphActual.Axis.Z2.LineThickness = 1;
      this.graphActual.Axis.Z2.MajorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphActual.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Z2.MajorGridLines.Visible = true;
      this.graphActual.Axis.Z2.MinorGridLines.AlphaLevel = 255;
      this.graphActual.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphActual.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphActual.Axis.Z2.MinorGridLines.Visible = false;
      this.graphActual.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphActual.Axis.Z2.Visible = true;
      this.graphActual.ColorModel.AlphaLevel = 255;
      this.graphActual.ColorModel.ModelStyle = ((Infragistics.UltraChart.Shared.Styles.ColorModels)(4));
      numericSeries1.Key = "series10";
      paintElement1.Fill = System.Drawing.Color.DimGray;
      numericSeries1.PEs.AddRange(new PaintElement[] { paintElement1 });
      paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      numericDataPoint1.PE = paintElement2;
      numericDataPoint1.Value = 13D;
      numericSeries1.Points.AddRange(new NumericDataPoint[] { numericDataPoint1 });
      numericSeries2.Key = "series2";
      paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      numericDataPoint2.PE = paintElement3;
      numericDataPoint2.Value = 1D;
      numericSeries2.Points.AddRange(new NumericDataPoint[] { numericDataPoint2 });
      this.graphActual.CompositeChart.Series.AddRange(new Infragistics.UltraChart.Data.Series.ISeries[] { numericSeries1, numericSeries2 });
      gradientEffect1.Style = ((Infragistics.UltraChart.Shared.Styles.GradientStyle)(2));
      this.graphActual.Effects.Effects.Add(gradientEffect1);
      this.graphActual.Location = new System.Drawing.Point(504, 345);
      this.graphActual.Name = "graphActual";
      this.graphActual.Size = new System.Drawing.Size(490, 310);
      this.graphActual.TabIndex = 418;
      this.graphActual.Tooltips.FormatString = "<ITEM_LABEL>";
      this.graphActual.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
      this.graphActual.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
      view3DAppearance1.Perspective = 10F;
      view3DAppearance1.Scale = 75F;
      view3DAppearance1.YRotation = 80F;
      view3DAppearance1.ZRotation = 10F;
      this.graphActual.Transform3D = view3DAppearance1;
      // 
      // graphLast
      // 
      this.graphLast.ChartType = ((Infragistics.UltraChart.Shared.Styles.ChartType)(9));
      this.graphLast.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphLast.Axis.X.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.X.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphLast.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.X.Labels.SeriesLabels.FormatString = "";
      this.graphLast.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.X.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.X.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphLast.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.X.LineThickness = 1;
      this.graphLast.Axis.X.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.X.MajorGridLines.Visible = true;
      this.graphLast.Axis.X.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.X.MinorGridLines.Visible = false;
      this.graphLast.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.X.Visible = true;
      this.graphLast.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphLast.Axis.X2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.X2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphLast.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.X2.Labels.SeriesLabels.FormatString = "";
      this.graphLast.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.X2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.X2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(0));
      this.graphLast.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.X2.LineThickness = 1;
      this.graphLast.Axis.X2.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.X2.MajorGridLines.Visible = true;
      this.graphLast.Axis.X2.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.X2.MinorGridLines.Visible = false;
      this.graphLast.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.X2.Visible = true;
      this.graphLast.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.graphLast.Axis.Y.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Y.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.Y.Labels.SeriesLabels.FormatString = "";
      this.graphLast.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.Y.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Y.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Y.LineThickness = 1;
      this.graphLast.Axis.Y.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Y.MajorGridLines.Visible = true;
      this.graphLast.Axis.Y.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Y.MinorGridLines.Visible = false;
      this.graphLast.Axis.Y.TickmarkInterval = 20D;
      this.graphLast.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.Y.Visible = true;
      this.graphLast.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      this.graphLast.Axis.Y2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Y2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.Y2.Labels.SeriesLabels.FormatString = "";
      this.graphLast.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Y2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Y2.LineThickness = 1;
      this.graphLast.Axis.Y2.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Y2.MajorGridLines.Visible = true;
      this.graphLast.Axis.Y2.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Y2.MinorGridLines.Visible = false;
      this.graphLast.Axis.Y2.TickmarkInterval = 20D;
      this.graphLast.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.Y2.Visible = true;
      this.graphLast.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
      this.graphLast.Axis.Z.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Z.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      this.graphLast.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      this.graphLast.Axis.Z.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Z.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Z.LineThickness = 1;
      this.graphLast.Axis.Z.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Z.MajorGridLines.Visible = true;
      this.graphLast.Axis.Z.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Z.MinorGridLines.Visible = false;
      this.graphLast.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.Z.Visible = true;
      this.graphLast.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.Z2.Labels.ItemFormatString = "";
      this.graphLast.Axis.Z2.Labels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Z2.Labels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      this.graphLast.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      this.graphLast.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      this.graphLast.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = ((Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors)(0));
      this.graphLast.Axis.Z2.Labels.SeriesLabels.Orientation = ((Infragistics.UltraChart.Shared.Styles.TextOrientation)(2));
      this.graphLast.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      this.graphLast.Axis.Z2.LineThickness = 1;
      this.graphLast.Axis.Z2.MajorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      this.graphLast.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Z2.MajorGridLines.Visible = true;
      this.graphLast.Axis.Z2.MinorGridLines.AlphaLevel = 255;
      this.graphLast.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      this.graphLast.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      this.graphLast.Axis.Z2.MinorGridLines.Visible = false;
      this.graphLast.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      this.graphLast.Axis.Z2.Visible = true;
      this.graphLast.ColorModel.AlphaLevel = 255;
      this.graphLast.ColorModel.ModelStyle = ((Infragistics.UltraChart.Shared.Styles.ColorModels)(4));
      numericSeries3.Key = "series1";
      paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      numericDataPoint3.PE = paintElement4;
      numericSeries3.Points.AddRange(new NumericDataPoint[] { numericDataPoint3 });
      numericSeries4.Key = "series2";
      paintElement5.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      numericDataPoint4.PE = paintElement5;
      numericDataPoint4.Value = 2D;
      numericSeries4.Points.AddRange(new NumericDataPoint[] { numericDataPoint4 });
      this.graphLast.CompositeChart.Series.AddRange(new Infragistics.UltraChart.Data.Series.ISeries[] { numericSeries3, numericSeries4 });
      this.graphLast.Effects.Effects.Add(gradientEffect2);
      this.graphLast.Location = new System.Drawing.Point(5, 345);
      this.graphLast.Name = "graphLast";
      this.graphLast.Size = new System.Drawing.Size(490, 310);
      this.graphLast.TabIndex = 416;
      this.graphLast.Tooltips.FormatString = "<ITEM_LABEL>";
      this.graphLast.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
      this.graphLast.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
      view3DAppearance2.Perspective = 10F;
      view3DAppearance2.Scale = 75F;
      view3DAppearance2.YRotation = 80F;
      view3DAppearance2.ZRotation = 10F;
      this.graphLast.Transform3D = view3DAppearance2;
      // 
      // panelDetTab
      // 
      this.panelDetTab.Controls.Add(this.dgdActualData);
      this.panelDetTab.Controls.Add(this.dteActualDataMax);
      this.panelDetTab.Controls.Add(this.cmbIndicator);
      this.panelDetTab.Controls.Add(this.lblIndicator);
      this.panelDetTab.Controls.Add(this.lblDescription);
      this.panelDetTab.Controls.Add(this.lblLeft);
      this.panelDetTab.Controls.Add(this.lblRight);
      this.panelDetTab.Controls.Add(this.dgdLastData);
      this.panelDetTab.Controls.Add(this.dteLastDataMax);
      this.panelDetTab.Controls.Add(this.graphActual);
      this.panelDetTab.Controls.Add(this.graphLast);
      this.panelDetTab.Controls.Add(this.dteActualDataMin);
      this.panelDetTab.Controls.Add(this.dteLastDataMin);
      this.panelDetTab.Controls.Add(this.btnDetAccept);
      this.panelDetTab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelDetTab.Location = new System.Drawing.Point(0, 0);
      this.panelDetTab.Name = "panelDetTab";
      this.panelDetTab.Size = new System.Drawing.Size(1010, 662);
      this.panelDetTab.TabIndex = 405;
      // 
      // ScoreCardStdForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1018, 736);
      this.HeightFilter = 200;
      this.Name = "ScoreCardStdForm";
      this.Share = true;
      this.ShowButtonAdd = false;
      this.ShowButtonApply = false;
      this.ShowButtonCancel = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false;
      this.Text = "Indicadores";
      this.tabControlContent.ResumeLayout(false);
      this.tabPageDetail.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.tabPageFilterGeneral.ResumeLayout(false);
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      this.panelResultContentBottom.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panelDetailContent.ResumeLayout(false);
      this.panelDetBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgdActualData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgdLastData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.graphActual)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.graphLast)).EndInit();
      this.panelDetTab.ResumeLayout(false);
      this.panelDetTab.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    #region "Methods"
    /// <summary>
    /// Returns without action when the result grid has no current row; otherwise it makes sure the
    /// detail tab is present and switches to it.
    /// </summary>
    private void PrepareToViewReport()
    {
      // No existen detalles, solo se muestra el maestro.
      if (this.dataGridResult.CurrentRowIndex == -1) return;

      // The detail tab may have been removed, so it is added back before being selected.
      if (!this.tabControlContent.TabPages.Contains(this.tabPageDetail)) this.tabControlContent.TabPages.Add(this.tabPageDetail);
      this.tabControlContent.SelectedTab = this.tabPageDetail;
      
    }

    /// <summary>
    /// The base setup runs first, then the combo, tabs, dates and filter height, and the combo
    /// selection comes last. Setting the selection last means the handler it raises finds the date
    /// pickers already set.
    /// </summary>
    protected override void InitializeControls()
    {
      base.InitializeControls();

      // Permite que se muestren solo los botones especificados abajo de acuerdo a lo que se necesita en la forma.
      this.ShowButtonAdd = false;
      this.ShowButtonApply = false;
      this.ShowButtonCancel = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false;

      // Combos.
      this.SqlHelper.DataHelper = this.DataHelper;
      // This relies on SqlHelper already holding the form's DataHelper from the previous line. The
      // combo lists indicator_id as the value and name as the text, only for rows that are
      // activated and not deleted, ordered by priority.
      this.SqlHelper.ComboBox(this.cmbIndicator, "indicators", 
        "indicator_id", "name", null, 
        "activated = '1' AND deleted = '0'", 
        "ORDER BY priority");

      // This screen runs only on the detail tab. The search tab is removed so the user goes
      // straight to the indicators.
      if (!this.tabControlContent.TabPages.Contains(this.tabPageDetail)) this.tabControlContent.TabPages.Add(this.tabPageDetail);
      this.tabControlContent.TabPages.Remove(this.tabPageMaster);
      this.tabControlContent.SelectedTab = this.tabPageDetail;
      
      // Fechas de inicio y fin de reporte
      this.dteLastDataMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/01"));
      // Sets the range end to the last day of the current month: the first of next month minus one
      // day. For example, on 15 March the range runs from 1 March to 31 March.
      this.dteActualDataMax.Value = Convert.ToDateTime(DateTime.Today.AddMonths(1).ToString("yyyy/MM/01")).AddDays(-1);

      // Ajusta el tamaño del filtro a 135 pixeles de alto.
      this.HeightFilter = 135;

      // Selecting id 1 raises SelectedIndexChanged, so the first report loads without a click.
      this.cmbIndicator.SelectedValue = 1;
    }
    #endregion

    #region "Event-handler methods"
    private void buttonClear_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Sends the user to the detail tab through PrepareToViewReport.
    /// </summary>
    private void btnGenerateReport_Click(object sender, EventArgs e)
    {
      this.PrepareToViewReport();
    }
    #endregion

    /// <summary>
    /// Handles the "Buscar" button in the bottom panel of the detail tab.
    /// </summary>
    private void btnDetAccept_Click(object sender, EventArgs e)
    {
      // Reuses the selection handler to rerun the report with the current pickers; the sender and
      // arguments are not read.
      this.cmbIndicator_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Runs one complete report. It checks the selection, may offer to reset the date range, reads
    /// the indicator definition, runs the local query into the left grid and chart, then runs the
    /// remote query into the right grid and chart.
    /// </summary>
    private void cmbIndicator_SelectedIndexChanged(object sender, EventArgs e)
    {
      // While the combo is being bound, SelectedValue can still be the bound row object, not the
      // id, so its text is the type name; the handler waits for a real id.
      if (this.cmbIndicator.SelectedValue.ToString() == "System.Data.DataRowView") return;
      // An id of -1 means no indicator is selected, so nothing is queried.
      if (this.cmbIndicator.SelectedValue.ToString() == "-1") return;

      // Indicator 1 reports sales per day, so both pickers should fall in the same month. Only the
      // month numbers are compared, so the same month in different years passes this check.
      if (this.dteActualDataMax.Value.Month != this.dteLastDataMax.Value.Month && this.cmbIndicator.SelectedValue.ToString() == "1")
      {
        // Choosing Cancel keeps the pickers as they are, and the report still runs with that
        // range.
        if (MessageBox.Show("El rango de fechas para reporte de venta por día es mayor a un mes, desea ajustarlo al mes actual?",
          "Rango de fechas", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
        {
          this.dteLastDataMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/01"));
          this.dteActualDataMax.Value = Convert.ToDateTime(DateTime.Today.AddMonths(1).ToString("yyyy/MM/01")).AddDays(-1);
        }
      }
      // This is the whole span between the two pickers. Indicator 2 is offered a reset to the
      // current calendar year when the span is under 40 days, which is roughly one month.
      TimeSpan ts = this.dteActualDataMax.Value - this.dteLastDataMax.Value;
      // For example, a range from the first to the last day of a 31-day month spans just under 31
      // days, which is below 40, so indicator 2 shows the prompt.
      if (ts.TotalDays < 40 && this.cmbIndicator.SelectedValue.ToString() == "2")
      {
        if (MessageBox.Show("El rango de fechas solo cubre un mes, desea ajustarlo al para el año actual?",
          "Rango de fechas", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
        {
          // Both bounds are built from format strings with a fixed month and day, so the range
          // becomes 1 January through 31 December of the current year.
          this.dteLastDataMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/01/01"));
          this.dteActualDataMax.Value = Convert.ToDateTime(DateTime.Today.ToString("yyyy/12/31"));
        }
      }

      // A new parameter table is built on each run, so no values carry over from the previous
      // indicator.
      Hashtable ht = new Hashtable();
      ht.Add("@indicator_id@", this.cmbIndicator.SelectedValue.ToString(), "False");

      // This assignment makes the description and the local indicator query land in
      // this.DataHelper.DataTable, which the code below reads.
      scoreCardOp.DataHelper = this.DataHelper;
      // GetDescription leaves its result in DataHelper.DataTable. The next query replaces that
      // table, so the indicator fields must be read first.
      scoreCardOp.GetDescription(ht);
      string indicatorCommand = "";
      double baseValue = 0;
      // "0" sends each row down the amount path, and "1" sends it down the percentage path.
      string isPct="0";
      // These are fallbacks used when the indicator has no description row. Getindicator resets
      // period from the row count anyway.
      int period = 13;
      // Despite its name, this holds the name of the column whose values key and label each chart
      // series: "month" by default, or "term" for type 2.
      string bkColorHex = "month";
      double total = 0;

      // Only the first description row is read. With no row, the defaults above stay and the
      // description label is blanked.
      if (this.DataHelper.DataTable.Rows.Count > 0)
      {
        this.lblDescription.Text = this.DataHelper.DataTable.Rows[0]["description"].ToString();
        indicatorCommand = this.DataHelper.DataTable.Rows[0]["command"].ToString();
        // This value becomes the BASE bar in both charts.
        baseValue = Convert.ToDouble(this.DataHelper.DataTable.Rows[0]["base_value"].ToString());
        isPct = this.DataHelper.DataTable.Rows[0]["is_pct"].ToString();
        // Type 2 indicators are grouped by term, so the label column becomes "term" instead of
        // "month".
        if (this.DataHelper.DataTable.Rows[0]["type"].ToString() == "2")
        {
          period = 5;
          bkColorHex = "term";
        }
      }
      else this.lblDescription.Text = "";
      // The range end is stretched to 23:59:59 and the start set to midnight, so both boundary
      // days are included in full.
      ht.Add("@date_max@", this.dteActualDataMax.Value.ToString("yyyy/MM/dd 23:59:59"), "True");
      ht.Add("@dteActualDataMin@", this.dteActualDataMin.Value.ToString("yyyy/MM/dd 00:00:00"), "False");
      ht.Add("@date_min@", this.dteLastDataMax.Value.ToString("yyyy/MM/dd 00:00:00"), "True");
      ht.Add("@dteLastDataMin@", this.dteLastDataMin.Value.ToString("yyyy/MM/dd 00:00:00"), "False");
      // For the local query the year comes from the range end. It is swapped for the year of the
      // range start before the remote query.
      ht.Add("@anio@", this.dteActualDataMax.Value.ToString("yyyy"), "False");
      // This replaces DataHelper.DataTable with the indicator's rows, so the description table is
      // no longer available from here on.
      scoreCardOp.Getindicator(ht, indicatorCommand);
      // Clearing the grid and chart first means an empty result leaves both blank, rather than
      // showing the previous indicator.
      this.dgdLastData.DataSource = null;
      this.graphLast.CompositeChart.Series.Clear();
      if (this.DataHelper.DataTable.Rows.Count > 0)
      {
        // Slot 0 holds the BASE target bar, so there is one series per row plus one. For example,
        // 12 monthly rows give 13 series.
        period = this.DataHelper.DataTable.Rows.Count + 1;
        // The grid is bound to the same table that later gets the TOTAL row, so that row shows up
        // in the grid.
        this.dgdLastData.DataSource = this.DataHelper.DataTable;
        this.dgdLastData.VoidEdit = true;
        this.dgdLastData.ReadOnly = true;
        // Column formats come from the column table that DataHelper holds for this result.
        dgdLastData.ColumnHashTable = this.DataHelper.ColumnHashTable;
        dgdLastData.SetColumnFormat();

        NumericDataPoint[] dataPoints = new NumericDataPoint[period];
        NumericSeries[] numSeriesArray = new NumericSeries[period];
        this.graphLast.CompositeChart.Series.Clear();
        for (int i = 0; i < period; i++)
        {
          dataPoints[i] = new NumericDataPoint();
          numSeriesArray[i] = new NumericSeries();
          if (i == 0)
          {
            numSeriesArray[i].Key = "BASE";
            numSeriesArray[i].Label = "BASE";
            dataPoints[i].Value = baseValue;
            dataPoints[i].Label = baseValue.ToString();

            numSeriesArray[i].Points.AddRange(new NumericDataPoint[] { dataPoints[i] });
            this.graphLast.CompositeChart.Series.Add(numSeriesArray[i]);
          }
          else
          {
            // Each row becomes its own series, keyed and labeled by its month or term value.
            numSeriesArray[i].Key = this.DataHelper.DataTable.Rows[i - 1][bkColorHex].ToString();
            numSeriesArray[i].Label = this.DataHelper.DataTable.Rows[i - 1][bkColorHex].ToString();
            if (isPct == "1")
            {
              double intermVal = 0;
              try
              {
                // A pct value that cannot be converted, including a database null, leaves
                // intermVal at 0, so that point is plotted as 0.
                intermVal = Convert.ToDouble(this.DataHelper.DataTable.Rows[i - 1]["pct"]);
              }
              catch { }
              // pct arrives as a fraction and is charted as a percentage. For example, 0.1234 is
              // plotted as 12.34, and the label uses the "p" format.
              dataPoints[i].Value = Math.Round(intermVal * 100, 2);
              dataPoints[i].Label = intermVal.ToString("p");
            }
            else
            {
              string intermVal = "0";
              try
              {
                // If the amount column is missing, the catch keeps the starting value "0".
                intermVal = this.DataHelper.DataTable.Rows[i - 1]["amount"].ToString();
              }
              catch { }
              if (intermVal != "")
              {
                try
                {
                  // This parse only tests the text; its result is discarded, and the text is
                  // converted again further down.
                  double.Parse(intermVal);
                }
                catch
                {
                  // Amount text that does not parse keeps only the part before the first 'd'. For
                  // example, "150d" becomes "150". Text with no 'd' counts as 0.
                  int position = intermVal.IndexOf('d');
                  if (position != -1)
                  {
                    intermVal = intermVal.Substring(0, intermVal.IndexOf('d'));
                  }
                  else
                  {
                    intermVal = "0";
                  }
                }
              }
              else intermVal = "0";

              // Only amounts add to the total. When the indicator is a percentage, the total stays
              // 0.
              total += Convert.ToDouble(intermVal);
              dataPoints[i].Value = Math.Round(Convert.ToDouble(intermVal), 2);
              // The "c" format follows the current culture, so a value of 150 is labeled in that
              // culture's currency style.
              dataPoints[i].Label = Convert.ToDouble(intermVal).ToString("c");
            }

            numSeriesArray[i].Points.AddRange(new NumericDataPoint[] { dataPoints[i] });
            this.graphLast.CompositeChart.Series.Add(numSeriesArray[i]);
          }
        }
        try
        {
          // The TOTAL row is added after the chart loop, so it appears in the grid but not in the
          // chart. It assumes the first column takes text and the second a number; if they do not,
          // the row is skipped silently.
          DataRow rwTotal = this.DataHelper.DataTable.NewRow();
          // For a percentage indicator, total is still 0 here, so the TOTAL row shows 0.
          rwTotal[0] = "TOTAL";
          rwTotal[1] = total;
          DataHelper.DataTable.Rows.Add(rwTotal);
        }
        catch { }
      }
      // The hashtable does not accept a duplicate key. The old entry is removed before the second
      // query gets the year of the range start.
      ht.Remove("@anio@");
      // Only this key changes for the remote query; the indicator id and date parameters stay the
      // same.
      ht.Add("@anio@", this.dteLastDataMax.Value.ToString("yyyy"), "False");
      
      // The second outlet is read through its own connection, built from RemoteDataHelper's
      // settings. It runs the same command against a command file loaded from a path relative to
      // the application folder.
      DataHelper dh = new DataHelper();
      // Only the connection type and URL are copied, so this DataHelper has its own connection and
      // result table, separate from the form's.
      dh.ConnectionType = this.RemoteDataHelper.ConnectionType;
      dh.ConnectionUrl = this.RemoteDataHelper.ConnectionUrl;
      // If the connection fails, nothing below runs. The right grid and chart keep whatever they
      // showed before, and no message is given.
      if (dh.Connect())
      {
        dh.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\Bxsql\Pritelor.Suite.Core.Operations.ScoreCardOperation.bxsql";
        // The command file is loaded before ExecuteCommand runs indicatorCommand with the same
        // parameter table.
        dh.LoadBxsql();
        dh.ExecuteCommand(indicatorCommand, ht);
        // Clears the old grid first, so an empty result does not leave the previous outlet data on
        // screen.
        this.dgdActualData.DataSource = null;

        NumericDataPoint[] dataPoints = new NumericDataPoint[2];
        NumericSeries[] numSeriesArray = new NumericSeries[2];
        {
          if (dh.DataTable.Rows.Count > 0)
          {
            // Resets the running total, so the second outlet's TOTAL covers only its own rows.
            total = 0;
            // The chart is shown only when rows exist; the else branch hides it, so an empty
            // result hides the old series.
            this.graphActual.Visible = true;
            this.dgdActualData.DataSource = dh.DataTable;
            this.dgdActualData.VoidEdit = true;
            this.dgdActualData.ReadOnly = true;

            dgdActualData.ColumnHashTable = dh.ColumnHashTable;
            dgdActualData.SetColumnFormat();
            // The count follows the same rule as the left pane: one BASE slot plus one slot per
            // remote row.
            period = dh.DataTable.Rows.Count + 1;
            dataPoints = new NumericDataPoint[period];
            numSeriesArray = new NumericSeries[period];
            this.graphActual.CompositeChart.Series.Clear();
            for (int i = 0; i < period; i++)
            {
              dataPoints[i] = new NumericDataPoint();
              numSeriesArray[i] = new NumericSeries();
              if (i == 0)
              {
                numSeriesArray[i].Key = "BASE";
                numSeriesArray[i].Label = "BASE";
                dataPoints[i].Value = baseValue;
                dataPoints[i].Label = baseValue.ToString();

                numSeriesArray[i].Points.AddRange(new NumericDataPoint[] { dataPoints[i] });
                this.graphActual.CompositeChart.Series.Add(numSeriesArray[i]);
              }
              else
              {
                numSeriesArray[i].Key = dh.DataTable.Rows[i - 1][bkColorHex].ToString();
                numSeriesArray[i].Label = dh.DataTable.Rows[i - 1][bkColorHex].ToString();
                if (isPct == "1")
                {
                  double intermVal = 0;
                  try
                  {
                    intermVal = Convert.ToDouble(dh.DataTable.Rows[i - 1]["pct"]);
                  }
                  catch { }
                  dataPoints[i].Value = Math.Round(intermVal * 100, 2);
                  dataPoints[i].Label = intermVal.ToString("p");
                }
                else
                {
                  // Unlike the left pane, this lookup has no try block around it. The same cleanup
                  // rules then apply: an empty value becomes "0", and text that does not parse is
                  // cut before its first 'd'.
                  string intermVal = dh.DataTable.Rows[i - 1]["amount"].ToString();
                  if (intermVal != "")
                  {
                    try
                    {
                      double.Parse(intermVal);
                    }
                    catch
                    {
                      int position = intermVal.IndexOf('d');
                      if (position != -1)
                      {
                        intermVal = intermVal.Substring(0, intermVal.IndexOf('d'));
                      }
                      else
                      {
                        intermVal = "0";
                      }
                    }
                  }
                  else
                  {
                    intermVal = "0";
                  }

                  // Only the remote rows add to this total, because it was reset when this branch
                  // began.
                  total += Convert.ToDouble(intermVal);
                  dataPoints[i].Value = Math.Round(Convert.ToDouble(intermVal), 2);
                  dataPoints[i].Label = Convert.ToDouble(intermVal).ToString("c");
                }
                numSeriesArray[i].Points.AddRange(new NumericDataPoint[] { dataPoints[i] }); 
                this.graphActual.CompositeChart.Series.Add(numSeriesArray[i]);
              }
            }
            try
            {
              // The TOTAL row follows the same rule as the left pane. It is added after the chart
              // loop, so it shows in the grid only, and any failure is ignored.
              DataRow rwTotal = dh.DataTable.NewRow();
              rwTotal[0] = "TOTAL";
              rwTotal[1] = total;
              dh.DataTable.Rows.Add(rwTotal);
            }
            catch { }
          }
          else this.graphActual.Visible = false;
          // Closes the extra connection opened for the second outlet; the form's own DataHelper is
          // not affected.
          dh.Disconnect();
        }
      }
    }

    private void tabControlContent_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void tabControlFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The general filter tab needs 135 pixels of height; the other filter tabs get 200.
      if(this.tabControlFilter.SelectedTab == this.tabPageFilterGeneral)
        this.HeightFilter = 135;
      else
        this.HeightFilter = 200;
    }

    private void tabControlDet_SelectedIndexChanged(object sender, EventArgs e)
    {
      
    }

  }
}
