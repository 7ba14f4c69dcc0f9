/*
 * A Windows Forms dialog for sorting out restaurant commands after a point of sale stops. The
 * upper grid lists command ranges and the lower grid lists commands, where each command is marked
 * recovered (c1), lost (c2) or canceled (c3). Typing a number and pressing the "v" button cuts
 * that number out of its range and adds it to the command list as a new row with no status. On
 * Accept, every row must have a status. Runs of recovered commands then become new ranges, lost
 * and canceled commands are written back, range edits are saved, and the data is reloaded before
 * the form closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core;



namespace Pritelor.Suite.Erp.Forms
{
	public class POSCommandRecovery : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridCommands;
		private System.Windows.Forms.Button btnClean;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;		
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.Button btnCmd;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCmd;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridRanges;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		/// <summary>
		/// Data-access object for every command and range query; SearchCommands gives it the form's
		/// DataHelper before each use.
		/// </summary>
		private Pritelor.Suite.Core.General.POSCommandRecovery cmdRec = new Pritelor.Suite.Core.General.POSCommandRecovery();
		private CommonFunctions cf = new CommonFunctions();
		/// <summary>
		/// Command rows bound to dataGridCommands. Code reads status columns by name ("c1".."c3")
		/// and also by position (2..4), so both must point at the same columns.
		/// </summary>
		private DataTable dt = new DataTable();
		/// <summary>
		/// Range rows bound to dataGridRanges; column 1 is the initial number and column 2 the end
		/// number.
		/// </summary>
		private DataTable dtcr = new DataTable();
		/// <summary>
		/// Header-level "all checked" state for each status column, passed by ref to
		/// cf.dataGridClick and set again by HandleBoolChanges.
		/// </summary>
		private bool allRecoveredChecked = false;
		private bool allLostChecked = false;
		private bool allCanceledChecked = false;
		/// <summary>
		/// Replaced on load when the parent form supplies usr_id; it is the only search parameter.
		/// </summary>
		private string usr_id = "136";
		/// <summary>
		/// Stays false until Accept finishes, and OnClosing cancels every close until then.
		/// </summary>
		private bool closingFlag = false;
		/// <summary>
		/// -1 means the environment variables could not be read; btnAccept stops without saving
		/// while either id is still -1.
		/// </summary>
		private int posId = -1;
		private int storeId = -1;
		

		public POSCommandRecovery()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridCommands = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridRanges = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.btnClean = new System.Windows.Forms.Button();
			this.btnCmd = new System.Windows.Forms.Button();
			this.mskCmd = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridCommands)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridRanges)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(132, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Comandas Recuperadas:";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(224, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAccept.Location = new System.Drawing.Point(312, 432);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(80, 24);
			this.btnAccept.TabIndex = 3;
			this.btnAccept.Text = "Aceptar";
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle19.MappingName = "";
			// 
			// dataGridCommands
			// 
			this.dataGridCommands.AllowExport = true;
			this.dataGridCommands.AllowImport = false;
			this.dataGridCommands.AllowNewRow = true;
			this.dataGridCommands.AllowPrint = false;
			this.dataGridCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridCommands.CaptionVisible = false;
			this.dataGridCommands.ColumnHashTable = null;
			this.dataGridCommands.DataMember = "";
			this.dataGridCommands.DefaultName = null;
			this.dataGridCommands.DeleteCommand = null;
			this.dataGridCommands.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridCommands.InsertCommand = null;
			this.dataGridCommands.KeyColumnIndex = 0;
			this.dataGridCommands.Location = new System.Drawing.Point(8, 224);
			this.dataGridCommands.Name = "dataGridCommands";
			this.dataGridCommands.PrintTemplate = null;
			this.dataGridCommands.SingleSelect = false;
			this.dataGridCommands.Size = new System.Drawing.Size(384, 200);
			this.dataGridCommands.SqlCommand = null;
			this.dataGridCommands.TabIndex = 4;
			this.dataGridCommands.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										  this.dataGridTableStyle19,
																										  this.dataGridTableStyle17,
																										  this.dataGridTableStyle15,
																										  this.dataGridTableStyle13,
																										  this.dataGridTableStyle11,
																										  this.dataGridTableStyle9,
																										  this.dataGridTableStyle2,
																										  this.dataGridTableStyle3,
																										  this.dataGridTableStyle4,
																										  this.dataGridTableStyle5,
																										  this.dataGridTableStyle6,
																										  this.dataGridTableStyle7,
																										  this.dataGridTableStyle8});
			this.dataGridCommands.UpdateCommand = null;
			this.dataGridCommands.UseCheckBoxColumn = false;
			this.dataGridCommands.VoidEdit = false;
			this.dataGridCommands.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridCommands_MouseDown);
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle17.MappingName = "";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dataGridCommands;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle18.MappingName = "";
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle20.MappingName = "";
			// 
			// dataGridRanges
			// 
			this.dataGridRanges.AllowExport = true;
			this.dataGridRanges.AllowImport = false;
			this.dataGridRanges.AllowNewRow = true;
			this.dataGridRanges.AllowPrint = false;
			this.dataGridRanges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridRanges.CaptionVisible = false;
			this.dataGridRanges.ColumnHashTable = null;
			this.dataGridRanges.DataMember = "";
			this.dataGridRanges.DefaultName = null;
			this.dataGridRanges.DeleteCommand = null;
			this.dataGridRanges.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridRanges.InsertCommand = null;
			this.dataGridRanges.KeyColumnIndex = 0;
			this.dataGridRanges.Location = new System.Drawing.Point(8, 32);
			this.dataGridRanges.Name = "dataGridRanges";
			this.dataGridRanges.PrintTemplate = null;
			this.dataGridRanges.SingleSelect = false;
			this.dataGridRanges.Size = new System.Drawing.Size(384, 144);
			this.dataGridRanges.SqlCommand = null;
			this.dataGridRanges.TabIndex = 6;
			this.dataGridRanges.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										   this.dataGridTableStyle20,
																										   this.dataGridTableStyle18,
																										   this.dataGridTableStyle16,
																										   this.dataGridTableStyle14,
																										   this.dataGridTableStyle12,
																										   this.dataGridTableStyle10,
																										   this.dataGridTableStyle1,
																										   this.dataGridTableStyle2,
																										   this.dataGridTableStyle3,
																										   this.dataGridTableStyle4,
																										   this.dataGridTableStyle5,
																										   this.dataGridTableStyle6,
																										   this.dataGridTableStyle7,
																										   this.dataGridTableStyle8});
			this.dataGridRanges.UpdateCommand = null;
			this.dataGridRanges.UseCheckBoxColumn = false;
			this.dataGridRanges.VoidEdit = false;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGridRanges;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// btnClean
			// 
			this.btnClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClean.Location = new System.Drawing.Point(8, 432);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(80, 24);
			this.btnClean.TabIndex = 5;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// btnCmd
			// 
			this.btnCmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCmd.Location = new System.Drawing.Point(68, 184);
			this.btnCmd.Name = "btnCmd";
			this.btnCmd.Size = new System.Drawing.Size(20, 20);
			this.btnCmd.TabIndex = 7;
			this.btnCmd.Text = "v";
			this.btnCmd.Click += new System.EventHandler(this.btnCmd_Click);
			// 
			// mskCmd
			// 
			this.mskCmd.AllowBlank = true;
			this.mskCmd.ExpErrorMessage = "";
			this.mskCmd.Expression = "";
			this.mskCmd.ForceValidation = false;
			this.mskCmd.Location = new System.Drawing.Point(8, 184);
			this.mskCmd.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskCmd.Max = 1.7976931348623157E+308;
			this.mskCmd.Min = 0;
			this.mskCmd.Name = "mskCmd";
			this.mskCmd.RangeValidator = false;
			this.mskCmd.Size = new System.Drawing.Size(56, 20);
			this.mskCmd.TabIndex = 8;
			this.mskCmd.Text = "";
			// 
			// POSCommandRecovery
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 462);
			this.ControlBox = false;
			this.Controls.Add(this.mskCmd);
			this.Controls.Add(this.btnCmd);
			this.Controls.Add(this.dataGridRanges);
			this.Controls.Add(this.btnClean);
			this.Controls.Add(this.dataGridCommands);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "POSCommandRecovery";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Recuperación de Comandas";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.POSCommandRecovery_Closing);
			this.Load += new System.EventHandler(this.POSCommandRecovery_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridCommands)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridRanges)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The three status columns act like radio buttons. When a column header click turns one
		/// flag on, the other two columns are cleared for every row. The prev values let only a new
		/// change trigger the clearing.
		/// </summary>
		private void dataGridCommands_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bool prevAllRecovered = allRecoveredChecked;
			bool prevAllLost = allLostChecked;
			bool prevAllCanceled = allCanceledChecked;			
			cf.dataGridClick(e,dt,dataGridCommands,ref allRecoveredChecked,2);
			cf.dataGridClick(e,dt,dataGridCommands,ref allLostChecked,3);
			cf.dataGridClick(e,dt,dataGridCommands,ref allCanceledChecked,4);
			if(allRecoveredChecked && allRecoveredChecked != prevAllRecovered)
			{
				cf.SelectAll(false,dt,dataGridCommands,"c2");
				cf.SelectAll(false,dt,dataGridCommands,"c3");
				allLostChecked = false;
				allCanceledChecked = false;
			}
			if(allLostChecked && allLostChecked != prevAllLost)
			{
				cf.SelectAll(false,dt,dataGridCommands,"c1");
				cf.SelectAll(false,dt,dataGridCommands,"c3");
				allRecoveredChecked = false;
				allCanceledChecked = false;
			}
			if(allCanceledChecked && allCanceledChecked != prevAllCanceled)
			{
				cf.SelectAll(false,dt,dataGridCommands,"c2");
				cf.SelectAll(false,dt,dataGridCommands,"c1");
				allLostChecked = false;
				allRecoveredChecked = false;
			}
		}

		/// <summary>
		/// Runs for a single cell of the custom bool columns. The numbers 2, 3 and 4 come from
		/// their constructors in SearchCommands. Checking one status writes "0" into the other two
		/// cells of the same row, so a row keeps at most one status. Unchecking changes nothing
		/// else.
		/// </summary>
		private void HandleBoolChanges(object sender, BoolValueChangedEventArgs e)
		{
			if(e.BoolValue == true)
			{
				if(e.Column == 2)
				{
					allRecoveredChecked = true;
					dt.Rows[e.Row][3] = "0";
					dt.Rows[e.Row][4] = "0";
				}
				if(e.Column == 3)
				{
					allLostChecked = true;
					dt.Rows[e.Row][2] = "0";
					dt.Rows[e.Row][4] = "0";
				}
				if(e.Column == 4)
				{
					allCanceledChecked = true;
					dt.Rows[e.Row][3] = "0";
					dt.Rows[e.Row][2] = "0";
				}
				dataGridCommands.Refresh();
			}
		}

		private void POSCommandRecovery_Load(object sender, System.EventArgs e)
		{
			// If the parent form has no usr_id, the field's default is kept.
			if( ParentForm.Variables["usr_id"] != null )
			usr_id = ParentForm.Variables["usr_id"].ToString();
			// Templates for the ranges grid with @name@ placeholders. Inserted and updated ranges
			// get status 'R' and usr_id -1, and a delete only sets deleted = 1.
			dataGridRanges.InsertCommand =  "INSERT INTO restaurant_commands_range (command_range_id,initial_range,end_range,usr_id,status,updated,deleted) " +
											"VALUES (NEXTVAL('sq_restaurant_cmd_range'),@initial_range@,@end_range@,-1,'R',CURRENT_TIMESTAMP,0)";
			dataGridRanges.UpdateCommand =  "UPDATE restaurant_commands_range SET status = 'R', usr_id = -1, initial_range = @initial_range@, end_range = @end_range@ WHERE command_range_id = @command_range_id@";
			dataGridRanges.DeleteCommand =  "UPDATE restaurant_commands_range SET deleted = 1, updated = CURRENT_TIMESTAMP WHERE command_range_id = @command_range_id@";
		}

		private void btnClean_Click(object sender, System.EventArgs e)
		{
			// Only cell values are cleared; the three header flags keep their values.
			cf.SelectAll(false,dt,dataGridCommands,"c1");
			cf.SelectAll(false,dt,dataGridCommands,"c2");
			cf.SelectAll(false,dt,dataGridCommands,"c3");
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Se crearán nuevos rangos de comandas y se modificarán comandas existentes. ¿ Desea continuar ?","Aviso",MessageBoxButtons.OKCancel,MessageBoxIcon.Information) == DialogResult.OK)
			{
				bool allHaveStatus = true;
				foreach(DataRow row in dt.Rows)
				{
					// One row with no status at all stops the whole save, and the message is shown
					// just once.
					if(row["c1"].ToString() == "0" && row["c2"].ToString() == "0" && row["c3"].ToString() == "0")
					{
						allHaveStatus = false;
						MessageBox.Show("Es necesario asignar un estatus a las comandas recuperadas.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
						break;
					}
				}
				if(allHaveStatus)
				{
					// Must come before RecoverCommands, because the range and command calls pass
					// posId and storeId.
					InitializeVariables();
					if(storeId == -1 || posId == -1)
						return;
					RecoverCommands();
					// Saves the ranges changed by ReportLostCommand (trimmed, split or deleted)
					// after the new ranges from RecoverCommands are written.
					dataGridRanges.DataHelper = DataHelper;
					dataGridRanges.UpdateData();
					// Reloads dt and dtcr, so the ids gathered below include the ranges just
					// created.
					SearchCommands();
					Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
					// Starting with "-1" keeps the list from ever being empty. For example, ranges
					// 7 and 9 give "-1,7,9".
					string ids = "-1";
					foreach(DataRow row in dtcr.Rows)
					{
						ids = ids + "," + row[0].ToString();
					}
					ht.Add("@cmdsRIDS@",ids,"False");
					cmdRec.SetCmdsRangesToR(ht);
					closingFlag = true;
					// closingFlag is set first so that OnClosing lets this close through.
					Dispose();
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Dispose();
		}

		private void POSCommandRecovery_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Dispose();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Without the flag, base.OnClosing is skipped, so the Closing event and its Dispose
			// handler do not run either. Only Accept can close the form, because the control box
			// is hidden.
			if(closingFlag)
				base.OnClosing(e);
			else
				e.Cancel = true;
		}

		private void btnCmd_Click(object sender, System.EventArgs e)
		{
			ReportLostCommand();
			// Re-sorts both grids so the row added to dt and a range split off in dtcr appear in
			// numeric order.
			dataGridCommands.Sort("command_id",true);
			dataGridRanges.Sort("initial_range",true);
			mskCmd.Text = "";
		}

		public void InitializeVariables()
		{
			try
			{
				// If storeID converts but posID throws, storeId is already set and posId keeps its
				// old value. Either way, a failure leaves at least one id that btnAccept can
				// detect.
				storeId = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
				posId = Convert.ToInt32(AppSession.EnvVariables["posID"]);
			}
			catch(Exception e)
			{
				e.ToString();					
				MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.","Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private Pritelor.Next.Collections.Hashtable PrepareSearchPrms()
		{
			return new Pritelor.Next.Collections.Hashtable() { {"@usr_id@",usr_id,"False"} };
		}

		/// <summary>
		/// Walks the commands in ascending command_id order and groups each run of recovered rows
		/// into a range. A run starts at the first c1 row. It ends at the id before the first later
		/// row that is lost, canceled or has no status, because last holds the previous row's id.
		/// Example: 10 c1, 11 c1, 12 c2, 13 c1. At 12, end = 11 and range 10–11 is created. 13
		/// starts a new run, and after the loop it closes at the last id, giving range 13–13. Id 12
		/// goes into toE.
		/// </summary>
		private bool RecoverCommands()
		{
			Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
			int initial = 0;
			int end = 0;
			bool inRun = false;
			string toE = "";
			string toC = "";
			int counter = 0;
			int last = 0;
			DataRow[] sorted = dt.Select("", "command_id ASC");
			if(sorted.Length > 0)
                last = Convert.ToInt32(sorted[0]["command_id"]);
			foreach(DataRow row in sorted)
			{
				if(row["c1"].ToString() == "1" && !inRun)
				{
					initial = Convert.ToInt32(row["command_id"]);						
					inRun = true;
				}
				if(row["c2"].ToString() == "1")
				{
				// Rows with no date (such as rows added by ReportLostCommand) are created one by
				// one with status E. Rows that have a date are collected into a comma list and
				// updated in a single call.
				if (row["date"] == DBNull.Value)
				{
					cmdRec.CreateNewCmds(Convert.ToInt32(row[0]),"E",posId,storeId);					
				}
				else
				{
					if(toE == "")
						toE += row["command_id"];
					else
						toE += "," + row["command_id"];
				}
					if(inRun)
					{
						end = last;
					}
				}
				else if(row["c3"].ToString() == "1")
				{
				if (row["date"] == DBNull.Value)
				{
					cmdRec.CreateNewCmds(Convert.ToInt32(row[0]),"C",posId,storeId);					
				}
				else
				{
					if(toC == "")
						toC += row["command_id"];
					else
						toC += "," + row["command_id"];
				}
					if(inRun)
					{
						end = last;
					}
				}
				if(inRun && row["c1"].ToString() == "0" && row["c2"].ToString() == "0" && row["c3"].ToString() == "0")
				{
					end = last;
				}
				// A range is written only when both ends are non-zero, then the run state is reset
				// for the next run.
				if(inRun && initial != 0 && end != 0)
				{
					CreateNewCmdsRange(initial,end);
					inRun = false;
					initial = 0;
					end = 0;
				}
				counter ++;
				last = Convert.ToInt32(row["command_id"]);
			}
			// A run still open when the rows run out ends at the highest command id.
			if(initial != 0 && end == 0 && inRun)
			{
				end = Convert.ToInt32(sorted[sorted.Length-1]["command_id"]);
				CreateNewCmdsRange(initial,end);
				inRun = false;
				initial = 0;
				end = 0;
			}
			if(toE != "")
			{
                ht.Add("@cmdsE@",toE,"False");
				cmdRec.SetCmdsToE(ht);				
			}
			if(toC != "")
			{
                // ht is shared, so when both lists exist the C call also carries the @cmdsE@
                // entry.
                ht.Add("@cmdsC@",toC,"False");
				cmdRec.SetCmdsToC(ht);
			}
			
			return dt.Rows.Count == 0 ? false : true;
		}

		/// <summary>
		/// DataHelper.DataTable holds the result of the latest select. So dt is taken right after
		/// SelectXCommands, before SelectXRanges replaces it with the range data for dtcr.
		/// </summary>
		private void SearchCommands()
		{
			cmdRec.DataHelper = DataHelper;
			if(cmdRec.SelectXCommands(PrepareSearchPrms()))
			{
				dt = DataHelper.DataTable;
				dataGridCommands.DataSource = dt;
				dataGridCommands.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridCommands.SetColumnNames();
				dataGridCommands.SetColumnSizes();
				dataGridCommands.AllowNewRow = false;
				dataGridCommands.VoidEdit = true;
				// The argument 2, 3 or 4 becomes e.Column in HandleBoolChanges and matches the
				// positions that method writes. The values are the strings "0"/"1" because every
				// check in this form compares strings.
				MyDataGridBoolColumn recoveredColumn = new MyDataGridBoolColumn(2);
				recoveredColumn.HeaderText = "Recuperada";
				recoveredColumn.MappingName = "c1";
				recoveredColumn.FalseValue = "0";
				recoveredColumn.TrueValue = "1";
				recoveredColumn.AllowNull = false;
				recoveredColumn.ReadOnly = false;
				recoveredColumn.BoolValueChanged+=new BoolValueChangedEventHandler(HandleBoolChanges);
				MyDataGridBoolColumn lostColumn = new MyDataGridBoolColumn(3);
				lostColumn.HeaderText = "Extraviada";
				lostColumn.MappingName = "c2";
				lostColumn.FalseValue = "0";
				lostColumn.TrueValue = "1";
				lostColumn.AllowNull = false;
				lostColumn.ReadOnly = false;
				lostColumn.BoolValueChanged+=new BoolValueChangedEventHandler(HandleBoolChanges);
				MyDataGridBoolColumn canceledColumn = new MyDataGridBoolColumn(4);
				canceledColumn.HeaderText = "Cancelada";
				canceledColumn.MappingName = "c3";
				canceledColumn.FalseValue = "0";
				canceledColumn.TrueValue = "1";
				canceledColumn.AllowNull = false;
				canceledColumn.ReadOnly = false;
				canceledColumn.BoolValueChanged+=new BoolValueChangedEventHandler(HandleBoolChanges);
				
				// The generated styles for c1..c3 are removed and replaced with the custom bool
				// columns, which end up last in the grid.
				dataGridCommands.TableStyles[0].GridColumnStyles.Remove(dataGridCommands.TableStyles[0].GridColumnStyles["c1"]);
				dataGridCommands.TableStyles[0].GridColumnStyles.Remove(dataGridCommands.TableStyles[0].GridColumnStyles["c2"]);
				dataGridCommands.TableStyles[0].GridColumnStyles.Remove(dataGridCommands.TableStyles[0].GridColumnStyles["c3"]);

				dataGridCommands.TableStyles[0].GridColumnStyles.Add(recoveredColumn);
				dataGridCommands.TableStyles[0].GridColumnStyles.Add(lostColumn);
				dataGridCommands.TableStyles[0].GridColumnStyles.Add(canceledColumn);
				dataGridCommands.TableStyles[0].AllowSorting = false;
			}
			if(cmdRec.SelectXRanges(PrepareSearchPrms()))
			{
				dtcr = DataHelper.DataTable;
				dataGridRanges.DataSource = dtcr;
				dataGridRanges.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridRanges.SetColumnNames();
				dataGridRanges.SetColumnSizes();
				dataGridRanges.AllowNewRow = false;
				dataGridRanges.VoidEdit = true;
			}
		}

		private void CreateNewCmdsRange(int start, int end)
		{
			Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
			ht.Add("@initial_range@",start,"False");
			ht.Add("@end_range@",end,"False");
			ht.Add("@pos_id@",posId,"False");
			ht.Add("@store_id@",storeId,"False");
			// Commands in the new range are removed only if the range insert succeeds. Both calls
			// use the same parameters, including pos and store.
			if(cmdRec.CreateNewCmdsRanges(ht))
			{
				cmdRec.DelCmdsInRange(ht);
				ht.Remove("@initial_range@");
				ht.Remove("@end_range@");
			}
		}

		/// <summary>
		/// Finds the first range in dtcr that is not deleted and contains the typed number, then
		/// cuts the number out. A single-number range is deleted, and a number at either end moves
		/// that end inward. A number in the middle splits the range: for 100–110 and 105, the row
		/// becomes 100–104 and a new row with a null id holds 106–110. Nothing happens if no range
		/// contains the number.
		/// </summary>
		private void ReportLostCommand()
		{
			if(mskCmd.Text != "")
			{
				int cmd = Convert.ToInt32(mskCmd.Text);
				foreach(DataRow rowcr in dtcr.Rows)
				{
					// Reading fields of a deleted row would throw, so these rows are skipped.
					if(rowcr.RowState == DataRowState.Deleted)
						continue;
					if(cmd >= Convert.ToInt32(rowcr[1]) && cmd <= Convert.ToInt32(rowcr[2]))
					{
						if(Convert.ToInt32(rowcr[1]) == Convert.ToInt32(rowcr[2]))
						{
							rowcr.Delete();
						}
						else
						{
							if(cmd == Convert.ToInt32(rowcr[1]))
							{
								rowcr[1] = cmd + 1;
							}
							else if(cmd == Convert.ToInt32(rowcr[2]))
							{
								rowcr[2] = cmd - 1;
							}
							else
							{
								dtcr.Rows.Add(new object[]{DBNull.Value,cmd+1,rowcr[2]});
								rowcr[2] = cmd - 1;
							}
						}
						// Adds the command with no date and all three statuses at 0. The user must
						// give it a status before Accept, and RecoverCommands then creates it
						// through CreateNewCmds.
						dt.Rows.Add(new object[]{cmd,DBNull.Value,0,0,0});
						break;
					}
				}
			}
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();
			// Loads both grids once the base controls are set up.
			SearchCommands();
		}
	}
}
