/*
 * Declares the controls and state of a Windows Forms window derived from TemplateForm. Captions,
 * buttons, date pickers, check boxes, tab pages, group boxes and panels are framework types. The
 * masked text boxes, combo boxes and label buttons come from Pritelor.Next.Windows.Forms. More
 * than three hundred DataGridTableStyle fields sit among them. Besides controls, it keeps an order
 * line object, a report, four bool flags, five int settings and two mode strings. Each field
 * without an initializer stays null, false or 0 until something assigns it.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;

//Forms
using Pritelor.Suite.Security;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms.Compras.Classes;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Decissions;

//RH

using System.Drawing.Printing;



using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// Windows form para mantenimiento de órdenes de compra.
	public partial class PurchaseOrderStd2Form:TemplateForm
	{
		//Forms.
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle292;
		/// <summary>
		/// Each DataGridTableStyle describes how one list is laid out in a grid. A grid chooses the
		/// style whose MappingName equals the name of the list it is bound to. When no style
		/// matches, the grid builds its own default columns, so a style whose MappingName differs
		/// from the bound list's name has no effect. Each of these fields is null until a style is
		/// created and assigned to it.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle294;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle297;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle298;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle300;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle301;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle303;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle304;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle306;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle307;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle309;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle310;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle312;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle313;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle315;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle316;
		/// <summary>
		/// A Label never takes focus itself. When UseMnemonic is on, an ampersand in its Text marks
		/// an access key, and pressing Alt with that key moves focus to the next control in tab
		/// order. So the tab order of a caption and the box beside it decides where the key lands.
		/// A literal ampersand has to be written as two.
		/// </summary>
		private System.Windows.Forms.Label lblNPProductList;
		private System.Windows.Forms.Label lblDPCurrency;
		private System.Windows.Forms.Label lblDFrequestedFrom;
		private System.Windows.Forms.Label lblDFInvoicedFrom;
		private System.Windows.Forms.Label lblDFpromisedFrom;
		private System.Windows.Forms.Label lblDFpromisedTo;
		private System.Windows.Forms.Label lblDFInvoicedTo;
		private System.Windows.Forms.Label lblDFLastModFrom;
		private System.Windows.Forms.Label lblDFLastModTo;
		private System.Windows.Forms.Label lblDFCreatedFrom;
		private System.Windows.Forms.Label lblDFCreatedTo;
		private System.Windows.Forms.Label lblDFdeliveredFrom;
		private System.Windows.Forms.Label lblDFdeliveredTo;
		private System.Windows.Forms.Label lblDateFilters;
		private System.Windows.Forms.Label lblDFrequestedTo;
		private System.Windows.Forms.Label lblBFEntryDateFrom;
		private System.Windows.Forms.Label lblBFEntryDateTo;
		private System.Windows.Forms.Label lblBFType;
		private System.Windows.Forms.Label lblBFProject;
		private System.Windows.Forms.Label lblBFSeason;
		private System.Windows.Forms.Label lblBFStatus;
		private System.Windows.Forms.Label lblBFDestination;
		private System.Windows.Forms.Label lblBFCode;
		private System.Windows.Forms.Label lblBFGeneralData;
		/// <summary>
		/// A Panel is a container: controls in its Controls collection are positioned relative to
		/// its client area. Hiding or disabling the panel hides or disables every child with it.
		/// The children's own Visible and Enabled settings stay as they were and take effect again
		/// once the panel is shown or enabled.
		/// </summary>
		private System.Windows.Forms.Panel panelDetailHeader;
		private System.Windows.Forms.Label lblDPAnnotation;
		private System.Windows.Forms.Label lblDPShipCost;
		private System.Windows.Forms.Label lblDPGrandTotal;
		private System.Windows.Forms.Label lblDPSubTotal;
		private System.Windows.Forms.Label lblDPTaxes;
		private System.Windows.Forms.Label lblDPTotalLines;
		private System.Windows.Forms.Label lblDPRepresentative;
		private System.Windows.Forms.Label lblDPDeliverDate;
		private System.Windows.Forms.Label lblDPInvoicedDate;
		private System.Windows.Forms.Label lblDPOrderedDate;
		private System.Windows.Forms.Label lblDPPromisedDate;
		private System.Windows.Forms.Label lblDPType;
		private System.Windows.Forms.Label lblDPProject;
		private System.Windows.Forms.Label lblDPSeason;
		private System.Windows.Forms.Label lblDPStatus;
		private System.Windows.Forms.Label lblDPOrderID;
		private System.Windows.Forms.Label lblDPDestination;
		private System.Windows.Forms.Label lblDPCode;
		private System.Windows.Forms.Label lblDPGeneralData;
		private System.Windows.Forms.Label lblDPProductList;
		/// <summary>
		/// With AutoSize on, a Label grows to fit its Text, so a longer caption can run into the
		/// control placed beside it. With AutoSize off, the text is clipped to the label's bounds
		/// instead.
		/// </summary>
		private System.Windows.Forms.Label lblNPRepresentative;
		private System.Windows.Forms.Label lblNPTotalLines;
		private System.Windows.Forms.Label lblNPTaxes;
		private System.Windows.Forms.Label lblNPSubTotal;
		private System.Windows.Forms.Label lblNPGrandTotal;
		private System.Windows.Forms.Label lblNPCurrency;
		private System.Windows.Forms.Label lblNPAnnotation;
		private System.Windows.Forms.Label lblNPOrderedDate;
		private System.Windows.Forms.Label lblNPPromisedDate;
		private System.Windows.Forms.Label lblNPType;
		private System.Windows.Forms.Label lblNPProject;
		private System.Windows.Forms.Label lblNPSeason;
		private System.Windows.Forms.Label lblNPStatus;
		private System.Windows.Forms.Label lblNPDestination;
		private System.Windows.Forms.Label lblNPCode;
		private System.Windows.Forms.Label lblNPGeneralData;
		/// <summary>
		/// These labels have numbered names rather than names tied to a field. Which control each
		/// one captions can only be found from where it is placed or which container it is added
		/// to.
		/// </summary>
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblNPDiscountPcnt;
		private System.Windows.Forms.Label lblNPUnitaryPrice;
		private System.Windows.Forms.Label lblNPLineStatus;
		private System.Windows.Forms.Label lblNPComment;
		private System.Windows.Forms.Label lblNPRequestedQty;
		private System.Windows.Forms.Label lblNPLineList;
		private System.Windows.Forms.Label lblGeneralDiscount;
		private System.Windows.Forms.Label lblGeneralDiscountAmount;
		private System.Windows.Forms.Label lblFillType;
		private System.Windows.Forms.Label lblDetDiscounts;
		private System.Windows.Forms.Label lblNPInvoiceAddress;
		private System.Windows.Forms.Label lblNPIncoterms;
		private System.Windows.Forms.Label lblPaymentConditions;
		private System.Windows.Forms.Label lblNPSendto;
		private System.Windows.Forms.Label lblNPEmail;
		private System.Windows.Forms.Label lblNPFax;
		private System.Windows.Forms.Label lblNPBuilding;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblSuppliers;
		/// <summary>
		/// These controls come from Pritelor.Next.Windows.Forms, not System.Windows.Forms. Both
		/// namespaces are imported, so MaskedTextBox, ComboBox and DataGrid must stay fully
		/// qualified or the short names become ambiguous and the file will not compile.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDGenDiscPct;
		/// <summary>
		/// These boxes are the Pritelor.Next type, not the framework MaskedTextBox. How they apply
		/// a mask, validate input and expose Text follows that type, so framework MaskedTextBox
		/// behaviour can't be assumed for them.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPInvoiceAddress;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPPaymentConditions;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPIncoterms;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPEmail;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPSendTo;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPFax;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetIncoterms;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetPaymentConditions;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetFax;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetemail;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetSendTo;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCurrency;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPAnnotation;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPShipCost;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPGrandTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSubTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPTaxes;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPRepresentative;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPOrderID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPTotalLines;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDestination;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPProject;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSeason;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPOrderedDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPInvoicedDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDeliveredDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPPromisedDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtGeneralDiscount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtGenDiscAmt;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPTotalLines;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPRepresentative;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPTaxes;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPSubTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPGrandTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPAnnotation;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPPrice;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPDiscountPcnt;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPComment;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPRequestedQty;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProductCode;
		/// <summary>
		/// Same rule as above: these combo boxes are the Pritelor.Next type, and the full name keeps
		/// them apart from the System.Windows.Forms ComboBox.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPFillType;
		/// <summary>
		/// Selection, item and binding behaviour of these boxes belongs to the Pritelor.Next
		/// ComboBox. Code written against the framework ComboBox carries over only where this type
		/// offers the same members.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPSeason;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPProject;
		private Pritelor.Next.Windows.Forms.ComboBox cmbUnits;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNLPTaxesID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbNPLineStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSupplier;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFSeason;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFProject;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBFDestination;
		/// <summary>
		/// A DateTimePicker always holds a DateTime in Value and never null. Assigning a Value
		/// outside the range from MinDate to MaxDate throws ArgumentOutOfRangeException, so moving
		/// either limit can make a previously valid assignment fail.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpDFpromisedTo;
		private System.Windows.Forms.DateTimePicker dtpDFpromisedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFInvoicedTo;
		private System.Windows.Forms.DateTimePicker dtpDFInvoicedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFLastModTo;
		private System.Windows.Forms.DateTimePicker dtpDFLastModFrom;
		private System.Windows.Forms.DateTimePicker dtpDFCreatedTo;
		private System.Windows.Forms.DateTimePicker dtpDFCreatedFrom;
		private System.Windows.Forms.DateTimePicker dtpDFdeliveredTo;
		private System.Windows.Forms.DateTimePicker dtpDFdeliveredFrom;
		private System.Windows.Forms.DateTimePicker dtpDFrequestedTo;
		private System.Windows.Forms.DateTimePicker dtpDFrequestedFrom;
		/// <summary>
		/// Value carries a time of day as well as a date. Comparing two pickers, or comparing a
		/// picker with stored dates, therefore includes that time unless the Date part is taken. An
		/// unset bound can only be shown with ShowCheckBox and Checked, because Value itself can't
		/// be empty.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpBFEntryDateTo;
		private System.Windows.Forms.DateTimePicker dtpBFEntryDateFrom;
		/// <summary>
		/// CheckedChanged fires whenever Checked actually changes, including when code sets it. So
		/// loading values into these boxes runs their handlers just as a user click would. Setting
		/// Checked to the value it already has raises nothing.
		/// </summary>
		private System.Windows.Forms.CheckBox chkNPPriceList;
		private System.Windows.Forms.CheckBox chkDPSendEmail;
		private System.Windows.Forms.CheckBox chkDPIsDelivered;
		/// <summary>
		/// Both grids use the Pritelor.Next DataGrid type. Any table style attached to them has to
		/// fit that grid, not the standard System.Windows.Forms one.
		/// </summary>
		private System.Windows.Forms.Button buttonNPAdd;
		/// <summary>
		/// A Button raises Click on a mouse click, on the Space key while focused, or from
		/// PerformClick. PerformClick raises Click only when the button can be selected, meaning
		/// visible and enabled. So a disabled or hidden button ignores both the user and that call.
		/// </summary>
		private System.Windows.Forms.Button buttonNPEdit;
		private System.Windows.Forms.Button buttonEPDelete;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonSelectRows;
		private System.Windows.Forms.Button buttonDeleteNonSelected;
		private System.Windows.Forms.Button buttonDPPrint;
		/// <summary>
		/// If a button's DialogResult is set to anything other than None, clicking it on a form
		/// shown modally sets the form's DialogResult and closes it after the Click handlers run.
		/// The same close happens for a button that is the form's AcceptButton or CancelButton and
		/// carries a DialogResult.
		/// </summary>
		private System.Windows.Forms.Button buttonNPCancel;
		private System.Windows.Forms.Button buttonNPSave;
		private System.Windows.Forms.Button buttonDPAcept;
		private System.Windows.Forms.Button btnNPSolicitar;
		private System.Windows.Forms.Button btnMail;
		private System.Windows.Forms.Button btnCapturePO;
		private System.Windows.Forms.Button buttonNLPCancel;
		private System.Windows.Forms.Button buttonNLPAcept;
		private System.Windows.Forms.Button btnConfirmed;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnBFSupplier;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnNPSupplier;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnNPProductID;
		/// <summary>
		/// A TabPage appears only once it is in a TabControl's TabPages collection. Setting its
		/// Visible property does not remove its tab header, so showing or hiding a tab means adding
		/// the page to that collection or removing it.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageNewHeader;
		private System.Windows.Forms.TabPage tabPageNewLineList;
		private System.Windows.Forms.TabPage tabPageDateFilters;
		/// <summary>
		/// A GroupBox draws its Text as a caption on its border and, like a Panel, positions its
		/// children relative to itself. Moving it moves everything inside. Controls that only
		/// overlap it on screen without being in its Controls collection do not move.
		/// </summary>
		private System.Windows.Forms.GroupBox separatorDF;
		private System.Windows.Forms.GroupBox separatorBF;
		private System.Windows.Forms.GroupBox separatorNPLineListDet;
		private System.Windows.Forms.GroupBox separatorDP;
		private System.Windows.Forms.GroupBox separatorDPProductList;
		private System.Windows.Forms.GroupBox separatorNP;
		private System.Windows.Forms.GroupBox separatorNPLineList;
		/// <summary>
		/// When several panels in the same container are docked, docking is applied in reverse
		/// z-order: the control with the highest index in Controls is docked first and claims its
		/// edge. So reordering these panels in a Controls collection can change which one fills
		/// which area.
		/// </summary>
		private System.Windows.Forms.Panel panelPOLines;
		private System.Windows.Forms.Panel panelGridDisplay;
		private System.Windows.Forms.Panel panelGButtons;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panelPurchaseOrderDetail;
		private System.Windows.Forms.Panel panelPurchaseOrderNew;
		private System.Windows.Forms.Panel panelDetailButtons;
		private System.Windows.Forms.Panel panelNewButtons;
		private System.Windows.Forms.Panel panelDateFilters;
		private System.Windows.Forms.Panel panelGeneralFilters;
		private System.Windows.Forms.Panel panelNPSeparator;
		private System.Windows.Forms.Panel panelNPPOLines;
		private System.Windows.Forms.Panel panelDetailLineList;
		private System.Windows.Forms.Panel panelNewHeader;
		/// Variable del sistema requerida por el diseñador.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// A table style can belong to only one grid. Adding a style that already belongs to
		/// another grid's TableStyles throws ArgumentException. Adding one whose non-empty
		/// MappingName repeats a style already in the same collection also throws
		/// ArgumentException. So each mapping name can be used once per grid.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle134;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle135;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle136;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle137;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle139;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle140;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle142;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle143;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle144;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle145;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle146;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle147;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle148;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle149;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle150;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle151;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle152;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle153;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle154;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle155;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle156;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle157;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle158;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle159;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle160;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle161;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle162;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle163;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle164;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle165;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle166;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle167;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle168;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle169;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle170;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle171;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle172;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle173;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle174;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle175;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle176;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle177;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle178;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle179;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle180;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle181;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle182;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle183;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle184;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle185;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle186;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle187;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle188;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle189;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle190;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle191;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle192;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle193;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle194;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle195;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle196;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle197;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle198;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle199;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle200;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle201;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle202;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle203;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle204;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle205;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle206;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle207;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle208;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle209;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle210;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle211;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle212;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle213;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle214;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle215;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle216;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle217;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle218;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle219;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle220;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle221;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle222;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle223;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle224;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle225;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle226;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle227;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle228;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle229;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle230;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle231;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle232;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle233;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle234;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle235;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle236;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle237;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle238;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle239;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle240;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle241;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle242;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle243;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle244;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle245;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle246;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle247;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle248;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle249;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle250;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle251;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle252;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle253;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle254;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle255;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle256;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle257;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle258;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle259;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle260;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle262;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle261;

		/// <summary>
		/// Within a table style, columns appear in the order of its GridColumnStyles collection,
		/// not in the order of the underlying list's columns. Each column style finds its data
		/// through its own MappingName, while HeaderText only sets the caption.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle263;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle264;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle265;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle266;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle267;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle268;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle269;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle270;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle271;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle272;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle273;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle274;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle275;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle276;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle278;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle281;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle284;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle287;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle290;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle293;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle296;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle299;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle302;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle305;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle308;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle311;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle314;
		/// <summary>
		/// Once a grid uses a table style, colours and layout settings such as
		/// AlternatingBackColor, GridLineColor and RowHeadersVisible are taken from the style
		/// rather than from the grid. Changing them on the grid alone then has no visible effect
		/// while that style is active.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle282;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle283;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle286;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle288;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle289;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle291;
		//Operadores.
		/// <summary>
		/// Objeto de negocios.
		/// </summary>
		/// <summary>
		/// The order line, the operation and the report have no initializer, so they stay null
		/// until assigned. Any use before that throws NullReferenceException.
		/// </summary>
		private POLine purchaseLine;
		private Report report;

		//Datagrids.
		//Variables.
		private bool loadedNewPOCombos = false;
		/// <summary>
		/// These bool fields have no initializer, so each starts false and reads false until some
		/// code assigns it.
		/// </summary>
		private bool allowZeroPrice;
		private bool enableNationalCombo;
		private bool confirmMail;
		/// <summary>
		/// These int fields start at 0 until assigned. A count or identifier compared against one
		/// of them before assignment is measured against 0. For example, a check of a product count
		/// against maxProducts would see a limit of 0.
		/// </summary>
		private int defaultCurrency;
		private int maxProducts;
		private int defaultWarehouse;
		private int defaultType;
		private int administratorID;
		/// <summary>
		/// Fields without initializers are set to their defaults before any constructor code runs,
		/// wherever they are declared. These table styles placed among the settings are therefore
		/// null at the same time as those declared earlier.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle317;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle318;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle319;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle320;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle321;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle322;
		/// <summary>
		/// This field and lineMode have no access modifier, so they are private. Their
		/// initializers, like the one on loadedNewPOCombos, run before the TemplateForm
		/// constructor. Any base constructor code that reaches them therefore finds an empty string
		/// rather than null, and calls such as Length or Equals on them don't throw.
		/// </summary>
		string mode = "";
		/// <summary>
		/// This value is held separately from mode, so setting one leaves the other unchanged.
		/// Comparing either with == checks the characters ordinally and case-sensitively, so values
		/// differing only in letter case are not equal.
		/// </summary>
		string lineMode = "";
	}
}
