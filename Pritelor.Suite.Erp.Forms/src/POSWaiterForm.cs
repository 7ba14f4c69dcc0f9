/*
 * Partial form class that holds the state and logic for a touch-screen restaurant point of sale
 * used by waiters. A product DataRow becomes a one-unit BasketLine in AddToBasketLine, and
 * AddProductToTicket adds one line per unit to posBasket and shows it in lvTicket. The shared
 * posSelectedBasketLine must be set before AddComensal, DeleteSelectedProduct or ChangeComboInfo
 * will act. InsertEntryRegWaiter checks a waiter's name and password, then writes an entry or exit
 * register through posWaiter and reads the stored time back from the shared DataHelper. After
 * construction, InitializeForm runs the control setup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Pritelor.Next;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.IO.Devices;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for POSWaiterForm.
	/// </summary>
	public partial class POSWaiterForm : SuiteForm
	{
		#region Designer variables

		/// <summary>
		/// Designer-created panels and picture buttons. Each Frm panel appears to be one screen of
		/// the waiter workflow: start, entry, exit, table assignment, table configuration, order
		/// and product selection.
		/// </summary>
		private System.Windows.Forms.Panel panelForma;
		private System.Windows.Forms.Panel panelTopHeader;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnTopHeader;
		private System.Windows.Forms.Panel panelKeyboard;
		private System.Windows.Forms.Panel panelFrmMeseroInicial;
		private System.Windows.Forms.Panel panelAvisos;
		private System.Windows.Forms.Panel panelFrmRegEntrada;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnRegMRegresar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnRegMAceptar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnLblRegMMesero;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnLblRegMPass;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnLblMesIniMesero;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnMesIniAceptar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnMesIniRegSalida;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnMesIniRegEntrada;
		private System.Windows.Forms.Panel panelFrmRegSalida;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnLblRegMSPass;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnLblRegMSMesero;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnRegMSAceptar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnRegMSRegresar;
		private System.Windows.Forms.Panel panelFrmAsignarMesa;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMRegresar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMWayUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMWayDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMAceptar;
		private System.Windows.Forms.Panel panelFrmConfigMesa;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnConfigMRegresar;
		private Pritelor.Next.Windows.Forms.PictureButton butCloseUp;
		private Pritelor.Next.Windows.Forms.PictureButton butMinUp;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtAsigMMesaCode;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtMesIniCampoMesero;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtRegMSMesero;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtRegMSPass;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtRegMMesero;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtRegMPass;
		private System.Windows.Forms.Panel panelFrmSelectProducts;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdComWayUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdComUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdComWayDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdComDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdProsComanda;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdCancel;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTabHead1;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTabHead2;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTabHead3;
		private System.Windows.Forms.Panel panelContainTables;
		/// <summary>
		/// Twelve table buttons inside panelContainTables.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa11;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa10;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa9;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa5;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa6;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa7;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa12;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa8;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa4;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa3;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa2;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBtnAsigMMesa1;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtConfMesaPersonas;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtConfMesaSillas;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnConfigMesaAceptar;
		private System.Windows.Forms.Panel panelFrmComanda;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaAceptar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaRegresar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaConfigura;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaJunta;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtComandaNueva;
		private System.Windows.Forms.PictureBox pbComandaLblConfig;
		private System.Windows.Forms.Panel panelBuscar;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaWayUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnComandaWayDown;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtBuscarTexto;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarProd1;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarProd3;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarProd2;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarWayUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarProd4;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnBuscarWayDown;
		private System.Windows.Forms.Panel panelCodigo;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtCodigoCant;
		private Pritelor.Next.Windows.Forms.PictureMaskedTextBox pmTxtCodigoCode;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnCodigoAceptar;
		private System.Windows.Forms.Panel panelSelProd;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdRigth;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdLeft;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTab4;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTab3;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTab2;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdTab1;
		private System.Windows.Forms.Panel panelContainProds;
		/// <summary>
		/// Twenty product buttons inside panelContainProds.
		/// </summary>
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd20;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd19;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd18;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd17;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd16;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd15;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd14;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd13;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd12;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd11;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd10;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd9;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd8;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd7;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd6;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd5;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd4;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd3;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd2;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSelectProd1;

		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdWayDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdDown;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdUp;
		private Pritelor.Next.Windows.Forms.PictureButton pBtnSProdWayUp;

		private Pritelor.Next.Windows.Forms.PictureButton pBtnHeaderCmd;

		private System.Windows.Forms.Label lblMeseroNom;
		private System.Windows.Forms.Label lblDolar;

		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.Label lblHora;
		private System.Windows.Forms.Label lblH1;
		private System.Windows.Forms.Label lblH2;
		private System.Windows.Forms.Label lblH3;
		private System.Windows.Forms.Label lblH4;
		private System.Windows.Forms.Label lblH5;

		private Pritelor.Next.Windows.Forms.PictureButtonHandler pbhProdSearch;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mTxtAvisos;

		private System.Windows.Forms.Label lblMesaNum;
		private System.Windows.Forms.Label lblComandaNumMesa;
		private System.Windows.Forms.Label lblComandaHora;
		private System.Windows.Forms.Label lblComandaPersonas;
		private System.Windows.Forms.Label lblComandaSillas;
		private System.Windows.Forms.Label lblComandaCuenta;

		#endregion

		#region Variable declaration

		Pritelor.Next.Collections.Hashtable posParams;
		POSMessageBox posMessageBox = new POSMessageBox();
		private POSListView lvComanda;

		#region Edit components

		//BEGIN: Inicio Implementación Punto de Venta

		private int intKeyboardCenterX = 195;
		private int intKeyboardLeftX = 378;

		Pritelor.Suite.Core.General.Table objTable;
		/// <summary>
		/// Register data access for waiter entry and exit. It receives this form's DataHelper just
		/// before use, and its Select calls leave their result in DataHelper.DataTable.
		/// </summary>
		Pritelor.Suite.Core.General.POSWaiter posWaiter = new Pritelor.Suite.Core.General.POSWaiter();
		Pritelor.Suite.Core.Operations.EmployeeOperation objEmpOper = new Pritelor.Suite.Core.Operations.EmployeeOperation();
		Pritelor.Suite.Core.General.Employee objEmpAux = new Pritelor.Suite.Core.General.Employee();
		/// <summary>
		/// Filled by LoadEmployeeOtherInfo during entry or exit registration. Its EmployeeId,
		/// UsrPassword and EmployeeName drive the password check, the register parameters and the
		/// confirmation text.
		/// </summary>
		Pritelor.Suite.Core.General.Employee objEmployee = new Pritelor.Suite.Core.General.Employee();

		/// <summary>
		/// Passed to LoadEmployeeOtherInfo as the type filter, so only employees of this type can
		/// register entry or exit.
		/// </summary>
		int employeeTypeId = 7; // meseros
		int employeeTypeIdLogin = 2; // cajeros, supervisor.. etc

		/// <summary>
		/// Store filter for the employee lookup; it starts at 0.
		/// </summary>
		int storeID = 0;
		int posID = 0;
		int wrhsID = 0;
		/// <summary>
		/// Price list passed to objPos.AddCombo whenever combo components are priced.
		/// </summary>
		int currentPriceListID = 12;
		int defaultPaymentID = 0;

		string storeName = "";
		string posName = "";

		#endregion

		// etiquetas para Mesas
		bool flagJoinTable = false;
		bool flagTableChangeConfig = false;

		System.Collections.ArrayList arrJoinTables = new System.Collections.ArrayList();

		/// <summary>
		/// Line and combo calculator and product subtraction. DataHelper is assigned before each
		/// use.
		/// </summary>
		Pritelor.Suite.Core.Operations.POS objPos = new Pritelor.Suite.Core.Operations.POS();
		/// <summary>
		/// Its AccountId is copied into objCmd by AssignCommandValues.
		/// </summary>
		Pritelor.Suite.Core.General.RestaurantAccount objAcc = new Pritelor.Suite.Core.General.RestaurantAccount();
		/// <summary>
		/// Its CommandId is stamped onto every new basket line in AddToBasketLine, so it should be
		/// set before products are added.
		/// </summary>
		Pritelor.Suite.Core.General.RestaurantCommands objCmd = new Pritelor.Suite.Core.General.RestaurantCommands();
		decimal exchangeRate = 0;

		/// <summary>
		/// The ticket being built. After each change, lvTicket.Basket is reassigned so the list
		/// view shows the current contents.
		/// </summary>
		Pritelor.Suite.Core.Operations.Basket posBasket = new Pritelor.Suite.Core.Operations.Basket();
		/// <summary>
		/// Currently selected ticket line, where null means no selection. It is cleared together
		/// with posBasketIndex after a delete or a successful combo edit.
		/// </summary>
		Pritelor.Suite.Core.Operations.BasketLine posSelectedBasketLine;
		POSComensalForm posComensalForm;
		ReceiptPrinter printer = new ReceiptPrinter();

		string SendToWindow = "INICIAL";
		string SendToWindowCancel = "INICIAL";

		/// <summary>
		/// Diner number that AddComensal and POSComensalForm exchange through the Comensal
		/// property. It is 1 between dialogs, matching the default that new lines get.
		/// </summary>
		int comensal = 1;
		/// <summary>
		/// Index paired with posSelectedBasketLine; -1 means nothing is selected.
		/// </summary>
		int posBasketIndex = -1;

		Pritelor.Suite.Core.Operations.HoldedOrderOperation objHOrder = new Pritelor.Suite.Core.Operations.HoldedOrderOperation();
		Pritelor.Suite.Core.General.StoreVariables objStoreV = new Pritelor.Suite.Core.General.StoreVariables();

		// Variables for Cashier and HomeDelivery
		bool formCashier = false;
		bool formHomeDel = false;
		int cashierId = -1;
		int employeeTypeIdCashier = 2;
		POSLoginForm posLoginForm = new POSLoginForm();
		Pritelor.Suite.Core.General.POSCashier objCashier = new Pritelor.Suite.Core.General.POSCashier();
		Pritelor.Suite.Core.Operations.Basket basketHomeDel = new Pritelor.Suite.Core.Operations.Basket();

		private Panel panelLvSelectProd;
		private Panel panellvComandas;

		/// <summary>
		/// Starts true; InitializeForm only ever clears it.
		/// </summary>
		bool isFirstTime = true;

		
		bool isConfigTableButton = false;

		Pritelor.Suite.Core.Operations.User objUser = new Pritelor.Suite.Core.Operations.User();
		private POSKeyboard posKeyboard;

		int holdedOrderID = 0;

		bool pendentToPay = false;
		private bool contPrint = true;

		private bool mouseDown;
		private Point lastLocation;

		public int kitchenTicketFont = 14;
		private PictureButton pBtnSProdComensal;
		private PictureButton pBtnSProdConfigComanda;
		private PictureButton pBtnSProdElimSeleccion;
		
		private Panel panelFormLogin;
		private PictureButton pBtnLoginUser;
		private PictureButton pBtnLoginAceptar;
		private PictureMaskedTextBox pmTxtloginUser;
		private PictureButton pBtnLoginCancelar;
		private PictureMaskedTextBox pmTxtloginPass;
		private PictureButton pBtnLoginPass;
		private POSListView lvTicket;

		private PictureButtonHandler pbhTables;
		private PictureButtonHandler pbhProducts;
		private PictureButtonHandler pbhProductCategory;
		private PictureButtonHandler pbhJoinTables;
		private PictureButtonHandler pbhTablesCashier;
		private PictureButtonHandler pbhProdTabs;

		/// <summary>
		/// Lets the modal POSComensalForm, which gets this form as ParentForm, read and set the
		/// diner number. No range check is applied.
		/// </summary>
		public int Comensal
		{
			get
			{
				return comensal;
			}
			set
			{
				comensal = value;
			}
		}
		#endregion

		#region Main methods

		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSWaiterForm));
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the designer controls; the data-dependent setup happens in InitializeForm.
		/// </summary>
		public POSWaiterForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal of the components container before the base form is
			// disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
		}

		/// <summary>
		/// Passing false clears isFirstTime, and a later call with true does not restore it. Either
		/// way, the controls are then initialized.
		/// </summary>
		public void InitializeForm(bool firstTime)
		{
			if(!firstTime)
				isFirstTime = false;
			InitializeControls();
		}		

		#endregion

		#region Standard methods	

		/// <summary>
		/// Makes the current PictureMasketTextBox as the focused one
		/// </summary>
		/// <param name="pmskTextBox"></param>
		private void AssignTextField(PictureMaskedTextBox pmskTextBox)
		{
			// The on-screen keyboard is pointed at the box before focus moves, so typed keys land
			// in the newly chosen field.
			posKeyboard.AsignPicMskTextBox = pmskTextBox;
			posKeyboard.UsePictureMskTxt = true;
			pmskTextBox.Focus();
		}

		/// <summary>
		/// Copies the typed order number into objCmd and returns false if it is not numeric.
		/// Examples: "5" sets CommandId 5, links objAcc.AccountId and sets Status "U". "1" sets
		/// CommandId 1 and leaves the account unlinked. An empty text leaves CommandId as it was
		/// but still links the account. "abc" throws and returns false.
		/// </summary>
		private bool AssignCommandValues()
		{			
			try
			{
				if (pmTxtComandaNueva.Text.Trim() != "")
				{
					objCmd.CommandId = Convert.ToInt32(pmTxtComandaNueva.Text);
				}
				// This compares the untrimmed text, so " 1" parses to 1 and still links the
				// account.
				if (pmTxtComandaNueva.Text != "1")
				{
					objCmd.AccountId = objAcc.AccountId;
					objCmd.Status = "U";
				}
				return true;
			}
			catch
			{
				return false;
			}
		}		

		/// <summary>
		/// Changes the diner number of the selected line and of all its combo component lines,
		/// using POSComensalForm as a modal picker.
		/// </summary>
		private void AddComensal()
		{
			if (posSelectedBasketLine != null)
			{
				try
				{
					// Preloads the line's current diner so the dialog starts from it.
					comensal = posSelectedBasketLine.Comensal;

					posComensalForm = new POSComensalForm();

					posComensalForm.ParentForm = this;
					// ShowDialog blocks until the picker closes; the picker writes the chosen
					// value through the Comensal property.
					posComensalForm.ShowDialog();

					posSelectedBasketLine.Comensal = comensal;

					// Component lines take the same diner so a combo stays together on the ticket.
					if (posSelectedBasketLine.BasketCombo.Count > 0)
					{
						foreach (BasketLine line in posSelectedBasketLine.BasketCombo)
						{
							line.Comensal = comensal;
						}
					}

					// The line objects are changed in place, so refreshing the items is enough and
					// the basket is not reassigned.
					lvTicket.RefreshItems();
					// Reset so the next use starts from the default diner 1.
					comensal = 1;
				}
				catch
				{
					posMessageBox.Show("No se pudo cambiar el valor del comensal al producto.");
				}
			}
			else
			{
				posMessageBox.Show("Debe seleccionar un producto de la lista.");
			}
		}		
		
		/// <summary>
		/// Adds qty separate lines of quantity 1, not one line with quantity qty. Because i is
		/// compared to a double, 2.5 yields three lines, and 0 or a negative qty yields none but
		/// still returns true. If an exception escapes, the method returns false, lines added in
		/// earlier passes stay in posBasket, and lvTicket.Basket is not reassigned.
		/// </summary>
		private bool AddProductToTicket(DataRow row, double qty)
		{
			BasketLine basketLine;

			try
			{
				for (int i = 0; i < qty; i++)
				{
					basketLine = AddToBasketLine(row);

					objPos.DataHelper = this.DataHelper;

					// Types 2, 3 and 4 go through the combo dialog; any other type is added
					// directly.
					if (basketLine.Type == 2 | basketLine.Type == 3 | basketLine.Type == 4)
					{
						POSComboForm comboForm = new POSComboForm();
						comboForm.ParentForm = this;
						comboForm.DataHelper = this.DataHelper;
						comboForm.ProductID = basketLine.ProductID;
						comboForm.ProductName = basketLine.ProductDescription;
						comboForm.Combo.Type = basketLine.Type;
						lvTicket.Focus();

						comboForm.IsWaiter = true;						
						// InitializeCombo runs first. The dialog is shown only when DisplayForm is
						// true; otherwise the Cancel value left by InitializeCombo decides whether
						// the line is added.
						comboForm.InitializeCombo();

						if (comboForm.DisplayForm)
							comboForm.InitializeDialogForm();

						if (!comboForm.Cancel)
						{							
							// The chosen combo is attached before the line enters the basket, and
							// AddCombo then receives the basket, the parent line and the price
							// list.
							basketLine.Combo = comboForm.Combo;
							// Errors from Add or AddCombo are swallowed. If Add succeeded before
							// AddCombo threw, the parent line stays in the basket.
							try
							{
								posBasket.Add(basketLine);
								objPos.AddCombo(comboForm.Combo, currentPriceListID, posBasket, basketLine);
							}
							catch { }
							comboForm = null;
						}										
					}
					else
					{
						posBasket.Add(basketLine);						
					}					
				}
				// Reassigned once after the loop so the view reflects all new lines.
				lvTicket.Basket = posBasket;
				return true;
			}
			catch (Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Builds a one-unit basket line from a product row. Optional columns (tax percent, tax id,
		/// content, printer flags) fall back to 0 or false when missing or unparsable; any other
		/// column failing throws, so the caller adds no line for that row.
		/// </summary>
		private BasketLine AddToBasketLine(DataRow row)
		{
			try
			{
				Pritelor.Suite.Core.Operations.BasketLine line = new Pritelor.Suite.Core.Operations.BasketLine();

				line.Quantity = 1;
				line.Discount = 0;
				line.DiscountDescription = "";
				line.DiscountPercent = 0;
				line.ProductID = Convert.ToInt32(row["product_id"].ToString());
				line.ProductCode = row["code"].ToString();
				line.ProductDescription = row["name"].ToString();
				// price_amt is required; the method throws if it is missing or not numeric.
				line.UnitaryCost = Convert.ToDouble(row["price_amt"].ToString());
				line.SubCost = line.UnitaryCost * line.Quantity;
				try
				{
					// Used as a fraction: price 100 with tax_percent 0.16 gives Tax 16 and
					// TotalCost 116.
					line.TaxPercent = Convert.ToDouble(row["tax_percent"].ToString());
				}
				catch
				{
					line.TaxPercent = 0;
				}
				try
				{
					line.Tax = line.SubCost * line.TaxPercent;
				}
				catch
				{
					line.Tax = 0;
				}
				try
				{
					line.TaxID = Convert.ToInt32(row["tax_id"].ToString());
				}
				catch
				{
					line.TaxID = 0;
				}
				
				objPos.DataHelper = this.DataHelper;
				// CalculateLine may adjust the line. TotalCost is set afterwards from SubCost and
				// TaxPercent as they stand after the call.
				objPos.CalculateLine(line);

				line.TotalCost = line.SubCost * (1 + line.TaxPercent);

				line.CommandID = objCmd.CommandId;
				// Only the exact text "1" counts as true, so "true" or "2" give false. The same
				// holds for the next three flags.
				line.PermitDiscount = row["allow_discount"].ToString() == "1" ? true : false;
				line.PermitDiscountWithCredit = row["allow_discount_with_credit"].ToString() == "1" ? true : false;
				line.RemotePrint = row["remote_print"].ToString() == "1" ? true : false;
				line.BarEnabled = row["bar_enabled"].ToString() == "1" ? true : false;
				line.Comensal = 1;
				line.Type = Convert.ToInt32(row["type"].ToString());
				// Must be numeric; any nonzero value becomes true, and a missing or non-numeric
				// value throws.
				line.Inventariable = Convert.ToBoolean(Convert.ToInt32(row["inventariable"].ToString()));
				line.BaseUnitID = Convert.ToInt32(row["base_unit_id"].ToString());
				try
				{
					line.Content = Convert.ToDouble(row["content"].ToString());
				}
				catch
				{
					line.Content = 0;
				}
				line.AuthUsrID = -1;
				line.ReferenceValue = "";
				line.AlreadyPrinted = 0;
				
				try
				{
					// Only a value of 1 enables the printer flag. Other numbers give false, and
					// DBNull or a missing column falls back to false. The same applies to the
					// three flags below.
					line.AuxPrint = Convert.ToBoolean(Convert.ToInt32(row["aux_print"]) == 1 ? "True" : "False");
				}
				catch
				{
					line.AuxPrint = false;
				}

				try
				{
					line.Aux2Print = Convert.ToBoolean(Convert.ToInt32(row["aux2_print"]) == 1 ? "True" : "False");
				}
				catch
				{
					line.Aux2Print = false;
				}

				try
				{
					line.GrillPrint = Convert.ToBoolean(Convert.ToInt32(row["grill_print"]) == 1 ? "True" : "False");
				}
				catch
				{
					line.GrillPrint = false;
				}

				try
				{
					line.SnackPrint = Convert.ToBoolean(Convert.ToInt32(row["snack_print"]) == 1 ? "True" : "False");
				}
				catch
				{
					line.SnackPrint = false;
				}

				line.LineRow = row;
				// list_price and date_ordered are required; DBNull here throws out of the method.
				line.ListPriceAmt = Convert.ToDouble(row["list_price"]);
				line.DateOrdered = Convert.ToDateTime(row["date_ordered"]);

				return line;
			}
			catch
			{
				// Rethrows to AddProductToTicket, which catches it and returns false.
				throw;
			}
		}

		/// <summary>
		/// Elimina el producto seleccionado
		/// </summary>
		private void DeleteSelectedProduct()
		{
			// Removes the selected line only after the stock subtraction for one unit of that
			// product reports success. On failure the line stays and a message is shown.
			if (posSelectedBasketLine != null)
			{
				try
				{
					objPos.DataHelper = this.DataHelper;
					// A false result is turned into an exception so it reaches the same error
					// message as a thrown failure.
					if (!objPos.SubstractProduct(posSelectedBasketLine.ProductID.ToString(), 1)) throw new Exception();
					posBasket.Remove(posSelectedBasketLine);
					lvTicket.Basket = posBasket;
					posSelectedBasketLine = null;
					posBasketIndex = -1;
				}
				catch
				{
					posMessageBox.Show("No se pudo borrar el producto seleccionado.");
				}
			}
			else
			{
				posMessageBox.Show("Debe seleccionar un producto de la lista.");
			}
		}

		/// <summary>
		/// Reopens the combo dialog for the selected line and always shows it. On accept, the
		/// line's components are rebuilt; on cancel, the line and the selection are left untouched.
		/// </summary>
		private void ChangeComboInfo()
		{
			if (posSelectedBasketLine != null)
			{
				try
				{
					POSComboForm comboForm = new POSComboForm();
					comboForm.ParentForm = this;
					comboForm.DataHelper = this.DataHelper;
					comboForm.ProductID = posSelectedBasketLine.ProductID;
					comboForm.ProductName = posSelectedBasketLine.ProductDescription;
					comboForm.Combo.Type = posSelectedBasketLine.Type;
					comboForm.Combo = posSelectedBasketLine.Combo;
					comboForm.IsWaiter = true;					
					comboForm.InitializeCombo();
					comboForm.InitializeDialogForm();
					if (!comboForm.Cancel)
					{
						posSelectedBasketLine.Combo = comboForm.Combo;
						// Old component lines are cleared before AddCombo rebuilds them from the
						// edited combo, so they do not remain alongside the new ones.
						posSelectedBasketLine.BasketCombo.Clear();

						objPos.AddCombo(comboForm.Combo, currentPriceListID, posBasket, posSelectedBasketLine);
						comboForm = null;

						lvTicket.Basket = posBasket;
						posSelectedBasketLine = null;
						posBasketIndex = -1;
					}
				}
				catch
				{
					posMessageBox.Show("No se puedo editar el producto seleccionado.");
				}
			}
			else
			{
				posMessageBox.Show("Debe seleccionar un producto de la lista.");
			}
		}
		#endregion

		#region Methods register entry and exit

		/// <summary>
		/// Handles both clock-in (regEntrada true) and clock-out using the given name and password
		/// boxes. Blank input or a failed lookup or password check returns early with the panel
		/// still open. Every other path clears both boxes and returns to the start panel. The
		/// confirmation is shown only when a stored time is read back.
		/// </summary>
		private void InsertEntryRegWaiter(bool regEntrada, PictureMaskedTextBox pmMesero, PictureMaskedTextBox pmPass)
		{
			string resultado = "";
			string nombreEntr = pmMesero.Text.Trim();
			string passwordEntr = pmPass.Text.Trim();

			int idEmpleado = -1;
			bool registro = false;
			// DateTime.MinValue here; it is only displayed after a successful read sets it.
			DateTime fecha = new DateTime();
			try
			{
				/*Validaciones pertinentes para que los datos no vengan en blanco*/
				if(pmMesero.Text.Trim() == "")
				{
					posMessageBox.Show("El Usuario/Password no es válido.");
					pmMesero.MaskedTextBox.Focus();
					pmMesero.MaskedTextBox.Text = "";
					pmPass.MaskedTextBox.Text = "";
					return;
				}
					
				if(pmPass.Text.Trim() == "")
				{
					posMessageBox.Show("El Usuario/Password no es válido.");
					pmPass.MaskedTextBox.Focus();
					pmPass.MaskedTextBox.Text = "";
					return;
				}

				/*Verificamos que el password enviado sea correcto*/

				objEmployee.DataHelper = this.DataHelper;

				// The lookup is filtered by name, employeeTypeId and storeID, and the trimmed
				// password is compared to UsrPassword.
				if(objEmployee.LoadEmployeeOtherInfo(nombreEntr, employeeTypeId, storeID))
				{
					idEmpleado = objEmployee.EmployeeId;

					if(objEmployee.UsrPassword != pmPass.Text.Trim())
					{
						posMessageBox.Show("El Usuario/Password no es válido. \n Favor de introducir un valor válido.");
						pmMesero.MaskedTextBox.Focus();
						pmMesero.MaskedTextBox.Text = "";
						pmPass.MaskedTextBox.Text = "";
						return;
					}
				}
				else
				{
					posMessageBox.Show("No se encontro informacion del empleado.");
					pmMesero.MaskedTextBox.Focus();
					pmMesero.MaskedTextBox.Text = "";
					pmPass.MaskedTextBox.Text = "";
					return;
				}

				posWaiter.DataHelper = this.DataHelper;

				posParams = new Pritelor.Next.Collections.Hashtable();
				// A true result from VerifyWaiterExitReg with this employee id blocks a new entry
				// and is required for an exit.
				posParams.Add("@employee_id@", idEmpleado, "False");

				if(regEntrada)
				{
					//Verificar si tenemos entrada sin salida
					if(VerifyWaiterExitReg(posParams))
					{
						posMessageBox.Show("No se puede registrar la entrada si no se ha registrado la salia.");
					}
					else
					{
						// A new table is built carrying the employee id and the next value of
						// sq_restaurant_registers, one per entry record.
						posParams = new Pritelor.Next.Collections.Hashtable();
						posParams.Add("@employee_id@", idEmpleado, "False");
						posParams.Add("@sequence_id@", SqlHelper.NextValue("sq_restaurant_registers").ToString(), "False");

						if(posWaiter.InsertWaiterEntryReg(posParams))
						{
							if(posWaiter.SelectEntryDate(posParams))
							{
								// Reads the first cell that SelectEntryDate left in the shared
								// DataHelper.DataTable. With no rows, the insert stands but no
								// confirmation is shown.
								if (DataHelper.DataTable.Rows.Count > 0)
								{
									fecha = (DateTime)DataHelper.DataTable.Rows[0][0];
									resultado = "Se registró la entrada del mesero.";
									registro = true;
								}
							}
						}
						else
						{
							posMessageBox.Show("No se pudo realizar la inserción del registro de entrada.");
						}
					}
				}
				else
				{
					//Verificar si tenemos entrada sin salida
					if(VerifyWaiterExitReg(posParams))
					{
						// Exit updates the open register instead of inserting one, then reads the
						// stored exit time the same way as entry.
						if(posWaiter.UpdateExitReg(posParams))
						{
							if(posWaiter.SelectExitDate(posParams))
							{
								if (DataHelper.DataTable.Rows.Count > 0)
								{
									fecha = (DateTime)DataHelper.DataTable.Rows[0][0];
									resultado = "Se registró la salida del mesero.";
									registro = true;
								}
							}
						}
						else
						{
							posMessageBox.Show("No se pudo realizar la inserción del registro de salida.");
						}
					}
					else
					{
						posMessageBox.Show("Es necesario registrar la entrada del mesero.");
					}
				}

				// Reached after every non-early path, including failed inserts, so the boxes are
				// always cleared before returning.
				pmMesero.Text = "";
				pmPass.Text = "";
				pmMesero.Focus();

				if(registro)
				{
					string nombre = objEmployee.EmployeeName;
					string hora = fecha.ToShortTimeString();
					string dia = fecha.Date.ToShortDateString().ToString();

					// Yields the result sentence, the employee name, then "Hora:" with the short
					// time and "Fecha:" with the short date, each on its own line.
					resultado = resultado + "\n" + nombre + "\n Hora: " + hora + "\n Fecha: " + dia;
					posMessageBox.Show(resultado);
				}
				// Returns to the start panel whether or not a register was written.
				ShowFormInitialWaiter();

			}
			catch
			{
				// Any exception shows a generic error and clears the boxes, but stays on the
				// current panel.
				posMessageBox.Show("Se generó un error en la inserción del registro.");
				pmMesero.Text = "";
				pmPass.Text = "";
				pmMesero.Focus();
			}
		}
		#endregion
	}

}
