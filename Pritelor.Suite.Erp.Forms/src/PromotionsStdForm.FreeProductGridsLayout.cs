/*
 * Lays out the gift-product group box and configures three grids, each with an empty SQL Server
 * data helper and a list of table styles.
 */
namespace Pritelor.Suite.Erp.Forms
{
  public partial class PromotionsStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		/// <summary>
		/// After filling each grid's style list, the code points most of those styles' DataGrid
		/// back at that grid.
		/// </summary>
		private void InitializeComponentPart3()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			//
			// groupBox20
			//
			this.groupBox20.Controls.Add(this.dgFreeProduct);
			this.groupBox20.Controls.Add(this.buttonDeleteFreeProd);
			this.groupBox20.Location = new System.Drawing.Point(12, 112);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(756, 216);
			this.groupBox20.TabIndex = 6;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Producto que se entrega como regalo";
			// 
			// dgFreeProduct
			// 
			this.dgFreeProduct.AllowExport = true;
			this.dgFreeProduct.AllowImport = false;
			this.dgFreeProduct.AllowNewRow = true;
			this.dgFreeProduct.AllowPrint = false;
			this.dgFreeProduct.BackgroundColor = System.Drawing.Color.White;
			this.dgFreeProduct.CaptionVisible = false;
			this.dgFreeProduct.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper1.Status = Pritelor.Api.Database.Status.Ok;
			this.dgFreeProduct.DataHelper = dataHelper1;
			this.dgFreeProduct.DataMember = "";
			this.dgFreeProduct.DefaultName = null;
			this.dgFreeProduct.DeleteCommand = null;
			this.dgFreeProduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgFreeProduct.InsertCommand = null;
			this.dgFreeProduct.KeyColumnIndex = 0;
			this.dgFreeProduct.Location = new System.Drawing.Point(16, 24);
			this.dgFreeProduct.Name = "dgFreeProduct";
			this.dgFreeProduct.PrintTemplate = null;
			this.dgFreeProduct.SingleSelect = false;
			this.dgFreeProduct.Size = new System.Drawing.Size(720, 152);
			this.dgFreeProduct.SqlCommand = null;
			this.dgFreeProduct.TabIndex = 1;
			this.dgFreeProduct.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																						  this.dataGridTableStyle811,
																						  this.dataGridTableStyle804,
																						  this.dataGridTableStyle797,
																						  this.dataGridTableStyle790,
																						  this.dataGridTableStyle783,
																						  this.dataGridTableStyle776,
																						  this.dataGridTableStyle769,
																						  this.dataGridTableStyle762,
																						  this.dataGridTableStyle755,
																						  this.dataGridTableStyle748,
																						  this.dataGridTableStyle741,
																						  this.dataGridTableStyle734,
																						  this.dataGridTableStyle727,
																						  this.dataGridTableStyle720,
																						  this.dataGridTableStyle712,
																						  this.dataGridTableStyle705,
																						  this.dataGridTableStyle698,
																						  this.dataGridTableStyle691,
																						  this.dataGridTableStyle684,
																						  this.dataGridTableStyle672,
																						  this.dataGridTableStyle665,
																						  this.dataGridTableStyle658,
																						  this.dataGridTableStyle651,
																						  this.dataGridTableStyle644,
																						  this.dataGridTableStyle637,
																						  this.dataGridTableStyle630,
																						  this.dataGridTableStyle623,
																						  this.dataGridTableStyle616,
																						  this.dataGridTableStyle609,
																						  this.dataGridTableStyle602,
																						  this.dataGridTableStyle595,
																						  this.dataGridTableStyle588,
																						  this.dataGridTableStyle581,
																						  this.dataGridTableStyle574,
																						  this.dataGridTableStyle567,
																						  this.dataGridTableStyle560,
																						  this.dataGridTableStyle553,
																						  this.dataGridTableStyle546,
																						  this.dataGridTableStyle539,
																						  this.dataGridTableStyle532,
																						  this.dataGridTableStyle525,
																						  this.dataGridTableStyle518,
																						  this.dataGridTableStyle511,
																						  this.dataGridTableStyle504,
																						  this.dataGridTableStyle497,
																						  this.dataGridTableStyle490,
																						  this.dataGridTableStyle483,
																						  this.dataGridTableStyle150,
																						  this.dataGridTableStyle153,
																						  this.dataGridTableStyle156,
																						  this.dataGridTableStyle159,
																						  this.dataGridTableStyle162,
																						  this.dataGridTableStyle165,
																						  this.dataGridTableStyle168,
																						  this.dataGridTableStyle171,
																						  this.dataGridTableStyle174,
																						  this.dataGridTableStyle177,
																						  this.dataGridTableStyle180,
																						  this.dataGridTableStyle182,
																						  this.dataGridTableStyle184,
																						  this.dataGridTableStyle187,
																						  this.dataGridTableStyle191,
																						  this.dataGridTableStyle196,
																						  this.dataGridTableStyle200,
																						  this.dataGridTableStyle203,
																						  this.dataGridTableStyle207,
																						  this.dataGridTableStyle211,
																						  this.dataGridTableStyle215,
																						  this.dataGridTableStyle219,
																						  this.dataGridTableStyle223,
																						  this.dataGridTableStyle227,
																						  this.dataGridTableStyle232,
																						  this.dataGridTableStyle236,
																						  this.dataGridTableStyle240,
																						  this.dataGridTableStyle244,
																						  this.dataGridTableStyle248,
																						  this.dataGridTableStyle252,
																						  this.dataGridTableStyle256,
																						  this.dataGridTableStyle260,
																						  this.dataGridTableStyle264,
																						  this.dataGridTableStyle268,
																						  this.dataGridTableStyle272,
																						  this.dataGridTableStyle276,
																						  this.dataGridTableStyle280,
																						  this.dataGridTableStyle284,
																						  this.dataGridTableStyle288,
																						  this.dataGridTableStyle292,
																						  this.dataGridTableStyle296,
																						  this.dataGridTableStyle300,
																						  this.dataGridTableStyle304,
																						  this.dataGridTableStyle308,
																						  this.dataGridTableStyle312,
																						  this.dataGridTableStyle316,
																						  this.dataGridTableStyle320,
																						  this.dataGridTableStyle324,
																						  this.dataGridTableStyle328,
																						  this.dataGridTableStyle332,
																						  this.dataGridTableStyle336,
																						  this.dataGridTableStyle340,
																						  this.dataGridTableStyle344,
																						  this.dataGridTableStyle348,
																						  this.dataGridTableStyle352,
																						  this.dataGridTableStyle356,
																						  this.dataGridTableStyle360,
																						  this.dataGridTableStyle364,
																						  this.dataGridTableStyle368,
																						  this.dataGridTableStyle372,
																						  this.dataGridTableStyle376,
																						  this.dataGridTableStyle380,
																						  this.dataGridTableStyle384,
																						  this.dataGridTableStyle388,
																						  this.dataGridTableStyle392,
																						  this.dataGridTableStyle396,
																						  this.dataGridTableStyle400,
																						  this.dataGridTableStyle404,
																						  this.dataGridTableStyle408,
																						  this.dataGridTableStyle412,
																						  this.dataGridTableStyle416,
																						  this.dataGridTableStyle420,
																						  this.dataGridTableStyle424,
																						  this.dataGridTableStyle428,
																						  this.dataGridTableStyle457,
																						  this.dataGridTableStyle460,
																						  this.dataGridTableStyle462,
																						  this.dataGridTableStyle464,
																						  this.dataGridTableStyle465,
																						  this.dataGridTableStyle468,
																						  this.dataGridTableStyle470,
																						  this.dataGridTableStyle472,
																						  this.dataGridTableStyle473,
																						  this.dataGridTableStyle476,
																						  this.dataGridTableStyle478,
																						  this.dataGridTableStyle480,
																						  this.dataGridTableStyle482});
			this.dgFreeProduct.UpdateCommand = null;
			this.dgFreeProduct.UseCheckBoxColumn = false;
			this.dgFreeProduct.VoidEdit = false;
			// 
			// dataGridTableStyle811
			// 
			this.dataGridTableStyle811.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle811.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle804
			// 
			this.dataGridTableStyle804.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle804.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle797
			// 
			this.dataGridTableStyle797.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle797.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle790
			// 
			this.dataGridTableStyle790.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle790.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle783
			// 
			this.dataGridTableStyle783.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle783.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle776
			// 
			this.dataGridTableStyle776.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle776.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle769
			// 
			this.dataGridTableStyle769.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle769.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle762
			// 
			this.dataGridTableStyle762.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle762.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle755
			// 
			this.dataGridTableStyle755.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle755.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle748
			// 
			this.dataGridTableStyle748.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle748.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle741
			// 
			this.dataGridTableStyle741.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle741.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle734
			// 
			this.dataGridTableStyle734.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle734.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle727
			// 
			this.dataGridTableStyle727.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle727.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle720
			// 
			this.dataGridTableStyle720.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle720.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle712
			// 
			this.dataGridTableStyle712.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle712.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle705
			// 
			this.dataGridTableStyle705.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle705.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle698
			// 
			this.dataGridTableStyle698.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle698.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle691
			// 
			this.dataGridTableStyle691.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle691.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle684
			// 
			this.dataGridTableStyle684.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle684.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle672
			// 
			this.dataGridTableStyle672.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle672.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle665
			// 
			this.dataGridTableStyle665.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle665.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle658
			// 
			this.dataGridTableStyle658.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle658.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle651
			// 
			this.dataGridTableStyle651.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle651.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle644
			// 
			this.dataGridTableStyle644.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle644.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle637
			// 
			this.dataGridTableStyle637.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle637.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle630
			// 
			this.dataGridTableStyle630.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle630.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle623
			// 
			this.dataGridTableStyle623.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle623.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle616
			// 
			this.dataGridTableStyle616.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle616.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle609
			// 
			this.dataGridTableStyle609.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle609.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle602
			// 
			this.dataGridTableStyle602.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle602.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle595
			// 
			this.dataGridTableStyle595.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle595.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle588
			// 
			this.dataGridTableStyle588.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle588.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle581
			// 
			this.dataGridTableStyle581.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle581.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle574
			// 
			this.dataGridTableStyle574.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle574.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle567
			// 
			this.dataGridTableStyle567.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle567.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle560
			// 
			this.dataGridTableStyle560.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle560.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle553
			// 
			this.dataGridTableStyle553.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle553.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle546
			// 
			this.dataGridTableStyle546.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle546.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle539
			// 
			this.dataGridTableStyle539.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle539.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle532
			// 
			this.dataGridTableStyle532.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle532.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle525
			// 
			this.dataGridTableStyle525.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle525.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle518
			// 
			this.dataGridTableStyle518.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle518.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle511
			// 
			this.dataGridTableStyle511.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle511.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle504
			// 
			this.dataGridTableStyle504.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle504.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle497
			// 
			this.dataGridTableStyle497.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle497.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle490
			// 
			this.dataGridTableStyle490.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle490.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle483
			// 
			this.dataGridTableStyle483.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle483.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle150
			// 
			this.dataGridTableStyle150.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdFPDFreeProds
			// 
			this.dgdFPDFreeProds.AllowExport = true;
			this.dgdFPDFreeProds.AllowImport = false;
			this.dgdFPDFreeProds.AllowNewRow = true;
			this.dgdFPDFreeProds.AllowPrint = false;
			this.dgdFPDFreeProds.BackgroundColor = System.Drawing.Color.White;
			this.dgdFPDFreeProds.CaptionVisible = false;
			this.dgdFPDFreeProds.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper2.Status = Pritelor.Api.Database.Status.Ok;
			this.dgdFPDFreeProds.DataHelper = dataHelper2;
			this.dgdFPDFreeProds.DataMember = "";
			this.dgdFPDFreeProds.DefaultName = null;
			this.dgdFPDFreeProds.DeleteCommand = null;
			this.dgdFPDFreeProds.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdFPDFreeProds.InsertCommand = null;
			this.dgdFPDFreeProds.KeyColumnIndex = 0;
			this.dgdFPDFreeProds.Location = new System.Drawing.Point(16, 24);
			this.dgdFPDFreeProds.Name = "dgdFPDFreeProds";
			this.dgdFPDFreeProds.PrintTemplate = null;
			this.dgdFPDFreeProds.SingleSelect = false;
			this.dgdFPDFreeProds.Size = new System.Drawing.Size(720, 152);
			this.dgdFPDFreeProds.SqlCommand = null;
			this.dgdFPDFreeProds.TabIndex = 1;
			this.dgdFPDFreeProds.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																						  this.dataGridTableStyle812,
																						  this.dataGridTableStyle807,
																						  this.dataGridTableStyle798,
																						  this.dataGridTableStyle793,
																						  this.dataGridTableStyle784,
																						  this.dataGridTableStyle779,
																						  this.dataGridTableStyle772,
																						  this.dataGridTableStyle763,
																						  this.dataGridTableStyle758,
																						  this.dataGridTableStyle749,
																						  this.dataGridTableStyle744,
																						  this.dataGridTableStyle735,
																						  this.dataGridTableStyle730,
																						  this.dataGridTableStyle721,
																						  this.dataGridTableStyle715,
																						  this.dataGridTableStyle706,
																						  this.dataGridTableStyle701,
																						  this.dataGridTableStyle692,
																						  this.dataGridTableStyle687,
																						  this.dataGridTableStyle673,
																						  this.dataGridTableStyle666,
																						  this.dataGridTableStyle661,
																						  this.dataGridTableStyle652,
																						  this.dataGridTableStyle645,
																						  this.dataGridTableStyle638,
																						  this.dataGridTableStyle633,
																						  this.dataGridTableStyle624,
																						  this.dataGridTableStyle619,
																						  this.dataGridTableStyle610,
																						  this.dataGridTableStyle605,
																						  this.dataGridTableStyle596,
																						  this.dataGridTableStyle591,
																						  this.dataGridTableStyle582,
																						  this.dataGridTableStyle577,
																						  this.dataGridTableStyle568,
																						  this.dataGridTableStyle563,
																						  this.dataGridTableStyle554,
																						  this.dataGridTableStyle549,
																						  this.dataGridTableStyle540,
																						  this.dataGridTableStyle535,
																						  this.dataGridTableStyle526,
																						  this.dataGridTableStyle521,
																						  this.dataGridTableStyle512,
																						  this.dataGridTableStyle507,
																						  this.dataGridTableStyle498,
																						  this.dataGridTableStyle493,
																						  this.dataGridTableStyle484,
																						  this.dataGridTableStyle147,
																						  this.dataGridTableStyle150,
																						  this.dataGridTableStyle153,
																						  this.dataGridTableStyle156,
																						  this.dataGridTableStyle159,
																						  this.dataGridTableStyle162,
																						  this.dataGridTableStyle165,
																						  this.dataGridTableStyle168,
																						  this.dataGridTableStyle171,
																						  this.dataGridTableStyle174,
																						  this.dataGridTableStyle177,
																						  this.dataGridTableStyle180,
																						  this.dataGridTableStyle182,
																						  this.dataGridTableStyle184,
																						  this.dataGridTableStyle187,
																						  this.dataGridTableStyle191,
																						  this.dataGridTableStyle196,
																						  this.dataGridTableStyle200,
																						  this.dataGridTableStyle203,
																						  this.dataGridTableStyle207,
																						  this.dataGridTableStyle211,
																						  this.dataGridTableStyle215,
																						  this.dataGridTableStyle219,
																						  this.dataGridTableStyle223,
																						  this.dataGridTableStyle227,
																						  this.dataGridTableStyle232,
																						  this.dataGridTableStyle236,
																						  this.dataGridTableStyle240,
																						  this.dataGridTableStyle244,
																						  this.dataGridTableStyle248,
																						  this.dataGridTableStyle252,
																						  this.dataGridTableStyle256,
																						  this.dataGridTableStyle260,
																						  this.dataGridTableStyle264,
																						  this.dataGridTableStyle268,
																						  this.dataGridTableStyle272,
																						  this.dataGridTableStyle276,
																						  this.dataGridTableStyle280,
																						  this.dataGridTableStyle284,
																						  this.dataGridTableStyle288,
																						  this.dataGridTableStyle292,
																						  this.dataGridTableStyle296,
																						  this.dataGridTableStyle300,
																						  this.dataGridTableStyle304,
																						  this.dataGridTableStyle308,
																						  this.dataGridTableStyle312,
																						  this.dataGridTableStyle316,
																						  this.dataGridTableStyle320,
																						  this.dataGridTableStyle324,
																						  this.dataGridTableStyle328,
																						  this.dataGridTableStyle332,
																						  this.dataGridTableStyle336,
																						  this.dataGridTableStyle340,
																						  this.dataGridTableStyle344,
																						  this.dataGridTableStyle348,
																						  this.dataGridTableStyle352,
																						  this.dataGridTableStyle356,
																						  this.dataGridTableStyle360,
																						  this.dataGridTableStyle364,
																						  this.dataGridTableStyle368,
																						  this.dataGridTableStyle372,
																						  this.dataGridTableStyle376,
																						  this.dataGridTableStyle380,
																						  this.dataGridTableStyle384,
																						  this.dataGridTableStyle388,
																						  this.dataGridTableStyle392,
																						  this.dataGridTableStyle396,
																						  this.dataGridTableStyle400,
																						  this.dataGridTableStyle404,
																						  this.dataGridTableStyle408,
																						  this.dataGridTableStyle412,
																						  this.dataGridTableStyle416,
																						  this.dataGridTableStyle420,
																						  this.dataGridTableStyle424,
																						  this.dataGridTableStyle428,
																						  this.dataGridTableStyle457,
																						  this.dataGridTableStyle460,
																						  this.dataGridTableStyle462,
																						  this.dataGridTableStyle464,
																						  this.dataGridTableStyle465,
																						  this.dataGridTableStyle468,
																						  this.dataGridTableStyle470,
																						  this.dataGridTableStyle472,
																						  this.dataGridTableStyle473,
																						  this.dataGridTableStyle476,
																						  this.dataGridTableStyle478,
																						  this.dataGridTableStyle480,
																						  this.dataGridTableStyle482});
			this.dgdFPDFreeProds.UpdateCommand = null;
			this.dgdFPDFreeProds.UseCheckBoxColumn = false;
			this.dgdFPDFreeProds.VoidEdit = false;
			// 
			// dataGridTableStyle812
			// 
			this.dataGridTableStyle812.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle812.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle807
			// 
			this.dataGridTableStyle807.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle807.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle798
			// 
			this.dataGridTableStyle798.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle798.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle793
			// 
			this.dataGridTableStyle793.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle793.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle784
			// 
			this.dataGridTableStyle784.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle784.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle779
			// 
			this.dataGridTableStyle779.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle779.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle772
			// 
			this.dataGridTableStyle772.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle772.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle763
			// 
			this.dataGridTableStyle763.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle763.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle758
			// 
			this.dataGridTableStyle758.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle758.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle749
			// 
			this.dataGridTableStyle749.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle749.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle744
			// 
			this.dataGridTableStyle744.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle744.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle735
			// 
			this.dataGridTableStyle735.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle735.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle730
			// 
			this.dataGridTableStyle730.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle730.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle721
			// 
			this.dataGridTableStyle721.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle721.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle715
			// 
			this.dataGridTableStyle715.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle715.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle706
			// 
			this.dataGridTableStyle706.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle706.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle701
			// 
			this.dataGridTableStyle701.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle701.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle692
			// 
			this.dataGridTableStyle692.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle692.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle687
			// 
			this.dataGridTableStyle687.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle687.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle673
			// 
			this.dataGridTableStyle673.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle673.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle666
			// 
			this.dataGridTableStyle666.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle666.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle661
			// 
			this.dataGridTableStyle661.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle661.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle652
			// 
			this.dataGridTableStyle652.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle652.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle645
			// 
			this.dataGridTableStyle645.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle645.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle638
			// 
			this.dataGridTableStyle638.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle638.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle633
			// 
			this.dataGridTableStyle633.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle633.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle624
			// 
			this.dataGridTableStyle624.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle624.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle619
			// 
			this.dataGridTableStyle619.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle619.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle610
			// 
			this.dataGridTableStyle610.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle610.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle605
			// 
			this.dataGridTableStyle605.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle605.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle596
			// 
			this.dataGridTableStyle596.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle596.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle591
			// 
			this.dataGridTableStyle591.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle591.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle582
			// 
			this.dataGridTableStyle582.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle582.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle577
			// 
			this.dataGridTableStyle577.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle577.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle568
			// 
			this.dataGridTableStyle568.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle568.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle563
			// 
			this.dataGridTableStyle563.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle563.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle554
			// 
			this.dataGridTableStyle554.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle554.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle549
			// 
			this.dataGridTableStyle549.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle549.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle540
			// 
			this.dataGridTableStyle540.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle540.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle535
			// 
			this.dataGridTableStyle535.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle535.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle526
			// 
			this.dataGridTableStyle526.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle526.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle521
			// 
			this.dataGridTableStyle521.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle521.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle512
			// 
			this.dataGridTableStyle512.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle512.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle507
			// 
			this.dataGridTableStyle507.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle507.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle498
			// 
			this.dataGridTableStyle498.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle498.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle493
			// 
			this.dataGridTableStyle493.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle493.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle484
			// 
			this.dataGridTableStyle484.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle147
			// 
			this.dataGridTableStyle147.DataGrid = this.dgdFPDFreeProds;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle153
			// 
			this.dataGridTableStyle153.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle156
			// 
			this.dataGridTableStyle156.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle159
			// 
			this.dataGridTableStyle159.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle162
			// 
			this.dataGridTableStyle162.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle165
			// 
			this.dataGridTableStyle165.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle168
			// 
			this.dataGridTableStyle168.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle171
			// 
			this.dataGridTableStyle171.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle174
			// 
			this.dataGridTableStyle174.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle177
			// 
			this.dataGridTableStyle177.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle180
			// 
			this.dataGridTableStyle180.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle182
			// 
			this.dataGridTableStyle182.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle184
			// 
			this.dataGridTableStyle184.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle187
			// 
			this.dataGridTableStyle187.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle191
			// 
			this.dataGridTableStyle191.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle196
			// 
			this.dataGridTableStyle196.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle200
			// 
			this.dataGridTableStyle200.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle203
			// 
			this.dataGridTableStyle203.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle207
			// 
			this.dataGridTableStyle207.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle211
			// 
			this.dataGridTableStyle211.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle215
			// 
			this.dataGridTableStyle215.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle219
			// 
			this.dataGridTableStyle219.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle223
			// 
			this.dataGridTableStyle223.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle227
			// 
			this.dataGridTableStyle227.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle232
			// 
			this.dataGridTableStyle232.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle236
			// 
			this.dataGridTableStyle236.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle240
			// 
			this.dataGridTableStyle240.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle244
			// 
			this.dataGridTableStyle244.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle248
			// 
			this.dataGridTableStyle248.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle252
			// 
			this.dataGridTableStyle252.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle256
			// 
			this.dataGridTableStyle256.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle260
			// 
			this.dataGridTableStyle260.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle264
			// 
			this.dataGridTableStyle264.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle268
			// 
			this.dataGridTableStyle268.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle272
			// 
			this.dataGridTableStyle272.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle276
			// 
			this.dataGridTableStyle276.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle280
			// 
			this.dataGridTableStyle280.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle280.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle284
			// 
			this.dataGridTableStyle284.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle288
			// 
			this.dataGridTableStyle288.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle292
			// 
			this.dataGridTableStyle292.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle292.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle296
			// 
			this.dataGridTableStyle296.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle300
			// 
			this.dataGridTableStyle300.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle300.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle304
			// 
			this.dataGridTableStyle304.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle308
			// 
			this.dataGridTableStyle308.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle312
			// 
			this.dataGridTableStyle312.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle316
			// 
			this.dataGridTableStyle316.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle320
			// 
			this.dataGridTableStyle320.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle320.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle324
			// 
			this.dataGridTableStyle324.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle324.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle328
			// 
			this.dataGridTableStyle328.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle328.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle332
			// 
			this.dataGridTableStyle332.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle332.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle336
			// 
			this.dataGridTableStyle336.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle336.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle340
			// 
			this.dataGridTableStyle340.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle340.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle344
			// 
			this.dataGridTableStyle344.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle344.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle348
			// 
			this.dataGridTableStyle348.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle348.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle352
			// 
			this.dataGridTableStyle352.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle356
			// 
			this.dataGridTableStyle356.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle356.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle360
			// 
			this.dataGridTableStyle360.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle360.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle364
			// 
			this.dataGridTableStyle364.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle364.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle368
			// 
			this.dataGridTableStyle368.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle368.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle372
			// 
			this.dataGridTableStyle372.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle372.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle376
			// 
			this.dataGridTableStyle376.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle376.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle380
			// 
			this.dataGridTableStyle380.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle380.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle384
			// 
			this.dataGridTableStyle384.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle384.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle388
			// 
			this.dataGridTableStyle388.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle388.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle392
			// 
			this.dataGridTableStyle392.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle392.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle396
			// 
			this.dataGridTableStyle396.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle396.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle400
			// 
			this.dataGridTableStyle400.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle400.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle404
			// 
			this.dataGridTableStyle404.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle404.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle408
			// 
			this.dataGridTableStyle408.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle408.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle412
			// 
			this.dataGridTableStyle412.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle412.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle416
			// 
			this.dataGridTableStyle416.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle416.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle420
			// 
			this.dataGridTableStyle420.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle420.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle424
			// 
			this.dataGridTableStyle424.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle424.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle428
			// 
			this.dataGridTableStyle428.DataGrid = this.dgFreeProduct;
			this.dataGridTableStyle428.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle457
			// 
			this.dataGridTableStyle457.DataGrid = this.dgSProduct;
			this.dataGridTableStyle457.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGrid3
			// 
			this.dataGrid3.AllowExport = true;
			this.dataGrid3.AllowImport = false;
			this.dataGrid3.AllowNewRow = true;
			this.dataGrid3.AllowPrint = false;
			this.dataGrid3.BackgroundColor = System.Drawing.Color.White;
			this.dataGrid3.CaptionVisible = false;
			this.dataGrid3.ColumnHashTable = null;
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper3.Status = Pritelor.Api.Database.Status.Ok;
			this.dataGrid3.DataHelper = dataHelper3;
			this.dataGrid3.DataMember = "";
			this.dataGrid3.DefaultName = null;
            this.dataGrid3.DeleteCommand = null;
			this.dataGrid3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid3.InsertCommand = null;
			this.dataGrid3.KeyColumnIndex = 0;
			this.dataGrid3.Location = new System.Drawing.Point(18, 24);
			this.dataGrid3.Name = "dataGrid3";
			this.dataGrid3.PrintTemplate = null;
			this.dataGrid3.SingleSelect = false;
			this.dataGrid3.Size = new System.Drawing.Size(720, 152);
			this.dataGrid3.SqlCommand = null;
			this.dataGrid3.TabIndex = 1;
			this.dataGrid3.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																						  this.dataGridTableStyle813,
																						  this.dataGridTableStyle808,
																						  this.dataGridTableStyle799,
																						  this.dataGridTableStyle794,
																						  this.dataGridTableStyle785,
																						  this.dataGridTableStyle780,
																						  this.dataGridTableStyle773,
																						  this.dataGridTableStyle764,
																						  this.dataGridTableStyle759,
																						  this.dataGridTableStyle750,
																						  this.dataGridTableStyle745,
																						  this.dataGridTableStyle736,
																						  this.dataGridTableStyle731,
																						  this.dataGridTableStyle722,
																						  this.dataGridTableStyle716,
																						  this.dataGridTableStyle707,
                                                                                          this.dataGridTableStyle702,
                                                                                          this.dataGridTableStyle693,
                                                                                          this.dataGridTableStyle688,
                                                                                          this.dataGridTableStyle674,
                                                                                          this.dataGridTableStyle667,
                                                                                          this.dataGridTableStyle662,
                                                                                          this.dataGridTableStyle653,
                                                                                          this.dataGridTableStyle646,
                                                                                          this.dataGridTableStyle639,
                                                                                          this.dataGridTableStyle634,
                                                                                          this.dataGridTableStyle625,
                                                                                          this.dataGridTableStyle620,
                                                                                          this.dataGridTableStyle611,
                                                                                          this.dataGridTableStyle606,
                                                                                          this.dataGridTableStyle597,
                                                                                          this.dataGridTableStyle592,
                                                                                          this.dataGridTableStyle583,
                                                                                          this.dataGridTableStyle578,
                                                                                          this.dataGridTableStyle569,
                                                                                          this.dataGridTableStyle564,
                                                                                          this.dataGridTableStyle555,
                                                                                          this.dataGridTableStyle550,
                                                                                          this.dataGridTableStyle541,
                                                                                          this.dataGridTableStyle536,
                                                                                          this.dataGridTableStyle527,
                                                                                          this.dataGridTableStyle522,
                                                                                          this.dataGridTableStyle513,
                                                                                          this.dataGridTableStyle508,
                                                                                          this.dataGridTableStyle499,
                                                                                          this.dataGridTableStyle494,
                                                                                          this.dataGridTableStyle485,
                                                                                          this.dataGridTableStyle145,
                                                                                          this.dataGridTableStyle185,
                                                                                          this.dataGridTableStyle189,
                                                                                          this.dataGridTableStyle192,
                                                                                          this.dataGridTableStyle197,
                                                                                          this.dataGridTableStyle201,
                                                                                          this.dataGridTableStyle205,
                                                                                          this.dataGridTableStyle208,
                                                                                          this.dataGridTableStyle213,
                                                                                          this.dataGridTableStyle216,
                                                                                          this.dataGridTableStyle221,
                                                                                          this.dataGridTableStyle224,
                                                                                          this.dataGridTableStyle229,
                                                                                          this.dataGridTableStyle233,
                                                                                          this.dataGridTableStyle238,
                                                                                          this.dataGridTableStyle241,
                                                                                          this.dataGridTableStyle246,
                                                                                          this.dataGridTableStyle249,
                                                                                          this.dataGridTableStyle254,
                                                                                          this.dataGridTableStyle257,
                                                                                          this.dataGridTableStyle262,
                                                                                          this.dataGridTableStyle265,
                                                                                          this.dataGridTableStyle270,
                                                                                          this.dataGridTableStyle273,
                                                                                          this.dataGridTableStyle278,
                                                                                          this.dataGridTableStyle281,
                                                                                          this.dataGridTableStyle286,
                                                                                          this.dataGridTableStyle289,
                                                                                          this.dataGridTableStyle294,
                                                                                          this.dataGridTableStyle297,
                                                                                          this.dataGridTableStyle302,
                                                                                          this.dataGridTableStyle305,
                                                                                          this.dataGridTableStyle310,
                                                                                          this.dataGridTableStyle313,
                                                                                          this.dataGridTableStyle318,
                                                                                          this.dataGridTableStyle321,
                                                                                          this.dataGridTableStyle326,
                                                                                          this.dataGridTableStyle329,
                                                                                          this.dataGridTableStyle334,
                                                                                          this.dataGridTableStyle337,
                                                                                          this.dataGridTableStyle342,
                                                                                          this.dataGridTableStyle345,
                                                                                          this.dataGridTableStyle350,
                                                                                          this.dataGridTableStyle353,
                                                                                          this.dataGridTableStyle358,
                                                                                          this.dataGridTableStyle361,
                                                                                          this.dataGridTableStyle366,
                                                                                          this.dataGridTableStyle369,
                                                                                          this.dataGridTableStyle374,
                                                                                          this.dataGridTableStyle377,
                                                                                          this.dataGridTableStyle382,
                                                                                          this.dataGridTableStyle385,
                                                                                          this.dataGridTableStyle390,
                                                                                          this.dataGridTableStyle393,
                                                                                          this.dataGridTableStyle398,
                                                                                          this.dataGridTableStyle401,
                                                                                          this.dataGridTableStyle406,
                                                                                          this.dataGridTableStyle409,
                                                                                          this.dataGridTableStyle414,
                                                                                          this.dataGridTableStyle417,
                                                                                          this.dataGridTableStyle422,
                                                                                          this.dataGridTableStyle425,
                                                                                          this.dataGridTableStyle430,
                                                                                          this.dataGridTableStyle432,
                                                                                          this.dataGridTableStyle433,
                                                                                          this.dataGridTableStyle436,
                                                                                          this.dataGridTableStyle438,
                                                                                          this.dataGridTableStyle440,
                                                                                          this.dataGridTableStyle441,
                                                                                          this.dataGridTableStyle444,
                                                                                          this.dataGridTableStyle446,
                                                                                          this.dataGridTableStyle448,
                                                                                          this.dataGridTableStyle449,
                                                                                          this.dataGridTableStyle452,
                                                                                          this.dataGridTableStyle454,
                                                                                          this.dataGridTableStyle456,
                                                                                          this.dataGridTableStyle457,
                                                                                          this.dataGridTableStyle460,
                                                                                          this.dataGridTableStyle462,
                                                                                          this.dataGridTableStyle464,
                                                                                          this.dataGridTableStyle465,
                                                                                          this.dataGridTableStyle468,
                                                                                          this.dataGridTableStyle470,
                                                                                          this.dataGridTableStyle472,
                                                                                          this.dataGridTableStyle473,
																						  this.dataGridTableStyle476,
                                                                                          this.dataGridTableStyle478,
                                                                                          this.dataGridTableStyle480,
                       this.dataGridTableStyle482});
			this.dataGrid3.UpdateCommand = null;
			this.dataGrid3.UseCheckBoxColumn = false;
            this.dataGrid3.VoidEdit = false;
            // 
			// dataGridTableStyle813
			// 
			this.dataGridTableStyle813.DataGrid = this.dataGrid3;
			this.dataGridTableStyle813.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle808
			// 
			this.dataGridTableStyle808.DataGrid = this.dataGrid3;
			this.dataGridTableStyle808.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle799
			// 
			this.dataGridTableStyle799.DataGrid = this.dataGrid3;
			this.dataGridTableStyle799.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle794
			// 
			this.dataGridTableStyle794.DataGrid = this.dataGrid3;
			this.dataGridTableStyle794.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle785
			// 
			this.dataGridTableStyle785.DataGrid = this.dataGrid3;
			this.dataGridTableStyle785.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle780
			// 
			this.dataGridTableStyle780.DataGrid = this.dataGrid3;
			this.dataGridTableStyle780.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle773
			// 
			this.dataGridTableStyle773.DataGrid = this.dataGrid3;
			this.dataGridTableStyle773.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle764
			// 
			this.dataGridTableStyle764.DataGrid = this.dataGrid3;
			this.dataGridTableStyle764.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle759
			// 
			this.dataGridTableStyle759.DataGrid = this.dataGrid3;
			this.dataGridTableStyle759.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle750
			// 
			this.dataGridTableStyle750.DataGrid = this.dataGrid3;
			this.dataGridTableStyle750.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle745
			// 
			this.dataGridTableStyle745.DataGrid = this.dataGrid3;
			this.dataGridTableStyle745.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle736
			// 
			this.dataGridTableStyle736.DataGrid = this.dataGrid3;
			this.dataGridTableStyle736.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle731
			// 
			this.dataGridTableStyle731.DataGrid = this.dataGrid3;
			this.dataGridTableStyle731.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle722
			// 
			this.dataGridTableStyle722.DataGrid = this.dataGrid3;
			this.dataGridTableStyle722.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle716
			// 
			this.dataGridTableStyle716.DataGrid = this.dataGrid3;
			this.dataGridTableStyle716.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle707
			// 
			this.dataGridTableStyle707.DataGrid = this.dataGrid3;
			this.dataGridTableStyle707.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle702
			// 
			this.dataGridTableStyle702.DataGrid = this.dataGrid3;
			this.dataGridTableStyle702.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle693
			// 
			this.dataGridTableStyle693.DataGrid = this.dataGrid3;
			this.dataGridTableStyle693.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle688
			// 
			this.dataGridTableStyle688.DataGrid = this.dataGrid3;
			this.dataGridTableStyle688.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle674
			// 
			this.dataGridTableStyle674.DataGrid = this.dataGrid3;
			this.dataGridTableStyle674.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle667
			// 
			this.dataGridTableStyle667.DataGrid = this.dataGrid3;
			this.dataGridTableStyle667.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle662
			// 
			this.dataGridTableStyle662.DataGrid = this.dataGrid3;
			this.dataGridTableStyle662.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle653
			// 
			this.dataGridTableStyle653.DataGrid = this.dataGrid3;
			this.dataGridTableStyle653.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle646
			// 
			this.dataGridTableStyle646.DataGrid = this.dataGrid3;
			this.dataGridTableStyle646.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle639
			// 
			this.dataGridTableStyle639.DataGrid = this.dataGrid3;
			this.dataGridTableStyle639.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle634
			// 
			this.dataGridTableStyle634.DataGrid = this.dataGrid3;
			this.dataGridTableStyle634.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle625
			// 
			this.dataGridTableStyle625.DataGrid = this.dataGrid3;
			this.dataGridTableStyle625.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle620
			// 
			this.dataGridTableStyle620.DataGrid = this.dataGrid3;
		}
	}
}
