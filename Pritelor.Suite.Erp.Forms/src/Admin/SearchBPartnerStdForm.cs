/*
 * Provides a search window where the user filters business partners by id, code, name,
 * description, active status and profile, then picks one to hand back to the calling form. Search
 * and refresh gather the filter controls into a keyed Hashtable and pass it to
 * BPartnerOperation.SearchBPartnerGeneral through the form's shared DataHelper. The resulting
 * table is bound to the read-only grid. SetDataGridTableStyle must run after every binding,
 * because it reworks the column styles the grid built for that table. Apply stores the chosen row
 * and its id in the parent form's Variables and then disposes the form.
 */
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Admin
{
    /// <summary>
    /// Summary description for SearchBPartnerStdForm.
    /// </summary>
    public class SearchBPartnerStdForm : Suite.Forms.TemplateForm
    {
        protected RadioButton rdbStatusActivated;
        private Label label93;
        protected RadioButton rdbStatus;
        protected RadioButton rdbNotAvtivated;
        private GroupBox groupBox15;
        private CheckBox chkBFEmployee;
        private CheckBox chkBFCustomer;
        private CheckBox chkBFUser;
        private CheckBox chkBFSupplier;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
        private Label lblBFCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFDescription;
        private Label lblBFDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFName;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFBPartnerID;
        private Label lblBFBPartnerID;
        private Label lblBFName;
        private Label lblBFGeneralData;
        private GroupBox separatorBF;
        private GroupBox groupBox2;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One operation object is kept for the form's lifetime; before each search it is given the
        /// form's DataHelper, which is where it leaves the result table or the exception.
        /// </summary>
        private Core.Operations.BPartnerOperation bpartnerOperation = new Core.Operations.BPartnerOperation();

        public SearchBPartnerStdForm()
        {
            InitializeComponent();
        }
        #region Miembros de TemplateForm
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer;
            // the base class then releases its own resources in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the filter controls to the inherited panelFilterGeneral and hides the add, edit,
        /// delete, detail and cancel buttons. The id box uses the Decimal mask while the other text
        /// boxes use none. "Activo/Inactivo" starts checked, so a first search does not filter on
        /// status.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdbStatusActivated = new System.Windows.Forms.RadioButton();
            this.label93 = new System.Windows.Forms.Label();
            this.rdbStatus = new System.Windows.Forms.RadioButton();
            this.rdbNotAvtivated = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkBFEmployee = new System.Windows.Forms.CheckBox();
            this.chkBFCustomer = new System.Windows.Forms.CheckBox();
            this.chkBFUser = new System.Windows.Forms.CheckBox();
            this.chkBFSupplier = new System.Windows.Forms.CheckBox();
            this.mskTxtBFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFCode = new System.Windows.Forms.Label();
            this.mskTxtBFDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFDescription = new System.Windows.Forms.Label();
            this.mskTxtBFName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtBFBPartnerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFBPartnerID = new System.Windows.Forms.Label();
            this.lblBFName = new System.Windows.Forms.Label();
            this.lblBFGeneralData = new System.Windows.Forms.Label();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Size = new System.Drawing.Size(776, 158);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 132);
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            this.tabPageFilterGeneral.UseVisualStyleBackColor = true;
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.rdbStatusActivated);
            this.panelFilterGeneral.Controls.Add(this.label93);
            this.panelFilterGeneral.Controls.Add(this.rdbStatus);
            this.panelFilterGeneral.Controls.Add(this.rdbNotAvtivated);
            this.panelFilterGeneral.Controls.Add(this.groupBox15);
            this.panelFilterGeneral.Controls.Add(this.mskTxtBFCode);
            this.panelFilterGeneral.Controls.Add(this.lblBFCode);
            this.panelFilterGeneral.Controls.Add(this.mskTxtBFDescription);
            this.panelFilterGeneral.Controls.Add(this.lblBFDescription);
            this.panelFilterGeneral.Controls.Add(this.mskTxtBFName);
            this.panelFilterGeneral.Controls.Add(this.mskTxtBFBPartnerID);
            this.panelFilterGeneral.Controls.Add(this.lblBFBPartnerID);
            this.panelFilterGeneral.Controls.Add(this.lblBFName);
            this.panelFilterGeneral.Controls.Add(this.lblBFGeneralData);
            this.panelFilterGeneral.Controls.Add(this.separatorBF);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 123);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 376);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.Text = "Búsqueda";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(792, 123);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 344);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.SingleSelect = true;
            this.dataGridResult.Size = new System.Drawing.Size(776, 320);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(704, 8);
            this.buttonApply.Text = "Aplicar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            // 
            // rdbStatusActivated
            // 
            this.rdbStatusActivated.Location = new System.Drawing.Point(582, 49);
            this.rdbStatusActivated.Name = "rdbStatusActivated";
            this.rdbStatusActivated.Size = new System.Drawing.Size(57, 24);
            this.rdbStatusActivated.TabIndex = 147;
            this.rdbStatusActivated.Text = "Activo";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(516, 31);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(145, 13);
            this.label93.TabIndex = 149;
            this.label93.Text = "Estado del Socio de Negocio";
            // 
            // rdbStatus
            // 
            this.rdbStatus.AutoSize = true;
            this.rdbStatus.Checked = true;
            this.rdbStatus.Location = new System.Drawing.Point(582, 97);
            this.rdbStatus.Name = "rdbStatus";
            this.rdbStatus.Size = new System.Drawing.Size(98, 17);
            this.rdbStatus.TabIndex = 146;
            this.rdbStatus.TabStop = true;
            this.rdbStatus.Text = "Activo/Inactivo";
            // 
            // rdbNotAvtivated
            // 
            this.rdbNotAvtivated.Location = new System.Drawing.Point(582, 73);
            this.rdbNotAvtivated.Name = "rdbNotAvtivated";
            this.rdbNotAvtivated.Size = new System.Drawing.Size(65, 23);
            this.rdbNotAvtivated.TabIndex = 148;
            this.rdbNotAvtivated.Text = "Inactivo";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkBFEmployee);
            this.groupBox15.Controls.Add(this.chkBFCustomer);
            this.groupBox15.Controls.Add(this.chkBFUser);
            this.groupBox15.Controls.Add(this.chkBFSupplier);
            this.groupBox15.Location = new System.Drawing.Point(296, 24);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(208, 96);
            this.groupBox15.TabIndex = 145;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Perfiles";
            // 
            // chkBFEmployee
            // 
            this.chkBFEmployee.Location = new System.Drawing.Point(112, 48);
            this.chkBFEmployee.Name = "chkBFEmployee";
            this.chkBFEmployee.Size = new System.Drawing.Size(80, 24);
            this.chkBFEmployee.TabIndex = 140;
            this.chkBFEmployee.Text = "Empleado";
            // 
            // chkBFCustomer
            // 
            this.chkBFCustomer.Location = new System.Drawing.Point(112, 24);
            this.chkBFCustomer.Name = "chkBFCustomer";
            this.chkBFCustomer.Size = new System.Drawing.Size(80, 24);
            this.chkBFCustomer.TabIndex = 112;
            this.chkBFCustomer.Text = "Cliente";
            // 
            // chkBFUser
            // 
            this.chkBFUser.Location = new System.Drawing.Point(16, 48);
            this.chkBFUser.Name = "chkBFUser";
            this.chkBFUser.Size = new System.Drawing.Size(80, 24);
            this.chkBFUser.TabIndex = 111;
            this.chkBFUser.Text = "Usuario";
            // 
            // chkBFSupplier
            // 
            this.chkBFSupplier.Location = new System.Drawing.Point(16, 24);
            this.chkBFSupplier.Name = "chkBFSupplier";
            this.chkBFSupplier.Size = new System.Drawing.Size(80, 24);
            this.chkBFSupplier.TabIndex = 110;
            this.chkBFSupplier.Text = "Proveedor";
            // 
            // mskTxtBFCode
            // 
            this.mskTxtBFCode.AllowBlank = true;
            this.mskTxtBFCode.AllowQuotes = false;
            this.mskTxtBFCode.ExpErrorMessage = "";
            this.mskTxtBFCode.Expression = "";
            this.mskTxtBFCode.ForceValidation = false;
            this.mskTxtBFCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtBFCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFCode.Max = 1.7976931348623157E+308;
            this.mskTxtBFCode.Min = 0;
            this.mskTxtBFCode.Name = "mskTxtBFCode";
            this.mskTxtBFCode.RangeValidator = false;
            this.mskTxtBFCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFCode.TabIndex = 143;
            // 
            // lblBFCode
            // 
            this.lblBFCode.AutoSize = true;
            this.lblBFCode.Location = new System.Drawing.Point(12, 79);
            this.lblBFCode.Name = "lblBFCode";
            this.lblBFCode.Size = new System.Drawing.Size(43, 13);
            this.lblBFCode.TabIndex = 144;
            this.lblBFCode.Tag = "Datos Generales";
            this.lblBFCode.Text = "Código:";
            // 
            // mskTxtBFDescription
            // 
            this.mskTxtBFDescription.AllowBlank = true;
            this.mskTxtBFDescription.AllowQuotes = false;
            this.mskTxtBFDescription.ExpErrorMessage = "";
            this.mskTxtBFDescription.Expression = "";
            this.mskTxtBFDescription.ForceValidation = false;
            this.mskTxtBFDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtBFDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFDescription.Max = 1.7976931348623157E+308;
            this.mskTxtBFDescription.Min = 0;
            this.mskTxtBFDescription.Name = "mskTxtBFDescription";
            this.mskTxtBFDescription.RangeValidator = false;
            this.mskTxtBFDescription.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFDescription.TabIndex = 141;
            // 
            // lblBFDescription
            // 
            this.lblBFDescription.AutoSize = true;
            this.lblBFDescription.Location = new System.Drawing.Point(12, 103);
            this.lblBFDescription.Name = "lblBFDescription";
            this.lblBFDescription.Size = new System.Drawing.Size(66, 13);
            this.lblBFDescription.TabIndex = 142;
            this.lblBFDescription.Tag = "Datos Generales";
            this.lblBFDescription.Text = "Descripción:";
            // 
            // mskTxtBFName
            // 
            this.mskTxtBFName.AllowBlank = true;
            this.mskTxtBFName.AllowQuotes = false;
            this.mskTxtBFName.ExpErrorMessage = "";
            this.mskTxtBFName.Expression = "";
            this.mskTxtBFName.ForceValidation = false;
            this.mskTxtBFName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBFName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFName.Max = 1.7976931348623157E+308;
            this.mskTxtBFName.Min = 0;
            this.mskTxtBFName.Name = "mskTxtBFName";
            this.mskTxtBFName.RangeValidator = false;
            this.mskTxtBFName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFName.TabIndex = 136;
            // 
            // mskTxtBFBPartnerID
            // 
            this.mskTxtBFBPartnerID.AllowBlank = true;
            this.mskTxtBFBPartnerID.AllowQuotes = false;
            this.mskTxtBFBPartnerID.ExpErrorMessage = "";
            this.mskTxtBFBPartnerID.Expression = "";
            this.mskTxtBFBPartnerID.ForceValidation = false;
            this.mskTxtBFBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBFBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskTxtBFBPartnerID.Max = 1.7976931348623157E+308;
            this.mskTxtBFBPartnerID.Min = 0;
            this.mskTxtBFBPartnerID.Name = "mskTxtBFBPartnerID";
            this.mskTxtBFBPartnerID.RangeValidator = false;
            this.mskTxtBFBPartnerID.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFBPartnerID.TabIndex = 135;
            // 
            // lblBFBPartnerID
            // 
            this.lblBFBPartnerID.AutoSize = true;
            this.lblBFBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblBFBPartnerID.Name = "lblBFBPartnerID";
            this.lblBFBPartnerID.Size = new System.Drawing.Size(76, 13);
            this.lblBFBPartnerID.TabIndex = 140;
            this.lblBFBPartnerID.Tag = "Llave";
            this.lblBFBPartnerID.Text = "Id de Persona:";
            // 
            // lblBFName
            // 
            this.lblBFName.AutoSize = true;
            this.lblBFName.Location = new System.Drawing.Point(12, 55);
            this.lblBFName.Name = "lblBFName";
            this.lblBFName.Size = new System.Drawing.Size(47, 13);
            this.lblBFName.TabIndex = 139;
            this.lblBFName.Tag = "Datos Generales";
            this.lblBFName.Text = "Nombre:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 137;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(60, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(700, 4);
            this.separatorBF.TabIndex = 138;
            this.separatorBF.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(636, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 8);
            this.groupBox2.TabIndex = 150;
            this.groupBox2.TabStop = false;
            // 
            // SearchBPartnerStdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 155;
            this.Name = "SearchBPartnerStdForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Búsqueda de Socios de Negocio";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the table from the last successful search; it stays null until a search succeeds.
        /// </summary>
        DataTable dataTable;

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchPurchaseBPartners();
        }

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            // Refresh has no separate logic; it reruns the search with whatever the filter
            // controls hold now.
            buttonSearch_Click(sender, e);
        }

        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            // Both checks are needed: the grid may have rows but no selection, or no rows at all;
            // either case shows a notice and leaves the form open.
            if (dataGridResult.VisibleRowCount == 0 || dataGridResult.SelectedDataRows.Count <= 0)
            {
                MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Without a parent form nothing is handed back, but the form is still disposed below.
            if (ParentForm != null)
            {
                // Each key is overwritten when it already exists, so Add never meets a duplicate.
                // The id is taken from the current cell's row as a string.
                if (ParentForm.Variables.ContainsKey("bpartnerId"))
                    ParentForm.Variables["bpartnerId"] = dataGridResult.GetCurrentCellValue("bpartner_id").ToString();
                else
                    ParentForm.Variables.Add("bpartnerId", dataGridResult.GetCurrentCellValue("bpartner_id").ToString());
                // SingleSelect is set on the grid, so index 0 is the single selected row.
                if (ParentForm.Variables.ContainsKey("bpartnerRow"))
                    ParentForm.Variables["bpartnerRow"] = (DataRow)dataGridResult.SelectedDataRows[0];
                else
                    ParentForm.Variables.Add("bpartnerRow", (DataRow)dataGridResult.SelectedDataRows[0]);
            }
            // Disposing closes the window once the result has been written to the parent.
            Dispose(true);
        }

        protected override void InitializeControls()
        {
            // The base setup runs first, and the button flags are applied after it, so they are
            // the values left in place.
            base.InitializeControls();

            ShowButtonAdd = false;
            ShowButtonCancel = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;
            ShowButtonDelete = false;
        }

        /// <summary>
        /// Rutina para buscar en la base de datos
        /// </summary>
        private void SearchPurchaseBPartners()
        {
            // Every filter goes in as key, value and a "True"/"False" string flag; this Hashtable
            // comes from Pritelor.Next.Collections, not System.Collections.
            Hashtable filterHashtable = new Hashtable();

            // Id and code are always added, even when empty, while name and description are added
            // only when they contain non-blank text.
            filterHashtable.Add("@bpartner_id@", mskTxtBFBPartnerID.Text, "False");
            filterHashtable.Add("@code@", mskTxtBFCode.Text, "True");

            if (mskTxtBFName.Text.Trim() != "")
            {
                // The value is built as a quoted LIKE pattern. Example: " O'Brien " is trimmed,
                // upper-cased and has its quote doubled, giving '%O''BRIEN%'.
                filterHashtable.Add("@name@", "'%" + mskTxtBFName.Text.Trim().ToUpper().Replace("'", "''") + "%'", "False");
            }

            if (mskTxtBFDescription.Text.Trim() != "")
            {
                filterHashtable.Add("@description@", "'%" + mskTxtBFDescription.Text.Trim().ToUpper().Replace("'", "''") + "%'", "False");
            }

            // Status is filtered only when "Activo" or "Inactivo" is chosen: "1" for Activo, "0"
            // for Inactivo.
            if (!rdbStatus.Checked)
            {
                filterHashtable.Add("@activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
            }

            // Each profile box adds one key. With "Activo/Inactivo" chosen it adds the *_partner
            // key with "0"; otherwise it adds the *_activated key with the same "1"/"0" status as
            // above. Profiles are independent, so checking two adds two keys.
            if (chkBFSupplier.Checked)
            {
                if (rdbStatus.Checked)
                {
                    filterHashtable.Add("@supplier_partner@", "0", "True");
                }
                else
                {
                    filterHashtable.Add("@supplier_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
                }
            }
            if (chkBFCustomer.Checked)
            {
                if (rdbStatus.Checked)
                {
                    filterHashtable.Add("@customers_partner@", "0", "True");
                }
                else
                {
                    filterHashtable.Add("@customers_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
                }
            }
            if (chkBFUser.Checked)
            {
                if (rdbStatus.Checked)
                {
                    filterHashtable.Add("@users_partner@", "0", "True");
                }
                else
                {
                    filterHashtable.Add("@users_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
                }
            }
            if (chkBFEmployee.Checked)
            {
                if (rdbStatus.Checked)
                {
                    filterHashtable.Add("@employees_partner@", "0", "True");
                }
                else
                {
                    filterHashtable.Add("@employees_activated@", (rdbStatusActivated.Checked ? "1" : "0"), "True");
                }
            }

            // The shared DataHelper must be assigned before the call, because the result table and
            // any exception are read from it afterwards.
            bpartnerOperation.DataHelper = this.DataHelper;
            if (bpartnerOperation.SearchBPartnerGeneral(filterHashtable))
            {
                dataTable = this.DataHelper.DataTable;
                dataGridResult.DataSource = this.DataHelper.DataTable;
                // Column restyling needs the column styles the grid creates on binding, so it runs
                // only after DataSource is set.
                SetDataGridTableStyle();
                dataGridResult.AllowNewRow = false;

                dataGridResult.VoidEdit = true;
                dataGridResult.ReadOnly = true;
            }
            else
            {
                // On failure the message and stack trace are shown together, and the grid keeps
                // the previous results.
                MessageBox.Show("Error: " + this.DataHelper.exception.Message + "Trace " + this.DataHelper.exception.StackTrace);
            }
        }

        /// <summary>
        /// Coloca los nombres de Columnas en la TableStyle
        /// </summary>
        public void SetDataGridTableStyle()
        {
            // Only the header text of these four columns is changed; their position and width stay
            // as the grid built them.
            dataGridResult.SetColumnName("bpartner_id", "Id de Socio");
            dataGridResult.SetColumnName("name", "Nombre");
            dataGridResult.SetColumnName("code", "Código");
            dataGridResult.SetColumnName("description", "Descripción");

            // The "activated" column arrives as a plain column holding "0" or "1". It is replaced
            // by a check-box column mapping "1" to true and "0" to false. AllowNull is false, so
            // it never shows the third, null state.
            DataGridBoolColumn BoolCol = new DataGridBoolColumn();
            BoolCol.Width = -1;
            BoolCol.HeaderText = "Activado";
            BoolCol.MappingName = "activated";
            BoolCol.FalseValue = "0";
            BoolCol.TrueValue = "1";
            BoolCol.AllowNull = false;
            BoolCol.ReadOnly = true;
            // The original index is read before removal, and the new column is inserted at that
            // same index so the column order is unchanged. This block expects "activated" to exist
            // in the result table.
            int BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
            dataGridResult.InsertColumnAt(BoolCol, BoolColPos);

            // The four profile flags are handled the same way. Unlike "activated", they map DBNull
            // to the null state, so a row with no value for a profile shows the indeterminate box.
            BoolCol = new DataGridBoolColumn();
            BoolCol.Width = -1;
            BoolCol.HeaderText = "Proveedor";
            BoolCol.MappingName = "activatedSupplier";
            BoolCol.FalseValue = "0";
            BoolCol.TrueValue = "1";
            BoolCol.NullValue = DBNull.Value;
            BoolCol.ReadOnly = true;
            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activatedSupplier"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activatedSupplier"]);
            dataGridResult.InsertColumnAt(BoolCol, BoolColPos);

            BoolCol = new DataGridBoolColumn();
            BoolCol.Width = -1;
            BoolCol.HeaderText = "Usuario";
            BoolCol.MappingName = "activatedUser";
            BoolCol.FalseValue = "0";
            BoolCol.TrueValue = "1";
            BoolCol.NullValue = DBNull.Value;
            BoolCol.ReadOnly = true;
            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activatedUser"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activatedUser"]);
            dataGridResult.InsertColumnAt(BoolCol, BoolColPos);

            BoolCol = new DataGridBoolColumn();
            BoolCol.Width = -1;
            BoolCol.HeaderText = "Cliente";
            BoolCol.MappingName = "activatedCustomer";
            BoolCol.FalseValue = "0";
            BoolCol.TrueValue = "1";
            BoolCol.NullValue = DBNull.Value;
            BoolCol.ReadOnly = true;
            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activatedCustomer"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activatedCustomer"]);
            dataGridResult.InsertColumnAt(BoolCol, BoolColPos);

            BoolCol = new DataGridBoolColumn();
            BoolCol.Width = -1;
            BoolCol.HeaderText = "Empleado";
            BoolCol.MappingName = "activatedEmployee";
            BoolCol.FalseValue = "0";
            BoolCol.TrueValue = "1";
            BoolCol.NullValue = DBNull.Value;
            BoolCol.ReadOnly = true;
            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["activatedEmployee"]);
            dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["activatedEmployee"]);
            dataGridResult.InsertColumnAt(BoolCol, BoolColPos);

            // Id columns are hidden only when present: the indexer yields null for a missing name,
            // IndexOf then returns -1, and nothing is removed.
            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["supplier_id"]);
            if(BoolColPos >= 0) dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["supplier_id"]);

            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["usr_id"]);
            if (BoolColPos >= 0) dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["usr_id"]);

            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["customer_id"]);
            if (BoolColPos >= 0) dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["customer_id"]);

            BoolColPos = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["employee_id"]);
            if (BoolColPos >= 0) dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["employee_id"]);
      }
    }
}
