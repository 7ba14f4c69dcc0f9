/*
 * A Windows Forms screen for administering one delivery person. It shows their general data,
 * schedule and weekly hours, lets the user edit their initial amount, assigned unit and preferred
 * zone, and shows the day's pending and delivered amounts. InitializeControls sets the store id
 * and then calls LoadComponents, which fills the zones combo and every label from queries. The
 * form and its HomeDelivery and POSWaiter helpers pass a single DataHelper back and forth, so each
 * query replaces the rows that the next read sees. Activating, saving and the expenses cut each go
 * through a LabelButton whose Click handler fills Variables and whose OpenToReturn handler acts on
 * the result.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using System.Data.OleDb;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms 
{
	/// <summary>
	/// Holds the selected person's id and names between the load, activation, save and cut steps;
	/// every refresh runs LoadComponents again.
	/// </summary>
	public class DeliveryPeopleAdmin : SuiteForm
	{
		private LabelButton lblBtnActiveDelivPerson;
		private LabelButton lblBtnSaveNewConfig;
		private StyledToolbar styledToolbar1;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Label lblDelivPersonName;
		private Label lblDelivPersonNum;
		private Label lblDelivPersonSchedule;
		private Label lblDelivPersonHrsPerWeek;
		private Label lblDelivPersonStatus;
		private Label lblDelivPersonStatusValue;
		private Label lblDelivPersonHrsPerWeekValue;
		private Label lblDelivPersonScheduleValue;
		private Label lblDelivPersonNumValue;
		private Label lblDelivPersonNameValue;
		private Label lblPrefZone;
		private Label lblAssignedUnit;
		private Label lblInitalAmount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInitialAmount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAssignedUnit;
		private Pritelor.Next.Windows.Forms.ComboBox cmbZones;
		private Label lblSalesDeliveredValue;
		private Label lblHoldedAmtToPaidValue;
		private Label lblOrdersToPaidValue;
		private Label lblDateValue;
		private Label lblSalesDelivered;
		private Label lblHoldedAmtToPaid;
		private Label lblOrdersToPaid;
		private Label lblDate;
		private Button btnRefreshInfo;
		private Button btnCloseDelivAdmin;
		private LabelButton lblBtnDelivPersonCut;

		/// <summary>
		/// Created here and created again partway through LoadComponents, so the person-info
		/// queries start from a fresh object that borrows the form's DataHelper.
		/// </summary>
		private Pritelor.Suite.Core.General.HomeDelivery homeDeliv = new Pritelor.Suite.Core.General.HomeDelivery();
		/// <summary>
		/// -1 means no person is selected; the Load handler and LoadComponents each overwrite it
		/// from different keys of the parent form's Variables.
		/// </summary>
		private int selectedDelivPersonId = -1;
		/// <summary>
		/// Comes from the parent form at load time and is used only in the title and the activation
		/// success message.
		/// </summary>
		private string delivPersonName = "";
		/// <summary>
		/// Read from the query result in LoadComponents and passed to the cut dialog as
		/// employee_name.
		/// </summary>
		private string selectedDelivPersonName = "";
		/// <summary>
		/// Filled from AppSession in InitializeControls before LoadComponents runs, because the
		/// zone query is filtered by it.
		/// </summary>
		private int store_id = 0;
		private System.ComponentModel.Container components = null;
		
		#region Windows Form Designer generated code

		public DeliveryPeopleAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out the three group boxes and the toolbar on a fixed 700x584 window. It binds the
		/// two configuration LabelButtons to the RestaurantLoginForm dialog and the cut button to
		/// DeliveryPersonExpensesCut, each with a Click and an OpenToReturn handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeliveryPeopleAdmin));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblDelivPersonStatusValue = new System.Windows.Forms.Label();
			this.lblDelivPersonHrsPerWeekValue = new System.Windows.Forms.Label();
			this.lblDelivPersonScheduleValue = new System.Windows.Forms.Label();
			this.lblDelivPersonNumValue = new System.Windows.Forms.Label();
			this.lblDelivPersonNameValue = new System.Windows.Forms.Label();
			this.lblDelivPersonStatus = new System.Windows.Forms.Label();
			this.lblDelivPersonHrsPerWeek = new System.Windows.Forms.Label();
			this.lblDelivPersonSchedule = new System.Windows.Forms.Label();
			this.lblDelivPersonNum = new System.Windows.Forms.Label();
			this.lblDelivPersonName = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblBtnSaveNewConfig = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnActiveDelivPerson = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbZones = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtAssignedUnit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtInitialAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPrefZone = new System.Windows.Forms.Label();
			this.lblAssignedUnit = new System.Windows.Forms.Label();
			this.lblInitalAmount = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblBtnDelivPersonCut = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblSalesDeliveredValue = new System.Windows.Forms.Label();
			this.lblHoldedAmtToPaidValue = new System.Windows.Forms.Label();
			this.lblOrdersToPaidValue = new System.Windows.Forms.Label();
			this.lblDateValue = new System.Windows.Forms.Label();
			this.lblSalesDelivered = new System.Windows.Forms.Label();
			this.lblHoldedAmtToPaid = new System.Windows.Forms.Label();
			this.lblOrdersToPaid = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.btnRefreshInfo = new System.Windows.Forms.Button();
			this.btnCloseDelivAdmin = new System.Windows.Forms.Button();
			this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.styledToolbar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblDelivPersonStatusValue);
			this.groupBox1.Controls.Add(this.lblDelivPersonHrsPerWeekValue);
			this.groupBox1.Controls.Add(this.lblDelivPersonScheduleValue);
			this.groupBox1.Controls.Add(this.lblDelivPersonNumValue);
			this.groupBox1.Controls.Add(this.lblDelivPersonNameValue);
			this.groupBox1.Controls.Add(this.lblDelivPersonStatus);
			this.groupBox1.Controls.Add(this.lblDelivPersonHrsPerWeek);
			this.groupBox1.Controls.Add(this.lblDelivPersonSchedule);
			this.groupBox1.Controls.Add(this.lblDelivPersonNum);
			this.groupBox1.Controls.Add(this.lblDelivPersonName);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox1.Location = new System.Drawing.Point(15, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(665, 168);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Información General";
			// 
			// lblDelivPersonStatusValue
			// 
			this.lblDelivPersonStatusValue.AutoSize = true;
			this.lblDelivPersonStatusValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonStatusValue.Location = new System.Drawing.Point(208, 142);
			this.lblDelivPersonStatusValue.Name = "lblDelivPersonStatusValue";
			this.lblDelivPersonStatusValue.Size = new System.Drawing.Size(39, 18);
			this.lblDelivPersonStatusValue.TabIndex = 9;
			this.lblDelivPersonStatusValue.Text = "Fuera";
			// 
			// lblDelivPersonHrsPerWeekValue
			// 
			this.lblDelivPersonHrsPerWeekValue.AutoSize = true;
			this.lblDelivPersonHrsPerWeekValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonHrsPerWeekValue.Location = new System.Drawing.Point(208, 114);
			this.lblDelivPersonHrsPerWeekValue.Name = "lblDelivPersonHrsPerWeekValue";
			this.lblDelivPersonHrsPerWeekValue.Size = new System.Drawing.Size(12, 18);
			this.lblDelivPersonHrsPerWeekValue.TabIndex = 8;
			this.lblDelivPersonHrsPerWeekValue.Text = "0";
			// 
			// lblDelivPersonScheduleValue
			// 
			this.lblDelivPersonScheduleValue.AutoSize = true;
			this.lblDelivPersonScheduleValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonScheduleValue.Location = new System.Drawing.Point(208, 84);
			this.lblDelivPersonScheduleValue.Name = "lblDelivPersonScheduleValue";
			this.lblDelivPersonScheduleValue.Size = new System.Drawing.Size(90, 18);
			this.lblDelivPersonScheduleValue.TabIndex = 7;
			this.lblDelivPersonScheduleValue.Text = "No Disponible";
			// 
			// lblDelivPersonNumValue
			// 
			this.lblDelivPersonNumValue.AutoSize = true;
			this.lblDelivPersonNumValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonNumValue.Location = new System.Drawing.Point(208, 54);
			this.lblDelivPersonNumValue.Name = "lblDelivPersonNumValue";
			this.lblDelivPersonNumValue.Size = new System.Drawing.Size(12, 18);
			this.lblDelivPersonNumValue.TabIndex = 6;
			this.lblDelivPersonNumValue.Text = "0";
			// 
			// lblDelivPersonNameValue
			// 
			this.lblDelivPersonNameValue.AutoSize = true;
			this.lblDelivPersonNameValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonNameValue.Location = new System.Drawing.Point(208, 24);
			this.lblDelivPersonNameValue.Name = "lblDelivPersonNameValue";
			this.lblDelivPersonNameValue.Size = new System.Drawing.Size(54, 18);
			this.lblDelivPersonNameValue.TabIndex = 5;
			this.lblDelivPersonNameValue.Text = "Nombre";
			// 
			// lblDelivPersonStatus
			// 
			this.lblDelivPersonStatus.AutoSize = true;
			this.lblDelivPersonStatus.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonStatus.Location = new System.Drawing.Point(40, 142);
			this.lblDelivPersonStatus.Name = "lblDelivPersonStatus";
			this.lblDelivPersonStatus.Size = new System.Drawing.Size(52, 18);
			this.lblDelivPersonStatus.TabIndex = 4;
			this.lblDelivPersonStatus.Text = "Estado:";
			// 
			// lblDelivPersonHrsPerWeek
			// 
			this.lblDelivPersonHrsPerWeek.AutoSize = true;
			this.lblDelivPersonHrsPerWeek.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonHrsPerWeek.Location = new System.Drawing.Point(40, 114);
			this.lblDelivPersonHrsPerWeek.Name = "lblDelivPersonHrsPerWeek";
			this.lblDelivPersonHrsPerWeek.Size = new System.Drawing.Size(118, 18);
			this.lblDelivPersonHrsPerWeek.TabIndex = 3;
			this.lblDelivPersonHrsPerWeek.Text = "Horas Semanales:";
			// 
			// lblDelivPersonSchedule
			// 
			this.lblDelivPersonSchedule.AutoSize = true;
			this.lblDelivPersonSchedule.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonSchedule.Location = new System.Drawing.Point(40, 84);
			this.lblDelivPersonSchedule.Name = "lblDelivPersonSchedule";
			this.lblDelivPersonSchedule.Size = new System.Drawing.Size(56, 18);
			this.lblDelivPersonSchedule.TabIndex = 2;
			this.lblDelivPersonSchedule.Text = "Horario:";
			// 
			// lblDelivPersonNum
			// 
			this.lblDelivPersonNum.AutoSize = true;
			this.lblDelivPersonNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonNum.Location = new System.Drawing.Point(40, 54);
			this.lblDelivPersonNum.Name = "lblDelivPersonNum";
			this.lblDelivPersonNum.Size = new System.Drawing.Size(120, 18);
			this.lblDelivPersonNum.TabIndex = 1;
			this.lblDelivPersonNum.Text = "No. de Repartidor:";
			// 
			// lblDelivPersonName
			// 
			this.lblDelivPersonName.AutoSize = true;
			this.lblDelivPersonName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDelivPersonName.Location = new System.Drawing.Point(40, 24);
			this.lblDelivPersonName.Name = "lblDelivPersonName";
			this.lblDelivPersonName.Size = new System.Drawing.Size(151, 18);
			this.lblDelivPersonName.TabIndex = 0;
			this.lblDelivPersonName.Text = "Nombre del Repartidor:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblBtnSaveNewConfig);
			this.groupBox2.Controls.Add(this.lblBtnActiveDelivPerson);
			this.groupBox2.Controls.Add(this.cmbZones);
			this.groupBox2.Controls.Add(this.mskTxtAssignedUnit);
			this.groupBox2.Controls.Add(this.mskTxtInitialAmount);
			this.groupBox2.Controls.Add(this.lblPrefZone);
			this.groupBox2.Controls.Add(this.lblAssignedUnit);
			this.groupBox2.Controls.Add(this.lblInitalAmount);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox2.Location = new System.Drawing.Point(16, 212);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(664, 120);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Configuración del Repartidor";
			// 
			// lblBtnSaveNewConfig
			// 
			this.lblBtnSaveNewConfig.Cancel = false;
			this.lblBtnSaveNewConfig.Control = null;
			this.lblBtnSaveNewConfig.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblBtnSaveNewConfig.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSaveNewConfig.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSaveNewConfig.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBtnSaveNewConfig.Location = new System.Drawing.Point(432, 74);
			this.lblBtnSaveNewConfig.Name = "lblBtnSaveNewConfig";
			this.lblBtnSaveNewConfig.ParentForm = this;
			this.lblBtnSaveNewConfig.Size = new System.Drawing.Size(208, 24);
			this.lblBtnSaveNewConfig.TabIndex = 10;
			this.lblBtnSaveNewConfig.Text = "Guardar Nueva Configuración";
			this.lblBtnSaveNewConfig.Click += new System.EventHandler(this.lblBtnSaveNewConfig_Click);
			this.lblBtnSaveNewConfig.OpenToReturn += new System.EventHandler(this.lblBtnSaveNewConfig_OpenToReturn);
			// 
			// lblBtnActiveDelivPerson
			// 
			this.lblBtnActiveDelivPerson.Cancel = false;
			this.lblBtnActiveDelivPerson.Control = null;
			this.lblBtnActiveDelivPerson.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblBtnActiveDelivPerson.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnActiveDelivPerson.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnActiveDelivPerson.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBtnActiveDelivPerson.Location = new System.Drawing.Point(504, 32);
			this.lblBtnActiveDelivPerson.Name = "lblBtnActiveDelivPerson";
			this.lblBtnActiveDelivPerson.ParentForm = this;
			this.lblBtnActiveDelivPerson.Size = new System.Drawing.Size(136, 24);
			this.lblBtnActiveDelivPerson.TabIndex = 9;
			this.lblBtnActiveDelivPerson.Text = "Activar Repartidor";
			this.lblBtnActiveDelivPerson.Click += new System.EventHandler(this.lblBtnActiveDelivPerson_Click);
			this.lblBtnActiveDelivPerson.OpenToReturn += new System.EventHandler(this.lblBtnActiveDelivPerson_OpenToReturn);
			// 
			// cmbZones
			// 
			this.cmbZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZones.Location = new System.Drawing.Point(200, 83);
			this.cmbZones.Name = "cmbZones";
			this.cmbZones.Size = new System.Drawing.Size(160, 22);
			this.cmbZones.TabIndex = 2;
			// 
			// mskTxtAssignedUnit
			// 
			this.mskTxtAssignedUnit.AllowBlank = true;
			this.mskTxtAssignedUnit.ExpErrorMessage = "";
			this.mskTxtAssignedUnit.Expression = "";
			this.mskTxtAssignedUnit.ForceValidation = false;
			this.mskTxtAssignedUnit.Location = new System.Drawing.Point(200, 51);
			this.mskTxtAssignedUnit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAssignedUnit.Max = ((double)(20));
			this.mskTxtAssignedUnit.MaxLength = 20;
			this.mskTxtAssignedUnit.Min = ((double)(0));
			this.mskTxtAssignedUnit.Name = "mskTxtAssignedUnit";
			this.mskTxtAssignedUnit.RangeValidator = false;
			this.mskTxtAssignedUnit.Size = new System.Drawing.Size(160, 22);
			this.mskTxtAssignedUnit.TabIndex = 1;
			this.mskTxtAssignedUnit.Text = "";
			// 
			// mskTxtInitialAmount
			// 
			this.mskTxtInitialAmount.AllowBlank = true;
			this.mskTxtInitialAmount.ExpErrorMessage = "";
			this.mskTxtInitialAmount.Expression = "";
			this.mskTxtInitialAmount.ForceValidation = false;
			this.mskTxtInitialAmount.Location = new System.Drawing.Point(200, 19);
			this.mskTxtInitialAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtInitialAmount.Max = double.MaxValue;
			this.mskTxtInitialAmount.Min = ((double)(0));
			this.mskTxtInitialAmount.Name = "mskTxtInitialAmount";
			this.mskTxtInitialAmount.RangeValidator = false;
			this.mskTxtInitialAmount.Size = new System.Drawing.Size(160, 22);
			this.mskTxtInitialAmount.TabIndex = 0;
			this.mskTxtInitialAmount.Text = "";
			// 
			// lblPrefZone
			// 
			this.lblPrefZone.AutoSize = true;
			this.lblPrefZone.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblPrefZone.Location = new System.Drawing.Point(40, 91);
			this.lblPrefZone.Name = "lblPrefZone";
			this.lblPrefZone.Size = new System.Drawing.Size(119, 18);
			this.lblPrefZone.TabIndex = 8;
			this.lblPrefZone.Text = "Zona Preferencial:";
			// 
			// lblAssignedUnit
			// 
			this.lblAssignedUnit.AutoSize = true;
			this.lblAssignedUnit.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblAssignedUnit.Location = new System.Drawing.Point(40, 59);
			this.lblAssignedUnit.Name = "lblAssignedUnit";
			this.lblAssignedUnit.Size = new System.Drawing.Size(114, 18);
			this.lblAssignedUnit.TabIndex = 7;
			this.lblAssignedUnit.Text = "Unidad Asignada:";
			// 
			// lblInitalAmount
			// 
			this.lblInitalAmount.AutoSize = true;
			this.lblInitalAmount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblInitalAmount.Location = new System.Drawing.Point(40, 27);
			this.lblInitalAmount.Name = "lblInitalAmount";
			this.lblInitalAmount.Size = new System.Drawing.Size(201, 18);
			this.lblInitalAmount.TabIndex = 6;
			this.lblInitalAmount.Text = "Fondo Inicial:                        $";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lblBtnDelivPersonCut);
			this.groupBox3.Controls.Add(this.lblSalesDeliveredValue);
			this.groupBox3.Controls.Add(this.lblHoldedAmtToPaidValue);
			this.groupBox3.Controls.Add(this.lblOrdersToPaidValue);
			this.groupBox3.Controls.Add(this.lblDateValue);
			this.groupBox3.Controls.Add(this.lblSalesDelivered);
			this.groupBox3.Controls.Add(this.lblHoldedAmtToPaid);
			this.groupBox3.Controls.Add(this.lblOrdersToPaid);
			this.groupBox3.Controls.Add(this.lblDate);
			this.groupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBox3.Location = new System.Drawing.Point(16, 350);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(664, 152);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Información del Día";
			// 
			// lblBtnDelivPersonCut
			// 
			this.lblBtnDelivPersonCut.Cancel = false;
			this.lblBtnDelivPersonCut.Control = null;
			this.lblBtnDelivPersonCut.DialogAssemblyClass = "DeliveryPersonExpensesCut";
			this.lblBtnDelivPersonCut.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDelivPersonCut.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDelivPersonCut.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBtnDelivPersonCut.Location = new System.Drawing.Point(488, 24);
			this.lblBtnDelivPersonCut.Name = "lblBtnDelivPersonCut";
			this.lblBtnDelivPersonCut.ParentForm = this;
			this.lblBtnDelivPersonCut.Size = new System.Drawing.Size(152, 24);
			this.lblBtnDelivPersonCut.TabIndex = 5;
			this.lblBtnDelivPersonCut.Text = "Corte del Repartidor";
			this.lblBtnDelivPersonCut.Click += new System.EventHandler(this.lblBtnDelivPersonCut_Click);
			this.lblBtnDelivPersonCut.OpenToReturn += new System.EventHandler(this.lblBtnDelivPersonCut_OpenToReturn);
			// 
			// lblSalesDeliveredValue
			// 
			this.lblSalesDeliveredValue.AutoSize = true;
			this.lblSalesDeliveredValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblSalesDeliveredValue.Location = new System.Drawing.Point(240, 120);
			this.lblSalesDeliveredValue.Name = "lblSalesDeliveredValue";
			this.lblSalesDeliveredValue.Size = new System.Drawing.Size(33, 18);
			this.lblSalesDeliveredValue.TabIndex = 16;
			this.lblSalesDeliveredValue.Text = "0.00";
			// 
			// lblHoldedAmtToPaidValue
			// 
			this.lblHoldedAmtToPaidValue.AutoSize = true;
			this.lblHoldedAmtToPaidValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHoldedAmtToPaidValue.Location = new System.Drawing.Point(240, 88);
			this.lblHoldedAmtToPaidValue.Name = "lblHoldedAmtToPaidValue";
			this.lblHoldedAmtToPaidValue.Size = new System.Drawing.Size(33, 18);
			this.lblHoldedAmtToPaidValue.TabIndex = 15;
			this.lblHoldedAmtToPaidValue.Text = "0.00";
			// 
			// lblOrdersToPaidValue
			// 
			this.lblOrdersToPaidValue.AutoSize = true;
			this.lblOrdersToPaidValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblOrdersToPaidValue.Location = new System.Drawing.Point(240, 56);
			this.lblOrdersToPaidValue.Name = "lblOrdersToPaidValue";
			this.lblOrdersToPaidValue.Size = new System.Drawing.Size(12, 18);
			this.lblOrdersToPaidValue.TabIndex = 14;
			this.lblOrdersToPaidValue.Text = "0";
			// 
			// lblDateValue
			// 
			this.lblDateValue.AutoSize = true;
			this.lblDateValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDateValue.Location = new System.Drawing.Point(240, 24);
			this.lblDateValue.Name = "lblDateValue";
			this.lblDateValue.Size = new System.Drawing.Size(54, 18);
			this.lblDateValue.TabIndex = 13;
			this.lblDateValue.Text = "Nombre";
			// 
			// lblSalesDelivered
			// 
			this.lblSalesDelivered.AutoSize = true;
			this.lblSalesDelivered.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblSalesDelivered.Location = new System.Drawing.Point(40, 120);
			this.lblSalesDelivered.Name = "lblSalesDelivered";
			this.lblSalesDelivered.Size = new System.Drawing.Size(182, 18);
			this.lblSalesDelivered.TabIndex = 12;
			this.lblSalesDelivered.Text = "Monto de Ventas Entregado:";
			// 
			// lblHoldedAmtToPaid
			// 
			this.lblHoldedAmtToPaid.AutoSize = true;
			this.lblHoldedAmtToPaid.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblHoldedAmtToPaid.Location = new System.Drawing.Point(40, 88);
			this.lblHoldedAmtToPaid.Name = "lblHoldedAmtToPaid";
			this.lblHoldedAmtToPaid.Size = new System.Drawing.Size(177, 18);
			this.lblHoldedAmtToPaid.TabIndex = 11;
			this.lblHoldedAmtToPaid.Text = "Monto Pendiente de Pagar: ";
			// 
			// lblOrdersToPaid
			// 
			this.lblOrdersToPaid.AutoSize = true;
			this.lblOrdersToPaid.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblOrdersToPaid.Location = new System.Drawing.Point(40, 56);
			this.lblOrdersToPaid.Name = "lblOrdersToPaid";
			this.lblOrdersToPaid.Size = new System.Drawing.Size(189, 18);
			this.lblOrdersToPaid.TabIndex = 10;
			this.lblOrdersToPaid.Text = "Pedidos Pendientes de Pagar:";
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDate.Location = new System.Drawing.Point(40, 24);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(46, 18);
			this.lblDate.TabIndex = 9;
			this.lblDate.Text = "Fecha:";
			// 
			// btnRefreshInfo
			// 
			this.btnRefreshInfo.BackColor = System.Drawing.Color.Transparent;
			this.btnRefreshInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefreshInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshInfo.Image")));
			this.btnRefreshInfo.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnRefreshInfo.Location = new System.Drawing.Point(13, -1);
			this.btnRefreshInfo.Name = "btnRefreshInfo";
			this.btnRefreshInfo.Size = new System.Drawing.Size(155, 27);
			this.btnRefreshInfo.TabIndex = 2;
			this.btnRefreshInfo.Text = "Actualizar Datos";
			this.btnRefreshInfo.Click += new System.EventHandler(this.btnRefreshInfo_Click);
			// 
			// btnCloseDelivAdmin
			// 
			this.btnCloseDelivAdmin.Location = new System.Drawing.Point(584, 514);
			this.btnCloseDelivAdmin.Name = "btnCloseDelivAdmin";
			this.btnCloseDelivAdmin.Size = new System.Drawing.Size(75, 24);
			this.btnCloseDelivAdmin.TabIndex = 1;
			this.btnCloseDelivAdmin.Text = "Cerrar";
			this.btnCloseDelivAdmin.Click += new System.EventHandler(this.btnCloseDelivAdmin_Click);
			// 
			// styledToolbar1
			// 
			this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
			this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.styledToolbar1.Controls.Add(this.btnRefreshInfo);
			this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
			this.styledToolbar1.Name = "styledToolbar1";
			this.styledToolbar1.Size = new System.Drawing.Size(692, 25);
			this.styledToolbar1.TabIndex = 3;
			this.styledToolbar1.Text = "styledToolbar1";
			// 
			// DeliveryPeopleAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(692, 550);
			this.Controls.Add(this.styledToolbar1);
			this.Controls.Add(this.btnCloseDelivAdmin);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximumSize = new System.Drawing.Size(700, 584);
			this.MinimumSize = new System.Drawing.Size(700, 584);
			this.Name = "DeliveryPeopleAdmin";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Administración del Repartidor -";
			this.Load += new System.EventHandler(this.DeliveryPeopleAdmin_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.styledToolbar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Función que permite realizar carga inicial de los datos en el administrador de delivery
		/// </summary>
		private void LoadComponents()
		{
			// An exception anywhere in the load shows one generic message and closes the form;
			// each step also has its own failure message.
			try
			{
				Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
				posParams.Add("@store_id@", store_id, "False");

				// INICIO de CARGA DE ZONAS DE ENTREGA				
				this.homeDeliv.DataHelper = this.DataHelper;
				// The zone query fills the shared DataHelper, which is copied back onto the form
				// so that the row count and the combo binding read the zone rows.
				if (this.homeDeliv.SelectDeliveryDistricts(posParams))
				{
                    this.DataHelper = this.homeDeliv.DataHelper;
					if (this.DataHelper.DataTable.Rows.Count > 0)
					{ 
						//Cargar las zonas 
						this.cmbZones.DisplayMember = "neighborhood";
                        // DisplayMember and ValueMember are set before DataSource, so the binding
                        // picks them up at once and SelectedValue later returns deliv_district_id.
                        this.cmbZones.ValueMember = "deliv_district_id";
                        this.cmbZones.DataSource = DataHelper.DataTable;
					}
					else
					{
						// With no zones, activation and saving could never pass the zone check, so
						// the form closes.
						MessageBox.Show("No se puede cargar los datos del Repartidor por que no existen \nzonas de entrega y/o colonias dadas de alta en el sistema.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Close();
					}
				}
				else
				{					
					MessageBox.Show("Error al cargar las zonas de entrega disponibles.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.Close();
				}
				// FIN de CARGA DE ZONAS DE ENTREGA

				// INICIO de CARGA DE INFORMACION DEL REPARTIDOR
				homeDeliv = new Pritelor.Suite.Core.General.HomeDelivery();
				homeDeliv.DataHelper = this.DataHelper;				
				Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();

				// The id used for every query below comes from the parent's employee_id variable,
				// not from the delivperson_id read in the Load handler.
				selectedDelivPersonId = Convert.ToInt32(this.ParentForm.Variables["employee_id"]);
				
				ht.Add("@employee_id@", selectedDelivPersonId, "False");				
				// The last-entry timestamp limits the info query below. With no row, or a null
				// value, the SQL keyword CURRENT_TIMESTAMP is passed instead.
				homeDeliv.EmployeeLastEntry(ht);
				if (!homeDeliv.DataHelper.Next() || homeDeliv.DataHelper.FieldValue(0) == System.DBNull.Value || homeDeliv.DataHelper.FieldValue(0) == null)   {					
					ht.Add("@last_entry@", "CURRENT_TIMESTAMP", "False");
				} else {
					ht.Add("@last_entry@", Convert.ToDateTime(homeDeliv.DataHelper.FieldValue(0)).ToString("yyyy-MM-dd HH:mm:ss"), "True");
				}
				

				// ht now carries both @employee_id@ and @last_entry@, and the same table is reused
				// for the deliverymen and schedule queries below.
				if (this.homeDeliv.SelectDelivPersonInfo(ht))
				{
					this.DataHelper = this.homeDeliv.DataHelper;
					if (this.DataHelper.Next())
					{
						selectedDelivPersonName = (this.DataHelper.FieldValue("name")).ToString();
						this.Text = "Administración del Repartidor - " + selectedDelivPersonName;
						this.lblDelivPersonNameValue.Text = (this.DataHelper.FieldValue("name")).ToString();
						this.lblDelivPersonNumValue.Text = (this.DataHelper.FieldValue("id")).ToString();
						// A status of "activo" in any letter case disables Activate and enables
						// Save and Cut; any other status does the reverse.
						this.lblDelivPersonStatusValue.Text = (this.DataHelper.FieldValue("status")).ToString();

						// Actualizar cambios en el estatus del repartidor
						if ((this.DataHelper.FieldValue("status")).ToString().ToLower() == "activo") {
							this.lblBtnActiveDelivPerson.Enabled = false;
							this.lblBtnSaveNewConfig.Enabled = true;
							this.lblBtnDelivPersonCut.Enabled = true;
						} else {
							this.lblBtnActiveDelivPerson.Enabled = true;
							this.lblBtnSaveNewConfig.Enabled = false;
							this.lblBtnDelivPersonCut.Enabled = false;
						}	
					
						this.lblOrdersToPaidValue.Text = (this.DataHelper.FieldValue("orders2pay")).ToString();
										
						// An empty or DBNull amount shows "$ 0.00". Otherwise the "c" format uses
						// the current culture's currency, e.g. 1234.5 shows as $1,234.50 under
						// en-US.
						if ((this.DataHelper.FieldValue("sum2pay")).ToString() != "")
						{
							this.lblHoldedAmtToPaidValue.Text = Convert.ToDouble(this.DataHelper.FieldValue("sum2pay")).ToString("c");
						} else {
							this.lblHoldedAmtToPaidValue.Text = "$ 0.00";
						}

						if ((this.DataHelper.FieldValue("sumpaid")).ToString() != "")
						{
							this.lblSalesDeliveredValue.Text = Convert.ToDouble(this.DataHelper.FieldValue("sumpaid")).ToString("c");
						} else {
							this.lblSalesDeliveredValue.Text = "$ 0.00";
						}

						this.lblDateValue.Text = DateTime.Today.ToString("MMM-dd-yyyy");
	
						// Reuses the shared DataHelper, so the info row read above is replaced by
						// the stored configuration row, if one exists.
						this.DataHelper.Query("select * from restaurant_deliverymen where employee_id = @employee_id@", ht);
						if (this.DataHelper.Next())
						{
							try {
								// If pref_zone_id cannot be converted or assigned, the first zone
								// is selected instead.
								this.cmbZones.SelectedValue = Convert.ToInt32(this.DataHelper.FieldValue("pref_zone_id"));
							}
                            catch {
                                this.cmbZones.SelectedIndex = 0;
                            }
							this.mskTxtAssignedUnit.Text = (this.DataHelper.FieldValue("work_assigned_unit")).ToString();
							// Rounded to two places for display, e.g. 150.456 shows as 150.46.
							this.mskTxtInitialAmount.Text = Math.Round(Convert.ToDouble(this.DataHelper.FieldValue("initial_amt")), 2).ToString();
						} else {
							// With no stored configuration the zone is left unselected, so
							// Activate and Save refuse until the user picks one.
							this.cmbZones.SelectedIndex = -1;
							this.mskTxtAssignedUnit.Text = "";
							this.mskTxtInitialAmount.Text = "0.00";
						}
					}
					else
					{
						MessageBox.Show("Error al cargar datos del repartidor.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.Close();
					}

					// Each schedule row adds its early and late time ranges and its day flags to
					// one display string, then the weekly hours are computed.
					if (homeDeliv.SelectDelivPersonSchedule(ht))
					{
						// Instanciar variables que manejan las horas del horario
						//  EEntrada = Early Entry(entrada temprano); LSalida = Late Exit(salida tarde)
						string hScheduleTemp = "";
						// These four hold the last non-null time text seen for each field. After
						// the loop they describe only the last row that had that field.
						string hScheduleHrsEEnter = "";
						string hScheduleHrsELeave = "";
						string hScheduleHrsLEnter = "";
						string hScheduleHrsLLeave = "";
						// Counts flagged days across all schedule rows, not per row.
						int daysPerWeek = 0;
						int hrs = 0;
						

						// Generar el campo cadena que muestra el horario del repartidor
						try
						{
							this.DataHelper = this.homeDeliv.DataHelper;

							// Example row: earlyfrom 9:00, earlyto 13:00, latefrom 16:00, lateto
							// 20:00, Monday to Friday set. This builds "9:00-13:00, 16:00-20:00
							// (Lu, Ma, Mi, Ju, Vi)  ".
							while (this.DataHelper.Next())
							{
								if (!(this.DataHelper.FieldValue("earlyfrom") is System.DBNull))
								{
									hScheduleTemp += (this.DataHelper.FieldValue("earlyfrom")).ToString() + "-";
									hScheduleHrsEEnter = (this.DataHelper.FieldValue("earlyfrom")).ToString();
								}
								if (!(this.DataHelper.FieldValue("earlyto") is System.DBNull))
								{
									hScheduleTemp += (this.DataHelper.FieldValue("earlyto")).ToString() + ", ";
									hScheduleHrsELeave = (this.DataHelper.FieldValue("earlyto")).ToString();
								}
								if (!(this.DataHelper.FieldValue("latefrom") is System.DBNull))
								{
									hScheduleTemp += (this.DataHelper.FieldValue("latefrom")).ToString() + "-";
									hScheduleHrsLEnter = (this.DataHelper.FieldValue("latefrom")).ToString();
								}
								if (!(this.DataHelper.FieldValue("lateto") is System.DBNull))
								{
									hScheduleTemp += (this.DataHelper.FieldValue("lateto")).ToString() + " ";
									hScheduleHrsLLeave = (this.DataHelper.FieldValue("lateto")).ToString();
								}
								
								// Obtener los días que labora en CADA UNO de los 7 posibles horarios
								hScheduleTemp = hScheduleTemp + "(";
								// Each day column must convert to 1 to count. A DBNull day value
								// makes Convert.ToInt32 throw, which blanks the schedule label.
								if (Convert.ToInt32(this.DataHelper.FieldValue("mon")) == 1)
								{
									hScheduleTemp += "Lu, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("tue")) == 1)
								{
									hScheduleTemp += "Ma, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("wed")) == 1)
								{
									hScheduleTemp += "Mi, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("thu")) == 1)
								{
									hScheduleTemp += "Ju, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("fri")) == 1)
								{
									hScheduleTemp += "Vi, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("sat")) == 1)
								{
									hScheduleTemp += "Sa, ";
									daysPerWeek++;
								}
								if (Convert.ToInt32(this.DataHelper.FieldValue("sun")) == 1)
								{
									hScheduleTemp += "Do";
									daysPerWeek++;
								}
									
								// Removes the trailing ", " left after the last day. When Sunday
								// is flagged the string ends in "Do" and nothing is removed.
								if (hScheduleTemp.EndsWith(", "))
								{
									hScheduleTemp = hScheduleTemp.Remove(hScheduleTemp.Length - 2 ,2);
								}
									
								// If a row has no flagged days it still ends with "()  ".
								hScheduleTemp += ")  ";
									
							}
							this.lblDelivPersonScheduleValue.Text = hScheduleTemp;
						}
						catch
						{
							this.lblDelivPersonScheduleValue.Text = "";
						}
				
						// INICIO de CALCULO DE HRS POR SEMANA SEGUN HORARIO
						try
						{
							// Only the Hour parts are subtracted, so minutes are dropped: 9:30 to
							// 13:00 counts as 4. The example row gives (13-9)+(20-16)=8, times 5
							// days = 40.
							hrs = 0;

							// Si el horario de entrada y salida son diferentes a vacios permitir continuar y calcular
							if (hScheduleHrsEEnter != "" && hScheduleHrsELeave != "" && hScheduleHrsLEnter != "" && hScheduleHrsLLeave != "")
							{
								// Sumar el número de horas que trabaja en el horario normal
								hrs += Convert.ToDateTime(hScheduleHrsELeave).Hour - Convert.ToDateTime(hScheduleHrsEEnter).Hour;
								// Sumar el número de horas que trabaja en el horario tarde
								hrs += Convert.ToDateTime(hScheduleHrsLLeave).Hour - Convert.ToDateTime(hScheduleHrsLEnter).Hour;
							}
							else
							{
								// Sumar el número de horas que trabaja en el horario individual (entrada-salida)
								if (hScheduleHrsEEnter != "" && hScheduleHrsLLeave != "") 
								{							
									// With no early exit or late entry, this treats earlyfrom to
									// lateto as one continuous shift, e.g. 10:00 to 18:00 counts
									// as 8 per day.
									hrs += Convert.ToDateTime(hScheduleHrsLLeave).Hour - Convert.ToDateTime(hScheduleHrsEEnter).Hour;
								} else {
									// Sumar el número de horas que trabaja en el horario normal
									if (hScheduleHrsEEnter != "" && hScheduleHrsELeave != "") 
									{							
										// Used when only some fields are set: each complete early
										// or late pair is added separately.
										hrs += Convert.ToDateTime(hScheduleHrsELeave).Hour - Convert.ToDateTime(hScheduleHrsEEnter).Hour;
									}
									// Sumar el número de horas que trabaja en el horario tarde
									if (hScheduleHrsLEnter != "" && hScheduleHrsLLeave != "")
									{
										hrs += Convert.ToDateTime(hScheduleHrsLLeave).Hour - Convert.ToDateTime(hScheduleHrsLEnter).Hour;
									}						
								}
							}
							// Multiplicar el número de horas en el día por los días que labora
							hrs *= daysPerWeek;

							this.lblDelivPersonHrsPerWeekValue.Text = hrs.ToString();
						}
						catch
						{
							// Si la generación de la información para el horario se presenta por algún error, entonces se genera un campo vacio.
							this.lblDelivPersonHrsPerWeekValue.Text = "";
						}
						// FIN de CALCULO DE HRS POR SEMANA SEGUN HORARIO
					}
					else
					{
						// A failed schedule query leaves both schedule labels blank instead of
						// closing the form.
						this.lblDelivPersonScheduleValue.Text = "";
						this.lblDelivPersonHrsPerWeekValue.Text = "";
					}
				}
				else
				{
					MessageBox.Show("Error al cargar datos del repartidor.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.Close();
				}
				// FIN de CARGA DE INFORMACION DEL REPARTIDOR
			}
			catch
			{
				MessageBox.Show("Error al cargar los datos iniciales.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Close();
			}
		}

		/// <summary>
		/// Función para actualizar los datos de configuración del Repartidor
		/// </summary>
		/// <returns>Verdadero/Falso</returns>
		private bool UpdateDelivPersonConfig()
		{
			try
			{
				// The deliverymen lookup decides whether the configuration is inserted or updated.
				// Its rows stay in the form's DataHelper, which the HomeDelivery object then
				// borrows.
				Pritelor.Suite.Core.General.HomeDelivery homeDelivery = new Pritelor.Suite.Core.General.HomeDelivery();				
				Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
						
				posParams.Add("@employee_id@", selectedDelivPersonId, "False");
				this.DataHelper.Query("select * from restaurant_deliverymen where employee_id = @employee_id@", posParams);

				// The zone, amount and unit are added to the same table that already holds
				// @employee_id@, so the insert or update receives all four values.
				posParams.Add("@zone_id@", Convert.ToInt32(this.cmbZones.SelectedValue), "False");
				// A blank or non-numeric amount throws here; the catch shows the message and puts
				// focus back on the amount field.
				posParams.Add("@initial_amt@", Convert.ToDouble(this.mskTxtInitialAmount.Text), "False");				
				posParams.Add("@assigned_unit@", this.mskTxtAssignedUnit.Text, "True");

				homeDelivery.DataHelper = this.DataHelper;
				
				// Crear el repartidor o Actualizar sus datos según sea el caso (nuevo repartidor o existente)
				if (homeDelivery.DataHelper.DataTable.Rows.Count > 0)
				{					
					return homeDelivery.UpdateDelivPersonConfig(posParams);
				} else {
					return homeDelivery.InsertDelivPersonConfig(posParams);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.mskTxtInitialAmount.SelectAll();
				this.mskTxtInitialAmount.Focus();
				return false;
			}
		}

		/// <summary>
		/// Returns true only when CheckExitReg succeeds and returns at least one row. A failed
		/// check also returns false, so it is treated like no record.
		/// </summary>
		private bool VerifyWaiterExitReg(Pritelor.Next.Collections.Hashtable posParams) {
			Pritelor.Suite.Core.General.POSWaiter waiterRecord = new Pritelor.Suite.Core.General.POSWaiter();
			
			waiterRecord.DataHelper = this.DataHelper;

			if (waiterRecord.CheckExitReg(posParams)) {
				this.DataHelper = waiterRecord.DataHelper;
				return (this.DataHelper.DataTable.Rows.Count != 0) ? true : false;
			} else {
				return false;
			}
		}

		/// <summary>
		/// With true, it registers an entry and refuses if VerifyWaiterExitReg finds a record. With
		/// false, it needs that record, then updates the exit and closes the waiter, in that order.
		/// In this form it is called only with true.
		/// </summary>
		private bool UpdateDelivPersonStatus(bool activeDelivPerson) {			
			Pritelor.Suite.Core.General.POSWaiter deliveryPersonRecord = new Pritelor.Suite.Core.General.POSWaiter();
			deliveryPersonRecord.DataHelper = this.DataHelper;
			Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
			
			posParams.Add("@employee_id@", selectedDelivPersonId, "False");

			if (activeDelivPerson) {
				// Verificar que no se pueda registrar la entrada del mesero si anteriormente no se LIMPIO su registro 
				// de salida en el sistema. Probablemente su último registro de entrada es solo temporal.
				if (VerifyWaiterExitReg(posParams)) {
					MessageBox.Show("No se puede registrar la entrada si no se ha registrado la salida.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				} else {
					// A new table is built so that the entry insert gets only the employee id and
					// a new sequence value.
					posParams = new Pritelor.Next.Collections.Hashtable();
                    posParams.Add("@employee_id@", selectedDelivPersonId, "False");
                    // Takes the next value of sq_restaurant_registers as the id of the new entry
                    // register.
                    posParams.Add("@sequence_id@", this.SqlHelper.NextValue("sq_restaurant_registers").ToString(), "False");

					if (deliveryPersonRecord.InsertWaiterEntryReg(posParams)) {
						return true;
					} else {
						MessageBox.Show("No se pudo realizar la inserción del registro de entrada.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}
				}
			} else {				
				// Verificar si existen registros de entrada y salida, 
				// por lo menos el registro de Entrada DEBE de existir inicialmente

				if (VerifyWaiterExitReg(posParams)) {
					// Actualizar el registro de salida
					if (deliveryPersonRecord.UpdateExitReg(posParams)) {
						// Cerrar el registro de Meseros
						if (deliveryPersonRecord.CloseWaiter(posParams)) {
							return true;
						} else {
							MessageBox.Show("No se pudo realizar el corte de mesero.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
						}
					} else {
						MessageBox.Show("No se pudo realizar la inserción del registro de salida.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}
				} else {
					MessageBox.Show("Es necesario registrar la entrada del mesero.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
			}
		}

		protected override void InitializeControls()
		{
			base.InitializeControls ();
			// store_id must be set before LoadComponents, since the zone query is filtered by
			// @store_id@.
			store_id = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
			LoadComponents();
		}

		private void DeliveryPeopleAdmin_Load(object sender, System.EventArgs e)
		{						
			// If the parent passes -1 the form reports the error and closes; otherwise the
			// parent's name is added to the title.
			selectedDelivPersonId = Convert.ToInt32(this.ParentForm.Variables["delivperson_id"]);

			if (selectedDelivPersonId != -1)
			{
				delivPersonName = this.ParentForm.Variables["delivperson_name"].ToString();
				this.Text += delivPersonName;
			} else {
				MessageBox.Show("No se pudo cargar los datos del repartidor.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Close();
			}
		}

		private void btnCloseDelivAdmin_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Función para abrir la forma que permite realizar el corte del repartidor
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void lblBtnDelivPersonCut_Click(object sender, System.EventArgs e)
		{		
			// Cancel is cleared, and Variables is replaced so that the cut dialog receives only
			// the person's id and name.
			this.lblBtnDelivPersonCut.Cancel = false;
            this.Variables = new System.Collections.Hashtable(); 
            this.Variables.Add("employee_id", selectedDelivPersonId); 
            this.Variables.Add("employee_name", selectedDelivPersonName);
		}

		/// <summary>
		/// Función para actualizar la información del administrador
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void btnRefreshInfo_Click(object sender, System.EventArgs e)
		{
			LoadComponents();
		}

		/// <summary>
		/// Función que examina el valor de la variable mustClose, cuando retorna de la función
		/// que permite realizar el corte del repartidor, entonces saber si el corte se realizo o fue interrumpido
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void lblBtnDelivPersonCut_OpenToReturn(object sender, System.EventArgs e)
		{
			// The cut dialog's result is read from the mustClose variable; "True" closes this
			// form. In every case the data is loaded again so the day's amounts reflect the cut.
			if (this.Variables["mustClose"].ToString() == "True")
			{
				this.Close();
			}

			LoadComponents();
		}

		/// <summary>
		/// Función para Activar al Repartidor
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void lblBtnActiveDelivPerson_Click(object sender, System.EventArgs e)
		{			
			// A zone must be selected before the login dialog opens. Cancel is set so the dialog
			// step is skipped.
			if (this.cmbZones.SelectedIndex < 0)
			{
				MessageBox.Show("Favor de elegir una zona.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				lblBtnActiveDelivPerson.Cancel = true;
			}
			else
			{
                // Result is set to Cancel beforehand, so the OpenToReturn handler does nothing
                // unless Result holds OK by the time it runs.
                this.Variables = new System.Collections.Hashtable(); 
				this.Variables.Add("Result", DialogResult.Cancel);	
				lblBtnActiveDelivPerson.Cancel = false;
			}
		}

		/// <summary>
		/// Función para actualizar el estatus del repartidor, con este se confirma que desea activar al Repartidor
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void lblBtnActiveDelivPerson_OpenToReturn(object sender, System.EventArgs e)
		{
			if ((DialogResult)this.Variables["Result"] == DialogResult.OK)
			{
				// The configuration is saved before the status changes. If the save fails, no
				// entry register is inserted.
				if (UpdateDelivPersonConfig()) {
					if (UpdateDelivPersonStatus(true)) {						
						// Reloads so the new status flips the button states before the
						// confirmation appears.
						LoadComponents();
						MessageBox.Show("Repartidor  " + delivPersonName + "  ACTIVO.  ", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					} else {
						MessageBox.Show("No se pudo guardar la nueva configuración.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}						
				} else {
					MessageBox.Show("No se pudieron realizar los cambios al repartidor.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Función para guardar la nueva configuración
		/// </summary>
		/// <param name="sender">UNUSED</param>
		/// <param name="e">UNUSED</param>
		private void lblBtnSaveNewConfig_Click(object sender, System.EventArgs e)
		{
			// Same zone check and Result preset as the Activate button, so the save only happens
			// when Result holds OK.
			if (this.cmbZones.SelectedIndex < 0)
			{
				lblBtnSaveNewConfig.Cancel = true;
				MessageBox.Show("Favor de elegir una zona.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
            {
                this.Variables = new System.Collections.Hashtable(); 
				this.Variables.Add("Result", DialogResult.Cancel);	
				lblBtnSaveNewConfig.Cancel = false;
			}
		}

		/// <summary>
		/// Función para guardar la nueva configuración
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void lblBtnSaveNewConfig_OpenToReturn(object sender, System.EventArgs e)
		{
			if ((DialogResult)this.Variables["Result"] == DialogResult.OK)
			{
				// Saves the configuration only; the status and the on-screen data are left as they
				// are until the next refresh.
				if (UpdateDelivPersonConfig()) {					
					MessageBox.Show("La configuración ha sido guardada exitosamente.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);						
				} else {
					MessageBox.Show("No se pudieron realizar los cambios al repartidor.\nFavor intentarlo de nuevo.", "Aviso",  MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
	}	
}
