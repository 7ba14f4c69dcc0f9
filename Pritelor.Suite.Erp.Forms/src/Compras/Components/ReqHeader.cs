/*
 * Drives the header panel of a purchase requisition: code, requisition and required dates,
 * destination warehouse and status. A host sets allowedWrhs and BPartner_ID and calls InitCombos
 * to fill the warehouse list. It then calls EnableNewControls and SetNewID for a new header, or
 * LoadReqHeader for an existing one, before SaveReqHeader. Save and load share the reqs parameter
 * table and hand the current DataHelper to a RequisitionOperation that does the database work. The
 * status value, applied through Req_Status_ID, decides which inputs are editable, and load and
 * save report failures with a warning box and a false result instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
	public class ReqHeader : System.Windows.Forms.UserControl
    {
        #region Controles Visuales

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReqCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSeason;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProject;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDestination;
        private System.Windows.Forms.Label lblNPGeneralData;
        private System.Windows.Forms.GroupBox separatorNP;
        private System.Windows.Forms.DateTimePicker dtpRequiredDate;
        private System.Windows.Forms.DateTimePicker dtpRequisitionDate;
        
        private System.ComponentModel.Container components = null;
        private DataTable dtReqHeader;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtStatus;
        /// <summary>
        /// Written as both created_by and updated_by on save, so it must be set through BPartner_ID
        /// before SaveReqHeader.
        /// </summary>
        private string bpartener_id;
        /// <summary>
        /// 1 means editing, 2 in process, any other value closed; see Req_Status_ID for how each
        /// locks the inputs.
        /// </summary>
        private int req_status_id;
        private int req_id;
        /// <summary>
        /// Set by SaveReqHeader only when inserting a new header; readable through LocalCode.
        /// </summary>
        private string local_code;

        #endregion

        #region Llaves y Vaiables de Control

        private Pritelor.Api.Database.SqlHelper sqlHelper;
        private Pritelor.Api.Database.DataHelper dataHelper;
        private Pritelor.Suite.Core.Operations.RequisitionOperation reqsOperation;
        /// <summary>
        /// Parameter table reused by save and load; each call clears it first so keys from an
        /// earlier call cannot carry over.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable reqs;
        private System.Windows.Forms.Label lblHeaderSeason;
        private System.Windows.Forms.Label lblHeaderProject;
        private System.Windows.Forms.Label lblHeaderWarehouse;
        private System.Windows.Forms.Label lblHeaderRequiredDate;
        private System.Windows.Forms.Label lblHeaderReqDate;
        private System.Windows.Forms.Label lblHeaderCode;
        private System.Windows.Forms.Label lblHeaderStatus;
        /// <summary>
        /// Comma-separated warehouse ids from allowedWrhs; InitCombos reduces them to integers
        /// before putting them in the query.
        /// </summary>
        private string allowedWarehouses;

        #endregion

        /// <summary>
        /// Creates its own helpers; the SqlHelper and DataHelper properties let a host replace
        /// them, and save and load always pass whichever DataHelper is current to the operation
        /// object.
        /// </summary>
        public ReqHeader()
		{
			InitializeComponent();
			sqlHelper = new SqlHelper();
            dataHelper = new DataHelper();
            reqsOperation = new RequisitionOperation();
			reqs = new Hashtable();
            dtReqHeader = new DataTable();
		}

        protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

	
		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Code and status boxes are read-only and the season and project combos start disabled;
		/// both date pickers use dd/MMM/yyyy, the same pattern LoadReqHeader writes into their
		/// Text.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReqHeader));
            this.lblHeaderSeason = new System.Windows.Forms.Label();
            this.lblHeaderProject = new System.Windows.Forms.Label();
            this.lblHeaderWarehouse = new System.Windows.Forms.Label();
            this.dtpRequiredDate = new System.Windows.Forms.DateTimePicker();
            this.dtpRequisitionDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtReqCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSeason = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbProject = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDestination = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblHeaderRequiredDate = new System.Windows.Forms.Label();
            this.lblHeaderReqDate = new System.Windows.Forms.Label();
            this.lblHeaderCode = new System.Windows.Forms.Label();
            this.lblNPGeneralData = new System.Windows.Forms.Label();
            this.separatorNP = new System.Windows.Forms.GroupBox();
            this.lblHeaderStatus = new System.Windows.Forms.Label();
            this.mskTxtStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblHeaderSeason
            // 
            this.lblHeaderSeason.AutoSize = true;
            this.lblHeaderSeason.Location = new System.Drawing.Point(264, 55);
            this.lblHeaderSeason.Name = "lblHeaderSeason";
            this.lblHeaderSeason.Size = new System.Drawing.Size(64, 13);
            this.lblHeaderSeason.TabIndex = 200;
            this.lblHeaderSeason.Tag = "Llave";
            this.lblHeaderSeason.Text = "Temporada:";
            // 
            // lblHeaderProject
            // 
            this.lblHeaderProject.AutoSize = true;
            this.lblHeaderProject.Location = new System.Drawing.Point(264, 31);
            this.lblHeaderProject.Name = "lblHeaderProject";
            this.lblHeaderProject.Size = new System.Drawing.Size(52, 13);
            this.lblHeaderProject.TabIndex = 198;
            this.lblHeaderProject.Tag = "Llave";
            this.lblHeaderProject.Text = "Proyecto:";
            // 
            // lblHeaderWarehouse
            // 
            this.lblHeaderWarehouse.AutoSize = true;
            this.lblHeaderWarehouse.Location = new System.Drawing.Point(12, 55);
            this.lblHeaderWarehouse.Name = "lblHeaderWarehouse";
            this.lblHeaderWarehouse.Size = new System.Drawing.Size(90, 13);
            this.lblHeaderWarehouse.TabIndex = 196;
            this.lblHeaderWarehouse.Tag = "Datos Generales";
            this.lblHeaderWarehouse.Text = "Almacén Destino:";
            // 
            // dtpRequiredDate
            // 
            this.dtpRequiredDate.Checked = false;
            this.dtpRequiredDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRequiredDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequiredDate.Location = new System.Drawing.Point(612, 52);
            this.dtpRequiredDate.Name = "dtpRequiredDate";
            this.dtpRequiredDate.Size = new System.Drawing.Size(140, 20);
            this.dtpRequiredDate.TabIndex = 194;
            // 
            // dtpRequisitionDate
            // 
            this.dtpRequisitionDate.Checked = false;
            this.dtpRequisitionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRequisitionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequisitionDate.Location = new System.Drawing.Point(612, 26);
            this.dtpRequisitionDate.Name = "dtpRequisitionDate";
            this.dtpRequisitionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpRequisitionDate.TabIndex = 193;
            // 
            // mskTxtReqCode
            // 
            this.mskTxtReqCode.AllowBlank = true;
            this.mskTxtReqCode.AllowQuotes = false;
            this.mskTxtReqCode.ExpErrorMessage = "";
            this.mskTxtReqCode.Expression = "";
            this.mskTxtReqCode.ForceValidation = false;
            this.mskTxtReqCode.Location = new System.Drawing.Point(112, 31);
            this.mskTxtReqCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtReqCode.Max = 1.7976931348623157E+308;
            this.mskTxtReqCode.Min = 0;
            this.mskTxtReqCode.Name = "mskTxtReqCode";
            this.mskTxtReqCode.RangeValidator = false;
            this.mskTxtReqCode.ReadOnly = true;
            this.mskTxtReqCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtReqCode.TabIndex = 190;
            // 
            // cmbSeason
            // 
            this.cmbSeason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSeason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeason.Enabled = false;
            this.cmbSeason.Location = new System.Drawing.Point(364, 53);
            this.cmbSeason.Name = "cmbSeason";
            this.cmbSeason.Size = new System.Drawing.Size(140, 21);
            this.cmbSeason.TabIndex = 199;
            // 
            // cmbProject
            // 
            this.cmbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProject.Enabled = false;
            this.cmbProject.Location = new System.Drawing.Point(364, 29);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(140, 21);
            this.cmbProject.TabIndex = 197;
            // 
            // cmbDestination
            // 
            this.cmbDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestination.DropDownWidth = 240;
            this.cmbDestination.Location = new System.Drawing.Point(112, 53);
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Size = new System.Drawing.Size(140, 21);
            this.cmbDestination.TabIndex = 195;
            this.cmbDestination.SelectedIndexChanged += new System.EventHandler(this.cmbDestination_SelectedIndexChanged);
            // 
            // lblHeaderRequiredDate
            // 
            this.lblHeaderRequiredDate.Location = new System.Drawing.Point(516, 55);
            this.lblHeaderRequiredDate.Name = "lblHeaderRequiredDate";
            this.lblHeaderRequiredDate.Size = new System.Drawing.Size(112, 16);
            this.lblHeaderRequiredDate.TabIndex = 192;
            this.lblHeaderRequiredDate.Text = "Fecha Requerida:";
            // 
            // lblHeaderReqDate
            // 
            this.lblHeaderReqDate.Location = new System.Drawing.Point(516, 30);
            this.lblHeaderReqDate.Name = "lblHeaderReqDate";
            this.lblHeaderReqDate.Size = new System.Drawing.Size(112, 16);
            this.lblHeaderReqDate.TabIndex = 191;
            this.lblHeaderReqDate.Text = "Fecha Requisición:";
            // 
            // lblHeaderCode
            // 
            this.lblHeaderCode.Location = new System.Drawing.Point(12, 31);
            this.lblHeaderCode.Name = "lblHeaderCode";
            this.lblHeaderCode.Size = new System.Drawing.Size(48, 16);
            this.lblHeaderCode.TabIndex = 188;
            this.lblHeaderCode.Text = "Código:";
            // 
            // lblNPGeneralData
            // 
            this.lblNPGeneralData.AutoSize = true;
            this.lblNPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblNPGeneralData.Name = "lblNPGeneralData";
            this.lblNPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblNPGeneralData.TabIndex = 185;
            this.lblNPGeneralData.Tag = "Datos Generales";
            this.lblNPGeneralData.Text = "Datos Generales";
            // 
            // separatorNP
            // 
            this.separatorNP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNP.Location = new System.Drawing.Point(26, 12);
            this.separatorNP.Name = "separatorNP";
            this.separatorNP.Size = new System.Drawing.Size(724, 4);
            this.separatorNP.TabIndex = 186;
            this.separatorNP.TabStop = false;
            // 
            // lblHeaderStatus
            // 
            this.lblHeaderStatus.Location = new System.Drawing.Point(12, 79);
            this.lblHeaderStatus.Name = "lblHeaderStatus";
            this.lblHeaderStatus.Size = new System.Drawing.Size(64, 16);
            this.lblHeaderStatus.TabIndex = 201;
            this.lblHeaderStatus.Text = "Estatus:";
            // 
            // mskTxtStatus
            // 
            this.mskTxtStatus.AllowBlank = true;
            this.mskTxtStatus.AllowQuotes = false;
            this.mskTxtStatus.ExpErrorMessage = "";
            this.mskTxtStatus.Expression = "";
            this.mskTxtStatus.ForceValidation = false;
            this.mskTxtStatus.Location = new System.Drawing.Point(112, 77);
            this.mskTxtStatus.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtStatus.Max = 1.7976931348623157E+308;
            this.mskTxtStatus.Min = 0;
            this.mskTxtStatus.Name = "mskTxtStatus";
            this.mskTxtStatus.RangeValidator = false;
            this.mskTxtStatus.ReadOnly = true;
            this.mskTxtStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtStatus.TabIndex = 202;
            // 
            // ReqHeader
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.mskTxtStatus);
            this.Controls.Add(this.lblHeaderStatus);
            this.Controls.Add(this.lblHeaderSeason);
            this.Controls.Add(this.lblHeaderProject);
            this.Controls.Add(this.lblHeaderWarehouse);
            this.Controls.Add(this.dtpRequiredDate);
            this.Controls.Add(this.dtpRequisitionDate);
            this.Controls.Add(this.mskTxtReqCode);
            this.Controls.Add(this.cmbSeason);
            this.Controls.Add(this.cmbProject);
            this.Controls.Add(this.cmbDestination);
            this.Controls.Add(this.lblHeaderRequiredDate);
            this.Controls.Add(this.lblHeaderReqDate);
            this.Controls.Add(this.lblHeaderCode);
            this.Controls.Add(this.lblNPGeneralData);
            this.Controls.Add(this.separatorNP);
            this.Name = "ReqHeader";
            this.Size = new System.Drawing.Size(754, 102);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Request Methods

        public bool SaveReqHeader(bool is_new, int terminalID)
        {
            try
            {
                reqs.Clear();
                // Code, both dates and the local code are added with the flag "True"; the ids,
                // partner and status are added with "False".
                reqs.Add("@requisition_id@", req_id, "False");
                reqs.Add("@code@", mskTxtReqCode.Text, "True");
                // Dates are sent as yyyy/MM/dd text.
                reqs.Add("@requisition_date@", dtpRequisitionDate.Value.ToString("yyyy/MM/dd"), "True");
                reqs.Add("@required_date@", dtpRequiredDate.Value.ToString("yyyy/MM/dd"), "True");
                reqs.Add("@created_by@", bpartener_id, "False");
                reqs.Add("@updated_by@", bpartener_id, "False");
                // With no warehouse selected, SelectedValue is null and ToString throws, so the
                // save ends in the warning box below.
                reqs.Add("@wrhs_id@", cmbDestination.SelectedValue.ToString(), "False");
                reqs.Add("@status@", req_status_id, "False");

                // Assigned on every call so the operation uses the DataHelper held now, even if a
                // host has replaced it.
                reqsOperation.DataHelper = dataHelper;

                if (is_new == true)
                {
                    reqs.Add("@local_id@", req_id, "False");
                    // Drops the first three characters of the code and prefixes the terminal: code
                    // "RQ-ALMdddddd-42" with terminal 5 gives "RQ-5-ALMdddddd-42". A code shorter
                    // than three characters makes Substring throw, which ends in the warning box.
                    local_code = ("RQ-" + terminalID.ToString() + "-" + mskTxtReqCode.Text.Substring(3));
                    reqs.Add("@local_code@", "RQ-" + terminalID.ToString() + "-" + mskTxtReqCode.Text.Substring(3), "True");
                    if (reqsOperation.InsertRequisitions(reqs) == true)
                    {
                        return true;
                    }
                    else
                    {
                        // Thrown only to reach the catch below, which shows the generic warning
                        // and returns false.
                        throw (new Exception("ERROR DE ENCABEZADO DATAHELPER EXCEPTION: " + dataHelper.exception.ToString()));
                    }
                }
                else //modificar
                {
                    // Updates send the local code rebuilt from the current code and terminal but
                    // leave the local_code field as it was.
                    reqs.Add("@local_code@", "RQ-" + terminalID.ToString() + "-" + mskTxtReqCode.Text.Substring(3), "True");
                    if (reqsOperation.UpdateRequisition(reqs) == true)
                    {
                        return true;
                    }
                    else
                    {
                        throw (new Exception("ERROR DE ENCABEZADO DATAHELPER EXCEPTION: " + dataHelper.exception.ToString()));
                    }
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                MessageBox.Show("Se genero un error al intentar guardar\nel encabezado de la requisición.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

        }

        /// <summary>
        /// Looks the header up by local code alone and fills the controls from the first matching
        /// row.
        /// </summary>
        public bool LoadReqHeader(int reqID, string local_code)
        {
            try
            {
                reqs.Clear();
                reqs.Add("@local_code@", local_code, "True");
                reqsOperation.DataHelper = dataHelper;

                if (reqsOperation.SearchRequisitions(reqs))
                {
                    // A successful search that returns no row throws and ends in the warning box.
                    if (dataHelper.Next() == true)
                    {
                        req_id = Convert.ToInt32(dataHelper.FieldValue("requisition_id"));
                        mskTxtReqCode.Text = dataHelper.FieldValue("code").ToString();
                        cmbDestination.SelectedValue = dataHelper.FieldValue("wrhs_id").ToString();
                        // Dates are parsed from the row and written back as dd/MMM/yyyy text,
                        // matching the pickers' custom format.
                        dtpRequiredDate.Text = Convert.ToDateTime(dataHelper.FieldValue("required_date")).ToString("dd/MMM/yyyy");
                        dtpRequisitionDate.Text = Convert.ToDateTime(dataHelper.FieldValue("requisition_date")).ToString("dd/MMM/yyyy");
                        // Set through the property so the status text and the editable inputs
                        // follow the loaded status.
                        this.Req_Status_ID = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                        return true;
                    }
                    else
                    {
                        throw (new Exception("Error de encabezado"));
                    }
                }
                else
                {
                    MessageBox.Show("Se genero un error al intentar cargar el\nencabezado de la requisición", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                MessageBox.Show("Se genero un error al intentar cargar el\nencabezado de la requisición", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

        }

        public void SetNewID()
        {
            // Takes the next value of the sq_requisitions sequence as the id. The code is first
            // built as "RQ-" plus six date digits, a dash and the id, then rebuilt with the
            // warehouse code inserted.
            req_id = this.sqlHelper.NextValue("sq_requisitions");
            this.mskTxtReqCode.Text = "RQ-" + DateTime.Now.ToString("yyMMdd") + "-" + req_id;
            // For "RQ-dddddd-42" the last dash is at index 9, so the six date digits start at 3,
            // the id starts at 10 and the length is 12.
            int ini_folio = (this.mskTxtReqCode.Text.LastIndexOf("-") - 6);
            int len_folio = (this.mskTxtReqCode.Text.LastIndexOf("-") + 1);
            int len_mskTxtReqCode = this.mskTxtReqCode.Text.Length;
            DataRow drWrhs = this.cmbDestination.GetSelectedDataRow();
            // With warehouse code "ALM" the result is "RQ-ALMdddddd-42"; the code column of the
            // selected destination row is read, so a warehouse must be selected before this call.
            this.mskTxtReqCode.Text = "RQ-" + drWrhs["code"].ToString() + this.mskTxtReqCode.Text.Substring(ini_folio, 6) + "-" + this.mskTxtReqCode.Text.Substring(len_folio, (len_mskTxtReqCode - len_folio));
        }

        #endregion

        #region Methods And Functions

        /// <summary>
        /// Gives the same visible result as setting Req_Status_ID to 1, but assigns the field
        /// directly.
        /// </summary>
        public void EnableNewControls()
        {
            mskTxtStatus.Text = "Edición";
            req_status_id = 1;

            dtpRequisitionDate.Enabled = true;
            dtpRequiredDate.Enabled = true;
            cmbDestination.Enabled = true;
        }

        /// <summary>
        /// Fills the destination list with non-deleted warehouses whose ids appear in allowedWrhs,
        /// ordered by name; the query also selects code, which SetNewID reads from the selected
        /// row. Any exception is swallowed, so a failed load shows no message.
        /// </summary>
        public void InitCombos()
		{
			try
			{
                //carga Almacenes
                sqlHelper.ComboBoxDataRow(cmbDestination, "SELECT wrhs_id, code, name FROM warehouses WHERE deleted <> '1' and wrhs_id in (" + SafeWarehouseList(allowedWarehouses) + ") ORDER BY name", "wrhs_id", "name", "-1");
            }
			catch(Exception exc)
			{
                exc.ToString();
			}
		}

        /// <summary>
        /// Splits on commas, trims spaces and single quotes and keeps only items that parse as
        /// integers, written back in integer form: " '3', 7 ,x,'12'" becomes "3,7,12".
        /// </summary>
        private static string SafeWarehouseList(string warehouses)
        {
            // A null list yields an empty string, so the query's id list is empty.
            if (warehouses == null)
            {
                return "";
            }
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            foreach (string item in warehouses.Split(','))
            {
                int id;
                if (int.TryParse(item.Trim().Trim('\''), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids.ToArray());
        }

        private void cmbDestination_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cmbDestination.SelectedIndex > 0)
                {
                }
                else
                {
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 picks the first list item and throws if the list is empty, so
        /// InitCombos must have filled it. Status, id and local code are not reset here.
        /// </summary>
        public void ClearAllFields()
        {
            mskTxtReqCode.Text = "";
            cmbDestination.SelectedIndex = 0;

            dtpRequiredDate.Value = DateTime.Now;
            dtpRequisitionDate.Value = DateTime.Now;
        }

        #endregion

        #region Properties

        public string LocalCode
        {
            get { return local_code; }
            set { local_code = value; }
        }

        public SqlHelper SqlHelper
        {
            get { return sqlHelper; }
            set { sqlHelper = value; }
        }

        public string allowedWrhs
        {
            get { return allowedWarehouses; }
            set { allowedWarehouses = value; }
        }

        public DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbDestination
        {
            get { return cmbDestination; }
            set { cmbDestination = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbProject
        {
            get { return cmbProject; }
            set { cmbProject = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbSeasson
        {
            get { return cmbSeason; }
            set { cmbSeason = value; }
        }

        public int requisition_id
        {
            get { return req_id; }
            set { req_id = value; }
        }

        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtReqCode
        {
            get { return mskTxtReqCode; }
            set { mskTxtReqCode = value; }
        }

        public DateTimePicker DtpRequisitionDate
        {
            get { return dtpRequisitionDate; }
            set { dtpRequisitionDate = value; }
        }

        public DateTimePicker DtpRequiredDate
        {
            get { return dtpRequiredDate; }
            set { dtpRequiredDate = value; }
        }

        public String BPartner_ID
        {
            get { return bpartener_id; }
            set { bpartener_id = value; }
        }

        public int Req_Status_ID
        {
            get { return req_status_id; }
            set
            {
                // 1 shows "Edición" and unlocks warehouse and dates; 2 shows "En Proceso" and
                // locks them.
                req_status_id = value;
                if (req_status_id == 1)
                {
                    mskTxtStatus.Text = "Edición";
                    cmbDestination.Enabled = true;
                    dtpRequiredDate.Enabled = true;
                    dtpRequisitionDate.Enabled = true;
                }
                else if (req_status_id == 2)
                {
                    mskTxtStatus.Text = "En Proceso";
                    cmbDestination.Enabled = false;
                    dtpRequiredDate.Enabled = false;
                    dtpRequisitionDate.Enabled = false;
                }
                else
                {
                    // Any value other than 1 or 2, including 0, is shown as closed with the inputs
                    // locked.
                    mskTxtStatus.Text = "Cerrada";
                    cmbDestination.Enabled = false;
                    dtpRequiredDate.Enabled = false;
                    dtpRequisitionDate.Enabled = false;
                }
            }
        }

		#endregion
	}
}
