using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Erp.Forms.Compras.Components;
using Pritelor.Suite.Erp.Forms.Compras.Wizards;

namespace Pritelor.Suite.Erp.Forms.Compras
{
	/// <summary>
	/// The requisitions screen that the requisition's components (ReqHeader, ReqProdSelect,
	/// ReqDetail) and the quotation's (QuoteProcess, ReqQuotation, QuotationMatrix) are made for:
	/// a requisition made with its products, saved, printed and sent for authorisation through the
	/// workflow that RequisitionAuthForm answers; the quotations asked of the suppliers for it
	/// (ReqToQtnWzdForm), their answers and the matrix that compares them and makes the orders.
	/// </summary>
	public class RequisitionStdForm : SuiteForm
	{
		private TabControl tabControl;
		private TabPage tabPageList;
		private TabPage tabPageRequisition;
		private TabPage tabPageQuotes;
		private Panel panelListButtons;
		private Pritelor.Next.Windows.Forms.DataGrid dgdRequisitions;
		private Button btnOpen;
		private Button btnRefresh;
		private Panel panelButtons;
		private Button btnNew;
		private Button btnSave;
		private Button btnRequest;
		private Button btnPrint;
		private Button btnQuote;
		private ReqHeader reqHeader;
		private ReqProdSelect reqProdSelect;
		private Panel panelLineButtons;
		private Button btnAdd;
		private Button btnRemove;
		private ReqDetail reqDetail;
		private TabControl tabControlQuotes;
		private TabPage tabPageAnswers;
		private TabPage tabPageMatrix;
		private QuoteProcess quoteProcess;
		private Panel panelQuoteLists;
		private Pritelor.Next.Windows.Forms.DataGrid dgdProcesses;
		private Pritelor.Next.Windows.Forms.DataGrid dgdQuotations;
		private ReqQuotation reqQuotation;
		private QuotationMatrix quotationMatrix;
		private System.ComponentModel.Container components = null;

		/// <summary>True while the requisition on screen has not been saved yet.</summary>
		private bool isNew = true;
		private string processLocalCode = "";

		public RequisitionStdForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControl = new TabControl();
			this.tabPageList = new TabPage();
			this.tabPageRequisition = new TabPage();
			this.tabPageQuotes = new TabPage();
			this.panelListButtons = new Panel();
			this.dgdRequisitions = new Pritelor.Next.Windows.Forms.DataGrid();
			this.btnOpen = new Button();
			this.btnRefresh = new Button();
			this.panelButtons = new Panel();
			this.btnNew = new Button();
			this.btnSave = new Button();
			this.btnRequest = new Button();
			this.btnPrint = new Button();
			this.btnQuote = new Button();
			this.reqHeader = new ReqHeader();
			this.reqProdSelect = new ReqProdSelect();
			this.panelLineButtons = new Panel();
			this.btnAdd = new Button();
			this.btnRemove = new Button();
			this.reqDetail = new ReqDetail();
			this.tabControlQuotes = new TabControl();
			this.tabPageAnswers = new TabPage();
			this.tabPageMatrix = new TabPage();
			this.quoteProcess = new QuoteProcess();
			this.panelQuoteLists = new Panel();
			this.dgdProcesses = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdQuotations = new Pritelor.Next.Windows.Forms.DataGrid();
			this.reqQuotation = new ReqQuotation();
			this.quotationMatrix = new QuotationMatrix();
			this.SuspendLayout();

			// The list of requisitions
			this.dgdRequisitions.Dock = DockStyle.Fill;
			this.dgdRequisitions.Name = "dgdRequisitions";
			this.dgdRequisitions.DoubleClick += new EventHandler(this.btnOpen_Click);
			SetButton(this.btnOpen, "Abrir", 8, new EventHandler(this.btnOpen_Click));
			SetButton(this.btnRefresh, "Actualizar", 100, new EventHandler(this.btnRefresh_Click));
			this.panelListButtons.Controls.AddRange(new Control[] { this.btnOpen, this.btnRefresh });
			this.panelListButtons.Dock = DockStyle.Bottom;
			this.panelListButtons.Height = 32;
			this.tabPageList.Controls.Add(this.dgdRequisitions);
			this.tabPageList.Controls.Add(this.panelListButtons);
			this.tabPageList.Text = "Requisiciones";

			// The requisition: its header, the products to choose from and its lines
			SetButton(this.btnNew, "Nueva", 8, new EventHandler(this.btnNew_Click));
			SetButton(this.btnSave, "Guardar", 100, new EventHandler(this.btnSave_Click));
			SetButton(this.btnRequest, "Solicitar autorización", 192, new EventHandler(this.btnRequest_Click));
			this.btnRequest.Width = 140;
			SetButton(this.btnPrint, "Imprimir", 340, new EventHandler(this.btnPrint_Click));
			SetButton(this.btnQuote, "Cotizar", 432, new EventHandler(this.btnQuote_Click));
			this.panelButtons.Controls.AddRange(new Control[] { this.btnNew, this.btnSave, this.btnRequest, this.btnPrint, this.btnQuote });
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Height = 32;
			this.reqHeader.Dock = DockStyle.Top;
			this.reqHeader.Height = 96;
			this.reqHeader.Name = "reqHeader";
			this.reqProdSelect.Dock = DockStyle.Top;
			this.reqProdSelect.Height = 230;
			this.reqProdSelect.Name = "reqProdSelect";
			SetButton(this.btnAdd, "Agregar productos", 8, new EventHandler(this.btnAdd_Click));
			this.btnAdd.Width = 120;
			SetButton(this.btnRemove, "Quitar renglón", 136, new EventHandler(this.btnRemove_Click));
			this.btnRemove.Width = 120;
			this.panelLineButtons.Controls.AddRange(new Control[] { this.btnAdd, this.btnRemove });
			this.panelLineButtons.Dock = DockStyle.Top;
			this.panelLineButtons.Height = 32;
			this.reqDetail.Dock = DockStyle.Fill;
			this.reqDetail.Name = "reqDetail";
			this.tabPageRequisition.Controls.Add(this.reqDetail);
			this.tabPageRequisition.Controls.Add(this.panelLineButtons);
			this.tabPageRequisition.Controls.Add(this.reqProdSelect);
			this.tabPageRequisition.Controls.Add(this.reqHeader);
			this.tabPageRequisition.Controls.Add(this.panelButtons);
			this.tabPageRequisition.Text = "Requisición";

			// The quotations of the requisition: its processes and the suppliers' quotations, and
			// the matrix that compares them
			this.quoteProcess.Dock = DockStyle.Top;
			this.quoteProcess.Height = 110;
			this.quoteProcess.Name = "quoteProcess";
			this.quoteProcess.OnButtonApply += new QuoteProcess.ButtonApply(this.quoteProcess_OnButtonApply);
			this.dgdProcesses.Dock = DockStyle.Left;
			this.dgdProcesses.Width = 380;
			this.dgdProcesses.Name = "dgdProcesses";
			this.dgdProcesses.CurrentCellChanged += new EventHandler(this.dgdProcesses_CurrentCellChanged);
			this.dgdQuotations.Dock = DockStyle.Fill;
			this.dgdQuotations.Name = "dgdQuotations";
			this.dgdQuotations.CurrentCellChanged += new EventHandler(this.dgdQuotations_CurrentCellChanged);
			this.panelQuoteLists.Controls.Add(this.dgdQuotations);
			this.panelQuoteLists.Controls.Add(this.dgdProcesses);
			this.panelQuoteLists.Dock = DockStyle.Top;
			this.panelQuoteLists.Height = 130;
			this.reqQuotation.Dock = DockStyle.Fill;
			this.reqQuotation.Name = "reqQuotation";
			this.reqQuotation.OnQuotationApply += new ReqQuotation.QuotationApply(this.reqQuotation_OnQuotationApply);
			this.tabPageAnswers.Controls.Add(this.reqQuotation);
			this.tabPageAnswers.Controls.Add(this.panelQuoteLists);
			this.tabPageAnswers.Controls.Add(this.quoteProcess);
			this.tabPageAnswers.Text = "Proceso y cotizaciones";
			this.quotationMatrix.Dock = DockStyle.Fill;
			this.quotationMatrix.Name = "quotationMatrix";
			this.tabPageMatrix.Controls.Add(this.quotationMatrix);
			this.tabPageMatrix.Text = "Matriz comparativa";
			this.tabControlQuotes.Controls.Add(this.tabPageAnswers);
			this.tabControlQuotes.Controls.Add(this.tabPageMatrix);
			this.tabControlQuotes.Dock = DockStyle.Fill;
			this.tabControlQuotes.SelectedIndexChanged += new EventHandler(this.tabControlQuotes_SelectedIndexChanged);
			this.tabPageQuotes.Controls.Add(this.tabControlQuotes);
			this.tabPageQuotes.Text = "Cotizaciones";

			this.tabControl.Controls.Add(this.tabPageList);
			this.tabControl.Controls.Add(this.tabPageRequisition);
			this.tabControl.Controls.Add(this.tabPageQuotes);
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);

			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(900, 640);
			this.Controls.Add(this.tabControl);
			this.Name = "RequisitionStdForm";
			this.Text = "Requisiciones";
			this.ResumeLayout(false);
		}

		private static void SetButton(Button button, string text, int left, EventHandler click)
		{
			button.Text = text;
			button.Location = new Point(left, 4);
			button.Size = new Size(88, 24);
			button.Click += click;
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();
			reqHeader.DataHelper = DataHelper;
			reqHeader.SqlHelper = SqlHelper;
			reqHeader.BPartner_ID = AppSession.BpartnerId;
			reqHeader.allowedWrhs = AppSession.UserAppPermissions.CsvAllowedWrhsView;
			reqHeader.InitCombos();
			reqProdSelect.DataHelper = DataHelper;
			reqProdSelect.SqlHelper = SqlHelper;
			reqProdSelect.Products = "";
			reqProdSelect.LoadComboBoxes();
			reqDetail.DataHelper = DataHelper;
			reqDetail.SqlHelper = SqlHelper;
			reqDetail.BPartner_ID = AppSession.BpartnerId;
			quoteProcess.DataHelper = DataHelper;
			quoteProcess.SqlHelper = SqlHelper;
			reqQuotation.DataHelper = DataHelper;
			reqQuotation.SqlHelper = SqlHelper;
			quotationMatrix.DataHelper = DataHelper;
			quotationMatrix.SqlHelper = SqlHelper;
			quotationMatrix.BusinessPartner = AppSession.BpartnerId;
			quotationMatrix.terminalID = TerminalID;
			SearchRequisitions();
			NewRequisition();
		}

		private int TerminalID
		{
			get { return Convert.ToInt32(AppSession.EnvVariables["terminalID"]); }
		}

		#region Requisitions

		private void SearchRequisitions()
		{
			RequisitionOperation operation = new RequisitionOperation();
			operation.DataHelper = DataHelper;
			if (operation.SearchRequisitions(new Pritelor.Next.Collections.Hashtable()))
			{
				dgdRequisitions.DataSource = DataHelper.DataTable.Copy();
				dgdRequisitions.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdRequisitions.SetColumnNames();
				dgdRequisitions.AllowNewRow = false;
				dgdRequisitions.VoidEdit = true;
			}
		}

		/// <summary>A new requisition in edition, for the user's warehouse, with its code.</summary>
		private void NewRequisition()
		{
			isNew = true;
			reqHeader.ClearAllFields();
			reqHeader.EnableNewControls();
			reqHeader.CmbDestination.SelectedValue = Convert.ToString(AppSession.EnvVariables["whrsID"]);
			if (reqHeader.CmbDestination.SelectedIndex <= 0 && reqHeader.CmbDestination.Items.Count > 1)
				reqHeader.CmbDestination.SelectedIndex = 1;
			reqHeader.SetNewID();
			reqDetail.InitDataGrid();
			reqDetail.CanBeEdited = true;
			reqDetail.Is_Enabled = true;
			EnableEdition(true);
		}

		/// <summary>Loads the requisition of the local code into the header and the lines.</summary>
		public void LoadRequisition(int requisitionId, string localCode)
		{
			if (reqHeader.LoadReqHeader(requisitionId, localCode))
			{
				isNew = false;
				reqHeader.LocalCode = localCode;
				reqDetail.Requisition_ID = reqHeader.requisition_id.ToString();
				reqDetail.LoadRequisitionProducts(reqHeader.requisition_id, localCode);
				bool editable = reqHeader.Req_Status_ID == 1;
				reqDetail.CanBeEdited = editable;
				reqDetail.Is_Enabled = editable;
				EnableEdition(editable);
				tabControl.SelectedTab = tabPageRequisition;
			}
		}

		private void EnableEdition(bool editable)
		{
			btnSave.Enabled = editable;
			btnRequest.Enabled = editable;
			btnAdd.Enabled = editable;
			btnRemove.Enabled = editable;
			reqProdSelect.Enabled = editable;
		}

		/// <summary>
		/// Saves the header and the lines in one transaction. A requisition without a destination
		/// or with a line whose quantity is below 1 is refused.
		/// </summary>
		public bool SaveRequisition()
		{
			if (reqHeader.CmbDestination.SelectedValue == null || reqHeader.CmbDestination.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el almacén destino de la requisición.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (!reqDetail.ValidaRequisitionDetail())
			{
				MessageBox.Show("La requisición debe tener productos, cada uno con una cantidad requerida de al menos 1.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			DataHelper.Begin();
			if (reqHeader.SaveReqHeader(isNew, TerminalID))
			{
				reqDetail.Requisition_ID = reqHeader.requisition_id.ToString();
				reqDetail.UpdateRequisitionDetailID();
				if (reqDetail.SaveReqDetail(isNew, reqHeader.LocalCode))
				{
					DataHelper.Commit();
					LoadRequisition(reqHeader.requisition_id, reqHeader.LocalCode);
					SearchRequisitions();
					return true;
				}
			}
			DataHelper.Rollback();
			return false;
		}

		/// <summary>
		/// Saves the requisition and starts its authorisation workflow; the requisition is then in
		/// process (status 2) until the authoriser accepts (4) or rejects (5) it.
		/// </summary>
		public bool RequestAuthorization()
		{
			if (!SaveRequisition())
				return false;
			ArrayList parameters = new ArrayList();
			Parameter requisition = new Parameter();
			requisition.Name = "requisition_id";
			requisition.Value = reqHeader.requisition_id.ToString();
			requisition.Description = "Id de la requisición a autorizar";
			parameters.Add(requisition);
			Parameter localCode = new Parameter();
			localCode.Name = "local_code";
			localCode.Value = reqHeader.LocalCode;
			localCode.Description = "Código de la requisición a autorizar";
			parameters.Add(localCode);
			StartWorkFlow((int)SelectableProcessType.RequisitionAuthorization, int.Parse(AppSession.BpartnerId), (int)BpGroups.PuchaseManager, parameters);
			reqHeader.Req_Status_ID = 2;
			reqHeader.SaveReqHeader(false, TerminalID);
			LoadRequisition(reqHeader.requisition_id, reqHeader.LocalCode);
			SearchRequisitions();
			MessageBox.Show("Se envió la requisición " + reqHeader.MskTxtReqCode.Text + " a autorización.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}

		private void PrintRequisition()
		{
			DataTable head = new DataTable();
			head.Columns.Add("code");
			head.Columns.Add("name");
			head.Columns.Add("requisition_date", typeof(DateTime));
			head.Columns.Add("required_date", typeof(DateTime));
			head.Rows.Add(reqHeader.MskTxtReqCode.Text, reqHeader.CmbDestination.Text, reqHeader.DtpRequisitionDate.Value, reqHeader.DtpRequiredDate.Value);
			RequisitionOperation operation = new RequisitionOperation();
			operation.DataHelper = DataHelper;
			Pritelor.Next.Collections.Hashtable filter = new Pritelor.Next.Collections.Hashtable();
			filter.Add("@local_code@", reqHeader.LocalCode, "True");
			if (!operation.SearchRequisitionLines(filter))
				return;
			RequisitionStdRep document = new RequisitionStdRep();
			document.DataHelper = DataHelper;
			document.PrintRequisitionStdRep(AppSession.UserId, head, DataHelper.DataTable.Copy(), reqHeader.Req_Status_ID);
			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
			report.LoadFile("RequisitionStdRep.html");
			report.Print();
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (dgdRequisitions.CurrentRowIndex < 0)
				return;
			LoadRequisition(Convert.ToInt32(dgdRequisitions.GetCurrentCellValue("requisition_id")), dgdRequisitions.GetCurrentCellValue("local_code").ToString());
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			SearchRequisitions();
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			NewRequisition();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (SaveRequisition())
				MessageBox.Show("La requisición " + reqHeader.MskTxtReqCode.Text + " se guardó.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnRequest_Click(object sender, EventArgs e)
		{
			RequestAuthorization();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (isNew)
			{
				MessageBox.Show("Guarde la requisición antes de imprimirla.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			PrintRequisition();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			DataTable selected = reqProdSelect.GetSelectedProducts();
			if (selected != null)
				reqDetail.AddProductsToReq(selected);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (reqDetail.RowQty > 0)
				reqDetail.DeleteSlectedRow();
		}

		#endregion

		#region Quotations

		/// <summary>
		/// Asks the suppliers of the requisition's products for quotations (ReqToQtnWzdForm): the
		/// wizard reads the requisition from this form's variables.
		/// </summary>
		private void btnQuote_Click(object sender, EventArgs e)
		{
			if (isNew || reqDetail.RowQty == 0)
			{
				MessageBox.Show("Guarde la requisición con sus productos antes de cotizarla.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Variables["business_partner"] = AppSession.BpartnerId;
			Variables["requisition_id"] = reqHeader.requisition_id.ToString();
			Variables["ReqProds"] = reqDetail.ProductsInReq;
			Variables["reqDate"] = reqHeader.DtpRequiredDate.Value.ToString("yyyy/MM/dd");
			Variables["local_code"] = reqHeader.LocalCode;
			ReqToQtnWzdForm wizard = new ReqToQtnWzdForm();
			wizard.RequisitionLocalCode = reqHeader.LocalCode;
			wizard.OpenToReturn(null, this);
			SearchProcesses();
			tabControl.SelectedTab = tabPageQuotes;
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl.SelectedTab == tabPageQuotes)
				SearchProcesses();
		}

		/// <summary>The quotation processes of the requisition on screen.</summary>
		private void SearchProcesses()
		{
			processLocalCode = "";
			dgdQuotations.DataSource = null;
			reqQuotation.CleanControl();
			if (isNew)
			{
				dgdProcesses.DataSource = null;
				return;
			}
			QuotationOperation operation = new QuotationOperation();
			operation.DataHelper = DataHelper;
			Pritelor.Next.Collections.Hashtable filter = new Pritelor.Next.Collections.Hashtable();
			filter.Add("@requisition_id@", reqHeader.requisition_id.ToString(), "False");
			if (operation.SearchQuoteProcess(filter))
			{
				dgdProcesses.DataSource = DataHelper.DataTable.Copy();
				dgdProcesses.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdProcesses.SetColumnNames();
				dgdProcesses.AllowNewRow = false;
				dgdProcesses.VoidEdit = true;
				if (dgdProcesses.View.Table.Rows.Count > 0)
					LoadProcess(dgdProcesses.View.Table.Rows[0]);
			}
		}

		/// <summary>
		/// Shows the process: its type and currency still to apply, or, once applied, its
		/// quotations and their matrix.
		/// </summary>
		private void LoadProcess(DataRow process)
		{
			processLocalCode = process["local_code"].ToString();
			quoteProcess.QuotationLocalCode = processLocalCode;
			string created = Convert.ToDateTime(process["created"]).ToString("dd/MMM/yyyy");
			if (process["qtn_proc_initialized"].ToString() == "1")
			{
				quoteProcess.LoadQuotationProcess(process["qt_proc_id"].ToString(), process["code"].ToString(), reqHeader.MskTxtReqCode.Text,
					process["type"].ToString(), process["currency_id"].ToString(), created);
				reqQuotation.Currency_ID = Convert.ToInt32(process["currency_id"]);
				SearchQuotations();
			}
			else
			{
				quoteProcess.LoadQuotationProcess(process["qt_proc_id"].ToString(), process["code"].ToString(), reqHeader.MskTxtReqCode.Text, created);
				dgdQuotations.DataSource = null;
				reqQuotation.CleanControl();
			}
			quotationMatrix.QuotationProcessLocalCode = processLocalCode;
			quotationMatrix.QuotationProcess = process["qt_proc_id"].ToString();
			quotationMatrix.ProcessCode = process["code"].ToString();
			quotationMatrix.ReqCode = reqHeader.MskTxtReqCode.Text;
			quotationMatrix.ProcDate = created;
		}

		private void SearchQuotations()
		{
			QuotationOperation operation = new QuotationOperation();
			operation.DataHelper = DataHelper;
			Pritelor.Next.Collections.Hashtable filter = new Pritelor.Next.Collections.Hashtable();
			filter.Add("@qt_proc_local_code@", processLocalCode, "True");
			if (operation.SearchQuotations(filter))
			{
				dgdQuotations.DataSource = DataHelper.DataTable.Copy();
				dgdQuotations.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdQuotations.SetColumnNames();
				dgdQuotations.AllowNewRow = false;
				dgdQuotations.VoidEdit = true;
				if (dgdQuotations.View.Table.Rows.Count > 0)
					reqQuotation.LoadQuotation(processLocalCode, dgdQuotations.View.Table.Rows[0]["local_code"].ToString());
			}
		}

		private void dgdProcesses_CurrentCellChanged(object sender, EventArgs e)
		{
			if (dgdProcesses.View != null && dgdProcesses.CurrentRowIndex >= 0)
				LoadProcess(dgdProcesses.View[dgdProcesses.CurrentRowIndex].Row);
		}

		private void dgdQuotations_CurrentCellChanged(object sender, EventArgs e)
		{
			if (dgdQuotations.View != null && dgdQuotations.CurrentRowIndex >= 0)
				reqQuotation.LoadQuotation(processLocalCode, dgdQuotations.View[dgdQuotations.CurrentRowIndex]["local_code"].ToString());
		}

		private void quoteProcess_OnButtonApply(object sender, EventArgs e)
		{
			SearchProcesses();
		}

		private void reqQuotation_OnQuotationApply(object sender, EventArgs e)
		{
			quotationMatrix.LoadMatrix(processLocalCode);
		}

		private void tabControlQuotes_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControlQuotes.SelectedTab == tabPageMatrix && processLocalCode != "")
			{
				quotationMatrix.ProcType = quoteProcess.CmbType.Text;
				quotationMatrix.ProcCurrency = quoteProcess.CmbCurrency.Text;
				quotationMatrix.LoadMatrix(processLocalCode);
			}
		}

		#endregion
	}
}
