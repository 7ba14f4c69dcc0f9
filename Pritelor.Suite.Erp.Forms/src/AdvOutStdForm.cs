/*
 * Declares the fields of the partial class AdvOutStdForm, a TemplateForm subclass: its Windows
 * Forms controls, its grid table styles, five DataTable fields and a set of state values. The
 * controls come in parallel groups named by the prefixes Sch, Admn and Det, with the same suffix
 * repeated across groups, such as mskTxtSchCode, mskTxtAdmnCode and mskTxtDetCode, each a separate
 * field. Most id strings start as "", lineSerialID starts as "-1", outStatusId and wrhsID start at
 * -1 and terminalID at 0. Every bool starts false except the two warehouse-enabled flags, which
 * start true, so code that reads these fields before assigning them sees exactly these values.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Security;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Erp;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutStdForm : TemplateForm
    {
        /// <summary>
        /// The global:: alias makes lookup of System start at the root namespace, so a namespace
        /// named System nested anywhere under Pritelor could not capture this name. IContainer is
        /// an interface, so this field holds null until something assigns it, because it has no
        /// initializer.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Labels with the Sch prefix. The same topic under another prefix, such as lblSchCode,
        /// lblAdmnCode and lblDetCode, is a different control, so changing one caption leaves the
        /// others as they are.
        /// </summary>
        private global::System.Windows.Forms.Label lblSchBasicInfo;
        private global::System.Windows.Forms.Label lblSchType;
        private global::System.Windows.Forms.Label lblSchSourceWarehouse;
        private global::System.Windows.Forms.Label lblSchProductCode;
        private global::System.Windows.Forms.Label lblSchSerialNumber;
        private global::System.Windows.Forms.Label lblSchExpirationDateMin;
        private global::System.Windows.Forms.Label lblSchProductBasicInfo;
        private global::System.Windows.Forms.Label lblSchExpirationDate;
        /// <summary>
        /// This label's name and cmbSchProductConditionID spell the condition word differently, so
        /// a text search for one spelling misses the other.
        /// </summary>
        private global::System.Windows.Forms.Label lblSchProductCondtionID;
        private global::System.Windows.Forms.Label lblSchProductStatusID;
        private global::System.Windows.Forms.Label lblSchInvoiceCode;
        private global::System.Windows.Forms.Label lblSchPromRecepDateMin;
        private global::System.Windows.Forms.Label lblSchPromRecepDateMax;
        private global::System.Windows.Forms.Label lblSchDestinatedWarehouseID;
        private global::System.Windows.Forms.Label lblSchIODocCode;
        private global::System.Windows.Forms.Label lblSchTransportDocNumber;
        private global::System.Windows.Forms.Label lblSchExpirationDateMax;
        private global::System.Windows.Forms.Label lblSchLocationID;
        private global::System.Windows.Forms.Label lblSchTransport;
        private global::System.Windows.Forms.Label lblSchCode;
        private global::System.Windows.Forms.Label lblSchStatus;
        private global::System.Windows.Forms.Label lblSchSalesAgent;
        /// <summary>
        /// Labels with the Admn prefix. Several match an Admn input by suffix, for example
        /// lblAdmnSalesAgent and cmbAdmnSalesAgent or lblAdmnExpirationDate and
        /// dtpAdmnExpirationDate, but a label and its input are linked only by name, not by
        /// anything declared here.
        /// </summary>
        private global::System.Windows.Forms.Label lblAdmnSalesAgent;
        private global::System.Windows.Forms.Label lblAdmnProductListTotalsTemp;
        private global::System.Windows.Forms.Label lblAdmnProductListTemp;
        private global::System.Windows.Forms.Label lblAdmnIODocCode;
        private global::System.Windows.Forms.Label lblAdmnConditionID;
        private global::System.Windows.Forms.Label lblAdmnSourceWarehouseID;
        private global::System.Windows.Forms.Label lblAdmnProductCode;
        private global::System.Windows.Forms.Label lblAdmnExpirationDate;
        private global::System.Windows.Forms.Label lblAdmnProductStatusID;
        private global::System.Windows.Forms.Label lblAdmnLine;
        /// <summary>
        /// The label spells the word as Atended, while rdbAdmnLineAttended1 and
        /// rdbAdmnLineAttended2 spell it as Attended, so a search needs both forms.
        /// </summary>
        private global::System.Windows.Forms.Label lblAdmnLineAtended;
        private global::System.Windows.Forms.Label lblAdmnInvoiceCode;
        private global::System.Windows.Forms.Label lblAdmnBasicInfo;
        private global::System.Windows.Forms.Label lblAdmnTransportID;
        private global::System.Windows.Forms.Label lblAdmnPromissedReceptionDate;
        private global::System.Windows.Forms.Label lblAdmnCode;
        private global::System.Windows.Forms.Label lblAdmnStatus;
        private global::System.Windows.Forms.Label lblAdmnProductDetail;
        private global::System.Windows.Forms.Label lblAdmnDestinatedWarehouseID;
        private global::System.Windows.Forms.Label lblAdmnBoxCode;
        private global::System.Windows.Forms.Label lblAdmnProject;
        private global::System.Windows.Forms.Label lblAdmnComments;
        private global::System.Windows.Forms.Label lblAdmnProductTotal;
        private global::System.Windows.Forms.Label lblAdmnQtyDelivered;
        private global::System.Windows.Forms.Label lblAdmnQtyOrdered;
        private global::System.Windows.Forms.Label lblAdmnUnitaryCost;
        private global::System.Windows.Forms.Label lblAdmnTransportDocNumber;
        private global::System.Windows.Forms.Label lblAdmnLocationID;
        /// <summary>
        /// This is one of only two label fields that are not private; lblDetType below is the
        /// other. protected internal opens it to any subclass in any assembly and to every type in
        /// the same assembly. It also leaves out global::, so System is found by normal lookup from
        /// Pritelor.Suite.Erp.Forms outward rather than from the root.
        /// </summary>
        protected internal System.Windows.Forms.Label lblAdmnType;
        /// <summary>
        /// Labels with the Det prefix. Most repeat an Admn label's suffix, for example
        /// lblDetTransportID and lblAdmnTransportID, as separate controls.
        /// </summary>
        private global::System.Windows.Forms.Label lblDetTransportDocNumber;
        private global::System.Windows.Forms.Label lblDetProductTotal;
        private global::System.Windows.Forms.Label lblDetComments;
        private global::System.Windows.Forms.Label lblDetProject;
        private global::System.Windows.Forms.Label lblDetDocumentCode;
        private global::System.Windows.Forms.Label lblDetDestinatedWarehouseID;
        private global::System.Windows.Forms.Label lblDetProductDetail;
        private global::System.Windows.Forms.Label lblDetTransportID;
        private global::System.Windows.Forms.Label lblDetInvoiceCode;
        private global::System.Windows.Forms.Label lblDetPromissedReceptionDate;
        private global::System.Windows.Forms.Label lblDetBasicInfo;
        private global::System.Windows.Forms.Label lblDetCode;
        private global::System.Windows.Forms.Label lblDetStatus;
        private global::System.Windows.Forms.Label lblDetProductListTotalsTemp;
        private global::System.Windows.Forms.Label lblDetProductListTemp;
        private global::System.Windows.Forms.Label lblDetSalesAgent;
        private global::System.Windows.Forms.Label lblDetSourceWarehouse;
        /// <summary>
        /// Same access and the same non-global qualification as lblAdmnType, so the two type labels
        /// can be reached from a subclass.
        /// </summary>
        protected internal System.Windows.Forms.Label lblDetType;
        /// <summary>
        /// Both System.Windows.Forms and Pritelor.Next.Windows.Forms are imported, and both declare
        /// a MaskedTextBox. An unqualified MaskedTextBox here would be an ambiguous reference and
        /// would not compile. The full name keeps the Pritelor control.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchTransportDocNumber;
        /// <summary>
        /// mskTxtSchProductCode and mskTxtSchProductID are two independent boxes; neither is tied
        /// to the other by declaration.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSerialNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDestinationID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInvoiceCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchIODocCode;
        /// <summary>
        /// The Admn masked text boxes. Six of their suffixes, Code, InvoiceCode, IODocCode,
        /// TransportDocNumber, DestinationID and Remark, appear again under the Det prefix below.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnBoxCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnRemark;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnUnitaryCost;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnQtyDelivered;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnIODocCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnQtyOrdered;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnDestinationID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnInvoiceCode;
        /// <summary>
        /// The Det masked text boxes, each with the same suffix as one Admn box above. They are
        /// distinct controls, so a value written into an Admn box does not show up in its Det twin
        /// unless something copies it.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetDestinationID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetRemark;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetIODocCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetInvoiceCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCode;
        /// <summary>
        /// The Sch combo boxes. cmbSchCustomer belongs with this group by prefix but is declared
        /// further down among the table styles.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchTransportID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchSourceWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchDestinatedWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchProductConditionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchProductStatusID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchLocationID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchSalesAgent;
        /// <summary>
        /// The Admn combo boxes. cmbDetType through cmbDetSalesAgent below repeat seven of these
        /// suffixes as separate Det controls.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnSalesAgent;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnTransportID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnProductStatusID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnSourceWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnConditionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnDestinatedWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnLocationID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnCurrencyID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnProjectID;
        /// <summary>
        /// Det combo boxes with the same suffixes as their Admn counterparts: Type, Status,
        /// TransportID, SourceWarehouseID, DestinatedWarehouseID, ProjectID and SalesAgent.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetTransportID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetSourceWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetDestinatedWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetProjectID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetSalesAgent;
        /// <summary>
        /// In Windows Forms, checking a RadioButton clears the others only within the same parent
        /// container. Whether these two exclude each other therefore depends on where they are
        /// placed, not on these declarations.
        /// </summary>
        private RadioButton rdbAdmnLineAttended2;
        private RadioButton rdbAdmnLineAttended1;
        /// <summary>
        /// A CheckBox with the same SendMail suffix as btnAdmnSendMail. The two are separate
        /// controls, and the box's Checked state starts false by library default.
        /// </summary>
        private CheckBox chkBoxAdmnSendMail;
        /// <summary>
        /// Sch date pickers, each with its own Min or Max partner. A DateTimePicker's Value is a
        /// DateTime and never null, and nothing in these declarations keeps a Min at or before its
        /// Max.
        /// </summary>
        private DateTimePicker dtpSchPromRecepDateMax;
        private DateTimePicker dtpSchPromRecepDateMin;
        /// <summary>
        /// The Admn date pickers. dtpAdmnPromissedReceptionDate shares its suffix with
        /// dtpDetPromissedReceptionDate, a separate control.
        /// </summary>
        private DateTimePicker dtpAdmnPromissedReceptionDate;
        private DateTimePicker dtpAdmnExpirationDate;
        private DateTimePicker dtpSchExpirationDateMax;
        private DateTimePicker dtpSchExpirationDateMin;
        private DateTimePicker dtpDetPromissedReceptionDate;
        /// <summary>
        /// System.Windows.Forms also declares a DataGrid, so this grid type keeps its full Pritelor
        /// name to avoid an ambiguous reference.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnProductTotal;
        /// <summary>
        /// The Admn grids. Their four suffixes, ProductTotal, ProductDetail, ProductListTotalsTemp
        /// and ProductListTemp, repeat under the Det prefix, and matching lblAdmn labels exist for
        /// each.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnProductDetail;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnProductListTotalsTemp;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnProductListTemp;
        /// <summary>
        /// The Det grids, one per Admn grid suffix. Each holds its own data source and table
        /// styles, so binding an Admn grid does not fill its Det twin.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductListTotalsTemp;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductListTemp;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductTotal;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductDetail;
        /// <summary>
        /// Plain System.Windows.Forms buttons. Only the grid, combo box and masked text box
        /// controls on this form come from the Pritelor namespace.
        /// </summary>
        private Button btnAdmnCancel;
        private Button btnAdmnSave;
        /// <summary>
        /// Six Admn buttons carry Line in their names: CleanLineFields, CancelLine, SaveLine,
        /// DeleteLine, EditLine and AddLine. Among the state fields, addingLine and outLineId also
        /// carry Line in their names.
        /// </summary>
        private Button btnAdmnCleanLineFields;
        private Button btnAdmnCancelLine;
        private Button btnAdmnSaveLine;
        private Button btnAdmnDeleteLine;
        private Button btnAdmnEditLine;
        private Button btnAdmnAddLine;
        /// <summary>
        /// The Det group has Accept, Print and SendMail buttons. Print and SendMail also have Admn
        /// counterparts, btnAdmnPrint and btnAdmnSendMail.
        /// </summary>
        private Button btnDetAccept;
        /// <summary>
        /// More Admn buttons. btnAdmnAddSerialToLine and the lineSerialID field below share the
        /// word Serial only by name.
        /// </summary>
        private Button btnAdmnCheckStock;
        private Button btnAdmnLoadFromDocument;
        private Button btnAdmnAddSerialToLine;
        private Button btnDetPrint;
        private Button btnAdmnPrint;
        private Button btnAdmnSendMail;
        private Button btnDetSendMail;
        /// <summary>
        /// Each of these five LabelButton fields has the same prefix and suffix as a masked text
        /// box: lblBtnAdmnDestinationID with mskTxtAdmnDestinationID, lblBtnDetDestinationID with
        /// mskTxtDetDestinationID, lblBtnSchProductID with mskTxtSchProductID, lblBtnAdmnProductID
        /// with mskTxtAdmnProductID, and lblBtnSchDestinationID with mskTxtSchDestinationID. Any
        /// coupling between a pair comes from how they are wired, not from these fields.
        /// </summary>
        private LabelButton lblBtnAdmnDestinationID;
        private LabelButton lblBtnDetDestinationID;
        private LabelButton lblBtnSchProductID;
        private LabelButton lblBtnAdmnProductID;
        private LabelButton lblBtnSchDestinationID;
        /// <summary>
        /// Layout panels. The fields only name each panel; which panel contains which control is
        /// set where the controls are added to one another, not by these declarations.
        /// </summary>
        private Panel panelBasicInfoInt;
        private Panel panelAdmnMain;
        private Panel panelAdmnHeader;
        private Panel panelAdmnHeaderDet;
        private Panel panelAdmnItems;
        private Panel panelAdmnSave;
        private Panel panelAdmnHeaderBottom;
        private Panel panelAdmnHeaderTop;
        /// <summary>
        /// The Admn and Det item and header panels spell the word two ways, Buttom here and in
        /// panelDetHeaderButtom, but Bottom in panelAdmnHeaderBottom, so a search for one form
        /// misses the other.
        /// </summary>
        private Panel panelAdmnItemsButtom;
        private Panel panelAdmnItemsTop;
        private Panel panelDetAccept;
        private Panel panelDetHeader;
        private Panel panelDetHeaderButtom;
        private Panel panelDetHeaderTop;
        private Panel panelDetItems;
        private Panel panelDetItemsTop;
        private Panel panelDetHeaderDet;
        private Panel panelDocumentProductsInt;
        /// <summary>
        /// Two tab controls and their pages. tabPageProductInfo, tabPageNewOut and tabPageEditOut
        /// carry no Sch, Admn or Det prefix, so their group cannot be read from their names.
        /// </summary>
        private TabControl tabControlDet;
        private TabControl tabControlAdmnOut;
        private TabPage tabPageDetHeader;
        private TabPage tabPageDetProductDetail;
        private TabPage tabPageAdmnHeader;
        private TabPage tabPageAdmnProductDetail;
        private TabPage tabPageProductInfo;
        private TabPage tabPageNewOut;
        private TabPage tabPageEditOut;
        /// <summary>
        /// Group boxes. separator3, separator84, separator4 and separator5 are GroupBox fields just
        /// like groupBox2 through groupBox30; their name does not change their type or behaviour.
        /// </summary>
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox22;
        private GroupBox groupBox28;
        private GroupBox groupBox30;
        private GroupBox separator3;
        private GroupBox separator84;
        private GroupBox separator4;
        private GroupBox separator5;
        private GroupBox groupBox23;
        /// <summary>
        /// In Windows Forms, a DataGrid applies a DataGridTableStyle whose MappingName matches the
        /// name of the table or list it shows, and each style holds its own column styles. Which
        /// grid and table each of these styles serves is set where they are configured, not here.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        /// <summary>
        /// The numbers in these style names are neither contiguous nor in order: 52 and 53 are
        /// skipped here, and later runs such as 357, 360 and 359 are declared out of sequence.
        /// Refer to each style by its exact field name and never compute a name from a counter.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTableStyle dataGridTableStyle121;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTableStyle dataGridTableStyle123;
        private DataGridTableStyle dataGridTableStyle124;
        private DataGridTableStyle dataGridTableStyle125;
        private DataGridTableStyle dataGridTableStyle126;
        private DataGridTableStyle dataGridTableStyle127;
        private DataGridTableStyle dataGridTableStyle128;
        private DataGridTableStyle dataGridTableStyle129;
        private DataGridTableStyle dataGridTableStyle130;
        private DataGridTableStyle dataGridTableStyle131;
        private DataGridTableStyle dataGridTableStyle132;
        private DataGridTableStyle dataGridTableStyle133;
        private DataGridTableStyle dataGridTableStyle134;
        private DataGridTableStyle dataGridTableStyle135;
        private DataGridTableStyle dataGridTableStyle136;
        private DataGridTableStyle dataGridTableStyle137;
        private DataGridTableStyle dataGridTableStyle138;
        private DataGridTableStyle dataGridTableStyle139;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle148;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTableStyle dataGridTableStyle158;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTableStyle dataGridTableStyle162;
        private DataGridTableStyle dataGridTableStyle163;
        private DataGridTableStyle dataGridTableStyle164;
        private DataGridTableStyle dataGridTableStyle165;
        private DataGridTableStyle dataGridTableStyle166;
        private DataGridTableStyle dataGridTableStyle167;
        private DataGridTableStyle dataGridTableStyle168;
        private DataGridTableStyle dataGridTableStyle169;
        private DataGridTableStyle dataGridTableStyle170;
        private DataGridTableStyle dataGridTableStyle171;
        private DataGridTableStyle dataGridTableStyle172;
        private DataGridTableStyle dataGridTableStyle173;
        private DataGridTableStyle dataGridTableStyle174;
        private DataGridTableStyle dataGridTableStyle175;
        private DataGridTableStyle dataGridTableStyle176;
        private DataGridTableStyle dataGridTableStyle177;
        private DataGridTableStyle dataGridTableStyle178;
        private DataGridTableStyle dataGridTableStyle179;
        private DataGridTableStyle dataGridTableStyle180;
        private DataGridTableStyle dataGridTableStyle181;
        private DataGridTableStyle dataGridTableStyle182;
        private DataGridTableStyle dataGridTableStyle183;
        private DataGridTableStyle dataGridTableStyle184;
        private DataGridTableStyle dataGridTableStyle185;
        private DataGridTableStyle dataGridTableStyle186;
        private DataGridTableStyle dataGridTableStyle187;
        private DataGridTableStyle dataGridTableStyle188;
        private DataGridTableStyle dataGridTableStyle189;
        private DataGridTableStyle dataGridTableStyle190;
        private DataGridTableStyle dataGridTableStyle191;
        private DataGridTableStyle dataGridTableStyle192;
        private DataGridTableStyle dataGridTableStyle193;
        private DataGridTableStyle dataGridTableStyle194;
        private DataGridTableStyle dataGridTableStyle195;
        private DataGridTableStyle dataGridTableStyle196;
        private DataGridTableStyle dataGridTableStyle197;
        private DataGridTableStyle dataGridTableStyle198;
        private DataGridTableStyle dataGridTableStyle199;
        private DataGridTableStyle dataGridTableStyle200;
        private DataGridTableStyle dataGridTableStyle201;
        private DataGridTableStyle dataGridTableStyle202;
        private DataGridTableStyle dataGridTableStyle203;
        private DataGridTableStyle dataGridTableStyle204;
        private DataGridTableStyle dataGridTableStyle205;
        private DataGridTableStyle dataGridTableStyle206;
        private DataGridTableStyle dataGridTableStyle207;
        private DataGridTableStyle dataGridTableStyle208;
        private DataGridTableStyle dataGridTableStyle209;
        private DataGridTableStyle dataGridTableStyle210;
        private DataGridTableStyle dataGridTableStyle211;
        private DataGridTableStyle dataGridTableStyle212;
        private DataGridTableStyle dataGridTableStyle213;
        private DataGridTableStyle dataGridTableStyle214;
        private DataGridTableStyle dataGridTableStyle215;
        private DataGridTableStyle dataGridTableStyle216;
        private DataGridTableStyle dataGridTableStyle217;
        private DataGridTableStyle dataGridTableStyle218;
        private DataGridTableStyle dataGridTableStyle219;
        private DataGridTableStyle dataGridTableStyle220;
        private DataGridTableStyle dataGridTableStyle221;
        private DataGridTableStyle dataGridTableStyle222;
        private DataGridTableStyle dataGridTableStyle223;
        private DataGridTableStyle dataGridTableStyle224;
        private DataGridTableStyle dataGridTableStyle225;
        private DataGridTableStyle dataGridTableStyle226;
        private DataGridTableStyle dataGridTableStyle227;
        private DataGridTableStyle dataGridTableStyle228;
        private DataGridTableStyle dataGridTableStyle229;
        private DataGridTableStyle dataGridTableStyle230;
        private DataGridTableStyle dataGridTableStyle231;
        private DataGridTableStyle dataGridTableStyle232;
        private DataGridTableStyle dataGridTableStyle233;
        private DataGridTableStyle dataGridTableStyle234;
        private DataGridTableStyle dataGridTableStyle235;
        private DataGridTableStyle dataGridTableStyle236;
        private DataGridTableStyle dataGridTableStyle237;
        private DataGridTableStyle dataGridTableStyle238;
        private DataGridTableStyle dataGridTableStyle239;
        private DataGridTableStyle dataGridTableStyle240;
        private DataGridTableStyle dataGridTableStyle241;
        private DataGridTableStyle dataGridTableStyle242;
        private DataGridTableStyle dataGridTableStyle243;
        private DataGridTableStyle dataGridTableStyle244;
        private DataGridTableStyle dataGridTableStyle245;
        private DataGridTableStyle dataGridTableStyle246;
        private DataGridTableStyle dataGridTableStyle247;
        private DataGridTableStyle dataGridTableStyle248;
        private DataGridTableStyle dataGridTableStyle249;
        private DataGridTableStyle dataGridTableStyle250;
        private DataGridTableStyle dataGridTableStyle251;
        private DataGridTableStyle dataGridTableStyle252;
        private DataGridTableStyle dataGridTableStyle253;
        private DataGridTableStyle dataGridTableStyle254;
        private DataGridTableStyle dataGridTableStyle255;
        private DataGridTableStyle dataGridTableStyle256;
        private DataGridTableStyle dataGridTableStyle257;
        private DataGridTableStyle dataGridTableStyle258;
        private DataGridTableStyle dataGridTableStyle259;
        private DataGridTableStyle dataGridTableStyle260;
        private DataGridTableStyle dataGridTableStyle261;
        private DataGridTableStyle dataGridTableStyle262;
        private DataGridTableStyle dataGridTableStyle263;
        private DataGridTableStyle dataGridTableStyle265;
        private DataGridTableStyle dataGridTableStyle266;
        private DataGridTableStyle dataGridTableStyle267;
        private DataGridTableStyle dataGridTableStyle268;
        private DataGridTableStyle dataGridTableStyle269;
        private DataGridTableStyle dataGridTableStyle270;
        private DataGridTableStyle dataGridTableStyle271;
        private DataGridTableStyle dataGridTableStyle272;
        private DataGridTableStyle dataGridTableStyle273;
        private DataGridTableStyle dataGridTableStyle274;
        private DataGridTableStyle dataGridTableStyle275;
        private DataGridTableStyle dataGridTableStyle276;
        private DataGridTableStyle dataGridTableStyle277;
        private DataGridTableStyle dataGridTableStyle278;
        private DataGridTableStyle dataGridTableStyle279;
        private DataGridTableStyle dataGridTableStyle280;
        private DataGridTableStyle dataGridTableStyle281;
        private DataGridTableStyle dataGridTableStyle282;
        private DataGridTableStyle dataGridTableStyle283;
        private DataGridTableStyle dataGridTableStyle284;
        private DataGridTableStyle dataGridTableStyle285;
        private DataGridTableStyle dataGridTableStyle286;
        private DataGridTableStyle dataGridTableStyle287;
        private DataGridTableStyle dataGridTableStyle288;
        private DataGridTableStyle dataGridTableStyle289;
        private DataGridTableStyle dataGridTableStyle290;
        private DataGridTableStyle dataGridTableStyle291;
        private DataGridTableStyle dataGridTableStyle292;
        private DataGridTableStyle dataGridTableStyle293;
        private DataGridTableStyle dataGridTableStyle294;
        private DataGridTableStyle dataGridTableStyle295;
        private DataGridTableStyle dataGridTableStyle296;
        private DataGridTableStyle dataGridTableStyle297;
        private DataGridTableStyle dataGridTableStyle298;
        private DataGridTableStyle dataGridTableStyle299;
        private DataGridTableStyle dataGridTableStyle300;
        private DataGridTableStyle dataGridTableStyle301;
        private DataGridTableStyle dataGridTableStyle302;
        private DataGridTableStyle dataGridTableStyle303;
        private DataGridTableStyle dataGridTableStyle304;
        private DataGridTableStyle dataGridTableStyle305;
        private DataGridTableStyle dataGridTableStyle306;
        private DataGridTableStyle dataGridTableStyle307;
        private DataGridTableStyle dataGridTableStyle308;
        private DataGridTableStyle dataGridTableStyle309;
        private DataGridTableStyle dataGridTableStyle310;
        private DataGridTableStyle dataGridTableStyle311;
        private DataGridTableStyle dataGridTableStyle312;
        private DataGridTableStyle dataGridTableStyle313;
        private DataGridTableStyle dataGridTableStyle314;
        private DataGridTableStyle dataGridTableStyle315;
        private DataGridTableStyle dataGridTableStyle316;
        private DataGridTableStyle dataGridTableStyle317;
        private DataGridTableStyle dataGridTableStyle318;
        private DataGridTableStyle dataGridTableStyle319;
        private DataGridTableStyle dataGridTableStyle320;
        private DataGridTableStyle dataGridTableStyle321;
        private DataGridTableStyle dataGridTableStyle322;
        private DataGridTableStyle dataGridTableStyle323;
        private DataGridTableStyle dataGridTableStyle324;
        private DataGridTableStyle dataGridTableStyle325;
        private DataGridTableStyle dataGridTableStyle326;
        private DataGridTableStyle dataGridTableStyle327;
        private DataGridTableStyle dataGridTableStyle328;
        private DataGridTableStyle dataGridTableStyle329;
        private DataGridTableStyle dataGridTableStyle330;
        private DataGridTableStyle dataGridTableStyle331;
        private DataGridTableStyle dataGridTableStyle332;
        private DataGridTableStyle dataGridTableStyle333;
        private DataGridTableStyle dataGridTableStyle334;
        private DataGridTableStyle dataGridTableStyle335;
        private DataGridTableStyle dataGridTableStyle336;
        private DataGridTableStyle dataGridTableStyle337;
        private DataGridTableStyle dataGridTableStyle338;
        private DataGridTableStyle dataGridTableStyle339;
        private DataGridTableStyle dataGridTableStyle340;
        private DataGridTableStyle dataGridTableStyle341;
        private DataGridTableStyle dataGridTableStyle342;
        private DataGridTableStyle dataGridTableStyle343;
        private DataGridTableStyle dataGridTableStyle344;
        private DataGridTableStyle dataGridTableStyle345;
        private DataGridTableStyle dataGridTableStyle346;
        private DataGridTableStyle dataGridTableStyle347;
        private DataGridTableStyle dataGridTableStyle348;
        private DataGridTableStyle dataGridTableStyle349;
        private DataGridTableStyle dataGridTableStyle350;
        private DataGridTableStyle dataGridTableStyle351;
        private DataGridTableStyle dataGridTableStyle352;
        private DataGridTableStyle dataGridTableStyle353;
        /// <summary>
        /// From here the style fields appear out of numeric order. Because none of them has an
        /// initializer, declaration order changes nothing at run time; C# runs field initializers
        /// in textual order only for fields that have one.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle357;
        private DataGridTableStyle dataGridTableStyle360;
        private DataGridTableStyle dataGridTableStyle359;
        private DataGridTableStyle dataGridTableStyle358;
        private DataGridTableStyle dataGridTableStyle356;
        private DataGridTableStyle dataGridTableStyle354;
        private DataGridTableStyle dataGridTableStyle355;
        private DataGridTableStyle dataGridTableStyle366;
        private DataGridTableStyle dataGridTableStyle372;
        private DataGridTableStyle dataGridTableStyle373;
        private DataGridTableStyle dataGridTableStyle371;
        private DataGridTableStyle dataGridTableStyle367;
        private DataGridTableStyle dataGridTableStyle370;
        private DataGridTableStyle dataGridTableStyle369;
        private DataGridTableStyle dataGridTableStyle368;
        private DataGridTableStyle dataGridTableStyle374;
        private DataGridTableStyle dataGridTableStyle378;
        private DataGridTableStyle dataGridTableStyle381;
        private DataGridTableStyle dataGridTableStyle380;
        private DataGridTableStyle dataGridTableStyle379;
        private DataGridTableStyle dataGridTableStyle377;
        private DataGridTableStyle dataGridTableStyle375;
        private DataGridTableStyle dataGridTableStyle376;
        private DataGridTableStyle dataGridTableStyle382;
        private DataGridTableStyle dataGridTableStyle388;
        private DataGridTableStyle dataGridTableStyle389;
        private DataGridTableStyle dataGridTableStyle387;
        private DataGridTableStyle dataGridTableStyle383;
        private DataGridTableStyle dataGridTableStyle386;
        private DataGridTableStyle dataGridTableStyle385;
        /// <summary>
        /// lblSchProject is a plain Label field. Like label1, label2 and the Customer combo boxes,
        /// it sits among the table styles rather than with its prefix group, which has no effect
        /// because these control fields have no initializers.
        /// </summary>
        private Label lblSchProject;
        /// <summary>
        /// Another Pritelor ComboBox, qualified like the others because a bare ComboBox would be
        /// ambiguous with the System.Windows.Forms one.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchCustomer;
        /// <summary>
        /// Further table styles, again numbered out of order. Each is a distinct field, and none is
        /// referenced by another declaration here.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle384;
        private DataGridTableStyle dataGridTableStyle390;
        private DataGridTableStyle dataGridTableStyle394;
        private DataGridTableStyle dataGridTableStyle397;
        private DataGridTableStyle dataGridTableStyle396;
        private DataGridTableStyle dataGridTableStyle395;
        private DataGridTableStyle dataGridTableStyle393;
        private DataGridTableStyle dataGridTableStyle391;
        private DataGridTableStyle dataGridTableStyle392;
        private DataGridTableStyle dataGridTableStyle398;
        private DataGridTableStyle dataGridTableStyle404;
        private DataGridTableStyle dataGridTableStyle405;
        private DataGridTableStyle dataGridTableStyle403;
        private DataGridTableStyle dataGridTableStyle399;
        private DataGridTableStyle dataGridTableStyle402;
        private DataGridTableStyle dataGridTableStyle401;
        private DataGridTableStyle dataGridTableStyle400;
        private DataGridTableStyle dataGridTableStyle406;
        private DataGridTableStyle dataGridTableStyle410;
        private DataGridTableStyle dataGridTableStyle413;
        private DataGridTableStyle dataGridTableStyle412;
        private DataGridTableStyle dataGridTableStyle411;
        private DataGridTableStyle dataGridTableStyle409;
        private DataGridTableStyle dataGridTableStyle407;
        private DataGridTableStyle dataGridTableStyle408;
        private DataGridTableStyle dataGridTableStyle414;
        private DataGridTableStyle dataGridTableStyle420;
        private DataGridTableStyle dataGridTableStyle421;
        private DataGridTableStyle dataGridTableStyle419;
        private DataGridTableStyle dataGridTableStyle415;
        private DataGridTableStyle dataGridTableStyle418;
        private DataGridTableStyle dataGridTableStyle417;
        private DataGridTableStyle dataGridTableStyle416;
        private DataGridTableStyle dataGridTableStyle422;
        private DataGridTableStyle dataGridTableStyle426;
        private DataGridTableStyle dataGridTableStyle429;
        private DataGridTableStyle dataGridTableStyle428;
        private DataGridTableStyle dataGridTableStyle427;
        private DataGridTableStyle dataGridTableStyle425;
        private DataGridTableStyle dataGridTableStyle423;
        private DataGridTableStyle dataGridTableStyle424;
        private DataGridTableStyle dataGridTableStyle430;
        private DataGridTableStyle dataGridTableStyle436;
        private DataGridTableStyle dataGridTableStyle437;
        private DataGridTableStyle dataGridTableStyle435;
        private DataGridTableStyle dataGridTableStyle431;
        private DataGridTableStyle dataGridTableStyle434;
        private DataGridTableStyle dataGridTableStyle433;
        private DataGridTableStyle dataGridTableStyle432;
        private DataGridTableStyle dataGridTableStyle438;
        private DataGridTableStyle dataGridTableStyle442;
        private DataGridTableStyle dataGridTableStyle445;
        private DataGridTableStyle dataGridTableStyle444;
        private DataGridTableStyle dataGridTableStyle443;
        private DataGridTableStyle dataGridTableStyle441;
        private DataGridTableStyle dataGridTableStyle439;
        private DataGridTableStyle dataGridTableStyle440;
        private DataGridTableStyle dataGridTableStyle446;
        private DataGridTableStyle dataGridTableStyle452;
        private DataGridTableStyle dataGridTableStyle453;
        private DataGridTableStyle dataGridTableStyle451;
        private DataGridTableStyle dataGridTableStyle447;
        private DataGridTableStyle dataGridTableStyle450;
        private DataGridTableStyle dataGridTableStyle449;
        private DataGridTableStyle dataGridTableStyle448;
        /// <summary>
        /// Report is used unqualified, so it resolves through the using directives at the top of
        /// the file. Two imported namespaces declaring a Report would make this an ambiguous
        /// reference.
        /// </summary>
        private Report report;
        /// <summary>
        /// This field has the same name as its type. C# allows this and decides from context
        /// whether DataTable names the field or the System.Data type; member access on an instance
        /// goes to the field, while a static member or constructor call goes to the type. Like the
        /// other DataTable fields, it holds null until assigned, since DataTable is a class and
        /// there is no initializer.
        /// </summary>
        private DataTable DataTable;
        /// <summary>
        /// Lines tables. DataTableDetLines and DataTableDetTotalLines below repeat the line and
        /// total-line tables under a Det name as separate objects, so filling one does not fill its
        /// Det twin.
        /// </summary>
        private DataTable DataTableLines;
        private DataTable DataTableDetLines;
        private DataTable DataTableTotalLines;
        private DataTable DataTableDetTotalLines;
        /// <summary>
        /// Another out-of-order block of table styles, kept apart from the grids they style.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle454;
        private DataGridTableStyle dataGridTableStyle458;
        private DataGridTableStyle dataGridTableStyle461;
        private DataGridTableStyle dataGridTableStyle460;
        private DataGridTableStyle dataGridTableStyle459;
        private DataGridTableStyle dataGridTableStyle457;
        private DataGridTableStyle dataGridTableStyle455;
        private DataGridTableStyle dataGridTableStyle456;
        private DataGridTableStyle dataGridTableStyle463;
        private DataGridTableStyle dataGridTableStyle469;
        private DataGridTableStyle dataGridTableStyle470;
        private DataGridTableStyle dataGridTableStyle468;
        private DataGridTableStyle dataGridTableStyle464;
        private DataGridTableStyle dataGridTableStyle467;
        private DataGridTableStyle dataGridTableStyle466;
        private DataGridTableStyle dataGridTableStyle465;
        /// <summary>
        /// label1 and label2 have generic names. Their only link to the Customer combo boxes next
        /// to them is their position among the declarations.
        /// </summary>
        private Label label1;
        /// <summary>
        /// This combo box and cmbDetCustomer use the Pritelor ComboBox type, like the other combo
        /// boxes on this form.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnCustomer;
        private Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetCustomer;
        /// <summary>
        /// The last block of table styles. Like the earlier ones they start as null and are bound
        /// to grids elsewhere by name.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle471;
        private DataGridTableStyle dataGridTableStyle475;
        private DataGridTableStyle dataGridTableStyle478;
        private DataGridTableStyle dataGridTableStyle477;
        private DataGridTableStyle dataGridTableStyle476;
        private DataGridTableStyle dataGridTableStyle474;
        private DataGridTableStyle dataGridTableStyle472;
        private DataGridTableStyle dataGridTableStyle473;
        private DataGridTableStyle dataGridTableStyle479;
        private DataGridTableStyle dataGridTableStyle485;
        private DataGridTableStyle dataGridTableStyle486;
        private DataGridTableStyle dataGridTableStyle484;
        private DataGridTableStyle dataGridTableStyle480;
        private DataGridTableStyle dataGridTableStyle483;
        private DataGridTableStyle dataGridTableStyle482;
        private DataGridTableStyle dataGridTableStyle481;

        // The exit being edited, the one shown on the detail page and their line; "" while none is loaded.
        private string outId = "";
        private string outLineId = "";
        private string detOutId = "";
        /// <summary>
        /// Unlike outId, outLineId and detOutId, which start as "", this string starts as "-1". A
        /// check for "no serial" therefore has to compare with "-1"; an empty-string test would
        /// miss the starting value.
        /// </summary>
        private string lineSerialID = "-1";
        /// <summary>
        /// The -1 start is the same as for wrhsID, so a caller can tell "not set" from a real
        /// status only if real statuses never use -1.
        /// </summary>
        private int outStatusId = -1;
        /// <summary>
        /// Qualified with its full namespace because the using directive for Pritelor.Suite.Core
        /// does not import the nested Pritelor.Suite.Core.Documents namespace. A bare InOutLine
        /// would not resolve here.
        /// </summary>
        private Pritelor.Suite.Core.Documents.InOutLine inOutLine;
        /// <summary>
        /// Mode flags, all false at start. They are independent fields, so nothing in the
        /// declarations stops both adding and editing, for example, from being true at once; any
        /// such rule has to be kept by whatever code assigns them.
        /// </summary>
        private bool adding;
        private bool editing;
        private bool addingLine;
        private bool watching;
        /// <summary>
        /// linesChange and selectSelected also start false, like the mode flags above.
        /// </summary>
        private bool linesChange;
        private bool selectSelected;
        /// <summary>
        /// One source-warehouse id per prefix group, Sch and Admn, both "" at start. Each group
        /// therefore tracks its own value, and changing one leaves the other as it is.
        /// </summary>
        private string actualSchSourceWrhsID = "";
        private string actualAdmnSourceWrhsID = "";
        /// <summary>
        /// Starts at -1, matching outStatusId's starting value.
        /// </summary>
        private int wrhsID = -1;
        /// <summary>
        /// There is no initializer, so this int starts at 0, not the -1 used by wrhsID and
        /// outStatusId. An unset terminal therefore reads as 0, which cannot be told apart from a
        /// real terminal 0.
        /// </summary>
        private int terminalID;
        /// <summary>
        /// Starts false, the bool default.
        /// </summary>
        private bool acceptQtyAsDecimal;
        // Settings of the form's theme (Common/themes/Pritelor.Suite.Erp.Forms.AdvOutStdForm.config).
        private bool boxFieldsVisible;
        /// <summary>
        /// These two start true, unlike every other bool here, so the warehouse choices count as
        /// enabled until something assigns false.
        /// </summary>
        private bool sourceWarehouseEnabled = true;
        private bool destinationWarehouseEnabled = true;
        /// <summary>
        /// basePrice, askAddressToPrint and printNoPricesCopy start false, so their behaviour stays
        /// off until a value is loaded into them.
        /// </summary>
        private bool basePrice;
        private bool askAddressToPrint;
        private bool printNoPricesCopy;
    }
}
