/*
 * Holds the state of the BPartnerStdForm window as fields only, with no logic. The controls fall
 * into name-prefix groups such as BF, NP, EP, DP, HD and EHD. The NP, EP and DP groups repeat the
 * same partner, address, contact, profile and company controls. There are also grid table styles,
 * DataTables and a DataRow for partner and contact data, session values, five operation objects,
 * fingerprint objects, and string constants for column names, filters and default ids. No instance
 * field is initialized here, so references start null, numbers 0 and flags false until other code
 * of the class assigns them.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using GriauleFingerprintLibrary.DataTypes;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : TemplateForm
    {
        /// <summary>
        /// Tab pages and panels are only containers. A control on a TabPage keeps its value while
        /// another page of the same TabControl is selected, so reading a control on a hidden page
        /// gives whatever was last put there, not an empty value.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageNewPurchaseOrder;
        private System.Windows.Forms.TabPage tabPageEditPurchaseOrder;
        /// <summary>
        /// The order panels are separate Panel objects. Showing or hiding one does not change the
        /// others, so any switch between the new, edit and detail views must set the visibility of
        /// each panel itself.
        /// </summary>
        private Panel panelPurchaseOrderDetail;
        private Panel panelPurchaseOrderNew;
        private Panel panelPurchaseOrderEdit;
        private Panel panelDetailButtons;
        /// <summary>
        /// tabControlNew has its own SelectedIndex, as do tabControlDetail and tabControlEdit,
        /// which are declared near the end with their header and details pages. Selecting a page in
        /// one of them leaves the others on the page they were already showing.
        /// </summary>
        private TabControl tabControlNew;
        private TabPage tabPageNewHeader;
        private Panel panelNewButtons;
        private Panel panelEditButtons;
        /// <summary>
        /// panelGeneralFilters goes with the BF fields: masked text boxes for partner id,
        /// description, name and code, each paired with a label of the same suffix (mskTxtBFCode
        /// with lblBFCode), plus chkBFSupplier, chkBFUser and chkBFCustomer. chkBFEmployee is
        /// declared much further down, beside the DP employee fields, so a search for the BF check
        /// boxes must cover both places.
        /// </summary>
        private Panel panelGeneralFilters;
        private Label lblBFGeneralData;
        /// <summary>
        /// buttonDPAcept is the only accept or cancel button of the DP prefix. The EP group has
        /// buttonEPAcept with buttonEPCancel, and the NP group has buttonNPSave with buttonNPCancel
        /// in place of an accept button.
        /// </summary>
        private Button buttonDPAcept;
        private GroupBox separatorNP;
        /// <summary>
        /// Disposing a Container disposes every component that was added to it. Anything never
        /// added to components is not released by that call and needs its own disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DataGridTableStyle takes effect only after it is added to a grid's TableStyles
        /// collection, and then only for the table whose name equals its MappingName; otherwise the
        /// grid falls back to its default layout. The styles are numbered out of sequence, and each
        /// one is an independent object, so editing one changes no other style.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFBPartnerID;
        private Label lblBFBPartnerID;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFDescription;
        private Label lblBFDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFName;
        private Label lblBFName;
        private Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
        private Label lblBFCode;
        /// <summary>
        /// CheckBox.Checked is a plain bool unless ThreeState is turned on, so each of these boxes
        /// gives only a yes or a no per partner kind. There is no separate "either" state in the
        /// control itself.
        /// </summary>
        private CheckBox chkBFSupplier;
        private CheckBox chkBFUser;
        private Label lblNPGeneralData;
        private CheckBox chkBFCustomer;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupBox separatorBF;
        /// <summary>
        /// panelNFBPartner begins the NP group: code, name, description and partner id boxes, with
        /// check boxes for customer, user, supplier, employee (chkNPEmployee, declared later) and
        /// chkNPActivated. EP and DP repeat the set, but their activation boxes are named
        /// chkEBPActivated and chkDPBPartnerActivated. Their id boxes, mskTxtEPBPartnerId and
        /// mskTxtDPBPartnerId, use "Id" where NP uses "ID", so a rename across the three groups
        /// cannot rely on one pattern.
        /// </summary>
        private Panel panelNFBPartner;
        private CheckBox chkNPCustomer;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPCode;
        private CheckBox chkNPUser;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPDescription;
        private CheckBox chkNPSupplier;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPName;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPBPartnerID;
        private GroupBox groupBox4;
        private Button buttonEPCancel;
        private Button buttonEPAcept;
        private Label label6;
        private Label label7;
        private GroupBox groupBox5;
        private Button buttonNPCancel;
        private Button buttonNPSave;
        /// <summary>
        /// Profile tab pages come in several sets. tabPageNPSuppliers sits here, with
        /// tabPageNPCustomers and tabPageNPUsers declared later. tabPageUsers, tabPageSuppliers and
        /// tabPageCustomers carry no group prefix. A separate set of TCP pages lives inside
        /// tabCtrlNPProfiles, tabCtrlEPProfiles and tabCtrlDPProfiles, and the EP customer page,
        /// tabPageEPTCPCustomer, is declared apart from its three sibling pages.
        /// </summary>
        private TabPage tabPageNPSuppliers;
        private TabPage tabPageUsers;
        private TabPage tabPageSuppliers;
        private TabPage tabPageCustomers;
        private CheckBox chkNPActivated;
        private TabPage tabPageDetails;
        private Label label12;
        private Label label13;
        private GroupBox groupBox6;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label18;
        private Label label19;
        private Label label21;
        /// <summary>
        /// Phones, faxes and e-mails of the NP group each use an entry box (mskTxtNPPhone,
        /// mskTxtNPFax, mskTxtNPEmail), an add button, a ListBox (lbxNPBPartnerPhones, Faxes,
        /// Mails) and a remove button (btnNewRemovePhone, Fax, Email). The EP group follows the
        /// same shape with btnEPAdd*, lbxEPBPartner* and btnEditRemove*.
        /// </summary>
        private Button btnNPAddPhone;
        private Panel panelDetails;
        private Button btnNPAddFax;
        private Button btnNPAddEmail;
        private Panel panelMore;
        /// <summary>
        /// Country, state and city exist both as masked text boxes (mskTxtNPCountry, mskTxtNPState,
        /// mskTxtNPCity) and as the combo boxes cmbNPBPartnerCountry, State and City. The two kinds
        /// are independent fields, so code that fills or reads one does not touch the other.
        /// </summary>
        private Next.Windows.Forms.MaskedTextBox mskTxtNPAddress;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPPostalCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPLegalName;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPPhone;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPBusinessCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPCountry;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPState;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPEmail;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPFax;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPCity;
        private Label label22;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPWebPage;
        private Label label30;
        private Label label31;
        private Label label32;
        private Panel panel6;
        private Panel panel8;
        private Label label70;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label145;
        /// <summary>
        /// The nine address combo boxes are declared city, state, country for each of NP, DP and
        /// EP. Each ComboBox keeps its own items and selection; nothing in these declarations links
        /// a city box to its state box. Any narrowing of cities by state therefore depends on code
        /// that refills the child box whenever the parent selection changes.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbNPBPartnerCity;
        private Next.Windows.Forms.ComboBox cmbNPBPartnerState;
        private Next.Windows.Forms.ComboBox cmbNPBPartnerCountry;
        private Next.Windows.Forms.ComboBox cmbDPBPartnerCity;
        private Next.Windows.Forms.ComboBox cmbDPBPartnerState;
        private Next.Windows.Forms.ComboBox cmbDPBPartnerCountry;
        private Next.Windows.Forms.ComboBox cmbEPBPartnerCity;
        private Next.Windows.Forms.ComboBox cmbEPBPartnerState;
        private Next.Windows.Forms.ComboBox cmbEPBPartnerCountry;
        /// <summary>
        /// Company lists come four per group, for supplier, customer, user and employee. NP and EP
        /// use CheckedListBox (chkLbxNPCCompanies, chkLbxEPECompanies and the like), while DP uses
        /// Pritelor.Next.Windows.Forms.ListBox (lbxDPECompanies, lbxDPSCompanies, lbxDPCCompanies,
        /// lbxDPUCompanies). Code that moves company choices between a DP list and an NP or EP list
        /// has to bridge the two types.
        /// </summary>
        private System.Windows.Forms.Label lblEPECompanies;
        private System.Windows.Forms.GroupBox groupBox30;
        private Next.Windows.Forms.CheckedListBox chkLbxEPECompanies;
        private System.Windows.Forms.GroupBox groupBox37;
        private Next.Windows.Forms.CheckedListBox chkLbxNPCCompanies;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.GroupBox groupBox38;
        private Next.Windows.Forms.CheckedListBox chkLbxNPSCompanies;
        private System.Windows.Forms.Label label144;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private Label label71;
        private Label label72;
        private Label label73;
        private GroupBox groupBox11;
        private Label label74;
        private Label label75;
        private Label label76;
        private Panel panel9;
        private Panel panel10;
        private GroupBox groupBox12;
        private Label label90;
        private GroupBox groupBox15;
        /// <summary>
        /// These three radio buttons are the only protected members, so derived forms can reach
        /// them; every other field is private. With AutoCheck left at its default of true, radio
        /// buttons in the same container clear each other when one is checked.
        /// </summary>
        protected RadioButton rdbStatus;
        protected RadioButton rdbNotAvtivated;
        protected RadioButton rdbStatusActivated;
        private Panel panel1;
        private CheckBox chkEBPActivated;
        private TabPage tabPageNPCustomers;
        private TabPage tabPageNPUsers;
        /// <summary>
        /// A declared table style is not attached to any grid by the declaration itself. The
        /// MappingName rule given for the first styles applies to these as well.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTableStyle dataGridTableStyle132;
        private DataGridTableStyle dataGridTableStyle187;
        private DataGridTableStyle dataGridTableStyle169;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle188;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle134;
        private Panel panel2;
        private Panel panel4;
        private Label label54;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private Label label55;
        private Label label56;
        private Label label57;
        private GroupBox groupBox16;
        private Label label58;
        private Label label59;
        private Label label60;
        private Panel panel5;
        private Panel panel12;
        private Panel panel13;
        private GroupBox groupBox17;
        private Label label88;
        /// <summary>
        /// The EP and DP partner fields mirror each other by suffix, for example
        /// mskTxtEPBPartnerMail with mskTxtDPBPartnerMail, and likewise PostalCode and
        /// Neighborhood. NP uses shorter names such as mskTxtNPEmail and mskTxtNPPostalCode. The
        /// legal code box is mskTxtDPBPartnerLegalCode for DP, mskTxtEPBPartnerLegalCode (declared
        /// at the very end) for EP, and mskTxtNPBusinessCode for NP.
        /// </summary>
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerId;
        private CheckBox chkDPCustomer;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerCode;
        private CheckBox chkDPUser;
        private CheckBox chkDPSupplier;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerWebSite;
        private Label label65;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerLegalName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerPhone;
        private Label label66;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerState;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerCity;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerAddress;
        private Label label67;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerFax;
        private Label label80;
        private Label label81;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerMail;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerPostalCode;
        private Label label86;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerCountry;
        private Label label87;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerWebSite;
        private Label label5;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerLegalName;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerPhone;
        private Label label23;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerState;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerCity;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerLegalCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerAddress;
        private Label label24;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerFax;
        private Label label25;
        private Label label26;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerMail;
        private Label label27;
        private Label label40;
        private Label label41;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerPostalCode;
        private Label label42;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerCountry;
        private Label label43;
        private CheckBox chkEPCustomer;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerCode;
        private CheckBox chkEPUser;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerDescription;
        private CheckBox chkEPSupplier;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerDescription;
        private Label label45;
        private Label label61;
        private Label label62;
        private Label label64;
        private Label label77;
        private Label label78;
        private Label label79;
        /// <summary>
        /// ListBox.Items accepts duplicates. Adding the same phone, fax or e-mail twice shows two
        /// entries unless the value is checked before it is added.
        /// </summary>
        private ListBox lbxDPBPartnerPhones;
        private ListBox lbxDPBPartnerFaxes;
        private ListBox lbxDPBPartnerMails;
        private ListBox lbxNPBPartnerMails;
        private ListBox lbxNPBPartnerFaxes;
        private ListBox lbxNPBPartnerPhones;
        private ListBox lbxEPBPartnerMails;
        private ListBox lbxEPBPartnerPhones;
        private Label label93;
        private GroupBox groupBox2;
        /// <summary>
        /// dtFaxes, dtEmails and dtPhones form one trio and dtEFaxes, dtEEmails and dtEPhones
        /// another, declared in scattered places. A DataTable accepts duplicate rows unless it has
        /// a primary key or unique constraint; with such a key, adding a duplicate throws
        /// ConstraintException.
        /// </summary>
        private DataTable dtFaxes;
        private DataTable dtEEmails;
        private Button btnEPAddFax;
        private Button btnEPAddPhone;
        private Button btnEPAddEmail;
        private ListBox lbxEPBPartnerFaxes;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerId;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerName;
        private CheckBox chkDPBPartnerActivated;
        private Label label94;
        private Label label95;
        private Label label96;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerNeighborhood;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerNeighborhood;
        private Next.Windows.Forms.MaskedTextBox mskTxtNPBPartnerNeighborhood;
        private Panel panel14;
        private TabControl tabCtrlNPProfiles;
        private TabPage tabPageNPTCPSupplier;
        private TabPage tabPageNPTCPUser;
        private TabPage tabPageNPTCPCustomer;
        private TabPage tabPageNPTCPEmployee;
        private Next.Windows.Forms.MaskedTextBox mskTxtNSDescription;
        private Label label38;
        private Button btnNSDetail;
        private Next.Windows.Forms.MaskedTextBox mskTxtNSName;
        private Label label36;
        private CheckBox chkNPSupActivated;
        private Label label8;
        private Label label17;
        private Next.Windows.Forms.MaskedTextBox mskTxtNCName;
        private Next.Windows.Forms.MaskedTextBox mskTxtNCDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtNCCode;
        private CheckBox chkNPCustomerActivated;
        private Label label20;
        private Label label98;
        private Label label99;
        private Next.Windows.Forms.MaskedTextBox mskTxtNEName;
        private Next.Windows.Forms.MaskedTextBox mskTxtNEDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtNECode;
        private Label label100;
        private CheckBox chkNPEmployee;
        private CheckBox chkNPEmployeeActivated;
        private Next.Windows.Forms.CheckedListBox chkLbxNEJobType;
        private Label label101;
        private TabControl tabCtrlEPProfiles;
        private CheckBox chkEPEmployee;
        private TabPage tabPageEPTCPSupplier;
        private TabPage tabPageEPTCPUser;
        private TabPage tabPageEPTCPEmployee;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPSupplierDescription;
        private Label label39;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPSupplierName;
        private Label label63;
        private CheckBox chkEPSupplierActivated;
        private Next.Windows.Forms.CheckedListBox chkLbxEEJobType;
        private Label label102;
        private Label label103;
        private Label label104;
        private Next.Windows.Forms.MaskedTextBox mskTxtEEName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEECode;
        private CheckBox chkEPEmployeeActivated;
        private Label label105;
        private Button btnDPCustomerDetail;
        private Label label46;
        private Label label47;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPCustomerName;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPCustomerDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPCustomerCode;
        private CheckBox chkDPCustomerActivated;
        private Label label48;
        private Label label92;
        private Label label49;
        private Button btnDPUserDetail;
        private Label label50;
        private Label label51;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPSupplierDescription;
        private Label label52;
        private Button btnDPSupplierDetail;
        private Next.Windows.Forms.MaskedTextBox mskTxtDPSupplierName;
        private Label label53;
        private CheckBox chkDPSupplierActivated;
        private Panel panel3;
        private TabControl tabCtrlDPProfiles;
        private TabPage tabPageDPTCPSupplier;
        private TabPage tabPageDPTCPUser;
        private TabPage tabPageDPTCPCustomer;
        private TabPage tabPageDPTCPEmployee;
        private Label label97;
        private Label label106;
        private CheckBox chkDPEmployee;
        private Pritelor.Next.Windows.Forms.ListBox lbxDEJobType;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private Next.Windows.Forms.MaskedTextBox mskTxtDEName;
        private Next.Windows.Forms.MaskedTextBox mskTxtDEDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtDECode;
        private CheckBox chkDPEmployeeActivated;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private CheckBox chkBFEmployee;
        private Next.Windows.Forms.MaskedTextBox mskTxtEEDescription;
        private System.Windows.Forms.TabPage tabPageFilterSupplier;
        private System.Windows.Forms.TabPage tabPageFilterUser;
        private System.Windows.Forms.TabPage tabPageFilterCustomer;
        private System.Windows.Forms.TabPage tabPageFilterEmployee;
        private System.Windows.Forms.Label lblSupplierName;
        private System.Windows.Forms.TextBox mskTxtSupplierName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblUserProfile;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.TextBox mskTxtCustomerName;
        private System.Windows.Forms.ComboBox cmbCustomerCode;
        private System.Windows.Forms.Label lblEmployeeName;
        private System.Windows.Forms.Label lblEmployeeCode;
        private System.Windows.Forms.Label lblEmployeeJob;
        private System.Windows.Forms.TextBox mskTxtEmployeeName;
        private System.Windows.Forms.TextBox mskTxtEmployeeCode;
        private System.Windows.Forms.TextBox mskTxtUserName;
        private System.Windows.Forms.ComboBox cmbEmployeeJob;
        private Next.Windows.Forms.ComboBox cmbUserProfile;
        private DataTable dataTable;
        private DataTable dtDefault;
        /// <summary>
        /// drEditingBpartner stays tied to the table it came from. Setting a value through its
        /// indexer marks an attached, unchanged row as Modified, and reading a value from it after
        /// it has been deleted throws DeletedRowInaccessibleException.
        /// </summary>
        private DataRow drEditingBpartner;
        private DataTable dtEmails;
        private DataTable dtPhones;
        private DataTable dtEPhones;
        /// <summary>
        /// login_name, terminalId, account and cveUsuario start as null or 0. terminalId therefore
        /// cannot tell "not set" apart from a real id of 0.
        /// </summary>
        private string login_name;
        private int terminalId;
        private Account account;
        /// <summary>
        /// externalDataSource and hasExternalDataSource are separate fields. Whatever code sets one
        /// must set the other as well if the flag is to match the text.
        /// </summary>
        private string externalDataSource;
        private bool hasExternalDataSource;
        /// <summary>
        /// synchronizable is false until assigned.
        /// </summary>
        private bool synchronizable;
        private string cveUsuario;
        private DataTable dtEFaxes;
        /// <summary>
        /// The text "-1" appears in six constants: DEFAULT_LBX_COMPANY_VALUE,
        /// DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID, DEFAULT_SUPPLIER_TYPE_ID,
        /// DEFAULT_DELIVERY_SECTOR_ID, DEFAULT_DISTRICT_ID and COMBO_BOX_UNSELECT_VALUE. They
        /// compare equal as strings, yet each is its own name, so changing one leaves the others at
        /// "-1".
        /// </summary>
        private const string DEFAULT_LBX_COMPANY_VALUE = "-1";
        /// <summary>
        /// This filter text has the form column=value over the same "company_id" text as
        /// COLUMN_NAME_COMPANY_ID. Its -2 differs from every "-1" constant here, so it never
        /// matches rows that carry one of those values.
        /// </summary>
        private const string WAREHOUSES_EMPTY_FILTER = "company_id=-2";
        /// <summary>
        /// This text equals COLUMN_NAME_COMPANY_ID + "=" + DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID,
        /// that is "company_id" + "=" + "-1". It is written out as a literal, though, so renaming
        /// the column or changing the default id does not update it.
        /// </summary>
        private const string WAREHOUSES_NO_MULTI_ENTERPRISE_FILTER = "company_id=-1";
        private const string DEFAULT_NO_MULTI_ENTERPRISE_COMPANY_ID = "-1";
        /// <summary>
        /// "wrhs_id" shares the wrhs abbreviation with the three DB_FIELD_ALLOW_WRHS_* column names
        /// below.
        /// </summary>
        private const string WAREHOUSE_ID = "wrhs_id";
        private const string DEFAULT_SUPPLIER_TYPE_ID = "-1";
        /// <summary>
        /// These default ids are strings, and C# string equality is ordinal. For example, "980" ==
        /// "0980" is false, so the defaults match only ids held in exactly the same text form, and
        /// numeric use needs a parse (int.Parse("18") gives 18).
        /// </summary>
        private const string DEFAULT_COUNTRY_ID = "1";
        private const string DEFAULT_STATE_ID = "18";
        private const string DEFAULT_CITY_ID = "980";
        private const string DEFAULT_DELIVERY_SECTOR_ID = "-1";
        private const string DEFAULT_DISTRICT_ID = "-1";

        /// <summary>
        /// "company_id" is also embedded in both WAREHOUSES_* filter literals. A column rename must
        /// change all three constants.
        /// </summary>
        private const string COLUMN_NAME_COMPANY_ID = "company_id";
        private const string COLUMN_NAME_COMPANY_FRANCHISE_ID = "franchise_id";
        /// <summary>
        /// The key "multiEnterprise" is camel case, unlike the snake_case column names around it.
        /// Under ordinal comparison it does not match "MultiEnterprise".
        /// </summary>
        private const string SYSTEM_VAR_BOOL_MULTI_ENTERPRISE = "multiEnterprise";
        /// <summary>
        /// Se utiliza para identificar las combo-boxes que no tienen valores.
        /// </summary>
        private const string COMBO_BOX_UNSELECT_VALUE = "-1";
        /// <summary>
        /// The three allow_wrhs_* names differ only in suffix. Looking up a column name that a
        /// DataTable does not contain throws ArgumentException at run time, not at compile time.
        /// </summary>
        private const string DB_FIELD_ALLOW_WRHS_VIEW = "allow_wrhs_view";
        private const string DB_FIELD_ALLOW_WRHS_IN = "allow_wrhs_in";
        private const string DB_FIELD_ALLOW_WRHS_OUT = "allow_wrhs_out";

        /// <summary>
        /// The user profile fields run parallel across groups. NP has mskTxtNUName, mskTxtNULogin,
        /// mskTxtNUPassword, chkLbxNUGroups and chkNPUserActivated. EP has mskTxtEPUserName, Login,
        /// Password, chkLbxEPGroup and chkEPUserActivated. DP has mskTxtDPUserName, Login,
        /// Password, lbxDUGroup and chkDPUserActivated.
        /// </summary>
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label33;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxNUGroups;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNUName;
        private System.Windows.Forms.Label label89;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNUPassword;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNULogin;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chkNPUserActivated;
        /// <summary>
        /// The five operation fields are null until assigned. Calling a member on one before that
        /// throws NullReferenceException.
        /// </summary>
        private Pritelor.Suite.Core.Operations.SupplierOperation supplierOperation;
        private Pritelor.Suite.Core.Operations.EmployeeOperation employeeOperation;
        private Pritelor.Suite.Core.Operations.CustomerOperation customerOperation;
        private Pritelor.Suite.Core.Operations.UserOperation userOperation;
        private Pritelor.Suite.Core.Operations.BPartnerOperation bpartnerOperation;

        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        /// <summary>
        /// dgdNPWrhsPermisions, dgdEPWrhsPermisions and dgdDPWrhsPermisions are each declared
        /// beside their own table style (dataGridTableStyle9, 8 and 5). A style still shapes a grid
        /// only once it is in that grid's TableStyles with a matching MappingName.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdNPWrhsPermisions;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.GroupBox groupBox19;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxNPUCompanies;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Panel panel27;
        /// <summary>
        /// The cost permission boxes are chkNAllowSeeCost, chkEPAllowSeeCost and chkDPAllowSeeCost;
        /// the NP one uses a bare N prefix.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNAllowSeeCost;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.GroupBox groupBox7;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxEPGroup;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPUserName;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label44;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPUserPassword;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtEPUserLogin;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox chkEPUserActivated;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private Pritelor.Next.Windows.Forms.DataGrid dgdEPWrhsPermisions;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label lblEPUCompanies;
        private System.Windows.Forms.GroupBox groupBox24;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxEPUCompanies;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.CheckBox chkEPAllowSeeCost;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPUserName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPUserLogin;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPUserPassword;
        private Pritelor.Next.Windows.Forms.ListBox lbxDUGroup;
        private System.Windows.Forms.CheckBox chkDPUserActivated;
        private System.Windows.Forms.Panel panel34;
        private Pritelor.Next.Windows.Forms.ListBox lbxDPUCompanies;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.CheckBox chkDPAllowSeeCost;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDPWrhsPermisions;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.GroupBox groupBox27;
        /// <summary>
        /// With panelNPECompanies and panelEPCCompanies declared later, there are twelve company
        /// panels, four for each of NP, EP and DP (customer, supplier, user, employee). Each panel
        /// holds one of the company lists.
        /// </summary>
        private System.Windows.Forms.Panel panelNPSCompanies;
        private System.Windows.Forms.Panel panelNPCCompanies;
        private System.Windows.Forms.Panel panelEPECompanies;
        private System.Windows.Forms.Panel panelDPECompanies;
        private System.Windows.Forms.Panel panelDPSCompanies;
        private System.Windows.Forms.Panel panelDPCCompanies;
        private System.Windows.Forms.Panel panelEPSCompanies;
        private System.Windows.Forms.Panel panelNPUCompanies;
        private System.Windows.Forms.Panel panelEPUCompanies;
        private System.Windows.Forms.Panel panelDPUCompanies;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Label label141;
        private Pritelor.Next.Windows.Forms.ListBox lbxDPECompanies;
        private System.Windows.Forms.GroupBox groupBox40;
        private Pritelor.Next.Windows.Forms.ListBox lbxDPSCompanies;
        private System.Windows.Forms.GroupBox groupBox41;
        private Pritelor.Next.Windows.Forms.ListBox lbxDPCCompanies;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Label lblEPSCompanies;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxEPSCompanies;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.Panel panelNPECompanies;
        private Pritelor.Next.Windows.Forms.CheckedListBox chkLbxNPECompanies;
        private System.Windows.Forms.Label label147;

        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;

        private System.Windows.Forms.Label label124;
        /// <summary>
        /// Supplier code boxes are mskTxtNSCode, mskTxtEPSupplierCode and mskTxtDPSupplierCode, one
        /// per group.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplierCode;
        private System.Windows.Forms.GroupBox groupBox45;

        private System.Windows.Forms.Label label127;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private GroupBox groupBox46;
        private GroupBox groupBox47;
        private Label label129;
        private Next.Windows.Forms.MaskedTextBox mskTxtNSCode;
        private DataGridTableStyle dataGridTableStyle66;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPSupplierCode;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle80;
        /// <summary>
        /// Detail actions use two control types: LabelButton for lblBtnNCDetail and lblBtnECDetail,
        /// and Button for btnNSDetail, btnDPCustomerDetail, btnDPUserDetail and
        /// btnDPSupplierDetail. Event wiring must match the type of each control.
        /// </summary>
        private Next.Windows.Forms.LabelButton lblBtnNCDetail;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle83;
        private Panel panelEPCCompanies;
        private Label lblEPCCompanies;
        private GroupBox groupBox44;
        private Next.Windows.Forms.CheckedListBox chkLbxEPCCompanies;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPCustomerName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPCustomerDescription;
        private Next.Windows.Forms.MaskedTextBox mskTxtEPCustomerCode;
        private CheckBox chkEPCustomerActivated;
        private System.Windows.Forms.Label label37;
        private TabPage tabPageEPTCPCustomer;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle87;
        private Next.Windows.Forms.LabelButton lblBtnECDetail;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle92;
        /// <summary>
        /// Supplier type is chosen in cmbNSType, cmbEPType and cmbDPSupplierType.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbNSType;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label148;
        private Next.Windows.Forms.ComboBox cmbEPType;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle98;
        private System.Windows.Forms.Label label149;
        private Next.Windows.Forms.ComboBox cmbDPSupplierType;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle104;
        /// <summary>
        /// Payment type and credit days come as pairs per group: cmbNSPaymentType with
        /// mskTxtNSCreditDays, cmbESPaymentType with mskTxtESCreditDays, and cmbDSPaymentType with
        /// mskTxtDSCreditDays. Separate credit day boxes, mskNewFieldCreditDays and
        /// mskNewFieldEditCreditDays, appear later.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbNSPaymentType;
        private Next.Windows.Forms.MaskedTextBox mskTxtNSCreditDays;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private DataGridTableStyle dataGridTableStyle105;
        private Next.Windows.Forms.ComboBox cmbESPaymentType;
        private Next.Windows.Forms.MaskedTextBox mskTxtESCreditDays;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle107;
        private Label label154;
        private Label label155;
        private Next.Windows.Forms.ComboBox cmbDSPaymentType;
        private Next.Windows.Forms.MaskedTextBox mskTxtDSCreditDays;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle110;
        /// <summary>
        /// The first address block of the HD section holds districts, delivery sectors,
        /// neighborhood, country, state, city, zip code, name and address. Its EHD counterparts are
        /// cmbEHDDistricts, cmbEHDDeliverySectors, mskTxtEHDNeighborhood and the like.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbDistricts;
        private GroupBox gBoxOther;
        private Label lblDeliverySector;
        private Next.Windows.Forms.ComboBox cmbDeliverySectors;
        private Next.Windows.Forms.MaskedTextBox mskTxtNeighborhood;
        private Label lblOtherNeighborhood;
        private Label lblState;
        private Label lblCountry;
        private Label lblCity;
        private Next.Windows.Forms.ComboBox cmbCities;
        private Next.Windows.Forms.ComboBox cmbStates;
        private Next.Windows.Forms.ComboBox cmbCountries;
        private Label lblNeighborhood;
        private Next.Windows.Forms.MaskedTextBox mskTxtZipCode;
        private Label lblZipCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtName;
        private Label lblName;
        private Next.Windows.Forms.MaskedTextBox mskTxtAddress;
        private Label lblAddress;
        /// <summary>
        /// Phone, fax and e-mail in the HD section each have an entry box and an add button
        /// (btnHDAddPhone, btnHDAddFax, btnHDAddEmail).
        /// </summary>
        private GroupBox gBoxAditional;
        private Button btnHDAddFax;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDFax;
        private Label lblHDFax;
        private Label lblHDEmail;
        private Button btnHDAddEmail;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDEmail;
        /// <summary>
        /// The invoice block has its own country, state and city combo boxes. By name, cmbCities,
        /// cmbStates and cmbCountries map to cmbEHDCities, cmbEHDStates and cmbEHDCountries, while
        /// cmbHDCities, cmbHDStates and cmbHDCountries map to the cmbEHDLegal* trio.
        /// mskTxtHDZipCode and mskTxtHDNeighborhood likewise pair with mskTxtEHDLegalZipCode and
        /// mskTxtEHDLegalNeighborhood, not with the plain EHD ones.
        /// </summary>
        private GroupBox gBoxInvoice;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDLegalName;
        private Label lblHDLegalName;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDLegalAddress;
        private Label lblHDLegalAddress;
        private Label lblHDBussinesCode;
        private Label lblHDState;
        private Label lblHDCountry;
        private Label lblHDCity;
        private Next.Windows.Forms.ComboBox cmbHDCities;
        private Next.Windows.Forms.ComboBox cmbHDStates;
        private Next.Windows.Forms.ComboBox cmbHDCountries;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDNeighborhood;
        private Label lblHDNeighborhood;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDZipCode;
        private Label lblHDZipCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDPhone;
        private Label lblPhone;
        private Button btnHDAddPhone;
        /// <summary>
        /// The business code label is lblHDBussinesCode in the HD section, while the EHD section
        /// labels mskTxtEHDBussinesCode with lblEHDCurp.
        /// </summary>
        private Panel panelHomeDelivery;
        private Next.Windows.Forms.MaskedTextBox mskTxtHDBussinesCode;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTableStyle dataGridTableStyle119;
        /// <summary>
        /// The EHD fields repeat the HD section field for field. Every HD field has a separate EHD
        /// field, so filling one section copies nothing into the other.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbEHDDistricts;
        private Next.Windows.Forms.ComboBox cmbEHDDeliverySectors;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDNeighborhood;
        private Next.Windows.Forms.ComboBox cmbEHDCities;
        private Next.Windows.Forms.ComboBox cmbEHDStates;
        private Next.Windows.Forms.ComboBox cmbEHDCountries;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDZipCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDAddress;
        private Button btnEHDAddFax;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDFax;
        private Button btnEHDAddEmail;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDEmail;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDLegalName;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDLegalAddress;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDBussinesCode;
        private Next.Windows.Forms.ComboBox cmbEHDLegalCities;
        private Next.Windows.Forms.ComboBox cmbEHDLegalStates;
        private Next.Windows.Forms.ComboBox cmbEHDLegalCountries;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDLegalNeighborhood;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDLegalZipCode;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDPhone;
        private Button btnEHDAddPhone;
        private Panel panelEDetails;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTableStyle dataGridTableStyle121;
        private System.Windows.Forms.TabControl tabControlDetail;
        private System.Windows.Forms.TabPage tabPageDetailHeader;
        private System.Windows.Forms.TabPage tabPageDetailDetails;
        private Panel panelNewHeader;
        private Panel panelEditHomeDeliv;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTableStyle dataGridTableStyle123;
        private DataGridTableStyle dataGridTableStyle124;
        private DataGridTableStyle dataGridTableStyle125;
        private DataGridTableStyle dataGridTableStyle126;
        /// <summary>
        /// Customer comments have one box per section: mskTxtHDCustomerComments here and
        /// mskTxtEHDCustomerComments among the EHD fields.
        /// </summary>
        private Next.Windows.Forms.MaskedTextBox mskTxtHDCustomerComments;
        private Label lblHDCustomerComments;
        private DataGridTableStyle dataGridTableStyle127;
        private System.Windows.Forms.TabControl tabControlEdit;
        private System.Windows.Forms.TabPage tabPageEditHeader;
        private System.Windows.Forms.TabPage tabPageEditDetails;
        private System.Windows.Forms.GroupBox gbxOtherNeighborhood;
        private System.Windows.Forms.Label lblEHDDeliverySector;
        private System.Windows.Forms.Label lblEHDOtherNeighborhood;
        private System.Windows.Forms.Label lblEHDState;
        private System.Windows.Forms.Label lblEHDCountry;
        private System.Windows.Forms.Label lblEHDCity;
        private System.Windows.Forms.Label lblEHDNeighborhood;
        private System.Windows.Forms.Label lblEHDZipCode;
        private System.Windows.Forms.Label lblEHDName;
        private System.Windows.Forms.Label lblEHDAddress;
        private System.Windows.Forms.GroupBox gbxEHDAditionalInfo;
        private System.Windows.Forms.Label lblEHDFax;
        private System.Windows.Forms.Label lblEHDEmail;
        private System.Windows.Forms.GroupBox groupBox34;
        private Next.Windows.Forms.MaskedTextBox mskTxtEHDCustomerComments;
        private Label lblEHDCustomerComments;
        private System.Windows.Forms.GroupBox groupBox35;
        private GroupBox gbxEHDInvoiceInfo;
        private System.Windows.Forms.Label lblEHDLegalName;
        private Label lblEHDLegalAddress;
        private System.Windows.Forms.Label lblEHDCurp;
        private System.Windows.Forms.Label lblEHDLegalState;
        private System.Windows.Forms.Label lblEHDLegalCountry;
        private System.Windows.Forms.Label lblEHDLegalCity;
        private System.Windows.Forms.Label lblEHDLegalNeighborhood;
        private System.Windows.Forms.Label lblEHDLegalZipCode;
        private System.Windows.Forms.Label lblEHDPhone;
        private DataGridTableStyle dataGridTableStyle128;
        private DataGridTableStyle dataGridTableStyle129;
        private DataGridTableStyle dataGridTableStyle130;
        private DataGridTableStyle dataGridTableStyle131;
        private DataGridTableStyle dataGridTableStyle133;
        private DataGridTableStyle dataGridTableStyle135;
        private DataGridTableStyle dataGridTableStyle136;
        private System.Windows.Forms.Label label156;
        /// <summary>
        /// Working schedule is chosen in three combo boxes: cmbAdmnWorkingSchedule,
        /// cmbEditWorkingSchedule and cmbDetWorkingSchedule.
        /// </summary>
        private Next.Windows.Forms.ComboBox cmbAdmnWorkingSchedule;
        private System.Windows.Forms.Label label157;
        private Next.Windows.Forms.ComboBox cmbEditWorkingSchedule;
        private System.Windows.Forms.Label label158;
        private Next.Windows.Forms.ComboBox cmbDetWorkingSchedule;
        private DataGridTableStyle dataGridTableStyle137;
        private DataGridTableStyle dataGridTableStyle138;
        private DataGridTableStyle dataGridTableStyle139;
        /// <summary>
        /// Price lists appear in two combo boxes, cmbPriceLists and cmbEHDPriceLists, each inside
        /// its own panel.
        /// </summary>
        private System.Windows.Forms.Panel panelNewPriceList;
        private System.Windows.Forms.Label lblPriceList;
        private Next.Windows.Forms.ComboBox cmbPriceLists;
        private System.Windows.Forms.Label lblEHDPriceList;
        private Next.Windows.Forms.ComboBox cmbEHDPriceLists;
        private System.Windows.Forms.Panel panelEditPriceList;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle148;
        private DataGridTableStyle dataGridTableStyle149;
        private System.Windows.Forms.GroupBox groupBox36;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle156;
        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTableStyle dataGridTableStyle158;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle23;
        /// <summary>
        /// There are nine accounting account combo boxes: supplier, customer and employee for each
        /// of NP, EP and DP, each with a label.
        /// </summary>
        private Label lblNPSupplierAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbNPSupplierAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbNPCustomerAccountingAccount;
        private Label lblNPCustomerAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbNPEmployeeAccountingAccount;
        private Label lblNPEmployeeAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbEPSupplierAccountingAccount;
        private Label lblEPSupplierAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbEPCustomerAccountingAccount;
        private Label lblEPCustomerAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbEPEmployeeAccountingAccount;
        private Label lblEPEmployeeAccountingAccount;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private Next.Windows.Forms.ComboBox cmbDPCustomerAccountingAccount;
        private Label lblDPCustomerAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbDPSupplierAccountingAccount;
        private Label lblDPSupplierAccountingAccount;
        private Next.Windows.Forms.ComboBox cmbDPEmployeeAccountingAccount;
        private Label lblDPEmployeeAccountingAccount;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle32;
        /// <summary>
        /// The six remove buttons are split by view: btnEditRemove* for phone, fax and e-mail of
        /// the edit lists, and btnNewRemove* for the new lists.
        /// </summary>
        private System.Windows.Forms.Button btnEditRemovePhone;
        private System.Windows.Forms.Button btnEditRemoveFax;
        private System.Windows.Forms.Button btnEditRemoveEmail;
        private System.Windows.Forms.Button btnNewRemoveEmail;
        private System.Windows.Forms.Button btnNewRemoveFax;
        private System.Windows.Forms.Button btnNewRemovePhone;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle162;
        private DataGridTableStyle dataGridTableStyle164;
        private DataGridTableStyle dataGridTableStyle163;
        private DataGridTableStyle dataGridTableStyle165;
        private DataGridTableStyle dataGridTableStyle167;
        private DataGridTableStyle dataGridTableStyle166;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.GroupBox groupBox48;
        private DataGridTableStyle dataGridTableStyle168;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.GroupBox groupBox53;
        private System.Windows.Forms.GroupBox groupBox54;
        private DataGridTableStyle dataGridTableStyle171;
        private DataGridTableStyle dataGridTableStyle170;
        private DataGridTableStyle dataGridTableStyle172;
        private DataGridTableStyle dataGridTableStyle174;
        private DataGridTableStyle dataGridTableStyle173;
        /// <summary>
        /// Fingerprint buttons come in pairs: btnFingerPrint with btnEditFinger, and
        /// btnEmpFingerNew with btnEmpFingerEdit.
        /// </summary>
        private Button btnFingerPrint;
        private DataGridTableStyle dataGridTableStyle175;
        private DataGridTableStyle dataGridTableStyle177;
        private Button btnEditFinger;
        private DataGridTableStyle dataGridTableStyle176;
        private DataGridTableStyle dataGridTableStyle178;
        private DataGridTableStyle dataGridTableStyle180;
        private DataGridTableStyle dataGridTableStyle179;
        private DataGridTableStyle dataGridTableStyle181;
        private DataGridTableStyle dataGridTableStyle183;
        private DataGridTableStyle dataGridTableStyle182;
        private DataGridTableStyle dataGridTableStyle184;
        /// <summary>
        /// DateTimePicker.Value is always a DateTime and cannot be empty, so a missing birthdate
        /// cannot be expressed through Value alone. Setting Value outside MinDate and MaxDate
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dteAdmBirthdate;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.DateTimePicker dteEditBirthday;
        private System.Windows.Forms.Label label164;
        private DataGridTableStyle dataGridTableStyle186;
        private DataGridTableStyle dataGridTableStyle185;
        private DataGridTableStyle dataGridTableStyle189;
        private DataGridTableStyle dataGridTableStyle191;
        private DataGridTableStyle dataGridTableStyle190;
        private DataGridTableStyle dataGridTableStyle192;
        private DataGridTableStyle dataGridTableStyle194;
        private DataGridTableStyle dataGridTableStyle193;
        private DataGridTableStyle dataGridTableStyle195;
        private DataGridTableStyle dataGridTableStyle197;
        private Button btnEmpFingerEdit;
        private DataGridTableStyle dataGridTableStyle196;
        private Button btnEmpFingerNew;
        /// <summary>
        /// fingerPrint and template come from the Griaule library; template's type,
        /// FingerprintTemplate, resolves through the GriauleFingerprintLibrary.DataTypes using
        /// directive.
        /// </summary>
        private GriauleFingerprintLibrary.FingerprintCore fingerPrint;
        private FingerprintTemplate template;
        private DataGridTableStyle dataGridTableStyle198;
        /// <summary>
        /// The account number, payment method, credit days and number fields come in two sets: the
        /// edit set (mskAccNumber, mskPayMethod, mskNewFieldEditCreditDays, mskEditNoInt,
        /// mskEditNoExt) and the add set (mskAccNumberAdd, mskPayMethodAdd, mskNewFieldCreditDays,
        /// mskAddNoInt, mskAddNoExt).
        /// </summary>
        private Next.Windows.Forms.MaskedTextBox mskAccNumber;
        private Label label165;
        private Next.Windows.Forms.MaskedTextBox mskPayMethod;
        private Label label166;
        private Label lblNewFieldEditCreditDays;
        private Next.Windows.Forms.MaskedTextBox mskNewFieldEditCreditDays;
        private DataGridTableStyle dataGridTableStyle201;
        private Next.Windows.Forms.MaskedTextBox mskEditNoInt;
        private Label label169;
        private Next.Windows.Forms.MaskedTextBox mskEditNoExt;
        private Label label170;

        /// <summary>
        /// BPartID and CustID start at 0, so a 0 here cannot be told apart from an id that was
        /// never assigned.
        /// </summary>
        private int BPartID;
        private int CustID;
        private Next.Windows.Forms.MaskedTextBox mskAccNumberAdd;
        private Label label167;
        private Next.Windows.Forms.MaskedTextBox mskPayMethodAdd;
        private Label label168;
        private Label lblNewFieldCreditDays;
        private Next.Windows.Forms.MaskedTextBox mskNewFieldCreditDays;
        private DataGridTableStyle dataGridTableStyle200;
        private Next.Windows.Forms.MaskedTextBox mskAddNoInt;
        private Label label171;
        private Next.Windows.Forms.MaskedTextBox mskAddNoExt;
        private Label label172;
        private DataGridTableStyle dataGridTableStyle202;
        private DataGridTableStyle dataGridTableStyle204;
        private DataGridTableStyle dataGridTableStyle203;
        private DataGridTableStyle dataGridTableStyle205;
        private DataGridTableStyle dataGridTableStyle207;
        private DataGridTableStyle dataGridTableStyle206;
        private DataGridTableStyle dataGridTableStyle208;
        private DataGridTableStyle dataGridTableStyle210;
        private DataGridTableStyle dataGridTableStyle209;
        private DataGridTableStyle dataGridTableStyle211;
        private Label lblConsign;
        private DataGridTableStyle dataGridTableStyle213;
        private DataGridTableStyle dataGridTableStyle212;
        private DataGridTableStyle dataGridTableStyle214;
        private DataGridTableStyle dataGridTableStyle216;
        private DataGridTableStyle dataGridTableStyle215;
        private DataGridTableStyle dataGridTableStyle217;
        /// <summary>
        /// This is the EP counterpart of mskTxtDPBPartnerLegalCode.
        /// </summary>
        private Next.Windows.Forms.MaskedTextBox mskTxtEPBPartnerLegalCode;
        /// <summary>
        /// C# names are case sensitive, so this field, Template of type DPFP.Template, is distinct
        /// from the Griaule field template. Inside the class, the simple name Template refers to
        /// this field, so the DPFP type has to be written qualified.
        /// </summary>
        private DPFP.Template Template;
    }
}
