/*
 * Sets up the form's inventory, exchange-rate and totals grids, plus product ID boxes whose label
 * buttons open a product search dialog.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Pritelor.Api.Database;
	using Pritelor.Next.Collections;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Forms;

	public partial class InventoryCountOpForm : TemplateForm
	{
		private void InitializeComponentPart3()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef1 = new System.Windows.Forms.DataGridTableStyle[63];
			dataGridTableStylesRef1[0] = this.dataGridTableStyle308;
			dataGridTableStylesRef1[1] = this.dataGridTableStyle297;
			dataGridTableStylesRef1[2] = this.dataGridTableStyle285;
			dataGridTableStylesRef1[3] = this.dataGridTableStyle280;
			dataGridTableStylesRef1[4] = this.dataGridTableStyle268;
			dataGridTableStylesRef1[5] = this.dataGridTableStyle257;
			dataGridTableStylesRef1[6] = this.dataGridTableStyle245;
			dataGridTableStylesRef1[7] = this.dataGridTableStyle235;
			dataGridTableStylesRef1[8] = this.dataGridTableStyle223;
			dataGridTableStylesRef1[9] = this.dataGridTableStyle212;
			dataGridTableStylesRef1[10] = this.dataGridTableStyle200;
			dataGridTableStylesRef1[11] = this.dataGridTableStyle193;
			dataGridTableStylesRef1[12] = this.dataGridTableStyle182;
			dataGridTableStylesRef1[13] = this.dataGridTableStyle172;
			dataGridTableStylesRef1[14] = this.dataGridTableStyle160;
			dataGridTableStylesRef1[15] = this.dataGridTableStyle154;
			dataGridTableStylesRef1[16] = this.dataGridTableStyle142;
			dataGridTableStylesRef1[17] = this.dataGridTableStyle134;
			dataGridTableStylesRef1[18] = this.dataGridTableStyle120;
			dataGridTableStylesRef1[19] = this.dataGridTableStyle14;
			dataGridTableStylesRef1[20] = this.dataGridTableStyle15;
			dataGridTableStylesRef1[21] = this.dataGridTableStyle24;
			dataGridTableStylesRef1[22] = this.dataGridTableStyle25;
			dataGridTableStylesRef1[23] = this.dataGridTableStyle26;
			dataGridTableStylesRef1[24] = this.dataGridTableStyle27;
			dataGridTableStylesRef1[25] = this.dataGridTableStyle34;
			dataGridTableStylesRef1[26] = this.dataGridTableStyle36;
			dataGridTableStylesRef1[27] = this.dataGridTableStyle40;
			dataGridTableStylesRef1[28] = this.dataGridTableStyle44;
			dataGridTableStylesRef1[29] = this.dataGridTableStyle46;
			dataGridTableStylesRef1[30] = this.dataGridTableStyle48;
			dataGridTableStylesRef1[31] = this.dataGridTableStyle49;
			dataGridTableStylesRef1[32] = this.dataGridTableStyle50;
			dataGridTableStylesRef1[33] = this.dataGridTableStyle53;
			dataGridTableStylesRef1[34] = this.dataGridTableStyle54;
			dataGridTableStylesRef1[35] = this.dataGridTableStyle56;
			dataGridTableStylesRef1[36] = this.dataGridTableStyle57;
			dataGridTableStylesRef1[37] = this.dataGridTableStyle58;
			dataGridTableStylesRef1[38] = this.dataGridTableStyle60;
			dataGridTableStylesRef1[39] = this.dataGridTableStyle61;
			dataGridTableStylesRef1[40] = this.dataGridTableStyle62;
			dataGridTableStylesRef1[41] = this.dataGridTableStyle64;
			dataGridTableStylesRef1[42] = this.dataGridTableStyle65;
			dataGridTableStylesRef1[43] = this.dataGridTableStyle66;
			dataGridTableStylesRef1[44] = this.dataGridTableStyle68;
			dataGridTableStylesRef1[45] = this.dataGridTableStyle71;
			dataGridTableStylesRef1[46] = this.dataGridTableStyle72;
			dataGridTableStylesRef1[47] = this.dataGridTableStyle75;
			dataGridTableStylesRef1[48] = this.dataGridTableStyle78;
			dataGridTableStylesRef1[49] = this.dataGridTableStyle80;
			dataGridTableStylesRef1[50] = this.dataGridTableStyle81;
			dataGridTableStylesRef1[51] = this.dataGridTableStyle87;
			dataGridTableStylesRef1[52] = this.dataGridTableStyle88;
			dataGridTableStylesRef1[53] = this.dataGridTableStyle91;
			dataGridTableStylesRef1[54] = this.dataGridTableStyle92;
			dataGridTableStylesRef1[55] = this.dataGridTableStyle94;
			dataGridTableStylesRef1[56] = this.dataGridTableStyle98;
			dataGridTableStylesRef1[57] = this.dataGridTableStyle106;
			dataGridTableStylesRef1[58] = this.dataGridTableStyle108;
			dataGridTableStylesRef1[59] = this.dataGridTableStyle111;
			dataGridTableStylesRef1[60] = this.dataGridTableStyle113;
			dataGridTableStylesRef1[61] = this.dataGridTableStyle117;
			dataGridTableStylesRef1[62] = this.dataGridTableStyle118;
			this.dgdDetFinalInventoryTotals.AddStyles(dataGridTableStylesRef1);
			this.dgdDetFinalInventoryTotals.UpdateCommand = null;
			this.dgdDetFinalInventoryTotals.UseCheckBoxColumn = false;
			this.dgdDetFinalInventoryTotals.VoidEdit = false;
			// 
			// dataGridTableStyle308
			// 
			this.dataGridTableStyle308.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle297
			// 
			this.dataGridTableStyle297.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle297.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle285
			// 
			this.dataGridTableStyle285.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle285.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle280
			// 
			this.dataGridTableStyle280.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle280.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle268
			// 
			this.dataGridTableStyle268.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle257
			// 
			this.dataGridTableStyle257.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle245
			// 
			this.dataGridTableStyle245.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle245.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle235
			// 
			this.dataGridTableStyle235.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle223
			// 
			this.dataGridTableStyle223.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle212
			// 
			this.dataGridTableStyle212.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle200
			// 
			this.dataGridTableStyle200.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle193
			// 
			this.dataGridTableStyle193.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle193.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle182
			// 
			this.dataGridTableStyle182.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle172
			// 
			this.dataGridTableStyle172.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle160
			// 
			this.dataGridTableStyle160.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle154
			// 
			this.dataGridTableStyle154.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle142
			// 
			this.dataGridTableStyle142.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle134
			// 
			this.dataGridTableStyle134.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDetFinalInventoryTotals;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdAdmnFinalInventoryTotals;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdAdmnFinalInventoryTotals;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdAdmnFinalInventoryTotals;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmnFinalInventory
			// 
			this.dgdAdmnFinalInventory.AllowExport = true;
			this.dgdAdmnFinalInventory.AllowImport = false;
			this.dgdAdmnFinalInventory.AllowNewRow = true;
			this.dgdAdmnFinalInventory.AllowPrint = false;
			this.dgdAdmnFinalInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnFinalInventory.CaptionVisible = false;
			this.dgdAdmnFinalInventory.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OLEDB;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.DataTable = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper1.Status = Pritelor.Api.Database.Status.OK;
			this.dgdAdmnFinalInventory.DataHelper = dataHelper1;
			this.dgdAdmnFinalInventory.DataMember = "";
			this.dgdAdmnFinalInventory.DefaultName = null;
			this.dgdAdmnFinalInventory.DeleteCommand = null;
			this.dgdAdmnFinalInventory.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnFinalInventory.InsertCommand = null;
			this.dgdAdmnFinalInventory.KeyColumnIndex = 0;
			this.dgdAdmnFinalInventory.Location = new System.Drawing.Point(16, 54);
			this.dgdAdmnFinalInventory.Name = "dgdAdmnFinalInventory";
			this.dgdAdmnFinalInventory.PrintTemplate = null;
			this.dgdAdmnFinalInventory.SingleSelect = false;
			this.dgdAdmnFinalInventory.Size = new System.Drawing.Size(950, 198);
			this.dgdAdmnFinalInventory.SqlCommand = null;
			this.dgdAdmnFinalInventory.TabIndex = 1;
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef2 = new System.Windows.Forms.DataGridTableStyle[46];
			dataGridTableStylesRef2[0] = this.dataGridTableStyle309;
			dataGridTableStylesRef2[1] = this.dataGridTableStyle296;
			dataGridTableStylesRef2[2] = this.dataGridTableStyle293;
			dataGridTableStylesRef2[3] = this.dataGridTableStyle279;
			dataGridTableStylesRef2[4] = this.dataGridTableStyle269;
			dataGridTableStylesRef2[5] = this.dataGridTableStyle256;
			dataGridTableStylesRef2[6] = this.dataGridTableStyle253;
			dataGridTableStylesRef2[7] = this.dataGridTableStyle234;
			dataGridTableStylesRef2[8] = this.dataGridTableStyle224;
			dataGridTableStylesRef2[9] = this.dataGridTableStyle211;
			dataGridTableStylesRef2[10] = this.dataGridTableStyle208;
			dataGridTableStylesRef2[11] = this.dataGridTableStyle195;
			dataGridTableStylesRef2[12] = this.dataGridTableStyle185;
			dataGridTableStylesRef2[13] = this.dataGridTableStyle174;
			dataGridTableStylesRef2[14] = this.dataGridTableStyle165;
			dataGridTableStylesRef2[15] = this.dataGridTableStyle151;
			dataGridTableStylesRef2[16] = this.dataGridTableStyle148;
			dataGridTableStylesRef2[17] = this.dataGridTableStyle136;
			dataGridTableStylesRef2[18] = this.dataGridTableStyle122;
			dataGridTableStylesRef2[19] = this.dataGridTableStyle17;
			dataGridTableStylesRef2[20] = this.dataGridTableStyle18;
			dataGridTableStylesRef2[21] = this.dataGridTableStyle19;
			dataGridTableStylesRef2[22] = this.dataGridTableStyle20;
			dataGridTableStylesRef2[23] = this.dataGridTableStyle21;
			dataGridTableStylesRef2[24] = this.dataGridTableStyle22;
			dataGridTableStylesRef2[25] = this.dataGridTableStyle23;
			dataGridTableStylesRef2[26] = this.dataGridTableStyle28;
			dataGridTableStylesRef2[27] = this.dataGridTableStyle29;
			dataGridTableStylesRef2[28] = this.dataGridTableStyle30;
			dataGridTableStylesRef2[29] = this.dataGridTableStyle31;
			dataGridTableStylesRef2[30] = this.dataGridTableStyle32;
			dataGridTableStylesRef2[31] = this.dataGridTableStyle94;
			dataGridTableStylesRef2[32] = this.dataGridTableStyle72;
			dataGridTableStylesRef2[33] = this.dataGridTableStyle37;
			dataGridTableStylesRef2[34] = this.dataGridTableStyle88;
			dataGridTableStylesRef2[35] = this.dataGridTableStyle42;
			dataGridTableStylesRef2[36] = this.dataGridTableStyle75;
			dataGridTableStylesRef2[37] = this.dataGridTableStyle66;
			dataGridTableStylesRef2[38] = this.dataGridTableStyle57;
			dataGridTableStylesRef2[39] = this.dataGridTableStyle46;
			dataGridTableStylesRef2[40] = this.dataGridTableStyle48;
			dataGridTableStylesRef2[41] = this.dataGridTableStyle49;
			dataGridTableStylesRef2[42] = this.dataGridTableStyle50;
			dataGridTableStylesRef2[43] = this.dataGridTableStyle53;
			dataGridTableStylesRef2[44] = this.dataGridTableStyle54;
			dataGridTableStylesRef2[45] = this.dataGridTableStyle56;
			this.dgdAdmnFinalInventory.AddStyles(dataGridTableStylesRef2);
			this.dgdAdmnFinalInventory.UpdateCommand = null;
			this.dgdAdmnFinalInventory.UseCheckBoxColumn = false;
			this.dgdAdmnFinalInventory.VoidEdit = false;
			// 
			// dataGridTableStyle309
			// 
			this.dataGridTableStyle309.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle309.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle296
			// 
			this.dataGridTableStyle296.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle293
			// 
			this.dataGridTableStyle293.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle279
			// 
			this.dataGridTableStyle279.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle269
			// 
			this.dataGridTableStyle269.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle269.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle256
			// 
			this.dataGridTableStyle256.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle253
			// 
			this.dataGridTableStyle253.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle234
			// 
			this.dataGridTableStyle234.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle224
			// 
			this.dataGridTableStyle224.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle211
			// 
			this.dataGridTableStyle211.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle208
			// 
			this.dataGridTableStyle208.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle195
			// 
			this.dataGridTableStyle195.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle185
			// 
			this.dataGridTableStyle185.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle174
			// 
			this.dataGridTableStyle174.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle165
			// 
			this.dataGridTableStyle165.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle151
			// 
			this.dataGridTableStyle151.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle148
			// 
			this.dataGridTableStyle148.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle136
			// 
			this.dataGridTableStyle136.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetFinalInventory
			// 
			this.dgdDetFinalInventory.AllowExport = true;
			this.dgdDetFinalInventory.AllowImport = false;
			this.dgdDetFinalInventory.AllowNewRow = true;
			this.dgdDetFinalInventory.AllowPrint = false;
			this.dgdDetFinalInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetFinalInventory.CaptionVisible = false;
			this.dgdDetFinalInventory.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.OLEDB;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.DataTable = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper2.Status = Pritelor.Api.Database.Status.OK;
			this.dgdDetFinalInventory.DataHelper = dataHelper2;
			this.dgdDetFinalInventory.DataMember = "";
			this.dgdDetFinalInventory.DefaultName = null;
			this.dgdDetFinalInventory.DeleteCommand = null;
			this.dgdDetFinalInventory.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetFinalInventory.InsertCommand = null;
			this.dgdDetFinalInventory.KeyColumnIndex = 0;
			this.dgdDetFinalInventory.Location = new System.Drawing.Point(16, 54);
			this.dgdDetFinalInventory.Name = "dgdDetFinalInventory";
			this.dgdDetFinalInventory.PrintTemplate = null;
			this.dgdDetFinalInventory.SingleSelect = false;
			this.dgdDetFinalInventory.Size = new System.Drawing.Size(948, 198);
			this.dgdDetFinalInventory.SqlCommand = null;
			this.dgdDetFinalInventory.TabIndex = 1;
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef3 = new System.Windows.Forms.DataGridTableStyle[47];
			dataGridTableStylesRef3[0] = this.dataGridTableStyle310;
			dataGridTableStylesRef3[1] = this.dataGridTableStyle298;
			dataGridTableStylesRef3[2] = this.dataGridTableStyle286;
			dataGridTableStylesRef3[3] = this.dataGridTableStyle281;
			dataGridTableStylesRef3[4] = this.dataGridTableStyle270;
			dataGridTableStylesRef3[5] = this.dataGridTableStyle258;
			dataGridTableStylesRef3[6] = this.dataGridTableStyle246;
			dataGridTableStylesRef3[7] = this.dataGridTableStyle236;
			dataGridTableStylesRef3[8] = this.dataGridTableStyle225;
			dataGridTableStylesRef3[9] = this.dataGridTableStyle213;
			dataGridTableStylesRef3[10] = this.dataGridTableStyle201;
			dataGridTableStylesRef3[11] = this.dataGridTableStyle196;
			dataGridTableStylesRef3[12] = this.dataGridTableStyle184;
			dataGridTableStylesRef3[13] = this.dataGridTableStyle173;
			dataGridTableStylesRef3[14] = this.dataGridTableStyle161;
			dataGridTableStylesRef3[15] = this.dataGridTableStyle156;
			dataGridTableStylesRef3[16] = this.dataGridTableStyle144;
			dataGridTableStylesRef3[17] = this.dataGridTableStyle137;
			dataGridTableStylesRef3[18] = this.dataGridTableStyle123;
			dataGridTableStylesRef3[19] = this.dataGridTableStyle16;
			dataGridTableStylesRef3[20] = this.dataGridTableStyle17;
			dataGridTableStylesRef3[21] = this.dataGridTableStyle18;
			dataGridTableStylesRef3[22] = this.dataGridTableStyle19;
			dataGridTableStylesRef3[23] = this.dataGridTableStyle20;
			dataGridTableStylesRef3[24] = this.dataGridTableStyle21;
			dataGridTableStylesRef3[25] = this.dataGridTableStyle22;
			dataGridTableStylesRef3[26] = this.dataGridTableStyle23;
			dataGridTableStylesRef3[27] = this.dataGridTableStyle28;
			dataGridTableStylesRef3[28] = this.dataGridTableStyle29;
			dataGridTableStylesRef3[29] = this.dataGridTableStyle30;
			dataGridTableStylesRef3[30] = this.dataGridTableStyle31;
			dataGridTableStylesRef3[31] = this.dataGridTableStyle32;
			dataGridTableStylesRef3[32] = this.dataGridTableStyle94;
			dataGridTableStylesRef3[33] = this.dataGridTableStyle72;
			dataGridTableStylesRef3[34] = this.dataGridTableStyle37;
			dataGridTableStylesRef3[35] = this.dataGridTableStyle88;
			dataGridTableStylesRef3[36] = this.dataGridTableStyle42;
			dataGridTableStylesRef3[37] = this.dataGridTableStyle75;
			dataGridTableStylesRef3[38] = this.dataGridTableStyle66;
			dataGridTableStylesRef3[39] = this.dataGridTableStyle57;
			dataGridTableStylesRef3[40] = this.dataGridTableStyle46;
			dataGridTableStylesRef3[41] = this.dataGridTableStyle48;
			dataGridTableStylesRef3[42] = this.dataGridTableStyle49;
			dataGridTableStylesRef3[43] = this.dataGridTableStyle50;
			dataGridTableStylesRef3[44] = this.dataGridTableStyle53;
			dataGridTableStylesRef3[45] = this.dataGridTableStyle54;
			dataGridTableStylesRef3[46] = this.dataGridTableStyle56;
			this.dgdDetFinalInventory.AddStyles(dataGridTableStylesRef3);
			this.dgdDetFinalInventory.UpdateCommand = null;
			this.dgdDetFinalInventory.UseCheckBoxColumn = false;
			this.dgdDetFinalInventory.VoidEdit = false;
			// 
			// dataGridTableStyle310
			// 
			this.dataGridTableStyle310.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle298
			// 
			this.dataGridTableStyle298.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle286
			// 
			this.dataGridTableStyle286.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle281
			// 
			this.dataGridTableStyle281.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle270
			// 
			this.dataGridTableStyle270.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle258
			// 
			this.dataGridTableStyle258.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle246
			// 
			this.dataGridTableStyle246.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle236
			// 
			this.dataGridTableStyle236.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle225
			// 
			this.dataGridTableStyle225.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle213
			// 
			this.dataGridTableStyle213.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle201
			// 
			this.dataGridTableStyle201.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle196
			// 
			this.dataGridTableStyle196.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle184
			// 
			this.dataGridTableStyle184.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle173
			// 
			this.dataGridTableStyle173.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle161
			// 
			this.dataGridTableStyle161.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle156
			// 
			this.dataGridTableStyle156.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle144
			// 
			this.dataGridTableStyle144.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle137
			// 
			this.dataGridTableStyle137.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle123
			// 
			this.dataGridTableStyle123.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdDetFinalInventory;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdAdmnFinalInventory;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetExchangeRates
			// 
			this.dgdDetExchangeRates.AllowExport = true;
			this.dgdDetExchangeRates.AllowImport = false;
			this.dgdDetExchangeRates.AllowNewRow = true;
			this.dgdDetExchangeRates.AllowPrint = false;
			this.dgdDetExchangeRates.CaptionVisible = false;
			this.dgdDetExchangeRates.ColumnHashTable = null;
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.OLEDB;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.DataTable = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper3.Status = Pritelor.Api.Database.Status.OK;
			this.dgdDetExchangeRates.DataHelper = dataHelper3;
			this.dgdDetExchangeRates.DataMember = "";
			this.dgdDetExchangeRates.DefaultName = null;
			this.dgdDetExchangeRates.DeleteCommand = null;
			this.dgdDetExchangeRates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetExchangeRates.InsertCommand = null;
			this.dgdDetExchangeRates.KeyColumnIndex = 0;
			this.dgdDetExchangeRates.Location = new System.Drawing.Point(520, 28);
			this.dgdDetExchangeRates.Name = "dgdDetExchangeRates";
			this.dgdDetExchangeRates.PrintTemplate = null;
			this.dgdDetExchangeRates.SingleSelect = false;
			this.dgdDetExchangeRates.Size = new System.Drawing.Size(248, 70);
			this.dgdDetExchangeRates.SqlCommand = null;
			this.dgdDetExchangeRates.TabIndex = 6;
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef4 = new System.Windows.Forms.DataGridTableStyle[39];
			dataGridTableStylesRef4[0] = this.dataGridTableStyle311;
			dataGridTableStylesRef4[1] = this.dataGridTableStyle299;
			dataGridTableStylesRef4[2] = this.dataGridTableStyle287;
			dataGridTableStylesRef4[3] = this.dataGridTableStyle282;
			dataGridTableStylesRef4[4] = this.dataGridTableStyle271;
			dataGridTableStylesRef4[5] = this.dataGridTableStyle259;
			dataGridTableStylesRef4[6] = this.dataGridTableStyle247;
			dataGridTableStylesRef4[7] = this.dataGridTableStyle237;
			dataGridTableStylesRef4[8] = this.dataGridTableStyle226;
			dataGridTableStylesRef4[9] = this.dataGridTableStyle214;
			dataGridTableStylesRef4[10] = this.dataGridTableStyle202;
			dataGridTableStylesRef4[11] = this.dataGridTableStyle197;
			dataGridTableStylesRef4[12] = this.dataGridTableStyle186;
			dataGridTableStylesRef4[13] = this.dataGridTableStyle175;
			dataGridTableStylesRef4[14] = this.dataGridTableStyle162;
			dataGridTableStylesRef4[15] = this.dataGridTableStyle157;
			dataGridTableStylesRef4[16] = this.dataGridTableStyle145;
			dataGridTableStylesRef4[17] = this.dataGridTableStyle132;
			dataGridTableStylesRef4[18] = this.dataGridTableStyle127;
			dataGridTableStylesRef4[19] = this.dataGridTableStyle115;
			dataGridTableStylesRef4[20] = this.dataGridTableStyle104;
			dataGridTableStylesRef4[21] = this.dataGridTableStyle99;
			dataGridTableStylesRef4[22] = this.dataGridTableStyle89;
			dataGridTableStylesRef4[23] = this.dataGridTableStyle82;
			dataGridTableStylesRef4[24] = this.dataGridTableStyle76;
			dataGridTableStylesRef4[25] = this.dataGridTableStyle69;
			dataGridTableStylesRef4[26] = this.dataGridTableStyle63;
			dataGridTableStylesRef4[27] = this.dataGridTableStyle59;
			dataGridTableStylesRef4[28] = this.dataGridTableStyle55;
			dataGridTableStylesRef4[29] = this.dataGridTableStyle51;
			dataGridTableStylesRef4[30] = this.dataGridTableStyle43;
			dataGridTableStylesRef4[31] = this.dataGridTableStyle58;
			dataGridTableStylesRef4[32] = this.dataGridTableStyle45;
			dataGridTableStylesRef4[33] = this.dataGridTableStyle39;
			dataGridTableStylesRef4[34] = this.dataGridTableStyle80;
			dataGridTableStylesRef4[35] = this.dataGridTableStyle71;
			dataGridTableStylesRef4[36] = this.dataGridTableStyle64;
			dataGridTableStylesRef4[37] = this.dataGridTableStyle60;
			dataGridTableStylesRef4[38] = this.dataGridTableStyle61;
			this.dgdDetExchangeRates.AddStyles(dataGridTableStylesRef4);
			this.dgdDetExchangeRates.UpdateCommand = null;
			this.dgdDetExchangeRates.UseCheckBoxColumn = false;
			this.dgdDetExchangeRates.VoidEdit = false;
			// 
			// dataGridTableStyle311
			// 
			this.dataGridTableStyle311.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle299
			// 
			this.dataGridTableStyle299.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle287
			// 
			this.dataGridTableStyle287.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle282
			// 
			this.dataGridTableStyle282.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle271
			// 
			this.dataGridTableStyle271.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle259
			// 
			this.dataGridTableStyle259.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle247
			// 
			this.dataGridTableStyle247.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle237
			// 
			this.dataGridTableStyle237.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle226
			// 
			this.dataGridTableStyle226.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle214
			// 
			this.dataGridTableStyle214.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle202
			// 
			this.dataGridTableStyle202.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle197
			// 
			this.dataGridTableStyle197.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle186
			// 
			this.dataGridTableStyle186.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle175
			// 
			this.dataGridTableStyle175.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle162
			// 
			this.dataGridTableStyle162.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle157
			// 
			this.dataGridTableStyle157.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle145
			// 
			this.dataGridTableStyle145.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle127
			// 
			this.dataGridTableStyle127.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle115
			// 
			this.dataGridTableStyle115.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle104
			// 
			this.dataGridTableStyle104.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle82
			// 
			this.dataGridTableStyle82.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDet
			// 
			this.dgdDet.AllowExport = true;
			this.dgdDet.AllowImport = false;
			this.dgdDet.AllowNewRow = true;
			this.dgdDet.AllowPrint = false;
			this.dgdDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDet.CaptionVisible = false;
			this.dgdDet.ColumnHashTable = null;
			dataHelper4.BxsqlDocument = null;
			dataHelper4.BxsqlFile = null;
			dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.OLEDB;
			dataHelper4.ConnectionUrl = null;
			dataHelper4.DataTable = null;
			dataHelper4.Description = null;
			dataHelper4.QueryCommand = "";
			dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper4.Status = Pritelor.Api.Database.Status.OK;
			this.dgdDet.DataHelper = dataHelper4;
			this.dgdDet.DataMember = "";
			this.dgdDet.DefaultName = null;
			this.dgdDet.DeleteCommand = null;
			this.dgdDet.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDet.InsertCommand = null;
			this.dgdDet.KeyColumnIndex = 0;
			this.dgdDet.Location = new System.Drawing.Point(16, 26);
			this.dgdDet.Name = "dgdDet";
			this.dgdDet.PrintTemplate = null;
			this.dgdDet.SingleSelect = false;
			this.dgdDet.Size = new System.Drawing.Size(746, 211);
			this.dgdDet.SqlCommand = null;
			this.dgdDet.TabIndex = 1215;
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef5 = new System.Windows.Forms.DataGridTableStyle[35];
			dataGridTableStylesRef5[0] = this.dataGridTableStyle312;
			dataGridTableStylesRef5[1] = this.dataGridTableStyle300;
			dataGridTableStylesRef5[2] = this.dataGridTableStyle288;
			dataGridTableStylesRef5[3] = this.dataGridTableStyle283;
			dataGridTableStylesRef5[4] = this.dataGridTableStyle272;
			dataGridTableStylesRef5[5] = this.dataGridTableStyle260;
			dataGridTableStylesRef5[6] = this.dataGridTableStyle248;
			dataGridTableStylesRef5[7] = this.dataGridTableStyle238;
			dataGridTableStylesRef5[8] = this.dataGridTableStyle227;
			dataGridTableStylesRef5[9] = this.dataGridTableStyle215;
			dataGridTableStylesRef5[10] = this.dataGridTableStyle203;
			dataGridTableStylesRef5[11] = this.dataGridTableStyle198;
			dataGridTableStylesRef5[12] = this.dataGridTableStyle187;
			dataGridTableStylesRef5[13] = this.dataGridTableStyle176;
			dataGridTableStylesRef5[14] = this.dataGridTableStyle163;
			dataGridTableStylesRef5[15] = this.dataGridTableStyle158;
			dataGridTableStylesRef5[16] = this.dataGridTableStyle146;
			dataGridTableStylesRef5[17] = this.dataGridTableStyle133;
			dataGridTableStylesRef5[18] = this.dataGridTableStyle128;
			dataGridTableStylesRef5[19] = this.dataGridTableStyle116;
			dataGridTableStylesRef5[20] = this.dataGridTableStyle105;
			dataGridTableStylesRef5[21] = this.dataGridTableStyle100;
			dataGridTableStylesRef5[22] = this.dataGridTableStyle90;
			dataGridTableStylesRef5[23] = this.dataGridTableStyle83;
			dataGridTableStylesRef5[24] = this.dataGridTableStyle77;
			dataGridTableStylesRef5[25] = this.dataGridTableStyle70;
			dataGridTableStylesRef5[26] = this.dataGridTableStyle118;
			dataGridTableStylesRef5[27] = this.dataGridTableStyle113;
			dataGridTableStylesRef5[28] = this.dataGridTableStyle108;
			dataGridTableStylesRef5[29] = this.dataGridTableStyle52;
			dataGridTableStylesRef5[30] = this.dataGridTableStyle47;
			dataGridTableStylesRef5[31] = this.dataGridTableStyle65;
			dataGridTableStylesRef5[32] = this.dataGridTableStyle92;
			dataGridTableStylesRef5[33] = this.dataGridTableStyle87;
			dataGridTableStylesRef5[34] = this.dataGridTableStyle35;
			this.dgdDet.AddStyles(dataGridTableStylesRef5);
			this.dgdDet.UpdateCommand = null;
			this.dgdDet.UseCheckBoxColumn = false;
			this.dgdDet.VoidEdit = false;
			// 
			// dataGridTableStyle312
			// 
			this.dataGridTableStyle312.DataGrid = this.dgdDet;
			this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle300
			// 
			this.dataGridTableStyle300.DataGrid = this.dgdDet;
			this.dataGridTableStyle300.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle288
			// 
			this.dataGridTableStyle288.DataGrid = this.dgdDet;
			this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle283
			// 
			this.dataGridTableStyle283.DataGrid = this.dgdDet;
			this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle272
			// 
			this.dataGridTableStyle272.DataGrid = this.dgdDet;
			this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle260
			// 
			this.dataGridTableStyle260.DataGrid = this.dgdDet;
			this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle248
			// 
			this.dataGridTableStyle248.DataGrid = this.dgdDet;
			this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle238
			// 
			this.dataGridTableStyle238.DataGrid = this.dgdDet;
			this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle227
			// 
			this.dataGridTableStyle227.DataGrid = this.dgdDet;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle215
			// 
			this.dataGridTableStyle215.DataGrid = this.dgdDet;
			this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle203
			// 
			this.dataGridTableStyle203.DataGrid = this.dgdDet;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle198
			// 
			this.dataGridTableStyle198.DataGrid = this.dgdDet;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle187
			// 
			this.dataGridTableStyle187.DataGrid = this.dgdDet;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle176
			// 
			this.dataGridTableStyle176.DataGrid = this.dgdDet;
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle163
			// 
			this.dataGridTableStyle163.DataGrid = this.dgdDet;
			this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle158
			// 
			this.dataGridTableStyle158.DataGrid = this.dgdDet;
			this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle146
			// 
			this.dataGridTableStyle146.DataGrid = this.dgdDet;
			this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle133
			// 
			this.dataGridTableStyle133.DataGrid = this.dgdDet;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle128
			// 
			this.dataGridTableStyle128.DataGrid = this.dgdDet;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle116
			// 
			this.dataGridTableStyle116.DataGrid = this.dgdDet;
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdDet;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.DataGrid = this.dgdDet;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.DataGrid = this.dgdDet;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdDet;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdDet;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdDet;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdDet;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdDet;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdDet;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetTotals
			// 
			this.dgdDetTotals.AllowExport = true;
			this.dgdDetTotals.AllowImport = false;
			this.dgdDetTotals.AllowNewRow = true;
			this.dgdDetTotals.AllowPrint = false;
			this.dgdDetTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetTotals.CaptionVisible = false;
			this.dgdDetTotals.ColumnHashTable = null;
			dataHelper5.BxsqlDocument = null;
			dataHelper5.BxsqlFile = null;
			dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.OLEDB;
			dataHelper5.ConnectionUrl = null;
			dataHelper5.DataTable = null;
			dataHelper5.Description = null;
			dataHelper5.QueryCommand = "";
			dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper5.Status = Pritelor.Api.Database.Status.OK;
			this.dgdDetTotals.DataHelper = dataHelper5;
			this.dgdDetTotals.DataMember = "";
			this.dgdDetTotals.DefaultName = null;
			this.dgdDetTotals.DeleteCommand = null;
			this.dgdDetTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetTotals.InsertCommand = null;
			this.dgdDetTotals.KeyColumnIndex = 0;
			this.dgdDetTotals.Location = new System.Drawing.Point(16, 256);
			this.dgdDetTotals.Name = "dgdDetTotals";
			this.dgdDetTotals.PrintTemplate = null;
			this.dgdDetTotals.ReadOnly = true;
			this.dgdDetTotals.SingleSelect = false;
			this.dgdDetTotals.Size = new System.Drawing.Size(746, 58);
			this.dgdDetTotals.SqlCommand = null;
			this.dgdDetTotals.TabIndex = 1241;
			System.Windows.Forms.DataGridTableStyle[] dataGridTableStylesRef6 = new System.Windows.Forms.DataGridTableStyle[62];
			dataGridTableStylesRef6[0] = this.dataGridTableStyle313;
			dataGridTableStylesRef6[1] = this.dataGridTableStyle301;
			dataGridTableStylesRef6[2] = this.dataGridTableStyle289;
			dataGridTableStylesRef6[3] = this.dataGridTableStyle275;
			dataGridTableStylesRef6[4] = this.dataGridTableStyle273;
			dataGridTableStylesRef6[5] = this.dataGridTableStyle261;
			dataGridTableStylesRef6[6] = this.dataGridTableStyle249;
			dataGridTableStylesRef6[7] = this.dataGridTableStyle230;
			dataGridTableStylesRef6[8] = this.dataGridTableStyle228;
			dataGridTableStylesRef6[9] = this.dataGridTableStyle216;
			dataGridTableStylesRef6[10] = this.dataGridTableStyle204;
			dataGridTableStylesRef6[11] = this.dataGridTableStyle190;
			dataGridTableStylesRef6[12] = this.dataGridTableStyle188;
			dataGridTableStylesRef6[13] = this.dataGridTableStyle177;
			dataGridTableStylesRef6[14] = this.dataGridTableStyle164;
			dataGridTableStylesRef6[15] = this.dataGridTableStyle150;
			dataGridTableStylesRef6[16] = this.dataGridTableStyle147;
			dataGridTableStylesRef6[17] = this.dataGridTableStyle135;
			dataGridTableStylesRef6[18] = this.dataGridTableStyle121;
			dataGridTableStylesRef6[19] = this.dataGridTableStyle110;
			dataGridTableStylesRef6[20] = this.dataGridTableStyle107;
			dataGridTableStylesRef6[21] = this.dataGridTableStyle95;
			dataGridTableStylesRef6[22] = this.dataGridTableStyle86;
			dataGridTableStylesRef6[23] = this.dataGridTableStyle84;
			dataGridTableStylesRef6[24] = this.dataGridTableStyle74;
			dataGridTableStylesRef6[25] = this.dataGridTableStyle3;
			dataGridTableStylesRef6[26] = this.dataGridTableStyle40;
			dataGridTableStylesRef6[27] = this.dataGridTableStyle44;
			dataGridTableStylesRef6[28] = this.dataGridTableStyle46;
			dataGridTableStylesRef6[29] = this.dataGridTableStyle48;
			dataGridTableStylesRef6[30] = this.dataGridTableStyle49;
			dataGridTableStylesRef6[31] = this.dataGridTableStyle50;
			dataGridTableStylesRef6[32] = this.dataGridTableStyle53;
			dataGridTableStylesRef6[33] = this.dataGridTableStyle54;
			dataGridTableStylesRef6[34] = this.dataGridTableStyle56;
			dataGridTableStylesRef6[35] = this.dataGridTableStyle57;
			dataGridTableStylesRef6[36] = this.dataGridTableStyle58;
			dataGridTableStylesRef6[37] = this.dataGridTableStyle60;
			dataGridTableStylesRef6[38] = this.dataGridTableStyle61;
			dataGridTableStylesRef6[39] = this.dataGridTableStyle62;
			dataGridTableStylesRef6[40] = this.dataGridTableStyle64;
			dataGridTableStylesRef6[41] = this.dataGridTableStyle65;
			dataGridTableStylesRef6[42] = this.dataGridTableStyle66;
			dataGridTableStylesRef6[43] = this.dataGridTableStyle68;
			dataGridTableStylesRef6[44] = this.dataGridTableStyle71;
			dataGridTableStylesRef6[45] = this.dataGridTableStyle72;
			dataGridTableStylesRef6[46] = this.dataGridTableStyle75;
			dataGridTableStylesRef6[47] = this.dataGridTableStyle78;
			dataGridTableStylesRef6[48] = this.dataGridTableStyle80;
			dataGridTableStylesRef6[49] = this.dataGridTableStyle81;
			dataGridTableStylesRef6[50] = this.dataGridTableStyle87;
			dataGridTableStylesRef6[51] = this.dataGridTableStyle88;
			dataGridTableStylesRef6[52] = this.dataGridTableStyle91;
			dataGridTableStylesRef6[53] = this.dataGridTableStyle92;
			dataGridTableStylesRef6[54] = this.dataGridTableStyle94;
			dataGridTableStylesRef6[55] = this.dataGridTableStyle98;
			dataGridTableStylesRef6[56] = this.dataGridTableStyle106;
			dataGridTableStylesRef6[57] = this.dataGridTableStyle108;
			dataGridTableStylesRef6[58] = this.dataGridTableStyle111;
			dataGridTableStylesRef6[59] = this.dataGridTableStyle113;
			dataGridTableStylesRef6[60] = this.dataGridTableStyle117;
			dataGridTableStylesRef6[61] = this.dataGridTableStyle118;
			this.dgdDetTotals.AddStyles(dataGridTableStylesRef6);
			this.dgdDetTotals.UpdateCommand = null;
			this.dgdDetTotals.UseCheckBoxColumn = false;
			this.dgdDetTotals.VoidEdit = false;
			// 
			// dataGridTableStyle313
			// 
			this.dataGridTableStyle313.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle301
			// 
			this.dataGridTableStyle301.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle301.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle289
			// 
			this.dataGridTableStyle289.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle275
			// 
			this.dataGridTableStyle275.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle273
			// 
			this.dataGridTableStyle273.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle261
			// 
			this.dataGridTableStyle261.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle249
			// 
			this.dataGridTableStyle249.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle230
			// 
			this.dataGridTableStyle230.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle228
			// 
			this.dataGridTableStyle228.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle216
			// 
			this.dataGridTableStyle216.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle204
			// 
			this.dataGridTableStyle204.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle190
			// 
			this.dataGridTableStyle190.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle188
			// 
			this.dataGridTableStyle188.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle177
			// 
			this.dataGridTableStyle177.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle164
			// 
			this.dataGridTableStyle164.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle150
			// 
			this.dataGridTableStyle150.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle147
			// 
			this.dataGridTableStyle147.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle135
			// 
			this.dataGridTableStyle135.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle121
			// 
			this.dataGridTableStyle121.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle110
			// 
			this.dataGridTableStyle110.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle84
			// 
			this.dataGridTableStyle84.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdDetTotals;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(387, 10);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Numbers;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(66, 20);
			this.mskTxtProductID.TabIndex = 1244;
			this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
			// 
			// lblBtnProductId
			// 
			this.lblBtnProductId.Cancel = false;
			this.lblBtnProductId.Control = this.mskTxtProductID;
			this.lblBtnProductId.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductId.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductId.Location = new System.Drawing.Point(331, 10);
			this.lblBtnProductId.Name = "lblBtnProductId";
			this.lblBtnProductId.ParentForm = this;
			this.lblBtnProductId.Size = new System.Drawing.Size(53, 20);
			this.lblBtnProductId.TabIndex = 1214;
			this.lblBtnProductId.Text = "Id Prod";
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(894, 8);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(80, 25);
			this.btnSearch.TabIndex = 0;
			this.btnSearch.Text = "Agregar";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 8);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(80, 25);
			this.btnClean.TabIndex = 1;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// lblAdmnSearchResults
			// 
			this.lblAdmnSearchResults.AutoSize = true;
			this.lblAdmnSearchResults.Location = new System.Drawing.Point(8, 36);
			this.lblAdmnSearchResults.Name = "lblAdmnSearchResults";
			this.lblAdmnSearchResults.Size = new System.Drawing.Size(140, 13);
			this.lblAdmnSearchResults.TabIndex = 2;
			this.lblAdmnSearchResults.Text = "Resultados de la Búsqueda:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(16, 41);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(958, 4);
			this.groupBox2.TabIndex = 1214;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(748, 4);
			this.groupBox3.TabIndex = 1214;
			this.groupBox3.TabStop = false;
			// 
			// lblSchGeneralData
			// 
			this.lblSchGeneralData.AutoSize = true;
			this.lblSchGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblSchGeneralData.Name = "lblSchGeneralData";
			this.lblSchGeneralData.Size = new System.Drawing.Size(103, 13);
			this.lblSchGeneralData.TabIndex = 1215;
			this.lblSchGeneralData.Text = "Datos del Generales";
			// 
			// lblSchProductCode
			// 
			this.lblSchProductCode.AutoSize = true;
			this.lblSchProductCode.Location = new System.Drawing.Point(264, 55);
			this.lblSchProductCode.Name = "lblSchProductCode";
			this.lblSchProductCode.Size = new System.Drawing.Size(85, 13);
			this.lblSchProductCode.TabIndex = 1216;
			this.lblSchProductCode.Text = "Código del Prod:";
			// 
			// lblSchBtnProductId
			// 
			this.lblSchBtnProductId.Cancel = false;
			this.lblSchBtnProductId.Control = this.mskTxtSchProductID;
			this.lblSchBtnProductId.DialogAssemblyClass = "ProductSearchForm";
			this.lblSchBtnProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblSchBtnProductId.DialogAssemblyMethod = "OpenToReturn";
			this.lblSchBtnProductId.Location = new System.Drawing.Point(264, 29);
			this.lblSchBtnProductId.Name = "lblSchBtnProductId";
			this.lblSchBtnProductId.ParentForm = this;
			this.lblSchBtnProductId.Size = new System.Drawing.Size(90, 20);
			this.lblSchBtnProductId.TabIndex = 1217;
			this.lblSchBtnProductId.Text = "Id Producto";
			// 
			// mskTxtSchProductID
			// 
			this.mskTxtSchProductID.AllowBlank = true;
			this.mskTxtSchProductID.AllowQuotes = false;
			this.mskTxtSchProductID.ExpErrorMessage = "";
			this.mskTxtSchProductID.Expression = "";
			this.mskTxtSchProductID.ForceValidation = false;
			this.mskTxtSchProductID.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
			this.mskTxtSchProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductID.Min = 0;
			this.mskTxtSchProductID.Name = "mskTxtSchProductID";
			this.mskTxtSchProductID.RangeValidator = false;
			this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductID.TabIndex = 4;
			// 
			// mskTxtSchProductCode
			// 
			this.mskTxtSchProductCode.AllowBlank = true;
			this.mskTxtSchProductCode.AllowQuotes = false;
			this.mskTxtSchProductCode.ExpErrorMessage = "";
			this.mskTxtSchProductCode.Expression = "";
			this.mskTxtSchProductCode.ForceValidation = false;
			this.mskTxtSchProductCode.Location = new System.Drawing.Point(364, 53);
			this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Anything;
			this.mskTxtSchProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductCode.Min = 0;
			this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
			this.mskTxtSchProductCode.RangeValidator = false;
			this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductCode.TabIndex = 5;
			// 
			// lblSchProductName
			// 
			this.lblSchProductName.AutoSize = true;
			this.lblSchProductName.Location = new System.Drawing.Point(264, 79);
			this.lblSchProductName.Name = "lblSchProductName";
			this.lblSchProductName.Size = new System.Drawing.Size(89, 13);
			this.lblSchProductName.TabIndex = 1220;
			this.lblSchProductName.Text = "Nombre del Prod:";
			// 
			// mskTxtSchProductName
			// 
			this.mskTxtSchProductName.AllowBlank = true;
			this.mskTxtSchProductName.AllowQuotes = false;
			this.mskTxtSchProductName.ExpErrorMessage = "";
			this.mskTxtSchProductName.Expression = "";
			this.mskTxtSchProductName.ForceValidation = false;
		}
	}
}
