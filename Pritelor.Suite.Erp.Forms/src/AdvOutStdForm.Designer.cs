using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvOutStdForm: TemplateForm
	{
		#region Windows Automatic Code

		private void InitializeComponentPart4()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			// 
			// dataGridTableStyle348
			// 
			this.dataGridTableStyle348.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle348.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle343
			// 
			this.dataGridTableStyle343.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle343.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle332
			// 
			this.dataGridTableStyle332.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle332.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle327
			// 
			this.dataGridTableStyle327.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle327.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle316
			// 
			this.dataGridTableStyle316.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle311
			// 
			this.dataGridTableStyle311.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle300
			// 
			this.dataGridTableStyle300.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle300.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle295
			// 
			this.dataGridTableStyle295.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle284
			// 
			this.dataGridTableStyle284.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle279
			// 
			this.dataGridTableStyle279.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle268
			// 
			this.dataGridTableStyle268.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle262
			// 
			this.dataGridTableStyle262.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle251
			// 
			this.dataGridTableStyle251.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle245
			// 
			this.dataGridTableStyle245.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle245.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle235
			// 
			this.dataGridTableStyle235.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle229
			// 
			this.dataGridTableStyle229.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle227
			// 
			this.dataGridTableStyle227.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle221
			// 
			this.dataGridTableStyle221.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle219
			// 
			this.dataGridTableStyle219.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle213
			// 
			this.dataGridTableStyle213.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle211
			// 
			this.dataGridTableStyle211.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle205
			// 
			this.dataGridTableStyle205.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle203
			// 
			this.dataGridTableStyle203.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle197
			// 
			this.dataGridTableStyle197.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle195
			// 
			this.dataGridTableStyle195.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle189
			// 
			this.dataGridTableStyle189.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle187
			// 
			this.dataGridTableStyle187.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle181
			// 
			this.dataGridTableStyle181.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle179
			// 
			this.dataGridTableStyle179.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle173
			// 
			this.dataGridTableStyle173.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle171
			// 
			this.dataGridTableStyle171.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle165
			// 
			this.dataGridTableStyle165.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle163
			// 
			this.dataGridTableStyle163.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle158
			// 
			this.dataGridTableStyle158.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle159
			// 
			this.dataGridTableStyle159.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle151
			// 
			this.dataGridTableStyle151.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle153
			// 
			this.dataGridTableStyle153.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle135
			// 
			this.dataGridTableStyle135.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle119
			// 
			this.dataGridTableStyle119.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle117
			// 
			this.dataGridTableStyle117.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle115
			// 
			this.dataGridTableStyle115.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle113
			// 
			this.dataGridTableStyle113.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle111
			// 
			this.dataGridTableStyle111.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle101
			// 
			this.dataGridTableStyle101.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle92
			// 
			this.dataGridTableStyle92.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle154
			// 
			this.dataGridTableStyle154.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmnProductDetail
			// 
			this.dgdAdmnProductDetail.AllowExport = true;
			this.dgdAdmnProductDetail.AllowImport = false;
			this.dgdAdmnProductDetail.AllowNewRow = true;
			this.dgdAdmnProductDetail.AllowPrint = false;
			this.dgdAdmnProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductDetail.CaptionVisible = false;
			this.dgdAdmnProductDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
			dataHelper1.Status = Pritelor.Api.Database.Status.Active;
			this.dgdAdmnProductDetail.DataHelper = dataHelper1;
			this.dgdAdmnProductDetail.DataMember = "";
			this.dgdAdmnProductDetail.DefaultName = null;
			this.dgdAdmnProductDetail.DeleteCommand = null;
			this.dgdAdmnProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductDetail.InsertCommand = null;
			this.dgdAdmnProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnProductDetail.Location = new System.Drawing.Point(16, 24);
			this.dgdAdmnProductDetail.Name = "dgdAdmnProductDetail";
			this.dgdAdmnProductDetail.PrintTemplate = null;
			this.dgdAdmnProductDetail.ReadOnly = true;
			this.dgdAdmnProductDetail.SingleSelect = false;
			this.dgdAdmnProductDetail.Size = new System.Drawing.Size(746, 145);
			this.dgdAdmnProductDetail.SqlCommand = null;
			this.dgdAdmnProductDetail.TabIndex = 0;
			this.dgdAdmnProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
				 this.dataGridTableStyle483,
				 this.dataGridTableStyle476,
				 this.dataGridTableStyle467,
				 this.dataGridTableStyle459,
				 this.dataGridTableStyle450,
				 this.dataGridTableStyle443,
				 this.dataGridTableStyle434,
				 this.dataGridTableStyle427,
				 this.dataGridTableStyle418,
				 this.dataGridTableStyle411,
				 this.dataGridTableStyle402,
				 this.dataGridTableStyle395,
				 this.dataGridTableStyle386,
				 this.dataGridTableStyle379,
				 this.dataGridTableStyle370,
				 this.dataGridTableStyle358,
				 this.dataGridTableStyle349,
				 this.dataGridTableStyle342,
				 this.dataGridTableStyle333,
				 this.dataGridTableStyle326,
				 this.dataGridTableStyle317,
				 this.dataGridTableStyle310,
				 this.dataGridTableStyle301,
				 this.dataGridTableStyle294,
				 this.dataGridTableStyle285,
				 this.dataGridTableStyle278,
				 this.dataGridTableStyle269,
				 this.dataGridTableStyle261,
				 this.dataGridTableStyle252,
				 this.dataGridTableStyle246,
				 this.dataGridTableStyle239,
				 this.dataGridTableStyle230,
				 this.dataGridTableStyle234,
				 this.dataGridTableStyle222,
				 this.dataGridTableStyle226,
				 this.dataGridTableStyle214,
				 this.dataGridTableStyle218,
				 this.dataGridTableStyle206,
				 this.dataGridTableStyle207,
				 this.dataGridTableStyle198,
				 this.dataGridTableStyle199,
				 this.dataGridTableStyle190,
				 this.dataGridTableStyle191,
				 this.dataGridTableStyle182,
				 this.dataGridTableStyle183,
				 this.dataGridTableStyle174,
				 this.dataGridTableStyle175,
				 this.dataGridTableStyle166,
				 this.dataGridTableStyle167,
				 this.dataGridTableStyle157,
				 this.dataGridTableStyle154,
				 this.dataGridTableStyle150,
				 this.dataGridTableStyle148,
				 this.dataGridTableStyle146,
				 this.dataGridTableStyle145,
				 this.dataGridTableStyle143,
				 this.dataGridTableStyle142,
				 this.dataGridTableStyle139,
				 this.dataGridTableStyle137,
				 this.dataGridTableStyle134,
				 this.dataGridTableStyle132,
				 this.dataGridTableStyle130,
				 this.dataGridTableStyle128,
				 this.dataGridTableStyle126,
				 this.dataGridTableStyle124,
				 this.dataGridTableStyle120,
				 this.dataGridTableStyle125,
				 this.dataGridTableStyle123,
				 this.dataGridTableStyle121,
				 this.dataGridTableStyle118,
				 this.dataGridTableStyle116,
				 this.dataGridTableStyle114,
				 this.dataGridTableStyle112,
				 this.dataGridTableStyle110,
				 this.dataGridTableStyle108,
				 this.dataGridTableStyle106,
				 this.dataGridTableStyle104,
				 this.dataGridTableStyle102,
				 this.dataGridTableStyle100,
				 this.dataGridTableStyle98,
				 this.dataGridTableStyle96,
				 this.dataGridTableStyle94,
				 this.dataGridTableStyle90,
				 this.dataGridTableStyle149,
				 this.dataGridTableStyle147,
				 this.dataGridTableStyle78,
				 this.dataGridTableStyle86,
				 this.dataGridTableStyle84,
				 this.dataGridTableStyle82,
				 this.dataGridTableStyle80,
				 this.dataGridTableStyle76,
				 this.dataGridTableStyle74,
				 this.dataGridTableStyle72,
				 this.dataGridTableStyle70,
				 this.dataGridTableStyle68,
				 this.dataGridTableStyle66,
				 this.dataGridTableStyle64,
				 this.dataGridTableStyle62,
				 this.dataGridTableStyle60,
				 this.dataGridTableStyle58,
				 this.dataGridTableStyle56,
				 this.dataGridTableStyle54,
				 this.dataGridTableStyle50,
				 this.dataGridTableStyle48,
				 this.dataGridTableStyle46,
				 this.dataGridTableStyle44,
				 this.dataGridTableStyle10,
				 this.dataGridTableStyle11,
				 this.dataGridTableStyle13,
				 this.dataGridTableStyle14,
				 this.dataGridTableStyle12,
				 this.dataGridTableStyle15,
				 this.dataGridTableStyle16,
				 this.dataGridTableStyle17,
				 this.dataGridTableStyle18,
				 this.dataGridTableStyle19,
				 this.dataGridTableStyle20,
				 this.dataGridTableStyle21,
				 this.dataGridTableStyle22,
				 this.dataGridTableStyle23,
				 this.dataGridTableStyle24,
				 this.dataGridTableStyle25,
				 this.dataGridTableStyle26,
				 this.dataGridTableStyle27,
				 this.dataGridTableStyle28,
				 this.dataGridTableStyle29,
				 this.dataGridTableStyle30,
				 this.dataGridTableStyle31,
				 this.dataGridTableStyle32,
				 this.dataGridTableStyle33,
				 this.dataGridTableStyle34,
				 this.dataGridTableStyle36,
				 this.dataGridTableStyle38,
				 this.dataGridTableStyle40,
				 this.dataGridTableStyle42});
			this.dgdAdmnProductDetail.UpdateCommand = null;
			this.dgdAdmnProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnProductDetail.VoidEdit = false;
			this.dgdAdmnProductDetail.CurrentCellChanged += new System.EventHandler(this.dgdAdmnProductDetail_CurrentCellChanged);
			this.dgdAdmnProductDetail.DoubleClick += new System.EventHandler(this.dgdAdmnProductDetail_DoubleClick);
			this.dgdAdmnProductDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmnProductDetail_MouseDown);
			// 
			// dataGridTableStyle483
			// 
			this.dataGridTableStyle483.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle483.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle476
			// 
			this.dataGridTableStyle476.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle476.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle467
			// 
			this.dataGridTableStyle467.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle467.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle459
			// 
			this.dataGridTableStyle459.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle459.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle450
			// 
			this.dataGridTableStyle450.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle450.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle443
			// 
			this.dataGridTableStyle443.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle443.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle434
			// 
			this.dataGridTableStyle434.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle434.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle427
			// 
			this.dataGridTableStyle427.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle427.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle418
			// 
			this.dataGridTableStyle418.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle418.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle411
			// 
			this.dataGridTableStyle411.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle402
			// 
			this.dataGridTableStyle402.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle402.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle395
			// 
			this.dataGridTableStyle395.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle386
			// 
			this.dataGridTableStyle386.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle386.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle379
			// 
			this.dataGridTableStyle379.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle370
			// 
			this.dataGridTableStyle370.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle370.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle358
			// 
			this.dataGridTableStyle358.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle349
			// 
			this.dataGridTableStyle349.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle349.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle342
			// 
			this.dataGridTableStyle342.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle333
			// 
			this.dataGridTableStyle333.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle333.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle326
			// 
			this.dataGridTableStyle326.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle317
			// 
			this.dataGridTableStyle317.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle317.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle310
			// 
			this.dataGridTableStyle310.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle301
			// 
			this.dataGridTableStyle301.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle301.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle294
			// 
			this.dataGridTableStyle294.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle285
			// 
			this.dataGridTableStyle285.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle285.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle278
			// 
			this.dataGridTableStyle278.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle269
			// 
			this.dataGridTableStyle269.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle269.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle261
			// 
			this.dataGridTableStyle261.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle252
			// 
			this.dataGridTableStyle252.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle246
			// 
			this.dataGridTableStyle246.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle239
			// 
			this.dataGridTableStyle239.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle230
			// 
			this.dataGridTableStyle230.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle234
			// 
			this.dataGridTableStyle234.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle222
			// 
			this.dataGridTableStyle222.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle226
			// 
			this.dataGridTableStyle226.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle214
			// 
			this.dataGridTableStyle214.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle218
			// 
			this.dataGridTableStyle218.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle206
			// 
			this.dataGridTableStyle206.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle207
			// 
			this.dataGridTableStyle207.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle198
			// 
			this.dataGridTableStyle198.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle199
			// 
			this.dataGridTableStyle199.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle190
			// 
			this.dataGridTableStyle190.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle191
			// 
			this.dataGridTableStyle191.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle182
			// 
			this.dataGridTableStyle182.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle183
			// 
			this.dataGridTableStyle183.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle174
			// 
			this.dataGridTableStyle174.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle175
			// 
			this.dataGridTableStyle175.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle166
			// 
			this.dataGridTableStyle166.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle167
			// 
			this.dataGridTableStyle167.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle157
			// 
			this.dataGridTableStyle157.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle150
			// 
			this.dataGridTableStyle150.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle148
			// 
			this.dataGridTableStyle148.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle146
			// 
			this.dataGridTableStyle146.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle145
			// 
			this.dataGridTableStyle145.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle143
			// 
			this.dataGridTableStyle143.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle142
			// 
			this.dataGridTableStyle142.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle139
			// 
			this.dataGridTableStyle139.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle137
			// 
			this.dataGridTableStyle137.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle134
			// 
			this.dataGridTableStyle134.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle130
			// 
			this.dataGridTableStyle130.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle128
			// 
			this.dataGridTableStyle128.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle126
			// 
			this.dataGridTableStyle126.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle124
			// 
			this.dataGridTableStyle124.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Location = new System.Drawing.Point(12, 226);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(756, 4);
			this.groupBox5.TabIndex = 132;
			this.groupBox5.TabStop = false;
			// 
			// lblAdmnProductListTemp
			// 
			this.lblAdmnProductListTemp.AutoSize = true;
			this.lblAdmnProductListTemp.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnProductListTemp.Name = "lblAdmnProductListTemp";
			this.lblAdmnProductListTemp.Size = new System.Drawing.Size(107, 13);
			this.lblAdmnProductListTemp.TabIndex = 128;
			this.lblAdmnProductListTemp.Tag = "Datos Generales";
			this.lblAdmnProductListTemp.Text = "Listado de Productos";
			// 
			// dgdAdmnProductListTemp
			// 
			this.dgdAdmnProductListTemp.AllowExport = true;
			this.dgdAdmnProductListTemp.AllowImport = false;
			this.dgdAdmnProductListTemp.AllowNewRow = true;
			this.dgdAdmnProductListTemp.AllowPrint = false;
			this.dgdAdmnProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTemp.CaptionVisible = false;
			this.dgdAdmnProductListTemp.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
			dataHelper2.Status = Pritelor.Api.Database.Status.Active;
			this.dgdAdmnProductListTemp.DataHelper = dataHelper2;
			this.dgdAdmnProductListTemp.DataMember = "";
			this.dgdAdmnProductListTemp.DefaultName = null;
			this.dgdAdmnProductListTemp.DeleteCommand = null;
			this.dgdAdmnProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTemp.InsertCommand = null;
			this.dgdAdmnProductListTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTemp.Location = new System.Drawing.Point(16, 24);
			this.dgdAdmnProductListTemp.Name = "dgdAdmnProductListTemp";
			this.dgdAdmnProductListTemp.PrintTemplate = null;
			this.dgdAdmnProductListTemp.ReadOnly = true;
			this.dgdAdmnProductListTemp.SingleSelect = false;
			this.dgdAdmnProductListTemp.Size = new System.Drawing.Size(752, 190);
			this.dgdAdmnProductListTemp.SqlCommand = null;
			this.dgdAdmnProductListTemp.TabIndex = 127;
			this.dgdAdmnProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
				 this.dataGridTableStyle484,
				 this.dataGridTableStyle474,
				 this.dataGridTableStyle468,
				 this.dataGridTableStyle457,
				 this.dataGridTableStyle451,
				 this.dataGridTableStyle441,
				 this.dataGridTableStyle435,
				 this.dataGridTableStyle425,
				 this.dataGridTableStyle419,
				 this.dataGridTableStyle409,
				 this.dataGridTableStyle403,
				 this.dataGridTableStyle393,
				 this.dataGridTableStyle387,
				 this.dataGridTableStyle377,
				 this.dataGridTableStyle371,
				 this.dataGridTableStyle356,
				 this.dataGridTableStyle350,
				 this.dataGridTableStyle340,
				 this.dataGridTableStyle334,
				 this.dataGridTableStyle324,
				 this.dataGridTableStyle318,
				 this.dataGridTableStyle308,
				 this.dataGridTableStyle302,
				 this.dataGridTableStyle292,
				 this.dataGridTableStyle286,
				 this.dataGridTableStyle276,
				 this.dataGridTableStyle270,
				 this.dataGridTableStyle259,
				 this.dataGridTableStyle253,
				 this.dataGridTableStyle243,
				 this.dataGridTableStyle39,
				 this.dataGridTableStyle41,
				 this.dataGridTableStyle43,
				 this.dataGridTableStyle45,
				 this.dataGridTableStyle47,
				 this.dataGridTableStyle49,
				 this.dataGridTableStyle51,
				 this.dataGridTableStyle55,
				 this.dataGridTableStyle57,
				 this.dataGridTableStyle59,
				 this.dataGridTableStyle61,
				 this.dataGridTableStyle63,
				 this.dataGridTableStyle65,
				 this.dataGridTableStyle67,
				 this.dataGridTableStyle69,
				 this.dataGridTableStyle71,
				 this.dataGridTableStyle73,
				 this.dataGridTableStyle75,
				 this.dataGridTableStyle77,
				 this.dataGridTableStyle81,
				 this.dataGridTableStyle83,
				 this.dataGridTableStyle85,
				 this.dataGridTableStyle87,
				 this.dataGridTableStyle89,
				 this.dataGridTableStyle90,
				 this.dataGridTableStyle92,
				 this.dataGridTableStyle93,
				 this.dataGridTableStyle94,
				 this.dataGridTableStyle95,
				 this.dataGridTableStyle96,
				 this.dataGridTableStyle97,
				 this.dataGridTableStyle98,
				 this.dataGridTableStyle99,
				 this.dataGridTableStyle100,
				 this.dataGridTableStyle101,
				 this.dataGridTableStyle102,
				 this.dataGridTableStyle103,
				 this.dataGridTableStyle104,
				 this.dataGridTableStyle105,
				 this.dataGridTableStyle106,
				 this.dataGridTableStyle107,
				 this.dataGridTableStyle108,
				 this.dataGridTableStyle109,
				 this.dataGridTableStyle110,
				 this.dataGridTableStyle111,
				 this.dataGridTableStyle112,
				 this.dataGridTableStyle113,
				 this.dataGridTableStyle114,
				 this.dataGridTableStyle115,
				 this.dataGridTableStyle116,
				 this.dataGridTableStyle117,
				 this.dataGridTableStyle118,
				 this.dataGridTableStyle119,
				 this.dataGridTableStyle121,
				 this.dataGridTableStyle122,
				 this.dataGridTableStyle123,
				 this.dataGridTableStyle124,
				 this.dataGridTableStyle125,
				 this.dataGridTableStyle126,
				 this.dataGridTableStyle127,
				 this.dataGridTableStyle128,
				 this.dataGridTableStyle129,
				 this.dataGridTableStyle130,
				 this.dataGridTableStyle131,
				 this.dataGridTableStyle132,
				 this.dataGridTableStyle133,
				 this.dataGridTableStyle134,
				 this.dataGridTableStyle136,
				 this.dataGridTableStyle137,
				 this.dataGridTableStyle138,
				 this.dataGridTableStyle139,
				 this.dataGridTableStyle140,
				 this.dataGridTableStyle142,
				 this.dataGridTableStyle143,
				 this.dataGridTableStyle144,
				 this.dataGridTableStyle145,
				 this.dataGridTableStyle208,
				 this.dataGridTableStyle210,
				 this.dataGridTableStyle215,
				 this.dataGridTableStyle218,
				 this.dataGridTableStyle220,
				 this.dataGridTableStyle223,
				 this.dataGridTableStyle224,
				 this.dataGridTableStyle226,
				 this.dataGridTableStyle228,
				 this.dataGridTableStyle231,
				 this.dataGridTableStyle232,
				 this.dataGridTableStyle234,
				 this.dataGridTableStyle236,
				 this.dataGridTableStyle237,
				 this.dataGridTableStyle238,
				 this.dataGridTableStyle239});
			this.dgdAdmnProductListTemp.UpdateCommand = null;
			this.dgdAdmnProductListTemp.UseCheckBoxColumn = false;
			this.dgdAdmnProductListTemp.VoidEdit = false;
			this.dgdAdmnProductListTemp.CurrentCellChanged += new System.EventHandler(this.dgdAdmnProductListTemp_CurrentCellChanged);
			this.dgdAdmnProductListTemp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmnProductListTemp_MouseDown);
			// 
			// dataGridTableStyle484
			// 
			this.dataGridTableStyle484.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle474
			// 
			this.dataGridTableStyle474.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle474.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle468
			// 
			this.dataGridTableStyle468.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle457
			// 
			this.dataGridTableStyle457.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle457.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle451
			// 
			this.dataGridTableStyle451.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle451.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle441
			// 
			this.dataGridTableStyle441.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle441.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle435
			// 
			this.dataGridTableStyle435.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle435.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle425
			// 
			this.dataGridTableStyle425.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle425.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle419
			// 
			this.dataGridTableStyle419.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle419.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle409
			// 
			this.dataGridTableStyle409.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle409.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle403
			// 
			this.dataGridTableStyle403.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle403.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle393
			// 
			this.dataGridTableStyle393.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle393.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle387
			// 
			this.dataGridTableStyle387.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle387.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle377
			// 
			this.dataGridTableStyle377.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle377.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle371
			// 
			this.dataGridTableStyle371.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle356
			// 
			this.dataGridTableStyle356.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle356.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle350
			// 
			this.dataGridTableStyle350.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle350.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle340
			// 
			this.dataGridTableStyle340.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle340.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle334
			// 
			this.dataGridTableStyle334.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle324
			// 
			this.dataGridTableStyle324.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle324.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle318
			// 
			this.dataGridTableStyle318.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle308
			// 
			this.dataGridTableStyle308.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle302
			// 
			this.dataGridTableStyle302.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle292
			// 
			this.dataGridTableStyle292.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle286
			// 
			this.dataGridTableStyle286.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle276
			// 
			this.dataGridTableStyle276.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle270
			// 
			this.dataGridTableStyle270.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle259
			// 
			this.dataGridTableStyle259.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle253
			// 
			this.dataGridTableStyle253.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle243
			// 
			this.dataGridTableStyle243.DataGrid = this.dgdAdmnProductListTemp;
			this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Location = new System.Drawing.Point(12, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(756, 4);
			this.groupBox4.TabIndex = 129;
			this.groupBox4.TabStop = false;
			// 
			// panelAdmnHeaderTop
			// 
			this.panelAdmnHeaderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderTop.Controls.Add(this.label1);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnCustomer);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnProjectID);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnProject);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnRemark);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnComments);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnTransportDocNumber);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnTransportDocNumber);
			this.panelAdmnHeaderTop.Controls.Add(this.btnAdmnLoadFromDocument);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnIODocCode);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnIODocCode);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnInvoiceCode);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnInvoiceCode);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnSourceWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnSourceWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnType);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnDestinationID);
			this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCode);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnBasicInfo);
			this.panelAdmnHeaderTop.Controls.Add(this.separator84);
			this.panelAdmnHeaderTop.Controls.Add(this.dtpAdmnPromissedReceptionDate);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnStatus);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnTransportID);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnPromissedReceptionDate);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCode);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnStatus);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnTransportID);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnType);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnDestinatedWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnSalesAgent);
			this.panelAdmnHeaderTop.Controls.Add(this.lblBtnAdmnDestinationID);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnSalesAgent);
			this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnDestinatedWarehouseID);
			this.panelAdmnHeaderTop.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeaderTop.Name = "panelAdmnHeaderTop";
			this.panelAdmnHeaderTop.Size = new System.Drawing.Size(784, 152);
			this.panelAdmnHeaderTop.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(520, 128);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 13);
			this.label1.TabIndex = 216;
			this.label1.Text = "Cliente:";
			// 
			// cmbAdmnCustomer
			// 
			this.cmbAdmnCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnCustomer.Location = new System.Drawing.Point(616, 124);
			this.cmbAdmnCustomer.Name = "cmbAdmnCustomer";
			this.cmbAdmnCustomer.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnCustomer.TabIndex = 215;
			// 
			// cmbAdmnProjectID
			// 
			this.cmbAdmnProjectID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnProjectID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnProjectID.DropDownWidth = 280;
			this.cmbAdmnProjectID.Location = new System.Drawing.Point(364, 101);
			this.cmbAdmnProjectID.Name = "cmbAdmnProjectID";
			this.cmbAdmnProjectID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnProjectID.TabIndex = 8;
			// 
			// lblAdmnProject
			// 
			this.lblAdmnProject.AutoSize = true;
			this.lblAdmnProject.Location = new System.Drawing.Point(264, 103);
			this.lblAdmnProject.Name = "lblAdmnProject";
			this.lblAdmnProject.Size = new System.Drawing.Size(52, 13);
			this.lblAdmnProject.TabIndex = 205;
			this.lblAdmnProject.Text = "Proyecto:";
			// 
			// mskTxtAdmnRemark
			// 
			this.mskTxtAdmnRemark.AllowBlank = true;
			this.mskTxtAdmnRemark.AllowQuotes = false;
			this.mskTxtAdmnRemark.ExpErrorMessage = "";
			this.mskTxtAdmnRemark.Expression = "";
			this.mskTxtAdmnRemark.ForceValidation = false;
			this.mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 125);
			this.mskTxtAdmnRemark.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtAdmnRemark.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnRemark.Min = 0;
			this.mskTxtAdmnRemark.Multiline = true;
			this.mskTxtAdmnRemark.Name = "mskTxtAdmnRemark";
			this.mskTxtAdmnRemark.RangeValidator = false;
			this.mskTxtAdmnRemark.Size = new System.Drawing.Size(392, 20);
			this.mskTxtAdmnRemark.TabIndex = 13;
			// 
			// lblAdmnComments
			// 
			this.lblAdmnComments.AutoSize = true;
			this.lblAdmnComments.Location = new System.Drawing.Point(12, 127);
			this.lblAdmnComments.Name = "lblAdmnComments";
			this.lblAdmnComments.Size = new System.Drawing.Size(68, 13);
			this.lblAdmnComments.TabIndex = 212;
			this.lblAdmnComments.Text = "Comentarios:";
			// 
			// lblAdmnTransportDocNumber
			// 
			this.lblAdmnTransportDocNumber.AutoSize = true;
			this.lblAdmnTransportDocNumber.Location = new System.Drawing.Point(516, 103);
			this.lblAdmnTransportDocNumber.Name = "lblAdmnTransportDocNumber";
			this.lblAdmnTransportDocNumber.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnTransportDocNumber.TabIndex = 208;
			this.lblAdmnTransportDocNumber.Text = "Número de Guía:";
			// 
			// mskTxtAdmnTransportDocNumber
			// 
			this.mskTxtAdmnTransportDocNumber.AllowBlank = true;
			this.mskTxtAdmnTransportDocNumber.AllowQuotes = false;
			this.mskTxtAdmnTransportDocNumber.ExpErrorMessage = "";
			this.mskTxtAdmnTransportDocNumber.Expression = "";
			this.mskTxtAdmnTransportDocNumber.ForceValidation = false;
			this.mskTxtAdmnTransportDocNumber.Location = new System.Drawing.Point(616, 101);
			this.mskTxtAdmnTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtAdmnTransportDocNumber.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnTransportDocNumber.Min = 0;
			this.mskTxtAdmnTransportDocNumber.Name = "mskTxtAdmnTransportDocNumber";
			this.mskTxtAdmnTransportDocNumber.RangeValidator = false;
			this.mskTxtAdmnTransportDocNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnTransportDocNumber.TabIndex = 12;
		}
		#endregion
	}
}
