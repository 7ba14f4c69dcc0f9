/*
 * A search-and-edit screen for payment type terms records, built on TemplateForm. The filter
 * fields feed Search, which hands a parameter table to PaymentTypeTermsOperation and binds the
 * returned DataTable to the result grid. Detail, Add and Edit fill the bottom panel through
 * ClearDetailFields, LoadData and Mode, then show it by setting HeightBottom to 130. Accept
 * validates and saves, and Cancel hides the panel again. The detailBusy and isDetail flags are
 * shared between the handlers, and Search, Save and DeleteRow all reuse the one paramters table,
 * clearing it first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class PaymentTypeTermsStdForm : TemplateForm
	{
		private Button btnAcept;
		private Button btnCancel;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIdSch;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNameSch;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCodeSch;
		private Label lblIDSch;
		private Label lblNameSch;
		private Label lblCodeSch;
		private Label lblCode;
		private Label lblName;
		private Label lblId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtId;
		private Button btnClear;
		private Label lblDescription;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDescription;
		private Label lblComisionPerc;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtComisionPerc;
		private Label lblPercent;
		private CheckBox chkBoxActivated;
		private GroupBox gbxGeneralData;
		private Label lblGeneralData;

		private PaymentTypeTermsOperation paymentTypeTermsOp = new PaymentTypeTermsOperation();
		/// <summary>
		/// Each entry takes a key, a value and a third string flag. Text fields pass "True", while
		/// IDs, the commission percentage and the user ID pass "False".
		/// </summary>
		private Hashtable paramters = new Hashtable();
		/// <summary>
		/// True from the moment Detail, Add or Edit opens the bottom panel until Save or Cancel
		/// closes it.
		/// </summary>
		private bool detailBusy = false;
		/// <summary>
		/// Set by the Detail, Add and Edit handlers and read only by Accept. Mode's parameter of
		/// the same name shadows this field inside Mode.
		/// </summary>
		private bool isDetail = false;
		private System.ComponentModel.Container components = null;

		public PaymentTypeTermsStdForm()
		{
			InitializeComponent();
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
				
		/// <summary>
		/// Besides creating this form's own controls, it resizes, relabels and wires click handlers
		/// onto controls inherited from TemplateForm. It sets HeightBottom to 130 and HeightFilter
		/// to 140, and InitializeControls later overrides the bottom height to 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAcept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.mskTxtIdSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtNameSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCodeSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIDSch = new System.Windows.Forms.Label();
			this.lblNameSch = new System.Windows.Forms.Label();
			this.lblCodeSch = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblId = new System.Windows.Forms.Label();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.lblDescription = new System.Windows.Forms.Label();
			this.mskTxtDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblComisionPerc = new System.Windows.Forms.Label();
			this.mskTxtComisionPerc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPercent = new System.Windows.Forms.Label();
			this.chkBoxActivated = new System.Windows.Forms.CheckBox();
			this.gbxGeneralData = new System.Windows.Forms.GroupBox();
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.panelBottom.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(794, 568);
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(786, 542);
			this.tabPageMaster.Text = "Datos Generales";
			this.tabPageDetail.Name = "tabPageDetail";
			this.tabPageDetail.Text = "Detalle";
			this.panelBottom.Controls.Add(this.chkBoxActivated);
			this.panelBottom.Controls.Add(this.lblPercent);
			this.panelBottom.Controls.Add(this.lblComisionPerc);
			this.panelBottom.Controls.Add(this.mskTxtComisionPerc);
			this.panelBottom.Controls.Add(this.lblDescription);
			this.panelBottom.Controls.Add(this.mskTxtDescription);
			this.panelBottom.Controls.Add(this.btnClear);
			this.panelBottom.Controls.Add(this.lblCode);
			this.panelBottom.Controls.Add(this.lblName);
			this.panelBottom.Controls.Add(this.lblId);
			this.panelBottom.Controls.Add(this.mskTxtCode);
			this.panelBottom.Controls.Add(this.mskTxtName);
			this.panelBottom.Controls.Add(this.mskTxtId);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Controls.Add(this.btnAcept);
			this.panelBottom.Location = new System.Drawing.Point(0, 416);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(794, 130);
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(778, 108);
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 82);
			this.panelFilterGeneral.Controls.Add(this.gbxGeneralData);
			this.panelFilterGeneral.Controls.Add(this.lblGeneralData);
			this.panelFilterGeneral.Controls.Add(this.lblCodeSch);
			this.panelFilterGeneral.Controls.Add(this.lblNameSch);
			this.panelFilterGeneral.Controls.Add(this.lblIDSch);
			this.panelFilterGeneral.Controls.Add(this.mskTxtCodeSch);
			this.panelFilterGeneral.Controls.Add(this.mskTxtNameSch);
			this.panelFilterGeneral.Controls.Add(this.mskTxtIdSch);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 108);
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(794, 276);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			this.buttonSearch.Location = new System.Drawing.Point(706, 8);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(794, 108);
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 244);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.SingleSelect = true;
			this.dataGridResult.Size = new System.Drawing.Size(778, 220);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(55, 16);
			this.labelResult.Text = "Resultado";
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Actualizar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			this.buttonApply.Location = new System.Drawing.Point(698, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonCancel.Location = new System.Drawing.Point(314, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cerrar";
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
			this.buttonEdit.Location = new System.Drawing.Point(514, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			this.buttonDelete.Location = new System.Drawing.Point(418, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Text = "Eliminar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			this.buttonAdd.Location = new System.Drawing.Point(610, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			this.buttonDetail.Location = new System.Drawing.Point(706, 8);
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			this.btnAcept.Location = new System.Drawing.Point(704, 100);
			this.btnAcept.Name = "btnAcept";
			this.btnAcept.TabIndex = 0;
			this.btnAcept.Text = "Aceptar";
			this.btnAcept.Click += new System.EventHandler(this.btnAcept_Click);
			this.btnCancel.Location = new System.Drawing.Point(616, 100);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.mskTxtIdSch.AllowBlank = true;
			this.mskTxtIdSch.AllowQuotes = false;
			this.mskTxtIdSch.ExpErrorMessage = "";
			this.mskTxtIdSch.Expression = "";
			this.mskTxtIdSch.ForceValidation = false;
			this.mskTxtIdSch.Location = new System.Drawing.Point(104, 40);
			this.mskTxtIdSch.Masked = Mask.Integer;
			this.mskTxtIdSch.Max = 1.7976931348623157E+308D;
			this.mskTxtIdSch.Min = 0D;
			this.mskTxtIdSch.Name = "mskTxtIdSch";
			this.mskTxtIdSch.RangeValidator = false;
			this.mskTxtIdSch.Size = new System.Drawing.Size(144, 20);
			this.mskTxtIdSch.TabIndex = 0;
			this.mskTxtIdSch.Text = "";
			this.mskTxtNameSch.AllowBlank = true;
			this.mskTxtNameSch.AllowQuotes = false;
			this.mskTxtNameSch.ExpErrorMessage = "";
			this.mskTxtNameSch.Expression = "";
			this.mskTxtNameSch.ForceValidation = false;
			this.mskTxtNameSch.Location = new System.Drawing.Point(104, 72);
			this.mskTxtNameSch.Masked = Mask.None;
			this.mskTxtNameSch.Max = 1.7976931348623157E+308D;
			this.mskTxtNameSch.Min = 0D;
			this.mskTxtNameSch.Name = "mskTxtNameSch";
			this.mskTxtNameSch.RangeValidator = false;
			this.mskTxtNameSch.Size = new System.Drawing.Size(144, 20);
			this.mskTxtNameSch.TabIndex = 1;
			this.mskTxtNameSch.Text = "";
			this.mskTxtCodeSch.AllowBlank = true;
			this.mskTxtCodeSch.AllowQuotes = false;
			this.mskTxtCodeSch.ExpErrorMessage = "";
			this.mskTxtCodeSch.Expression = "";
			this.mskTxtCodeSch.ForceValidation = false;
			this.mskTxtCodeSch.Location = new System.Drawing.Point(368, 40);
			this.mskTxtCodeSch.Masked = Mask.None;
			this.mskTxtCodeSch.Max = 1.7976931348623157E+308D;
			this.mskTxtCodeSch.Min = 0D;
			this.mskTxtCodeSch.Name = "mskTxtCodeSch";
			this.mskTxtCodeSch.RangeValidator = false;
			this.mskTxtCodeSch.Size = new System.Drawing.Size(144, 20);
			this.mskTxtCodeSch.TabIndex = 2;
			this.mskTxtCodeSch.Text = "";
			this.lblIDSch.Location = new System.Drawing.Point(24, 44);
			this.lblIDSch.Name = "lblIDSch";
			this.lblIDSch.Size = new System.Drawing.Size(72, 23);
			this.lblIDSch.TabIndex = 3;
			this.lblIDSch.Text = "ID:";
			this.lblNameSch.Location = new System.Drawing.Point(24, 76);
			this.lblNameSch.Name = "lblNameSch";
			this.lblNameSch.Size = new System.Drawing.Size(72, 23);
			this.lblNameSch.TabIndex = 4;
			this.lblNameSch.Text = "Nombre:";
			this.lblCodeSch.Location = new System.Drawing.Point(288, 44);
			this.lblCodeSch.Name = "lblCodeSch";
			this.lblCodeSch.Size = new System.Drawing.Size(72, 23);
			this.lblCodeSch.TabIndex = 5;
			this.lblCodeSch.Text = "Código:";
			this.lblCode.Location = new System.Drawing.Point(272, 20);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(72, 23);
			this.lblCode.TabIndex = 11;
			this.lblCode.Text = "Código:";
			this.lblName.Location = new System.Drawing.Point(24, 52);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(72, 23);
			this.lblName.TabIndex = 10;
			this.lblName.Text = "Nombre:";
			this.lblId.Location = new System.Drawing.Point(24, 20);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(72, 23);
			this.lblId.TabIndex = 9;
			this.lblId.Text = "ID:";
			this.mskTxtCode.AllowBlank = true;
			this.mskTxtCode.AllowQuotes = false;
			this.mskTxtCode.ExpErrorMessage = "";
			this.mskTxtCode.Expression = "";
			this.mskTxtCode.ForceValidation = false;
			this.mskTxtCode.Location = new System.Drawing.Point(352, 16);
			this.mskTxtCode.Masked = Mask.None;
			this.mskTxtCode.Max = 1.7976931348623157E+308D;
			this.mskTxtCode.Min = 0D;
			this.mskTxtCode.Name = "mskTxtCode";
			this.mskTxtCode.RangeValidator = false;
			this.mskTxtCode.Size = new System.Drawing.Size(144, 20);
			this.mskTxtCode.TabIndex = 8;
			this.mskTxtCode.Text = "";
			this.mskTxtName.AllowBlank = true;
			this.mskTxtName.AllowQuotes = false;
			this.mskTxtName.ExpErrorMessage = "";
			this.mskTxtName.Expression = "";
			this.mskTxtName.ForceValidation = false;
			this.mskTxtName.Location = new System.Drawing.Point(104, 48);
			this.mskTxtName.Masked = Mask.None;
			this.mskTxtName.Max = 1.7976931348623157E+308D;
			this.mskTxtName.Min = 0D;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.RangeValidator = false;
			this.mskTxtName.Size = new System.Drawing.Size(144, 20);
			this.mskTxtName.TabIndex = 7;
			this.mskTxtName.Text = "";
			this.mskTxtId.AllowBlank = true;
			this.mskTxtId.AllowQuotes = false;
			this.mskTxtId.ExpErrorMessage = "";
			this.mskTxtId.Expression = "";
			this.mskTxtId.ForceValidation = false;
			this.mskTxtId.Location = new System.Drawing.Point(104, 16);
			this.mskTxtId.Masked = Mask.Integer;
			this.mskTxtId.Max = 1.7976931348623157E+308D;
			this.mskTxtId.Min = 0D;
			this.mskTxtId.Name = "mskTxtId";
			this.mskTxtId.RangeValidator = false;
			this.mskTxtId.ReadOnly = true;
			this.mskTxtId.Size = new System.Drawing.Size(144, 20);
			this.mskTxtId.TabIndex = 6;
			this.mskTxtId.Text = "";
			this.btnClear.Location = new System.Drawing.Point(16, 100);
			this.btnClear.Name = "btnClear";
			this.btnClear.TabIndex = 12;
			this.btnClear.Text = "Limpiar";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			this.lblDescription.Location = new System.Drawing.Point(272, 52);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(72, 23);
			this.lblDescription.TabIndex = 14;
			this.lblDescription.Text = "Descripción";
			this.mskTxtDescription.AllowBlank = true;
			this.mskTxtDescription.AllowQuotes = false;
			this.mskTxtDescription.ExpErrorMessage = "";
			this.mskTxtDescription.Expression = "";
			this.mskTxtDescription.ForceValidation = false;
			this.mskTxtDescription.Location = new System.Drawing.Point(352, 52);
			this.mskTxtDescription.Masked = Mask.None;
			this.mskTxtDescription.Max = 1.7976931348623157E+308D;
			this.mskTxtDescription.Min = 0D;
			this.mskTxtDescription.Multiline = true;
			this.mskTxtDescription.Name = "mskTxtDescription";
			this.mskTxtDescription.RangeValidator = false;
			this.mskTxtDescription.Size = new System.Drawing.Size(144, 44);
			this.mskTxtDescription.TabIndex = 13;
			this.mskTxtDescription.Text = "";
			this.lblComisionPerc.Location = new System.Drawing.Point(528, 52);
			this.lblComisionPerc.Name = "lblComisionPerc";
			this.lblComisionPerc.Size = new System.Drawing.Size(72, 36);
			this.lblComisionPerc.TabIndex = 16;
			this.lblComisionPerc.Text = "Porcentaje de Comisión:";
			this.mskTxtComisionPerc.AllowBlank = true;
			this.mskTxtComisionPerc.AllowQuotes = false;
			this.mskTxtComisionPerc.ExpErrorMessage = "";
			this.mskTxtComisionPerc.Expression = "";
			this.mskTxtComisionPerc.ForceValidation = false;
			this.mskTxtComisionPerc.Location = new System.Drawing.Point(608, 56);
			this.mskTxtComisionPerc.Masked = Mask.Decimal;
			this.mskTxtComisionPerc.Max = 100D;
			this.mskTxtComisionPerc.MaxLength = 6;
			this.mskTxtComisionPerc.Min = 0D;
			this.mskTxtComisionPerc.Name = "mskTxtComisionPerc";
			this.mskTxtComisionPerc.RangeValidator = false;
			this.mskTxtComisionPerc.Size = new System.Drawing.Size(72, 20);
			this.mskTxtComisionPerc.TabIndex = 15;
			this.mskTxtComisionPerc.Text = "";
			this.lblPercent.Location = new System.Drawing.Point(684, 60);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(24, 20);
			this.lblPercent.TabIndex = 17;
			this.lblPercent.Text = "%";
			this.chkBoxActivated.Location = new System.Drawing.Point(536, 12);
			this.chkBoxActivated.Name = "chkBoxActivated";
			this.chkBoxActivated.Size = new System.Drawing.Size(80, 24);
			this.chkBoxActivated.TabIndex = 18;
			this.chkBoxActivated.Text = "Activo";
			this.gbxGeneralData.Location = new System.Drawing.Point(96, 8);
			this.gbxGeneralData.Name = "gbxGeneralData";
			this.gbxGeneralData.Size = new System.Drawing.Size(680, 8);
			this.gbxGeneralData.TabIndex = 6;
			this.gbxGeneralData.TabStop = false;
			this.lblGeneralData.Location = new System.Drawing.Point(8, 8);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(96, 23);
			this.lblGeneralData.TabIndex = 7;
			this.lblGeneralData.Text = "Datos Generales";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightBottom = 130;
			this.HeightFilter = 140;
			this.Name = "PaymentTypeTermsStdForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Términos de Tipos de Pago";
			this.panelBottom.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
		}

		#region Métodos

		/// <summary>
		/// A filter is added only when its trimmed text is non-blank, but the untrimmed text is
		/// what gets sent. For example, a name of " abc " is passed as " abc ". With every filter
		/// blank, the operation receives an empty table.
		/// </summary>
		private void Search()
		{
			// The shared parameter table is reset first so keys left by a previous search, save or
			// delete cannot leak into this call.
			paramters.Clear();

			if(mskTxtIdSch.Text.Trim() != "")
				paramters.Add("@payment_type_terms_id@", mskTxtIdSch.Text, "False");
			if(mskTxtNameSch.Text.Trim() != "")
				paramters.Add("@name@", mskTxtNameSch.Text, "True");
			if(mskTxtCodeSch.Text.Trim() != "")
				paramters.Add("@code@", mskTxtCodeSch.Text, "True");

			if(paymentTypeTermsOp.SearchPaymentTypeTerms(paramters))
			{
				// The grid takes both the table and its column map from the shared DataHelper, so
				// the two must come from the same search.
				dataGridResult.DataSource = paymentTypeTermsOp.DataHelper.DataTable;
				dataGridResult.ColumnHashTable = paymentTypeTermsOp.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnFormat();

				dataGridResult.VoidEdit = true;
				dataGridResult.AllowNewRow = false;
				// Shows the 0/1 activated column as a checkbox titled "Activo"; it must run after
				// SetColumnFormat has built the table style indexed below.
				dataGridResult.MappingBoolColumn("activated", "Activo", "0", "1");
				// Fixes the activated column at 58 pixels and makes it read-only, in addition to
				// VoidEdit and AllowNewRow on the grid.
				dataGridResult.TableStyles[0].GridColumnStyles["activated"].Width = 58;
				dataGridResult.TableStyles[0].GridColumnStyles["activated"].ReadOnly = true;
				
			}
			else
				MessageBox.Show("Error en la búsqueda.\nFavor intentarlo de nuevo.", "Aviso", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Copies the first selected row into the detail fields by column name. A DBNull value
		/// becomes an empty string through ToString.
		/// </summary>
		private void LoadData()
		{
			// Callers must check that at least one row is selected; index 0 throws on an empty
			// selection.
			DataRow selectedRow = (DataRow) dataGridResult.SelectedDataRows[0];

			mskTxtId.Text				= selectedRow["payment_type_terms_id"].ToString();
			mskTxtName.Text				= selectedRow["name"].ToString();
			mskTxtCode.Text				= selectedRow["code"].ToString();
			mskTxtDescription.Text		= selectedRow["description"].ToString();
			mskTxtComisionPerc.Text		= selectedRow["comision_percent"].ToString();
			// Any stored value other than "1", including null, loads as unchecked.
			chkBoxActivated.Checked		= selectedRow["activated"].ToString() == "1" ? true : false;
		}

		/// <summary>
		/// Toggles editability of the four editable fields and the checkbox. mskTxtId is left
		/// alone, so it stays read-only from InitializeComponent.
		/// </summary>
		private void Mode(bool isDetail)
		{
			if(isDetail)
			{
				mskTxtName.ReadOnly = true;
				mskTxtCode.ReadOnly = true;
				mskTxtDescription.ReadOnly = true;
				mskTxtComisionPerc.ReadOnly = true;

				chkBoxActivated.Enabled = false;
			}
			else
			{
				mskTxtName.ReadOnly = false;
				mskTxtCode.ReadOnly = false;
				mskTxtDescription.ReadOnly = false;
				mskTxtComisionPerc.ReadOnly = false;

				chkBoxActivated.Enabled = true;
			}
		}		

		/// <summary>
		/// Resets the panel to new-entry defaults: empty text fields and the Activo box checked.
		/// </summary>
		private void ClearDetailFields()
		{
			mskTxtId.Text					= "";
			mskTxtName.Text					= "";
			mskTxtCode.Text					= "";
			mskTxtDescription.Text			= "";
			mskTxtComisionPerc.Text			= "";
			
			chkBoxActivated.Checked			= true;
		}

		private void ClearSearchFields()
		{
			mskTxtIdSch.Text		= "";
			mskTxtNameSch.Text		= "";
			mskTxtCodeSch.Text		= "";
		}


		/// <summary>
		/// Reads the ID from the first selected row, so the caller must have checked the selection.
		/// The grid is not re-queried afterwards; Refresh or Search reloads it.
		/// </summary>
		private void DeleteRow()
		{
			paramters.Clear();

			paramters.Add("@payment_type_terms_id@", ((DataRow)dataGridResult.SelectedDataRows[0])["payment_type_terms_id"].ToString(), "False");
			// Soft delete: the row is only flagged as deleted through the update path, and no
			// other column is sent.
			paramters.Add("@deleted@", "1", "True");

			if(paymentTypeTermsOp.UpdatePaymentTypeTerms(paramters))
				MessageBox.Show("Se eliminó el registro correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				MessageBox.Show("Error al eliminar el registro seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Sends every detail field, so a blank code or description is stored as an empty string
		/// rather than being omitted.
		/// </summary>
		private void Save()
		{
			paramters.Clear();

			paramters.Add("@name@", mskTxtName.Text, "True");
			paramters.Add("@code@", mskTxtCode.Text, "True");
			paramters.Add("@description@", mskTxtDescription.Text, "True");
			// The checkbox is stored as "1" or "0", matching the mapping Search applies to the
			// grid's activated column.
			paramters.Add("@activated@", chkBoxActivated.Checked == true ? "1" : "0", "True");
			paramters.Add("@comision_percent@", mskTxtComisionPerc.Text, "False");

			// The current session user is recorded as updater on both the insert and the update
			// path.
			paramters.Add("@updated_by@", AppSession.UserId, "False");

			// An empty read-only ID field means the form was opened through Add; any loaded ID
			// routes the save to an update of that row.
			if(mskTxtId.Text != "")
			{
				paramters.Add("@payment_type_terms_id@", mskTxtId.Text, "False");
				if(paymentTypeTermsOp.UpdatePaymentTypeTerms(paramters))
					MessageBox.Show("El registro fue actualizado correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					MessageBox.Show("Error al actualizar el registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				paramters.Add("@created_by@", AppSession.UserId, "False");

				// A new ID is drawn from the sequence before the insert, so a failed insert still
				// consumes a sequence value.
				paramters.Add("@payment_type_terms_id@", this.SqlHelper.NextValue("sq_payment_type_terms"), "False");

				if(paymentTypeTermsOp.InsertPaymentTypeTerms(paramters))
					MessageBox.Show("El registro fue guardado correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					MessageBox.Show("Error al guardar el registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// The panel is closed even when the save fails, so entered values stay in the fields
			// but are hidden.
			detailBusy = false;
			HeightBottom = 0;
		}
		
		/// <summary>
		/// Checks run in order, and the first failure shows a message, focuses the offending field
		/// and returns false. A zero commission passes, because only values below 0 are rejected.
		/// </summary>
		private bool ValidateDetailFields()
		{
			if(mskTxtName.Text.Trim() == "")
			{
				MessageBox.Show("Es necesario dar un nombre.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtName.Focus();
				return false;
			}
			else if(mskTxtComisionPerc.Text.Trim() == "")
			{
				MessageBox.Show("Es necesario dar una comisión.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtComisionPerc.Focus();
				return false;
			}
			else if(Convert.ToDouble(mskTxtComisionPerc.Text) < 0)
			{
				MessageBox.Show("El porcentaje de comisión debe ser mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtComisionPerc.Focus();
				return false;
			}
			else
				return true;

		}
		
		#endregion

		#region Events

		/// <summary>
		/// Must call the base first so DataHelper exists before it is handed to the operation.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			// Shares the form's data helper so Search can bind the grid to the table the operation
			// fills.
			paymentTypeTermsOp.DataHelper = DataHelper;

			//no mostrar detalle aún
			HeightBottom = 0;
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}
		
		private void buttonDetail_Click(object sender, System.EventArgs e)
		{
			// detailBusy locks Detail, Add, Edit and Delete while the bottom panel is open; Save
			// and Cancel release it.
			if(detailBusy)
				return;

			// Detail, Edit and Delete all refuse to act without a selection, which protects the
			// index-0 reads in LoadData and DeleteRow.
			if(dataGridResult.SelectedDataRows.Count == 0)
			{
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// isDetail makes Accept do nothing, so a viewed record cannot be saved.
			isDetail = true;
			detailBusy = true;
		
			ClearDetailFields();
			LoadData();
			// Mode must follow LoadData so read-only is set on the loaded values; the ID field
			// stays read-only in every mode.
			Mode(true);

			// 130 matches the bottom panel height set in InitializeComponent; 0 hides the panel.
			HeightBottom = 130;
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;

			detailBusy = true;
			isDetail = false;
			
			ClearDetailFields();
			// Redundant with ClearDetailFields, which already checks the box; new entries default
			// to active.
			chkBoxActivated.Checked = true;
			Mode(false);
			
			HeightBottom = 130;
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;

			if(dataGridResult.SelectedDataRows.Count == 0)
			{
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			detailBusy = true;
			isDetail = false;

			ClearDetailFields();
			LoadData();
			Mode(false);

			HeightBottom = 130;
			
		}

		/// <summary>
		/// Delete is blocked while the panel is open and asks for a Yes before the soft delete
		/// runs.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;
			
			if(dataGridResult.SelectedDataRows.Count == 0)
			{
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			
			if(MessageBox.Show("¿Está seguro que desea eliminar el registro seleccionado?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				DeleteRow();
		}

		/// <summary>
		/// Clears only the filter fields; the grid keeps the rows of the last search.
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ClearSearchFields();
		}

		/// <summary>
		/// The ID is restored after clearing, so a cleared edit still saves as an update of the
		/// same row instead of an insert. The checkbox returns to checked.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			string currentId = mskTxtId.Text;
			this.ClearDetailFields();
			mskTxtId.Text = currentId;
		}

		/// <summary>
		/// Hides the panel without touching the fields or isDetail; the next Detail, Add or Edit
		/// resets both.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			detailBusy = false;
			HeightBottom = 0;
		}

		private void btnAcept_Click(object sender, System.EventArgs e)
		{
			// Validation and saving happen only in add or edit mode; in detail mode the click is
			// ignored and the panel stays open.
			if(!isDetail)
			{
				if(ValidateDetailFields())
					Save();
			}
		}

		/// <summary>
		/// Re-runs Search with whatever the filter fields hold now, which may differ from the
		/// filters of the last search.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		#endregion
	}
}
