/*
 * Maintains the credit card type catalog on top of the shared catalog form, adding a bank picker,
 * a card code and two commission percentages to the detail panel. InitializeControls fills the
 * bank list from the database. EditDetailFillItems loads the selected grid row into the detail
 * fields and clears the adding flag, and Save then builds either an UPDATE or an INSERT from those
 * fields depending on that flag. After a successful write, Search refreshes the result grid.
 * EnableDisableDetailFields and CleanAllDetailFields keep the added controls in step with the base
 * form's own fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Catalog form for credit card types.
	/// </summary>
	public class CreditCardTypeStdForm : CatalogStdForm
	{
		#region			Fields

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBankCardCode;
		private System.Windows.Forms.Label lblComission;
		private System.Windows.Forms.Label lblBankCardCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommission;
		private System.Windows.Forms.Label lblAlternCom;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAlternCom;
		private System.Windows.Forms.Label lblPorcentSymbol;
		private System.Windows.Forms.Label lblPorcentSymbol2;
		private System.Windows.Forms.Label lblBank;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBank;
		/// <summary>
		/// Record last loaded by EditDetailFillItems, replaced on every edit; Save reads the text
		/// boxes, not this object.
		/// </summary>
		private Pritelor.Suite.Core.General.CreditCardType tipo;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region			Constructor and Initialization
		public CreditCardTypeStdForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		protected override void InitializeControls()
		{
            base.InitializeControls();
            DataHelper.Query("select * from (select DISTINCT 0 AS bank_id, 'TODOS' AS name FROM banks UNION select bank_id, name FROM banks) AS bancvirt order by bank_id");

			// Any nonzero row count converts to true; with no rows the combo gets no data source.
			if(Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
			{
				this.cmbBank.DataSource = DataHelper.DataTable;
				this.cmbBank.DisplayMember = "name";
				this.cmbBank.ValueMember = "bank_id";
			}
		}
		#endregion


		#region			Interface Functions
		protected override void Dispose( bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region			Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mskTxtBankCardCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCommission = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblComission = new System.Windows.Forms.Label();
			this.lblBankCardCode = new System.Windows.Forms.Label();
			this.lblAlternCom = new System.Windows.Forms.Label();
			this.mskTxtAlternCom = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPorcentSymbol = new System.Windows.Forms.Label();
			this.lblPorcentSymbol2 = new System.Windows.Forms.Label();
			this.lblBank = new System.Windows.Forms.Label();
			this.cmbBank = new Pritelor.Next.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			// 
			// mskName
			// 
			this.mskName.Name = "mskName";
			// 
			// lblName
			// 
			this.lblName.Name = "lblName";
			// 
			// mskID
			// 
			this.mskID.Name = "mskID";
			// 
			// lblID
			// 
			this.lblID.Name = "lblID";
			// 
			// mskDescriptionNew
			// 
			this.mskDescriptionNew.Location = new System.Drawing.Point(376, 24);
			this.mskDescriptionNew.Name = "mskDescriptionNew";
			this.mskDescriptionNew.Size = new System.Drawing.Size(140, 48);
			// 
			// lblDescriptionNew
			// 
			this.lblDescriptionNew.Location = new System.Drawing.Point(288, 26);
			this.lblDescriptionNew.Name = "lblDescriptionNew";
			// 
			// mskNameNew
			// 
			this.mskNameNew.Name = "mskNameNew";
			// 
			// lblNameNew
			// 
			this.lblNameNew.Name = "lblNameNew";
			// 
			// mskIDNew
			// 
			this.mskIDNew.Name = "mskIDNew";
			this.mskIDNew.Visible = false;
			// 
			// lblIDNew
			// 
			this.lblIDNew.Name = "lblIDNew";
			this.lblIDNew.Visible = false;
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 102);
			this.btnClean.Name = "btnClean";
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Location = new System.Drawing.Point(600, 72);
			this.chkActivatedNew.Name = "chkActivatedNew";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(712, 102);
			this.btnSave.Name = "btnSave";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(616, 102);
			this.btnCancel.Name = "btnCancel";
			// 
			// rdbStatus
			// 
			this.rdbStatus.Location = new System.Drawing.Point(296, 66);
			this.rdbStatus.Name = "rdbStatus";
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Location = new System.Drawing.Point(296, 24);
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			// 
			// rdbNotAvtivated
			// 
			this.rdbNotAvtivated.Location = new System.Drawing.Point(296, 44);
			this.rdbNotAvtivated.Name = "rdbNotAvtivated";
			// 
			// mskCodeNew
			// 
			this.mskCodeNew.Name = "mskCodeNew";
			// 
			// lblCodeNew
			// 
			this.lblCodeNew.Name = "lblCodeNew";
			// 
			// mskCode
			// 
			this.mskCode.Name = "mskCode";
			// 
			// lblCode
			// 
			this.lblCode.Name = "lblCode";
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 546);
			this.panelBottom.Name = "panelBottom";
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 286);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Name = "buttonSearch";
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 254);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "CatalogStdForm";
			this.dataGridResult.Size = new System.Drawing.Size(784, 230);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.Name = "buttonApply";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(232, 8);
			this.buttonCancel.Name = "buttonCancel";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.cmbBank);
			this.panelDetailContent.Controls.Add(this.lblBank);
			this.panelDetailContent.Controls.Add(this.lblPorcentSymbol2);
			this.panelDetailContent.Controls.Add(this.lblAlternCom);
			this.panelDetailContent.Controls.Add(this.mskTxtAlternCom);
			this.panelDetailContent.Controls.Add(this.lblBankCardCode);
			this.panelDetailContent.Controls.Add(this.lblComission);
			this.panelDetailContent.Controls.Add(this.mskTxtBankCardCode);
			this.panelDetailContent.Controls.Add(this.mskTxtCommission);
			this.panelDetailContent.Controls.Add(this.lblPorcentSymbol);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
			this.panelDetailContent.Controls.SetChildIndex(this.lblPorcentSymbol, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskTxtCommission, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskTxtBankCardCode, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblComission, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblBankCardCode, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblIDNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskIDNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblNameNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskNameNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblDescriptionNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskDescriptionNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnClean, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.chkActivatedNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnCancel, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.btnSave, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblCodeNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskCodeNew, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.mskTxtAlternCom, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblAlternCom, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblPorcentSymbol2, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.lblBank, 0);
			this.panelDetailContent.Controls.SetChildIndex(this.cmbBank, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Visible = false;
			// 
			// mskTxtBankCardCode
			// 
			this.mskTxtBankCardCode.AllowBlank = true;
			this.mskTxtBankCardCode.Enabled = false;
			this.mskTxtBankCardCode.ExpErrorMessage = "";
			this.mskTxtBankCardCode.Expression = "";
			this.mskTxtBankCardCode.ForceValidation = false;
			this.mskTxtBankCardCode.Location = new System.Drawing.Point(104, 72);
			this.mskTxtBankCardCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBankCardCode.Max = 1.7976931348623157E+308;
			this.mskTxtBankCardCode.Min = 0;
			this.mskTxtBankCardCode.Name = "mskTxtBankCardCode";
			this.mskTxtBankCardCode.RangeValidator = false;
			this.mskTxtBankCardCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtBankCardCode.TabIndex = 2;
			this.mskTxtBankCardCode.Text = "";
			// 
			// mskTxtCommission
			// 
			this.mskTxtCommission.AllowBlank = true;
			this.mskTxtCommission.Enabled = false;
			this.mskTxtCommission.ExpErrorMessage = "";
			this.mskTxtCommission.Expression = "";
			this.mskTxtCommission.ForceValidation = false;
			this.mskTxtCommission.Location = new System.Drawing.Point(376, 72);
			this.mskTxtCommission.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCommission.Max = 1.7976931348623157E+308;
			this.mskTxtCommission.Min = 0;
			this.mskTxtCommission.Name = "mskTxtCommission";
			this.mskTxtCommission.RangeValidator = false;
			this.mskTxtCommission.Size = new System.Drawing.Size(140, 20);
			this.mskTxtCommission.TabIndex = 3;
			this.mskTxtCommission.Text = "";
			// 
			// lblComission
			// 
			this.lblComission.Location = new System.Drawing.Point(248, 72);
			this.lblComission.Name = "lblComission";
			this.lblComission.Size = new System.Drawing.Size(104, 23);
			this.lblComission.TabIndex = 4;
			this.lblComission.Text = "Comisión Bancaria:";
			this.lblComission.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBankCardCode
			// 
			this.lblBankCardCode.Location = new System.Drawing.Point(0, 72);
			this.lblBankCardCode.Name = "lblBankCardCode";
			this.lblBankCardCode.Size = new System.Drawing.Size(88, 23);
			this.lblBankCardCode.TabIndex = 5;
			this.lblBankCardCode.Text = "Código de T.C.:";
			this.lblBankCardCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAlternCom
			// 
			this.lblAlternCom.Location = new System.Drawing.Point(520, 24);
			this.lblAlternCom.Name = "lblAlternCom";
			this.lblAlternCom.Size = new System.Drawing.Size(96, 23);
			this.lblAlternCom.TabIndex = 343;
			this.lblAlternCom.Text = "Comisión Alterna:";
			this.lblAlternCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mskTxtAlternCom
			// 
			this.mskTxtAlternCom.AllowBlank = true;
			this.mskTxtAlternCom.Enabled = false;
			this.mskTxtAlternCom.ExpErrorMessage = "";
			this.mskTxtAlternCom.Expression = "";
			this.mskTxtAlternCom.ForceValidation = false;
			this.mskTxtAlternCom.Location = new System.Drawing.Point(640, 24);
			this.mskTxtAlternCom.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAlternCom.Max = 1.7976931348623157E+308;
			this.mskTxtAlternCom.Min = 0;
			this.mskTxtAlternCom.Name = "mskTxtAlternCom";
			this.mskTxtAlternCom.RangeValidator = false;
			this.mskTxtAlternCom.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAlternCom.TabIndex = 342;
			this.mskTxtAlternCom.Text = "";
			// 
			// lblPorcentSymbol
			// 
			this.lblPorcentSymbol.Location = new System.Drawing.Point(520, 80);
			this.lblPorcentSymbol.Name = "lblPorcentSymbol";
			this.lblPorcentSymbol.Size = new System.Drawing.Size(16, 16);
			this.lblPorcentSymbol.TabIndex = 2;
			this.lblPorcentSymbol.Text = "%";
			// 
			// lblPorcentSymbol2
			// 
			this.lblPorcentSymbol2.Location = new System.Drawing.Point(784, 32);
			this.lblPorcentSymbol2.Name = "lblPorcentSymbol2";
			this.lblPorcentSymbol2.Size = new System.Drawing.Size(16, 16);
			this.lblPorcentSymbol2.TabIndex = 344;
			this.lblPorcentSymbol2.Text = "%";
			// 
			// lblBank
			// 
			this.lblBank.Location = new System.Drawing.Point(16, 24);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(48, 16);
			this.lblBank.TabIndex = 345;
			this.lblBank.Text = "Banco:";
			// 
			// cmbBank
			// 
			this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBank.Enabled = false;
			this.cmbBank.Location = new System.Drawing.Point(104, 24);
			this.cmbBank.Name = "cmbBank";
			this.cmbBank.Size = new System.Drawing.Size(144, 21);
			this.cmbBank.TabIndex = 342;
			// 
			// CreditCardTypeStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 568);
			this.HeightDetail = 130;
			this.Name = "CreditCardTypeStdForm";
			this.PrimaryKey = "credit_card_type_id";
			this.SequenceName = "sq_credit_card_type";
			this.ShowFilter = true;
			this.TableName = "credit_card_type";
			this.Text = "Tipos de Tarjetas de Crédito";
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
		}

		#endregion


		/// <summary>
		/// Doubles every single quote so the text fits inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns an unquoted SQL number, or the keyword NULL for null, blank or unparseable text.
		/// </summary>
		private static string SqlNumber(string value)
		{
			double number;
			// Tries the user's culture first, then the invariant one. Under a comma-decimal
			// culture "2,5" parses as 2.5, while "2.5" fails the first parse because Float allows
			// no group separators and then parses invariantly; "R" with the invariant culture
			// always writes a dot.
			if(value != null && (double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out number) || double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number)))
			{
				return number.ToString("R", CultureInfo.InvariantCulture);
			}
			return "NULL";
		}

		protected override void Save()
		{
			string sqlStatement;
						
			// adding is false after EditDetailFillItems, so this branch rewrites the loaded row,
			// and only after the user confirms with OK.
			if(adding == false)
			{
				if(MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?","Guardar Cambios",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
				{
					// Text fields go through SqlText and commissions through SqlNumber; the row is
					// found by the primary key held in the hidden mskIDNew box.
					sqlStatement = "UPDATE "+ TableName + " SET Name = '"+ SqlText(mskNameNew.Text) +"', code ='" + SqlText(mskCodeNew.Text) + "', description='" + SqlText(mskDescriptionNew.Text) + "', activated='" + ConvertBooleanToCharString(chkActivatedNew.Checked) +
						"', updated=CURRENT_TIMESTAMP, updated_by=" + AppSession.UserId + ",bank_card_code = '" + 
						SqlText(mskTxtBankCardCode.Text) + "', commision = " + SqlNumber(mskTxtCommission.Text) + ", altern_commision = " + SqlNumber(mskTxtAlternCom.Text) + ", bank_id = " + cmbBank.SelectedValue.ToString() +
						" WHERE " + PrimaryKey + "=" + mskIDNew.Text;

					if(DataHelper.Update(sqlStatement))
					{
						MessageBox.Show("El registro ha sido modificado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						// Rerunning Search reloads the grid so it shows the saved values.
						Search();
					}
					else
					{
						MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				int id = 1;
				// The key is taken from the table's sequence before the insert, so each new row
				// gets the next sequence value.
				id = SqlHelper.NextValue(SequenceName); 						 				
				sqlStatement = "INSERT INTO "+ TableName +" ("+ PrimaryKey +",code,name,description,updated,created,created_by,updated_by,activated,deleted, bank_card_code, commision, altern_commision,bank_id)" +
					" VALUES ("+ id + ",'"+SqlText(mskCodeNew.Text) +"','"+SqlText(mskNameNew.Text) +"','"+SqlText(mskDescriptionNew.Text)+
					 "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+ AppSession.UserId + ","+ AppSession.UserId + ",'" + ConvertBooleanToCharString(chkActivatedNew.Checked) +
					 "','0','" + SqlText(mskTxtBankCardCode.Text) + "'," + SqlNumber(mskTxtCommission.Text) + "," + SqlNumber(mskTxtAlternCom.Text) + "," + (cmbBank.SelectedValue == null ? "0" : cmbBank.SelectedValue.ToString()) + ")";
					
				if(DataHelper.Update(sqlStatement))
				{
					MessageBox.Show("El registro ha sido guardado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					Search();
				}
				else
				{
					MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Turns all editable detail controls and the save, cancel and clean buttons on or off
		/// together, so none of the added fields stays editable while the base ones are locked.
		/// </summary>
		protected override void EnableDisableDetailFields(bool prmBool)
		{
			if(prmBool == true)
			{
				mskNameNew.Enabled = true;
				mskDescriptionNew.Enabled = true;
				mskCodeNew.Enabled = true;
				chkActivatedNew.Enabled = true;
				btnCancel.Enabled = true;
				btnSave.Enabled = true;
				btnClean.Enabled = true;
                mskTxtBankCardCode.Enabled = true;
				mskTxtCommission.Enabled = true;
				mskTxtAlternCom.Enabled = true;
				cmbBank.Enabled = true;
			}
			else
			{
				mskNameNew.Enabled = false;
				mskCodeNew.Enabled = false;
				mskDescriptionNew.Enabled = false;
				chkActivatedNew.Enabled = false;
				btnCancel.Enabled = false;
				btnSave.Enabled = false;
				btnClean.Enabled = false;
				mskTxtBankCardCode.Enabled = false;
				mskTxtCommission.Enabled = false;
				mskTxtAlternCom.Enabled = false;
				cmbBank.Enabled = false;
			}
		}

		protected override void CleanAllDetailFields()
		{
			base.CleanAllDetailFields ();
			mskTxtBankCardCode.Text = "";
			mskTxtCommission.Text = "";
			mskTxtAlternCom.Text = "";
            // An index of -1 leaves no bank selected, which is the null case the insert path maps
            // to 0.
            cmbBank.SelectedIndex = -1;
		}

		/// <summary>
		/// Puts the form in edit mode so the next Save takes the UPDATE branch.
		/// </summary>
		protected override void EditDetailFillItems(bool prmBool)
		{
			adding = false;

            if (dataGridResult.CurrentRowIndex != -1)
			{
				tipo = new CreditCardType();
				// The record is read through this form's own DataHelper.
				tipo.DataHelper = this.DataHelper;
				tipo.LoadType(dataGridResult.GetCurrentRowId(PrimaryKey));
				
				// When the row can't be loaded, the fields stay as they were and no message is
				// shown.
				if(tipo.IsLoaded == true)
				{
					EnableDisableDetailFields(prmBool);
					mskIDNew.Text= tipo.Id.ToString();
					mskNameNew.Text = tipo.Name;
					mskCodeNew.Text = tipo.Code;
					mskDescriptionNew.Text = tipo.Description;
					chkActivatedNew.Checked = tipo.Activated;
					mskTxtBankCardCode.Text = tipo.CardCode; 
					mskTxtCommission.Text = tipo.Commision.ToString(); 
					mskTxtAlternCom.Text = tipo.AlternCommision.ToString();
					// Selects the bank entry whose bank_id matches the record.
					cmbBank.SelectedValue = tipo.BankId;
				}
			}
			else
			{
				MessageBox.Show("No ha sido seleccionado ningún registro","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		#endregion
		
	}
}
