/*
 * Declares the instance state of InventoryCountOpForm, a partial class derived from TemplateForm,
 * with no methods in this code. The fields fall into three groups: Windows Forms controls such as
 * labels, masked text boxes, combo boxes, date pickers, grids, buttons, tab controls, panels and
 * group boxes; a large set of DataGridTableStyle objects; and working data, namely DataTable
 * instances, operation and document objects from Pritelor.Suite.Core, identifier strings, flags
 * and running totals. The prefixes Sch, Admn and Det separate the controls into distinct sets that
 * share the working data. Every field is private, including those declared without a modifier, so
 * only InventoryCountOpForm reads or writes them. The using aliases fix which library supplies the
 * grid, combo box, masked text box and label button types, and every field declared with those
 * names depends on them.
 */
#region Using directives

using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;
using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;
using LabelButton = Pritelor.Next.Windows.Forms.LabelButton;
#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class InventoryCountOpForm : TemplateForm
    {
        /// <summary>
        /// dataGridTableStyle35 and dataGridTableStyle39 have no access modifier, and a class
        /// member with no modifier is private in C#, so they behave exactly like the fields marked
        /// private. The same holds for dataGridTableStyle45, 12, 41, 43, 47, 51, 52 and 3 further
        /// down.
        /// </summary>
        DataGridTableStyle dataGridTableStyle35;
        DataGridTableStyle dataGridTableStyle39;
        private Label lblExchangeRates;
        /// <summary>
        /// GroupBox has no alias, and neither do Label, Button, CheckBox, DateTimePicker,
        /// TabControl, TabPage, Panel, RadioButton or DataGridTableStyle. Each of these names
        /// resolves to whichever imported namespace defines it. If both System.Windows.Forms and an
        /// imported Pritelor namespace defined one of them, every declaration using that name would
        /// stop compiling until an alias like those in the using block is added.
        /// </summary>
        private GroupBox groupBox7;
        private Label lblExpirationDateMax;
        private Label lblIncomingDateMax;
        private Label lblExpirationDate;
        private Label lblIncomingDateMin;
        /// <summary>
        /// separator5 is typed GroupBox, as are separator1, separator3 and separator4, so it
        /// exposes only GroupBox members. Code that uses it as a visual divider works through those
        /// members.
        /// </summary>
        private GroupBox separator5;
        private Label lblIncomingDate;
        /// <summary>
        /// MaskedTextBox resolves through the using alias to the Pritelor.Next.Windows.Forms type,
        /// not to System.Windows.Forms.MaskedTextBox. Both namespaces are imported, so removing the
        /// alias makes the plain name ambiguous. Any System.Windows.Forms.MaskedTextBox assigned
        /// here must be the Pritelor.Next type or derive from it.
        /// </summary>
        private MaskedTextBox mskTxtUnitCostMax;
        /// <summary>
        /// The Min and Max fields for unit cost, incoming date and expiration date are independent
        /// declarations. Nothing in them links a minimum to its maximum or keeps the minimum at or
        /// below the maximum.
        /// </summary>
        private MaskedTextBox mskTxtUnitCostMin;
        private DateTimePicker dtpExpirationDateMax;
        private DateTimePicker dtpIncomingDateMin;
        private GroupBox separator3;
        private Label lblUnitCostMax;
        private Label lblUnitCost;
        private Label lblExpirationDateMin;
        private DateTimePicker dtpExpirationDateMin;
        private DateTimePicker dtpIncomingDateMax;
        private Label lblUnitCostMin;
        private GroupBox separator4;
        /// <summary>
        /// DataGrid resolves through the using alias to Pritelor.Next.Windows.Forms.DataGrid, not to
        /// System.Windows.Forms.DataGrid. This applies to every DataGrid field in this class. With
        /// both namespaces imported and no alias, the name is ambiguous. Replacing the alias with
        /// the System type changes the declared type of each grid field.
        /// </summary>
        private DataGrid dgdAdmn;
        /// <summary>
        /// dgdExchangeRates and dgdDetExchangeRates are two separate grid instances of the aliased
        /// DataGrid type. Changing the data or style of one leaves the other unchanged.
        /// </summary>
        private DataGrid dgdExchangeRates;
        private Label lblDetExchangeRates;
        private DataGrid dgdDetExchangeRates;
        private GroupBox groupBox8;
        private Label lblAdmnBrand;
        private Label lblAdmnCategory;
        /// <summary>
        /// ComboBox resolves through the using alias to the Pritelor.Next.Windows.Forms type. Every
        /// ComboBox field here has that type, and removing the alias makes the name ambiguous with
        /// System.Windows.Forms.ComboBox.
        /// </summary>
        private ComboBox cmbAdmnBrandId;
        private ComboBox cmbAdmnCategoryId;
        private DataGrid dgdDet;
        private GroupBox groupBox6;
        private Button btnDetCancel;
        /// <summary>
        /// chkBoxSendMail is a plain CheckBox with no alias. Its checked state is independent of
        /// btnDetSendMail beside it.
        /// </summary>
        private CheckBox chkBoxSendMail;
        private Button btnDetSendMail;
        private TabControl tabControlDet;
        private TabPage tabPage1Det;
        private ComboBox cmbDetLocationId;
        private Label lblDetLocation;
        private ComboBox cmbDetConditionId;
        private Label lblDetCondition;
        private ComboBox cmbDetWarehouseId;
        private Label lblDetWarehouse;
        private Label lblDetReportData;
        private GroupBox groupBox4;
        private ComboBox cmbDetStatusId;
        private Label lblDetStatus;
        private Label lblDetCode;
        private MaskedTextBox mskTxtDetCode;
        private Label lblDetDate;
        private DateTimePicker dtpDetDate;
        /// <summary>
        /// lblDetSearchResults and lblAdmnSearchResults are separate labels. The Det and Admn sets
        /// each have their own copies of similar controls.
        /// </summary>
        private Label lblDetSearchResults;
        /// <summary>
        /// LabelButton resolves through the using alias to Pritelor.Next.Windows.Forms.LabelButton.
        /// The alias keeps the type fixed even if another imported namespace later defines the same
        /// name.
        /// </summary>
        private LabelButton lblSchBtnProductId;
        /// <summary>
        /// cmbSchReportStatus, cmbSchWarehouse, cmbSchLocation and cmbSchCondition use the aliased
        /// ComboBox type. They are distinct from the Admn and Det combo boxes of similar name, so a
        /// value selected in one is not seen in the others.
        /// </summary>
        private ComboBox cmbSchReportStatus;
        private Label lblSchReport;
        private MaskedTextBox mskTxtSchReportId;
        private Label lblSchReportCode;
        private MaskedTextBox mskTxtSchReportCode;
        private ComboBox cmbSchWarehouse;
        private ComboBox cmbSchLocation;
        private ComboBox cmbSchCondition;
        private TabPage tabPageDet;
        private Label lblAdmnCode;
        private MaskedTextBox mskTxtAdmnCode;
        private Label lblAdmnDate;
        private DateTimePicker dtpAdmnDate;
        private Label lblAdmnStatus;
        private ComboBox cmbAdmnStatus;
        /// <summary>
        /// tabPage3, label1 and the other numbered labels and tab pages have names that do not say
        /// which set they belong to. Their place is fixed only by the container they are added to.
        /// </summary>
        private TabPage tabPage3;
        private Label label1;
        private GroupBox groupBox5;
        private ComboBox cmbWarehouseID;
        private Label lblAdmnWarehouse;
        private ComboBox cmbLocationID;
        private Label lblLocationID;
        private ComboBox cmbProductConditionID;
        private Label lblProductCondition;
        private Button btnCancel;
        private TabPage tabPageFilterSpecific;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ComboBox cmbProductStatusID;
        private Label lblProductStatus;
        private MaskedTextBox mskTxtSerialNumber;
        private MaskedTextBox mskTxtProductName;
        private MaskedTextBox mskTxtProductCode;
        /// <summary>
        /// mskTxtProductID and mskTxtSchProductID are two distinct boxes, and so are
        /// lblBtnProductId and lblSchBtnProductId. Writing to one of a pair does not update the
        /// other.
        /// </summary>
        private MaskedTextBox mskTxtProductID;
        private Label lblSchProductSerialNumber;
        private LabelButton lblBtnProductId;
        private Label lblBasicInfo;
        private GroupBox separator1;
        private Label lblAdmnSearchResults;
        private Button btnClean;
        private Button btnSearch;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label lblAdmnProductName;
        private Label lblAdmnProductCode;
        private Label lblSchGeneralData;
        private Label lblSchProductCode;
        private MaskedTextBox mskTxtSchProductID;
        private MaskedTextBox mskTxtSchProductCode;
        private Label lblSchProductName;
        private MaskedTextBox mskTxtSchProductName;
        private Label lblSchWarehouseId;
        private Label lblSchLocationId;
        private Label lblSchConditionId;
        private Label lblSchStatusId;
        private Label lblSchMinDate;
        private Label lblSchMaxDate;
        private DateTimePicker dtpSchMinDate;
        private DateTimePicker dtpSchMaxDate;
        private Button btnSave;
        private Button btnCompareResults;
        private Button btnPrint;
        private Button btnAffectInventory;
        /// <summary>
        /// components is an IContainer from System.ComponentModel. As a reference-type field
        /// without an initializer, it is null until assigned, so any code that disposes of it or
        /// adds to it must allow for null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Fields without initializers carry no ordering rule at run time. The numbered table
        /// styles can be listed in any order, as they already are, but renaming one breaks every
        /// reference to it.
        /// </summary>
        DataGridTableStyle dataGridTableStyle45;
        DataGridTableStyle dataGridTableStyle12;
        DataGridTableStyle dataGridTableStyle41;
        DataGridTableStyle dataGridTableStyle43;
        DataGridTableStyle dataGridTableStyle47;
        DataGridTableStyle dataGridTableStyle51;
        DataGridTableStyle dataGridTableStyle52;
        private Button btnRestartCounting;
        /// <summary>
        /// dataGridTableStyle55 onward are marked private explicitly, and the earlier unmarked
        /// styles are private by default. The two forms are equivalent.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle63;
        private Label lblAdmnTotals;
        private DataGrid dgdAdmnTotals;
        private GroupBox groupBox9;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private Label label2;
        DataGridTableStyle dataGridTableStyle3;
        private DataGrid dgdDetTotals;
        private GroupBox groupBox10;
        private Button btnDetPrint;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle84;
        private Panel panelAdmn;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        /// <summary>
        /// tabControlAdmn, tabPageAdmnCountingList and tabPageAdmnFinalInventory are declared side
        /// by side. The declarations alone do not tie a page to a tab control; that link exists
        /// only where a page is added to a control's TabPages.
        /// </summary>
        private TabControl tabControlAdmn;
        private TabPage tabPageAdmnCountingList;
        private TabPage tabPageAdmnFinalInventory;
        private Panel panelAdmnFinalInventory;
        private Label label3;
        private GroupBox groupBox11;
        private Label label4;
        private GroupBox groupBox12;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGrid dgdAdmnFinalInventoryTotals;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGrid dgdAdmnFinalInventory;
        /// <summary>
        /// rdbAdmnByProduct and rdbAdmnByCategory form a pair, as do rdbDetByCategory and
        /// rdbDetByProduct further down. With the RadioButton default of AutoCheck, buttons exclude
        /// each other only when they share a parent container, so each pair must stay in one
        /// container to behave as a two-way choice.
        /// </summary>
        private RadioButton rdbAdmnByProduct;
        private RadioButton rdbAdmnByCategory;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle116;
        /// <summary>
        /// tabControlDetContent mirrors tabControlAdmn, with its own counting-list and
        /// final-inventory pages. Its pages and grids are separate objects from the Admn ones.
        /// </summary>
        private TabControl tabControlDetContent;
        private TabPage tabPageDetCountingList;
        private TabPage tabPageDetFinalInventory;
        private Panel panelDetContent;
        private Panel panel1;
        private RadioButton rdbDetByCategory;
        private RadioButton rdbDetByProduct;
        private Label label5;
        private GroupBox groupBox13;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGrid dgdDetFinalInventory;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle60;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGrid dgdDetFinalInventoryTotals;
        private Label label6;
        private GroupBox groupBox14;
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
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle148;
        /// <summary>
        /// btnAdmnPrintFinalInv and btnDetPrintFinalInv are separate buttons, one for each set of
        /// final-inventory controls. btnPrint and btnDetPrint are a similar pair.
        /// </summary>
        private Button btnAdmnPrintFinalInv;
        private Button btnDetPrintFinalInv;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle156;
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
        private Button btnDetAccept;
        private Panel panelAdmnButtons;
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
        /// <summary>
        /// This block of table styles is declared out of numeric order (204, 206, 208, 203 and so
        /// on). The order has no effect, because none of these fields has an initializer.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle204;
        private DataGridTableStyle dataGridTableStyle206;
        private DataGridTableStyle dataGridTableStyle208;
        private DataGridTableStyle dataGridTableStyle203;
        private DataGridTableStyle dataGridTableStyle201;
        private DataGridTableStyle dataGridTableStyle200;
        private DataGridTableStyle dataGridTableStyle202;
        private DataGridTableStyle dataGridTableStyle207;
        private DataGridTableStyle dataGridTableStyle205;
        private DataGridTableStyle dataGridTableStyle199;
        private Label label8;
        /// <summary>
        /// mskQty, mskProdCode, mskProductName and mskQtyCont are MaskedTextBox fields. They get
        /// the Pritelor.Next type through the same alias as the other masked boxes.
        /// </summary>
        private MaskedTextBox mskQty;
        private MaskedTextBox mskProdCode;
        private Label label7;
        /// <summary>
        /// btnDelLine is a plain Button declared with the quantity, code and name boxes around it.
        /// Its role depends entirely on the handler attached to it.
        /// </summary>
        private Button btnDelLine;
        private DataGridTableStyle dataGridTableStyle216;
        private DataGridTableStyle dataGridTableStyle217;
        private DataGridTableStyle dataGridTableStyle218;
        private DataGridTableStyle dataGridTableStyle215;
        private DataGridTableStyle dataGridTableStyle213;
        private DataGridTableStyle dataGridTableStyle212;
        private DataGridTableStyle dataGridTableStyle214;
        private DataGridTableStyle dataGridTableStyle211;
        private DataGridTableStyle dataGridTableStyle210;
        private DataGridTableStyle dataGridTableStyle209;
        private DataGridTableStyle dataGridTableStyle228;
        private DataGridTableStyle dataGridTableStyle227;
        private DataGridTableStyle dataGridTableStyle225;
        private DataGridTableStyle dataGridTableStyle224;
        private DataGridTableStyle dataGridTableStyle223;
        private DataGridTableStyle dataGridTableStyle222;
        private DataGridTableStyle dataGridTableStyle226;
        private DataGridTableStyle dataGridTableStyle221;
        private DataGridTableStyle dataGridTableStyle220;
        private DataGridTableStyle dataGridTableStyle219;
        private MaskedTextBox mskProductName;
        private Label label9;
        private DataGridTableStyle dataGridTableStyle230;
        private DataGridTableStyle dataGridTableStyle235;
        private DataGridTableStyle dataGridTableStyle236;
        private DataGridTableStyle dataGridTableStyle237;
        private DataGridTableStyle dataGridTableStyle238;
        private DataGridTableStyle dataGridTableStyle233;
        private DataGridTableStyle dataGridTableStyle231;
        private DataGridTableStyle dataGridTableStyle234;
        private DataGridTableStyle dataGridTableStyle232;
        private DataGridTableStyle dataGridTableStyle229;
        private DataGridTableStyle dataGridTableStyle249;
        private DataGridTableStyle dataGridTableStyle251;
        private DataGridTableStyle dataGridTableStyle253;
        private DataGridTableStyle dataGridTableStyle248;
        private DataGridTableStyle dataGridTableStyle246;
        private DataGridTableStyle dataGridTableStyle245;
        private DataGridTableStyle dataGridTableStyle247;
        private DataGridTableStyle dataGridTableStyle252;
        private DataGridTableStyle dataGridTableStyle250;
        private DataGridTableStyle dataGridTableStyle244;
        private DataGridTableStyle dataGridTableStyle261;
        private DataGridTableStyle dataGridTableStyle262;
        private DataGridTableStyle dataGridTableStyle263;
        private DataGridTableStyle dataGridTableStyle260;
        private DataGridTableStyle dataGridTableStyle258;
        private DataGridTableStyle dataGridTableStyle257;
        private DataGridTableStyle dataGridTableStyle259;
        private DataGridTableStyle dataGridTableStyle256;
        private DataGridTableStyle dataGridTableStyle255;
        private DataGridTableStyle dataGridTableStyle254;
        private DataGridTableStyle dataGridTableStyle273;
        private DataGridTableStyle dataGridTableStyle272;
        private DataGridTableStyle dataGridTableStyle270;
        private DataGridTableStyle dataGridTableStyle269;
        private DataGridTableStyle dataGridTableStyle268;
        private DataGridTableStyle dataGridTableStyle267;
        private DataGridTableStyle dataGridTableStyle271;
        private DataGridTableStyle dataGridTableStyle266;
        private DataGridTableStyle dataGridTableStyle265;
        private DataGridTableStyle dataGridTableStyle264;
        private DataGridTableStyle dataGridTableStyle275;
        private DataGridTableStyle dataGridTableStyle280;
        private DataGridTableStyle dataGridTableStyle281;
        private DataGridTableStyle dataGridTableStyle282;
        private DataGridTableStyle dataGridTableStyle283;
        private DataGridTableStyle dataGridTableStyle278;
        private DataGridTableStyle dataGridTableStyle276;
        private DataGridTableStyle dataGridTableStyle279;
        private DataGridTableStyle dataGridTableStyle277;
        private DataGridTableStyle dataGridTableStyle274;
        private DataGridTableStyle dataGridTableStyle289;
        private DataGridTableStyle dataGridTableStyle291;
        private DataGridTableStyle dataGridTableStyle293;
        private DataGridTableStyle dataGridTableStyle288;
        private DataGridTableStyle dataGridTableStyle286;
        private DataGridTableStyle dataGridTableStyle285;
        private DataGridTableStyle dataGridTableStyle287;
        private DataGridTableStyle dataGridTableStyle292;
        private DataGridTableStyle dataGridTableStyle290;
        private DataGridTableStyle dataGridTableStyle284;
        private DataGridTableStyle dataGridTableStyle301;
        private DataGridTableStyle dataGridTableStyle302;
        private DataGridTableStyle dataGridTableStyle303;
        private DataGridTableStyle dataGridTableStyle300;
        private DataGridTableStyle dataGridTableStyle298;
        private DataGridTableStyle dataGridTableStyle297;
        private DataGridTableStyle dataGridTableStyle299;
        private DataGridTableStyle dataGridTableStyle296;
        private DataGridTableStyle dataGridTableStyle295;
        private DataGridTableStyle dataGridTableStyle294;
        private DataGridTableStyle dataGridTableStyle313;
        private DataGridTableStyle dataGridTableStyle312;
        private DataGridTableStyle dataGridTableStyle310;
        private DataGridTableStyle dataGridTableStyle309;
        private DataGridTableStyle dataGridTableStyle308;
        private DataGridTableStyle dataGridTableStyle307;
        private DataGridTableStyle dataGridTableStyle311;
        private DataGridTableStyle dataGridTableStyle306;
        private DataGridTableStyle dataGridTableStyle305;
        private DataGridTableStyle dataGridTableStyle304;
        /// <summary>
        /// mskQtyCont is a separate box from mskQty, with the same aliased MaskedTextBox type. The
        /// two hold independent values.
        /// </summary>
        private MaskedTextBox mskQtyCont;
        private Label label10;

        // The count being edited or shown, its lines (dataTable) and the results found (dataTableSch).
        private string invDiffId = "";
        /// <summary>
        /// warehouseId and invDiffId start as the empty string rather than null. Comparisons and
        /// string members on them do not throw before the first assignment, but a test for "not
        /// set" must compare with the empty string, not with null.
        /// </summary>
        private string warehouseId = "";
        /// <summary>
        /// dataTable is created with the form, so it is never null unless reassigned. Until columns
        /// are added it has none, and reading a column by name fails.
        /// </summary>
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        /// <summary>
        /// dataTableSch has no initializer, so it is null until assigned, unlike dataTable above
        /// it. Any use before the first assignment throws NullReferenceException.
        /// </summary>
        private System.Data.DataTable dataTableSch;
        /// <summary>
        /// dataTableExchangeRates and dataTableInvDiffTotals are created empty with the form.
        /// </summary>
        private System.Data.DataTable dataTableExchangeRates = new System.Data.DataTable();
        private System.Data.DataTable dataTableInvDiffTotals = new System.Data.DataTable();
        /// <summary>
        /// dataTableDetInvDiffTotals and the four final-inventory tables after it are null until
        /// assigned. Each needs a null check, or a guaranteed earlier assignment, before use.
        /// </summary>
        private System.Data.DataTable dataTableDetInvDiffTotals;
        private System.Data.DataTable dataTableFinalInventory;
        private System.Data.DataTable dataTableFinalInventoryTotals;
        private System.Data.DataTable dataTableDetFinalInventory;
        private System.Data.DataTable dataTableDetFinalInventoryTotals;
        /// <summary>
        /// These four fields use fully qualified Pritelor.Suite.Core names, so no using directive
        /// is needed for them. All four are null until assigned.
        /// </summary>
        private Pritelor.Suite.Core.Operations.InventoryCountOperation invCountOp;
        private Pritelor.Suite.Core.Operations.InventoryOperation invOp;
        private Pritelor.Suite.Core.Documents.InOut inOut;
        private Pritelor.Suite.Core.Documents.InOutLine inOutLine;
        // The entry and exit orders that adjust the stock to the count.
        private string inId = "";
        private string inCode = "";
        private string outId = "";
        private string outCode = "";
        /// <summary>
        /// adding, detail, comparing, difRep, columnsAdded and firstSearch take the bool default of
        /// false. In particular, firstSearch begins false, not true.
        /// </summary>
        private bool adding;
        private bool detail;
        private bool comparing;
        private bool difRep;
        private bool columnsAdded;
        private bool firstSearch;
        // A search added a line to the count (AddRow), and that line is new to it (insertRow).
        private bool AddRow;
        /// <summary>
        /// insertRow also starts false. Like AddRow, it keeps its value between calls until code
        /// sets it again.
        /// </summary>
        private bool insertRow;
        /// <summary>
        /// totalRealQty and inventoryValue are double, while totalSystemQty and the plus and less
        /// totals are decimal. C# has no implicit conversion between double and decimal, so
        /// combining them needs an explicit cast. Casting a double that is NaN, infinite or outside
        /// decimal's range to decimal throws OverflowException.
        /// </summary>
        private double totalRealQty;
        /// <summary>
        /// totalParts is an int. In the default unchecked context, adding 1 to 2147483647 wraps it
        /// to -2147483648 instead of throwing.
        /// </summary>
        private int totalParts;
        private double inventoryValue;
        /// <summary>
        /// decimal sums are exact in base 10. For example, 0.1m + 0.2m equals 0.3m, while 0.1 + 0.2
        /// in double gives 0.30000000000000004. That difference matters when a decimal total is
        /// compared with a double one.
        /// </summary>
        private decimal totalSystemQty;
        private decimal totalPlusQty;
        private decimal totalLessQty;
        /// <summary>
        /// totalPlusMoney and totalLessMoney start at 0 like the other totals. They only accumulate
        /// if code adds to them, so a reset has to set each one back to zero.
        /// </summary>
        private decimal totalPlusMoney;
        private decimal totalLessMoney;
        /// <summary>
        /// wrhsID starts at -1, while terminalID takes the int default of 0. A test for "not set"
        /// must use the matching starting value for each field.
        /// </summary>
        private int wrhsID = -1;
        /// <summary>
        /// terminalID has no initializer, so it is 0 until assigned.
        /// </summary>
        private int terminalID;
        // Settings of the form's theme (Common/themes/Pritelor.Suite.Erp.Forms.InventoryCountOpForm.config).
        private int copiesCountReport = 1;
    }
}
