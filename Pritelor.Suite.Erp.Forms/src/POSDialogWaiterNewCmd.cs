/*
 * Lets a user register a new range of order folio numbers for the current point of sale, shows the
 * existing ranges in a grid, and can reset all ranges. InitializeControls fills the session IDs
 * and the parent's variables, then loads the grid. The accept button checks the two fields
 * locally, then InsertNewCommandRange checks the range against the database and inserts it. The
 * range-reset label button opens another dialog, and its handlers pass a "Result" entry through
 * Variables. Each database step goes through the shared objPOSCashier and posParams fields, which
 * are rebuilt before most calls and use this form's DataHelper.
 */
#region Using directives

using System;
using Pritelor.Next.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Pritelor.Next;
using Pritelor.Next.Windows;
using Pritelor.Next.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;

#endregion Using directives

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// POSDialogWaiterNewCmd: Formulario en donde se dan de alta los rangos de comandas 
    /// para un mesero determinado.
    /// </summary>
	public class POSDialogWaiterNewCmd : SuiteForm
	{
		#region Designer variables
		 
		/// <summary>
		/// RangeValidator is off and Max is the largest double, so the control does not enforce the
		/// 1 to 99999 bounds; btnNwCmdAcept_Click checks them instead.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInitCmd;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFinalCmd;		
		private System.Windows.Forms.Button btnNwCmdAcept;
		private System.Windows.Forms.Button btnNwCmdCancel;
        private System.Windows.Forms.Label lblCommandIni;
		private System.Windows.Forms.Label lblCommandFin;
        private DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// Lists the existing ranges; it becomes read-only with no new-row line only after
		/// LoadExistingCmdRange binds data successfully.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdCmdRange;
		private System.Windows.Forms.Label lblCmdDescription;
        private System.Windows.Forms.GroupBox groupBox3;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        /// <summary>
        /// Parameter table for the next POSCashier call; each procedure replaces it with a new
        /// table before adding its own entries.
        /// </summary>
        private Hashtable posParams;
        /// <summary>
        /// Configured to open RestaurantLoginForm's OpenToReturn from Pritelor.Suite.Erp.Forms.dll;
        /// its Click and OpenToReturn handlers set and read Variables["Result"].
        /// </summary>
        private LabelButton lblBtnInitCmdRange;
        private DataGridTableStyle dataGridTableStyle6;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        #endregion Designer variables

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Most procedures replace this with a new POSCashier, but ValidationsForInitialiceCmd
        /// reuses whatever instance is current and only rebinds its DataHelper.
        /// </summary>
        private POSCashier objPOSCashier = new POSCashier();
        
        //Variables
        private int usrId = -1;
        private int employeeId = -1;
        /// <summary>
        /// Defaults to true; when false, ValidationsForInitialiceCmd returns false, so range
        /// initialization is refused.
        /// </summary>
        private bool callFromRestaurant = true;
        /// <summary>
        /// These stay at -1 or empty unless InitializeVariables reads them before any exception;
        /// the IDs are later sent as parameters on insert and initialization.
        /// </summary>
        private int storeID = -1;
        private int posID = -1;
        private int wrhsID = -1;
        private string storeName = "";
        private string posName = "";
        
		#region Class Constructor

		/// <summary>
		/// Only builds the controls; session values and grid data are loaded in InitializeControls.
		/// </summary>
		public POSDialogWaiterNewCmd()
		{
			InitializeComponent();
		}

		#endregion Class Constructor

		#region Disposed Method

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base form always
			// gets the call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Disposed Method routine

		#region Component Designer Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblCommandIni = new System.Windows.Forms.Label();
            this.lblCommandFin = new System.Windows.Forms.Label();
            this.mskTxtInitCmd = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtFinalCmd = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnNwCmdAcept = new System.Windows.Forms.Button();
            this.btnNwCmdCancel = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdCmdRange = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.lblCmdDescription = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblBtnInitCmdRange = new Pritelor.Next.Windows.Forms.LabelButton();
            this.dgdCmdRange.BeginInit();
            this.SuspendLayout();
            // 
            // lblCommandIni
            // 
            this.lblCommandIni.AutoSize = true;
            this.lblCommandIni.Location = new System.Drawing.Point(16, 16);
            this.lblCommandIni.Name = "lblCommandIni";
            this.lblCommandIni.Size = new System.Drawing.Size(180, 18);
            this.lblCommandIni.TabIndex = 0;
            this.lblCommandIni.Text = "Comanda Inicial (Folio No.):";
            // 
            // lblCommandFin
            // 
            this.lblCommandFin.AutoSize = true;
            this.lblCommandFin.Location = new System.Drawing.Point(16, 48);
            this.lblCommandFin.Name = "lblCommandFin";
            this.lblCommandFin.Size = new System.Drawing.Size(172, 18);
            this.lblCommandFin.TabIndex = 1;
            this.lblCommandFin.Text = "Comanda Final (Folio No.):";
            // 
            // mskTxtInitCmd
            // 
            this.mskTxtInitCmd.AllowBlank = true;
            this.mskTxtInitCmd.ExpErrorMessage = "";
            this.mskTxtInitCmd.Expression = "";
            this.mskTxtInitCmd.ForceValidation = false;
            this.mskTxtInitCmd.Location = new System.Drawing.Point(200, 14);
            this.mskTxtInitCmd.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtInitCmd.Max = 1.7976931348623157E+308;
            this.mskTxtInitCmd.Min = 0;
            this.mskTxtInitCmd.Name = "mskTxtInitCmd";
            this.mskTxtInitCmd.RangeValidator = false;
            this.mskTxtInitCmd.Size = new System.Drawing.Size(144, 22);
            this.mskTxtInitCmd.TabIndex = 0;
            this.mskTxtInitCmd.Text = "";
            // 
            // mskTxtFinalCmd
            // 
            this.mskTxtFinalCmd.AllowBlank = true;
            this.mskTxtFinalCmd.ExpErrorMessage = "";
            this.mskTxtFinalCmd.Expression = "";
            this.mskTxtFinalCmd.ForceValidation = false;
            this.mskTxtFinalCmd.Location = new System.Drawing.Point(200, 46);
            this.mskTxtFinalCmd.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtFinalCmd.Max = 1.7976931348623157E+308;
            this.mskTxtFinalCmd.Min = 0;
            this.mskTxtFinalCmd.Name = "mskTxtFinalCmd";
            this.mskTxtFinalCmd.RangeValidator = false;
            this.mskTxtFinalCmd.Size = new System.Drawing.Size(144, 22);
            this.mskTxtFinalCmd.TabIndex = 1;
            this.mskTxtFinalCmd.Text = "";
            // 
            // btnNwCmdAcept
            // 
            this.btnNwCmdAcept.Location = new System.Drawing.Point(176, 288);
            this.btnNwCmdAcept.Name = "btnNwCmdAcept";
            this.btnNwCmdAcept.Size = new System.Drawing.Size(80, 24);
            this.btnNwCmdAcept.TabIndex = 2;
            this.btnNwCmdAcept.Text = "Aceptar";
            this.btnNwCmdAcept.Click += new System.EventHandler(this.btnNwCmdAcept_Click);
            // 
            // btnNwCmdCancel
            // 
            this.btnNwCmdCancel.Location = new System.Drawing.Point(264, 288);
            this.btnNwCmdCancel.Name = "btnNwCmdCancel";
            this.btnNwCmdCancel.Size = new System.Drawing.Size(80, 24);
            this.btnNwCmdCancel.TabIndex = 3;
            this.btnNwCmdCancel.Text = "Cancelar";
            this.btnNwCmdCancel.Click += new System.EventHandler(this.btnNwCmdCancel_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            // 
            // dgdCmdRange
            // 
            this.dgdCmdRange.AllowExport = true;
            this.dgdCmdRange.AllowImport = false;
            this.dgdCmdRange.AllowNewRow = true;
            this.dgdCmdRange.AllowPrint = false;
            this.dgdCmdRange.CaptionVisible = false;
            this.dgdCmdRange.ColumnHashTable = null;
            this.dgdCmdRange.DataMember = "";
            this.dgdCmdRange.DefaultName = null;
            this.dgdCmdRange.DeleteCommand = null;
            this.dgdCmdRange.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdCmdRange.InsertCommand = null;
            this.dgdCmdRange.KeyColumnIndex = 0;
            this.dgdCmdRange.Location = new System.Drawing.Point(8, 104);
            this.dgdCmdRange.Name = "dgdCmdRange";
            this.dgdCmdRange.PrintTemplate = null;
            this.dgdCmdRange.SingleSelect = false;
            this.dgdCmdRange.Size = new System.Drawing.Size(336, 176);
            this.dgdCmdRange.SqlCommand = null;
            this.dgdCmdRange.TabIndex = 7;
            this.dgdCmdRange.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle10,
            this.dataGridTableStyle9,
            this.dataGridTableStyle8,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdCmdRange.UpdateCommand = null;
            this.dgdCmdRange.UseCheckBoxColumn = false;
            this.dgdCmdRange.VoidEdit = false;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdCmdRange;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            // 
            // lblCmdDescription
            // 
            this.lblCmdDescription.AutoSize = true;
            this.lblCmdDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmdDescription.Location = new System.Drawing.Point(8, 80);
            this.lblCmdDescription.Name = "lblCmdDescription";
            this.lblCmdDescription.Size = new System.Drawing.Size(128, 19);
            this.lblCmdDescription.TabIndex = 51;
            this.lblCmdDescription.Text = "Rangos Existentes";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(32, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 8);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            // 
            // lblBtnInitCmdRange
            // 
            this.lblBtnInitCmdRange.Cancel = false;
            this.lblBtnInitCmdRange.Control = null;
            this.lblBtnInitCmdRange.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnInitCmdRange.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnInitCmdRange.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnInitCmdRange.Location = new System.Drawing.Point(8, 288);
            this.lblBtnInitCmdRange.Name = "lblBtnInitCmdRange";
            this.lblBtnInitCmdRange.ParentForm = this;
            this.lblBtnInitCmdRange.Size = new System.Drawing.Size(128, 24);
            this.lblBtnInitCmdRange.TabIndex = 4;
            this.lblBtnInitCmdRange.Text = "Inicializar Rango";
            this.lblBtnInitCmdRange.Click += new System.EventHandler(this.lblBtnInitCmdRange_Click);
            this.lblBtnInitCmdRange.OpenToReturn += new System.EventHandler(this.lblBtnInitCmdRange_OpenToReturn);
            // 
            // POSDialogWaiterNewCmd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.ClientSize = new System.Drawing.Size(354, 320);
            this.ControlBox = false;
            this.Controls.Add(this.lblBtnInitCmdRange);
            this.Controls.Add(this.lblCmdDescription);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgdCmdRange);
            this.Controls.Add(this.btnNwCmdCancel);
            this.Controls.Add(this.btnNwCmdAcept);
            this.Controls.Add(this.mskTxtFinalCmd);
            this.Controls.Add(this.mskTxtInitCmd);
            this.Controls.Add(this.lblCommandFin);
            this.Controls.Add(this.lblCommandIni);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(360, 352);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 352);
            this.Name = "POSDialogWaiterNewCmd";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar Nueva Comanda";
            this.dgdCmdRange.EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer Code

		#region Initialization Method
        
        /// <summary>
        /// The order matters: session IDs are read first, then the parent's variables, and only
        /// then is the grid loaded.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            // Inicializar variables del formulario
            InitializeVariables();

            // Asignar valores a las variables recibidas 
            if (this.ParentForm.Variables != null && this.ParentForm.Variables.Count > 0)
            {
                // These values are read only when the parent form passed a non-empty variable set;
                // otherwise usrId and employeeId keep -1.
                usrId = Convert.ToInt32(this.ParentForm.Variables["usr_id"]);
                employeeId = Convert.ToInt32(this.ParentForm.Variables["employee_id"]);
                // The stored value is converted to an integer and then to a boolean, so 0 gives
                // false and 1 gives true; any conversion error falls back to true.
                try { callFromRestaurant = Convert.ToBoolean(Convert.ToInt32(this.ParentForm.Variables["callFromRestaurant"])); }
                catch (Exception err) { err.ToString(); callFromRestaurant = true; }
            }

            // Cargar rangos existentes
            LoadExistingCmdRange();
        }

        /// <summary>
        /// One try block covers all five reads, so a failure partway leaves the later fields at
        /// their defaults and shows a warning, while the form stays open.
        /// </summary>
        private void InitializeVariables()
        {
            try {
	            storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
	            posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
	            wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
	            // The store and POS names are looked up by appending the numeric ID to the SQL
	            // text; ToString on the scalar result throws into the catch if the call returns
	            // null.
	            storeName = this.DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
	            posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString(); 
            }
			catch (Exception err) 
			{ 
				err.ToString(); 
				MessageBox.Show( "No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.",
								"Aviso",
								System.Windows.Forms.MessageBoxButtons.OK, 
								System.Windows.Forms.MessageBoxIcon.Hand); 
			}
        }

		#endregion Initialization Method

		#region Class Procedures
        
        /// <summary>
        /// Returns true only when VerifyCommandRange succeeds and its result table has zero rows;
        /// any returned row, or a failed query, makes the range invalid.
        /// </summary>
        private bool ValidateCommandRange(string initRange, string finalRange)
        {
            objPOSCashier = new POSCashier();
            objPOSCashier.DataHelper = this.DataHelper;
            posParams = new Hashtable();
            posParams.Add("@init@", initRange, "True");
            posParams.Add("@final@", finalRange, "True");
            if (objPOSCashier.VerifyCommandRange(posParams) == true)
            {
                if (objPOSCashier.DataHelper.DataTable.Rows.Count > 0) return false;
                else return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns true only after a successful insert, and the accept handler disposes the form on
        /// true; an invalid range clears both fields and focuses the final field, while a failed
        /// insert leaves the text in place.
        /// </summary>
        private bool  InsertNewCommandRange()
        {
            if (ValidateCommandRange(mskTxtInitCmd.Text, mskTxtFinalCmd.Text) == true)
            {
                //Obtener llave prrimaria de la tabla de rangos de comandas
                int  NextNumber = SqlHelper.NextValue("sq_restaurant_cmd_range");
                 
                // Crear objetos para usarse
                objPOSCashier = new POSCashier();
                // A fresh POSCashier is created after validation so the insert does not run on the
                // validation query's DataHelper state.
                objPOSCashier.DataHelper = this.DataHelper;

                // Asignar parametros de consulta
                posParams = new Hashtable();
                // The range key comes from the sq_restaurant_cmd_range sequence before the insert
                // is attempted.
                posParams.Add("@command_range_id@", NextNumber.ToString(),"False");
                posParams.Add("@initial_range@", mskTxtInitCmd.Text,"True");
                posParams.Add("@end_range@", mskTxtFinalCmd.Text,"True");
                // New ranges are stored with status "A" and tied to usrId, which is -1 if the
                // parent passed no variables.
                posParams.Add("@usr_id@", usrId.ToString(),"False");
                posParams.Add("@status@", "A","True");
                posParams.Add("@pos_id@", posID.ToString(),"False");
                posParams.Add("@store_id@", storeID.ToString(),"False");

                //Insertar el rango de comandas del mesero
                if (objPOSCashier.InsertCommandRange(posParams)==false)
                {
                    MessageBox.Show( "No se pudo inserta el rango de comandas para el usuario.",
									 "Aviso",
									 System.Windows.Forms.MessageBoxButtons.OK, 
									 System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                else
                {
                    MessageBox.Show( "El nuevo rango ha sido agregado exitosamente al mesero.",
									 "Aviso",
									 System.Windows.Forms.MessageBoxButtons.OK, 
									 System.Windows.Forms.MessageBoxIcon.Asterisk);
                    mskTxtFinalCmd.Text = "";
                    mskTxtInitCmd.Text = "";
                    mskTxtInitCmd.Focus();
                    return true;
                }
            }
            else
            {
                MessageBox.Show( "El rango de comandas no es valido. \n Favor de seleccionar otro rango.",
								 "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Hand);
                mskTxtFinalCmd.Text = "";
                mskTxtInitCmd.Text = "";
                mskTxtFinalCmd.Focus();
                return false;
            }
        }

        /// <summary>
        /// Binds the table that SelectExistsCommandRange returns and uses its column hash for grid
        /// headers and widths; on failure it shows a notice and the grid stays unbound.
        /// </summary>
        private void LoadExistingCmdRange()
        {
            // Asignar parámetros a la consulta
            objPOSCashier = new POSCashier();
            // The literal "Serv. Domicilio" is passed as @text_value@ to the select exactly as
            // written.
            objPOSCashier.DataHelper = this.DataHelper;
            posParams = new Hashtable();
            posParams.Add("@text_value@", "Serv. Domicilio", "True");

            // Llamar metodo para cargar información en el data grid
            if (objPOSCashier.SelectExistsCommandRange(posParams) == true)
            {
                //Cargar informacion en el data grid y acomodar columnas
                dgdCmdRange.DataSource = objPOSCashier.DataHelper.DataTable;
                // SetColumnNames and SetColumnSizes run after this assignment, so the column hash
                // must be set before them.
                dgdCmdRange.ColumnHashTable = objPOSCashier.DataHelper.ColumnHashTable;
                dgdCmdRange.SetColumnNames();
                dgdCmdRange.SetColumnSizes();

                // Anular edicion y bloquear linea para insertar nuevo registro
                dgdCmdRange.VoidEdit=true;
                // AllowNewRow is true in the designer setup, so it is switched off here only after
                // a successful load.
                dgdCmdRange.AllowNewRow =false;
            }
            else
            {
                 MessageBox.Show( "No se pudo accesar la información de las comandas existentes.",
								  "Aviso",
								  System.Windows.Forms.MessageBoxButtons.OK, 
								  System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Se validan las siguientes condiciones:
        /// 1.- Que no haya mesas abiertas.
        /// 2.- Que no exista ningun empleado abierto en el TPV.
        /// </summary>
        private bool ValidationsForInitialiceCmd()
        {
            // llenar objetos para acceder a la base de datos y obtener el valor
            if(callFromRestaurant == true)
            {
		        // Returns true only if the first query's first cell is 0 and then the
		        // open-employee query's first cell is also 0. For example, an account count of 2
		        // skips the second query and returns false, as does any failed query.
		        objPOSCashier.DataHelper = this.DataHelper;
		        posParams = new Hashtable();
		        if (objPOSCashier.SelectOpenAccounts(posParams) == true)
		        {
		            // Validar que no existan cuentas abiertas en el sistema
		            if (Convert.ToInt32(objPOSCashier.DataHelper.DataTable.Rows[0][0]) == 0)
		            {
		                // Validar que no existan empleados con corte abierto
		                posParams = new Hashtable();
		                // The key here has no @ delimiters, unlike the keys in the other
		                // procedures, and is passed to SelectOpenEmployee unchanged.
		                posParams.Add("closed_employee","0","False");
		                if(objPOSCashier.SelectOpenEmployee(posParams) == true)
		                {
		                  if(Convert.ToInt32(objPOSCashier.DataHelper.DataTable.Rows[0][0]) == 0) return true;
		                }
		            }
		         }
            }
            return false;
        }

        /// <summary>
        /// Three steps run in order, and each runs only if the previous one returned true:
        /// InsertInitializeCommand for this POS and store, then DeleteCommands, then
        /// DeleteCommandRange. The first failure returns false without undoing the earlier steps.
        /// </summary>
        private bool InitialiceCmdRange()
        {
            objPOSCashier = new POSCashier();
            objPOSCashier.DataHelper = this.DataHelper;
            posParams = new Hashtable();
            posParams.Add("@pos_id@", posID.ToString(),"False");
            posParams.Add("@store_id@", storeID.ToString(),"False");
            if (objPOSCashier.InsertInitializeCommand(posParams) == true)
            {
                if (objPOSCashier.DeleteCommands() == true)
                {
                    if(objPOSCashier.DeleteCommandRange() == true) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same failure message appears whether the preconditions refuse the reset or the reset
        /// itself fails, so the user cannot tell the two apart.
        /// </summary>
        private void InitCommands()
        {
            if(ValidationsForInitialiceCmd() == true)
            {
	            // Mandar llamar el proceso para inicializar las comandas pasandole param
	            if(InitialiceCmdRange() == true)
	            {
	                MessageBox.Show( "La inicialización de comandas se realizó correctamente.",
											      "Aviso",
											      System.Windows.Forms.MessageBoxButtons.OK, 
											      System.Windows.Forms.MessageBoxIcon.Asterisk);
	            }
	            else
	            {
	                MessageBox.Show( "No se pudo realizar la inicialización de comandas.",
											      "Aviso",
											      System.Windows.Forms.MessageBoxButtons.OK, 
											      System.Windows.Forms.MessageBoxIcon.Hand);
	            }
            }
            else
            {
                MessageBox.Show( "No se pudo realizar la inicialización de comandas.",
											      "Aviso",
											      System.Windows.Forms.MessageBoxButtons.OK, 
											      System.Windows.Forms.MessageBoxIcon.Hand);
			}
        }
		#endregion Class Procedures

		#region Event Handling Methods
        
        /// <summary>
        /// Cancelling disposes the form directly and does not set a DialogResult.
        /// </summary>
        private void btnNwCmdCancel_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The checks run in order and only the first failure is reported, with its field cleared
        /// and focused. For example, initial 100 and final 50 pass the first three checks but fail
        /// the final check because 50 &lt; 100. initCmd is always assigned by the TryParse in the
        /// third check before the fourth check reads it.
        /// </summary>
        private void btnNwCmdAcept_Click(object sender, System.EventArgs e)
        {
            int initCmd, finalCmd;
            if(mskTxtInitCmd.Text=="")
            {
                MessageBox.Show( "Favor de seleccionar un valor inicial valido para el nuevo rango.",
								 "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Asterisk);
                mskTxtInitCmd.Focus();
                mskTxtInitCmd.Text="";
            }
            else if (mskTxtFinalCmd.Text == "")
            {
                MessageBox.Show( "Favor de seleccionar un valor final valido para el nuevo rango.",
								 "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Asterisk);
                mskTxtFinalCmd.Focus();
                mskTxtFinalCmd.Text="";
            }
            else if (!int.TryParse(mskTxtInitCmd.Text, out initCmd) || initCmd <= 0 || initCmd > 99999)
            {
                MessageBox.Show( "Favor de seleccionar un valor inicial valido para el nuevo rango (1 a 99999).",
								 "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Asterisk);
                mskTxtInitCmd.Focus();
                mskTxtInitCmd.Text="";
            }
            else if (!int.TryParse(mskTxtFinalCmd.Text, out finalCmd) || finalCmd <= 0 || finalCmd > 99999 || finalCmd < initCmd)
            {
                MessageBox.Show( "Favor de seleccionar un valor final valido para el rango (1 a 99999).",
								 "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Asterisk);
                mskTxtFinalCmd.Focus();
                mskTxtFinalCmd.Text="";
            }
            else
            {
                // Mandar llamar metodo para validar y guardar en bd rango ingresado
                if(InsertNewCommandRange())
				{
                    // The form closes only after a successful insert; on any failure, focus
                    // returns to the initial field.
                    this.Dispose();
				}
                else mskTxtInitCmd.Focus();
            }
        }

        /// <summary>
        /// Replaces this form's Variables with a table holding Result = Cancel, which
        /// lblBtnInitCmdRange_OpenToReturn reads; unless that entry becomes OK, initialization does
        /// not run.
        /// </summary>
        private void lblBtnInitCmdRange_Click(object sender, System.EventArgs e)
        {
            try 
            {
                this.Variables = new System.Collections.Hashtable();
                this.Variables.Add("Result", DialogResult.Cancel);
            }
            catch {
                MessageBox.Show( "No se pudo realizar la inicialización de comandas.",
							     "Aviso",
								 System.Windows.Forms.MessageBoxButtons.OK, 
								 System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void lblBtnInitCmdRange_OpenToReturn(object sender, System.EventArgs e)
        { 
            // Only an OK result runs InitCommands; afterwards the button's Cancel flag is set and
            // the form is disposed, whether or not the reset succeeded.
            if ((DialogResult)   Variables["Result"] == DialogResult.OK)
            {
                InitCommands();

                // Habilitar cancelacion del objeto
                lblBtnInitCmdRange.Cancel = true;

                // Cerrar formulario de entrada
                this.Dispose();
            }
                
        }
		#endregion Event Handling Methods
	}
}
