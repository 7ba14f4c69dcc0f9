#region

using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
  partial class DeliverySectorStdForm
  {
    #region Methods

    #region Instance Methods

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataHelper dataHelper1 = new DataHelper();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.DeliverySectorStdForm));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.lblHead = new System.Windows.Forms.Label();
      this.lblResults = new System.Windows.Forms.Label();
      this.lblDetail = new System.Windows.Forms.Label();
      this.lblTitleId = new System.Windows.Forms.Label();
      this.lblTitleName = new System.Windows.Forms.Label();
      this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
      this.dgdResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
      this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
      this.mskTxtNewName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.mskTxtId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.mskTxtPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblPorcentSale = new System.Windows.Forms.Label();
      this.lblPorcentQuitchen = new System.Windows.Forms.Label();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnSearch = new System.Windows.Forms.Button();
      this.chkActivated = new System.Windows.Forms.CheckBox();
      this.btnAdd = new System.Windows.Forms.Button();
      this.btnDelete = new System.Windows.Forms.Button();
      this.lblAvgTime = new System.Windows.Forms.Label();
      this.mskTxtAvgTime = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblCurrencyName = new System.Windows.Forms.Label();
      this.lblTime = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.dgdResults)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Location = new System.Drawing.Point(8, 24);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(536, 8);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Location = new System.Drawing.Point(8, 112);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(536, 8);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      // 
      // groupBox3
      // 
      this.groupBox3.Location = new System.Drawing.Point(8, 344);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(536, 8);
      this.groupBox3.TabIndex = 2;
      this.groupBox3.TabStop = false;
      // 
      // lblHead
      // 
      this.lblHead.Location = new System.Drawing.Point(8, 24);
      this.lblHead.Name = "lblHead";
      this.lblHead.Size = new System.Drawing.Size(100, 16);
      this.lblHead.TabIndex = 3;
      this.lblHead.Text = "Busqueda";
      // 
      // lblResults
      // 
      this.lblResults.Location = new System.Drawing.Point(8, 112);
      this.lblResults.Name = "lblResults";
      this.lblResults.Size = new System.Drawing.Size(100, 16);
      this.lblResults.TabIndex = 4;
      this.lblResults.Text = "Resultados";
      // 
      // lblDetail
      // 
      this.lblDetail.Location = new System.Drawing.Point(8, 344);
      this.lblDetail.Name = "lblDetail";
      this.lblDetail.Size = new System.Drawing.Size(100, 16);
      this.lblDetail.TabIndex = 5;
      this.lblDetail.Text = "Caraterísticas";
      // 
      // lblTitleId
      // 
      this.lblTitleId.Location = new System.Drawing.Point(32, 48);
      this.lblTitleId.Name = "lblTitleId";
      this.lblTitleId.Size = new System.Drawing.Size(100, 16);
      this.lblTitleId.TabIndex = 8;
      this.lblTitleId.Text = "ID";
      this.lblTitleId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTitleName
      // 
      this.lblTitleName.Location = new System.Drawing.Point(32, 80);
      this.lblTitleName.Name = "lblTitleName";
      this.lblTitleName.Size = new System.Drawing.Size(100, 16);
      this.lblTitleName.TabIndex = 9;
      this.lblTitleName.Text = "Nombre";
      this.lblTitleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dataGridTableStyle1
      // 
      this.dataGridTableStyle1.DataGrid = this.dgdResults;
      this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dgdResults
      // 
      this.dgdResults.AllowExport = true;
      this.dgdResults.AllowImport = false;
      this.dgdResults.AllowNewRow = true;
      this.dgdResults.AllowPrint = false;
      this.dgdResults.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgdResults.CaptionVisible = false;
      this.dgdResults.ColumnHashTable = null;
      dataHelper1.BxsqlDocument = null;
      dataHelper1.BxsqlFile = null;
      dataHelper1.ConnectionType = ConnectionType.AutoDetect;
      dataHelper1.ConnectionUrl = null;
      dataHelper1.Description = null;
      dataHelper1.QueryCommand = "";
      dataHelper1.ResultSetMode = ResultSetMode.AutoDetect;
      dataHelper1.Status = Status.Offline;
      this.dgdResults.DataHelper = dataHelper1;
      this.dgdResults.DataMember = "";
      this.dgdResults.DefaultName = null;
      this.dgdResults.DeleteCommand = null;
      this.dgdResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgdResults.InsertCommand = null;
      this.dgdResults.KeyColumnIndex = 0;
      this.dgdResults.Location = new System.Drawing.Point(16, 136);
      this.dgdResults.Name = "dgdResults";
      this.dgdResults.PrintTemplate = null;
      this.dgdResults.SingleSelect = false;
      this.dgdResults.Size = new System.Drawing.Size(528, 200);
      this.dgdResults.SqlCommand = null;
      this.dgdResults.TabIndex = 10;
      this.dgdResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
      this.dgdResults.UpdateCommand = null;
      this.dgdResults.UseCheckBoxColumn = false;
      this.dgdResults.VoidEdit = false;
      this.dgdResults.Click += new System.EventHandler(this.SelectedRow);
      // 
      // dataGridTableStyle7
      // 
      this.dataGridTableStyle7.DataGrid = this.dgdResults;
      this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle6
      // 
      this.dataGridTableStyle6.DataGrid = this.dgdResults;
      this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle5
      // 
      this.dataGridTableStyle5.DataGrid = this.dgdResults;
      this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle4
      // 
      this.dataGridTableStyle4.DataGrid = this.dgdResults;
      this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle3
      // 
      this.dataGridTableStyle3.DataGrid = this.dgdResults;
      this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle2
      // 
      this.dataGridTableStyle2.DataGrid = this.dgdResults;
      this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // mskTxtNewName
      // 
      this.mskTxtNewName.AllowBlank = true;
      this.mskTxtNewName.AllowQuotes = false;
      this.mskTxtNewName.Enabled = false;
      this.mskTxtNewName.ExpErrorMessage = "";
      this.mskTxtNewName.Expression = "";
      this.mskTxtNewName.ForceValidation = false;
      this.mskTxtNewName.Location = new System.Drawing.Point(152, 368);
      this.mskTxtNewName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtNewName.Max = 1.7976931348623157E+308;
      this.mskTxtNewName.Min = 0;
      this.mskTxtNewName.Name = "mskTxtNewName";
      this.mskTxtNewName.RangeValidator = false;
      this.mskTxtNewName.Size = new System.Drawing.Size(128, 20);
      this.mskTxtNewName.TabIndex = 11;
      // 
      // mskTxtId
      // 
      this.mskTxtId.AllowBlank = true;
      this.mskTxtId.AllowQuotes = false;
      this.mskTxtId.ExpErrorMessage = "";
      this.mskTxtId.Expression = "";
      this.mskTxtId.ForceValidation = false;
      this.mskTxtId.Location = new System.Drawing.Point(136, 48);
      this.mskTxtId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtId.Max = 1.7976931348623157E+308;
      this.mskTxtId.Min = 0;
      this.mskTxtId.Name = "mskTxtId";
      this.mskTxtId.RangeValidator = false;
      this.mskTxtId.Size = new System.Drawing.Size(100, 20);
      this.mskTxtId.TabIndex = 12;
      // 
      // mskTxtName
      // 
      this.mskTxtName.AllowBlank = true;
      this.mskTxtName.AllowQuotes = false;
      this.mskTxtName.ExpErrorMessage = "";
      this.mskTxtName.Expression = "";
      this.mskTxtName.ForceValidation = false;
      this.mskTxtName.Location = new System.Drawing.Point(136, 80);
      this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtName.Max = 1.7976931348623157E+308;
      this.mskTxtName.Min = 0;
      this.mskTxtName.Name = "mskTxtName";
      this.mskTxtName.RangeValidator = false;
      this.mskTxtName.Size = new System.Drawing.Size(100, 20);
      this.mskTxtName.TabIndex = 13;
      // 
      // mskTxtPrice
      // 
      this.mskTxtPrice.AllowBlank = true;
      this.mskTxtPrice.AllowQuotes = false;
      this.mskTxtPrice.Enabled = false;
      this.mskTxtPrice.ExpErrorMessage = "";
      this.mskTxtPrice.Expression = "";
      this.mskTxtPrice.ForceValidation = false;
      this.mskTxtPrice.Location = new System.Drawing.Point(152, 408);
      this.mskTxtPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
      this.mskTxtPrice.Max = 1.7976931348623157E+308;
      this.mskTxtPrice.Min = 0;
      this.mskTxtPrice.Name = "mskTxtPrice";
      this.mskTxtPrice.RangeValidator = false;
      this.mskTxtPrice.Size = new System.Drawing.Size(64, 20);
      this.mskTxtPrice.TabIndex = 14;
      // 
      // lblPorcentSale
      // 
      this.lblPorcentSale.Location = new System.Drawing.Point(32, 368);
      this.lblPorcentSale.Name = "lblPorcentSale";
      this.lblPorcentSale.Size = new System.Drawing.Size(112, 23);
      this.lblPorcentSale.TabIndex = 15;
      this.lblPorcentSale.Text = "Nombre del Sector";
      this.lblPorcentSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPorcentQuitchen
      // 
      this.lblPorcentQuitchen.Location = new System.Drawing.Point(32, 408);
      this.lblPorcentQuitchen.Name = "lblPorcentQuitchen";
      this.lblPorcentQuitchen.Size = new System.Drawing.Size(112, 23);
      this.lblPorcentQuitchen.TabIndex = 16;
      this.lblPorcentQuitchen.Text = "Precio por envio";
      this.lblPorcentQuitchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // groupBox4
      // 
      this.groupBox4.Location = new System.Drawing.Point(8, 440);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(536, 8);
      this.groupBox4.TabIndex = 17;
      this.groupBox4.TabStop = false;
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(24, 464);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 19;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(344, 464);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 23);
      this.btnSave.TabIndex = 20;
      this.btnSave.Text = "Guardar";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.Location = new System.Drawing.Point(264, 464);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(75, 23);
      this.btnEdit.TabIndex = 21;
      this.btnEdit.Text = "Editar";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnSearch
      // 
      this.btnSearch.Location = new System.Drawing.Point(464, 80);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(75, 23);
      this.btnSearch.TabIndex = 22;
      this.btnSearch.Text = "Buscar";
      this.btnSearch.Click += new System.EventHandler(this.Search);
      // 
      // chkActivated
      // 
      this.chkActivated.Location = new System.Drawing.Point(472, 408);
      this.chkActivated.Name = "chkActivated";
      this.chkActivated.Size = new System.Drawing.Size(72, 24);
      this.chkActivated.TabIndex = 23;
      this.chkActivated.Text = "Activo";
      // 
      // btnAdd
      // 
      this.btnAdd.Location = new System.Drawing.Point(184, 464);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(75, 23);
      this.btnAdd.TabIndex = 24;
      this.btnAdd.Text = "Agregar";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Location = new System.Drawing.Point(104, 464);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 23);
      this.btnDelete.TabIndex = 25;
      this.btnDelete.Text = "Borrar";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // lblAvgTime
      // 
      this.lblAvgTime.Location = new System.Drawing.Point(304, 368);
      this.lblAvgTime.Name = "lblAvgTime";
      this.lblAvgTime.Size = new System.Drawing.Size(112, 23);
      this.lblAvgTime.TabIndex = 27;
      this.lblAvgTime.Text = "Tiempo Promedio";
      this.lblAvgTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // mskTxtAvgTime
      // 
      this.mskTxtAvgTime.AllowBlank = true;
      this.mskTxtAvgTime.AllowQuotes = false;
      this.mskTxtAvgTime.Enabled = false;
      this.mskTxtAvgTime.ExpErrorMessage = "";
      this.mskTxtAvgTime.Expression = "";
      this.mskTxtAvgTime.ForceValidation = false;
      this.mskTxtAvgTime.Location = new System.Drawing.Point(416, 368);
      this.mskTxtAvgTime.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
      this.mskTxtAvgTime.Max = 1.7976931348623157E+308;
      this.mskTxtAvgTime.Min = 0;
      this.mskTxtAvgTime.Name = "mskTxtAvgTime";
      this.mskTxtAvgTime.RangeValidator = false;
      this.mskTxtAvgTime.Size = new System.Drawing.Size(64, 20);
      this.mskTxtAvgTime.TabIndex = 26;
      // 
      // lblCurrencyName
      // 
      this.lblCurrencyName.Location = new System.Drawing.Point(224, 408);
      this.lblCurrencyName.Name = "lblCurrencyName";
      this.lblCurrencyName.Size = new System.Drawing.Size(100, 23);
      this.lblCurrencyName.TabIndex = 28;
      this.lblCurrencyName.Text = "Pesos";
      this.lblCurrencyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTime
      // 
      this.lblTime.Location = new System.Drawing.Point(488, 368);
      this.lblTime.Name = "lblTime";
      this.lblTime.Size = new System.Drawing.Size(56, 16);
      this.lblTime.TabIndex = 29;
      this.lblTime.Text = "Mins";
      this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // DeliverySectorStdForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(560, 502);
      this.Controls.Add(this.lblTime);
      this.Controls.Add(this.lblCurrencyName);
      this.Controls.Add(this.lblAvgTime);
      this.Controls.Add(this.mskTxtAvgTime);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnAdd);
      this.Controls.Add(this.chkActivated);
      this.Controls.Add(this.btnSearch);
      this.Controls.Add(this.btnEdit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.lblPorcentQuitchen);
      this.Controls.Add(this.lblPorcentSale);
      this.Controls.Add(this.mskTxtPrice);
      this.Controls.Add(this.mskTxtName);
      this.Controls.Add(this.mskTxtId);
      this.Controls.Add(this.mskTxtNewName);
      this.Controls.Add(this.dgdResults);
      this.Controls.Add(this.lblTitleName);
      this.Controls.Add(this.lblTitleId);
      this.Controls.Add(this.lblDetail);
      this.Controls.Add(this.lblResults);
      this.Controls.Add(this.lblHead);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "DeliverySectorStdForm";
      this.Text = "Sectores de Entrega";
      ((System.ComponentModel.ISupportInitialize)(this.dgdResults)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion

    #region Fields

    #region Instance Fields

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label lblHead;
    private System.Windows.Forms.Label lblResults;
    private System.Windows.Forms.Label lblDetail;
    private System.Windows.Forms.Label lblTitleId;
    private System.Windows.Forms.Label lblTitleName;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
    private DataGrid dgdResults;
    private MaskedTextBox mskTxtId;
    private MaskedTextBox mskTxtName;
    private System.Windows.Forms.Label lblPorcentSale;
    private System.Windows.Forms.Label lblPorcentQuitchen;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
    private MaskedTextBox mskTxtNewName;
    private MaskedTextBox mskTxtPrice;
    private System.Windows.Forms.CheckBox chkActivated;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
    private System.Windows.Forms.Label lblAvgTime;
    private MaskedTextBox mskTxtAvgTime;
    private System.Windows.Forms.Label lblCurrencyName;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #endregion
  }
}
