/*
 * A Windows Forms dialog that shows read-only details of the current setup: the session's
 * warehouse, store and point-of-sale names, the data source name with the server and database
 * taken from its connection string, and the application's product version. InitializeComponent
 * builds two group boxes of caption and value labels plus an OK button. The Load handler fills
 * every value label, and the button closes the form.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Forms
{
  public class ErpInfo : SuiteForm
  {
	private GroupBox gbxDataBase;
	private Label lblServer;
	private Button btnOk;
	private Label lblName;
	private Label lblDB;
	private Label lblVersion;
	private Label lblServerValue;
	private Label lblNameValue;
	private Label lblDBValue;
	private Label lblVersionValue;
	private GroupBox groupBox1;
	private Label lblWarehouse;
	private Label lblPOS;
	private Label lblStoreValue;
	private Label lblStore;
	private Label lblWarehouseValue;
	private Label lblPOSValue;

	private System.ComponentModel.IContainer components;

	public ErpInfo()
	{
	    InitializeComponent();
	}
	/// <summary>
	/// Only the designer's components container is released here, and only on an explicit dispose,
	/// before the base form cleans up its own controls.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
	    if( disposing )
	    {
		if(components != null)
		    components.Dispose();
	    }
	    base.Dispose( disposing );
	}
	private void InitializeComponent()
	{
	    ComponentResourceManager resources = new ComponentResourceManager(typeof(ErpInfo));
	    this.gbxDataBase = new GroupBox();
	    this.lblName = new Label();
	    this.lblDB = new Label();
	    this.lblServerValue = new Label();
	    this.lblServer = new Label();
	    this.lblNameValue = new Label();
	    this.lblDBValue = new Label();
	    this.btnOk = new Button();
	    this.lblVersion = new Label();
	    this.lblVersionValue = new Label();
	    this.groupBox1 = new GroupBox();
	    this.lblWarehouse = new Label();
	    this.lblPOS = new Label();
	    this.lblStoreValue = new Label();
	    this.lblStore = new Label();
	    this.lblWarehouseValue = new Label();
	    this.lblPOSValue = new Label();
	    this.gbxDataBase.SuspendLayout();
	    this.groupBox1.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // gbxDataBase
	    // 
	    this.gbxDataBase.Controls.Add(this.lblName);
	    this.gbxDataBase.Controls.Add(this.lblDB);
	    this.gbxDataBase.Controls.Add(this.lblServerValue);
	    this.gbxDataBase.Controls.Add(this.lblServer);
	    this.gbxDataBase.Controls.Add(this.lblNameValue);
	    this.gbxDataBase.Controls.Add(this.lblDBValue);
	    this.gbxDataBase.Location = new Point(16, 176);
	    this.gbxDataBase.Name = "gbxDataBase";
	    this.gbxDataBase.Size = new Size(288, 104);
	    this.gbxDataBase.TabIndex = 1;
	    this.gbxDataBase.TabStop = false;
	    this.gbxDataBase.Text = "Conexión de base de datos";
	    // 
	    // lblName
	    // 
	    this.lblName.Location = new Point(32, 24);
	    this.lblName.Name = "lblName";
	    this.lblName.Size = new Size(80, 23);
	    this.lblName.TabIndex = 3;
	    this.lblName.Text = "Nombre:";
	    // 
	    // lblDB
	    // 
	    this.lblDB.Location = new Point(32, 72);
	    this.lblDB.Name = "lblDB";
	    this.lblDB.Size = new Size(80, 23);
	    this.lblDB.TabIndex = 2;
	    this.lblDB.Text = "Base de datos:";
	    // 
	    // lblServerValue
	    // 
	    this.lblServerValue.Location = new Point(120, 48);
	    this.lblServerValue.Name = "lblServerValue";
	    this.lblServerValue.Size = new Size(152, 23);
	    this.lblServerValue.TabIndex = 1;
	    // 
	    // lblServer
	    // 
	    this.lblServer.Location = new Point(32, 48);
	    this.lblServer.Name = "lblServer";
	    this.lblServer.Size = new Size(80, 23);
	    this.lblServer.TabIndex = 0;
	    this.lblServer.Text = "Servidor:";
	    // 
	    // lblNameValue
	    // 
	    this.lblNameValue.Location = new Point(120, 24);
	    this.lblNameValue.Name = "lblNameValue";
	    this.lblNameValue.Size = new Size(152, 23);
	    this.lblNameValue.TabIndex = 0;
	    // 
	    // lblDBValue
	    // 
	    this.lblDBValue.Location = new Point(120, 72);
	    this.lblDBValue.Name = "lblDBValue";
	    this.lblDBValue.Size = new Size(152, 23);
	    this.lblDBValue.TabIndex = 5;
	    // 
	    // btnOk
	    // 
	    this.btnOk.Location = new Point(120, 296);
	    this.btnOk.Name = "btnOk";
	    this.btnOk.Size = new Size(75, 23);
	    this.btnOk.TabIndex = 2;
	    this.btnOk.Text = "Aceptar";
	    this.btnOk.Click += new EventHandler(this.btnOk_Click);
	    // 
	    // lblVersion
	    // 
	    this.lblVersion.Location = new Point(16, 152);
	    this.lblVersion.Name = "lblVersion";
	    this.lblVersion.Size = new Size(48, 23);
	    this.lblVersion.TabIndex = 3;
	    this.lblVersion.Text = "Versión:";
	    // 
	    // lblVersionValue
	    // 
	    this.lblVersionValue.Location = new Point(72, 152);
	    this.lblVersionValue.Name = "lblVersionValue";
	    this.lblVersionValue.Size = new Size(100, 23);
	    this.lblVersionValue.TabIndex = 0;
	    // 
	    // groupBox1
	    // 
	    this.groupBox1.Controls.Add(this.lblWarehouse);
	    this.groupBox1.Controls.Add(this.lblPOS);
	    this.groupBox1.Controls.Add(this.lblStoreValue);
	    this.groupBox1.Controls.Add(this.lblStore);
	    this.groupBox1.Controls.Add(this.lblWarehouseValue);
	    this.groupBox1.Controls.Add(this.lblPOSValue);
	    this.groupBox1.Location = new Point(16, 16);
	    this.groupBox1.Name = "groupBox1";
	    this.groupBox1.Size = new Size(288, 112);
	    this.groupBox1.TabIndex = 4;
	    this.groupBox1.TabStop = false;
	    this.groupBox1.Text = "Información General";
	    // 
	    // lblWarehouse
	    // 
	    this.lblWarehouse.Location = new Point(32, 24);
	    this.lblWarehouse.Name = "lblWarehouse";
	    this.lblWarehouse.Size = new Size(80, 23);
	    this.lblWarehouse.TabIndex = 3;
	    this.lblWarehouse.Text = "Almacén:";
	    // 
	    // lblPOS
	    // 
	    this.lblPOS.Location = new Point(32, 72);
	    this.lblPOS.Name = "lblPOS";
	    this.lblPOS.Size = new Size(80, 32);
	    this.lblPOS.TabIndex = 2;
	    this.lblPOS.Text = "Punto de Venta:";
	    // 
	    // lblStoreValue
	    // 
	    this.lblStoreValue.Location = new Point(120, 48);
	    this.lblStoreValue.Name = "lblStoreValue";
	    this.lblStoreValue.Size = new Size(152, 23);
	    this.lblStoreValue.TabIndex = 1;
	    // 
	    // lblStore
	    // 
	    this.lblStore.Location = new Point(32, 48);
	    this.lblStore.Name = "lblStore";
	    this.lblStore.Size = new Size(80, 23);
	    this.lblStore.TabIndex = 0;
	    this.lblStore.Text = "Sucursal:";
	    // 
	    // lblWarehouseValue
	    // 
	    this.lblWarehouseValue.Location = new Point(120, 24);
	    this.lblWarehouseValue.Name = "lblWarehouseValue";
	    this.lblWarehouseValue.Size = new Size(152, 23);
	    this.lblWarehouseValue.TabIndex = 0;
	    // 
	    // lblPOSValue
	    // 
	    this.lblPOSValue.Location = new Point(120, 72);
	    this.lblPOSValue.Name = "lblPOSValue";
	    this.lblPOSValue.Size = new Size(152, 32);
	    this.lblPOSValue.TabIndex = 5;
	    // 
	    // ErpInfo
	    // 
	    this.AutoScaleBaseSize = new Size(5, 13);
	    this.ClientSize = new Size(320, 334);
	    this.Controls.Add(this.groupBox1);
	    this.Controls.Add(this.lblVersionValue);
	    this.Controls.Add(this.lblVersion);
	    this.Controls.Add(this.btnOk);
	    this.Controls.Add(this.gbxDataBase);
	    this.MaximizeBox = false;
	    this.MinimizeBox = false;
	    this.Name = "ErpInfo";
	    this.Text = "Información Horiz-ONE";
	    this.Load += new EventHandler(this.ErpInfo_Load);
	    this.gbxDataBase.ResumeLayout(false);
	    this.groupBox1.ResumeLayout(false);
	    this.ResumeLayout(false);

	}

	private void ErpInfo_Load(object sender, EventArgs e)
	{	
	    Hashtable warehouseWhere = new Hashtable();
	    Hashtable storeWhere = new Hashtable();
	    Hashtable posWhere = new Hashtable();
	    // Runs before the session variables are read, so the IDs come from the loaded session.
	    base.LoadSession();

	    string whrsID = AppSession.EnvVariables["whrsID"].ToString();
	    string storeID = AppSession.EnvVariables["storeID"].ToString();
	    string posID = AppSession.EnvVariables["posID"].ToString();

	    // Each map holds one column-and-ID condition that is passed to the matching name lookup
	    // below.
	    warehouseWhere.Add("wrhs_id", whrsID, "false");
	    storeWhere.Add("store_id", storeID, "false");
	    posWhere.Add("pos_id", posID, "false");

	    // The warehouse, store and point-of-sale names are each read with a separate lookup, in
	    // that order.
	    lblWarehouseValue.Text = SqlHelper.TableOf("warehouses", "name", warehouseWhere).ToString();
	    lblStoreValue.Text = SqlHelper.TableOf("stores", "name", storeWhere).ToString();
	    lblPOSValue.Text = SqlHelper.TableOf("point_of_sales", "name", posWhere).ToString();
	    
	    // Needs a parent form at load time. The same DataSource value is the key for the
	    // connection lookup below.
	    lblNameValue.Text = this.ParentForm.ThemeConfig.GetValue("DataSource");
	    string connectionUrl = DataSources.GetConnectionUrl(this.ParentForm.ThemeConfig.GetValue("DataSource"));
	    // Reads key=value pairs split on ';'. Each match is a case-sensitive prefix test with no
	    // trimming, and a later match overwrites an earlier one. Example:
	    // "Server=db01;Database=shop" shows db01 and shop.
	    foreach(string s in connectionUrl.Split(';'))
	    {
		if(s.StartsWith("Database"))
		{
		    // Takes the text after the first '='. Without '=', IndexOf gives -1, so the whole
		    // segment is shown.
		    lblDBValue.Text=s.Substring(s.IndexOf('=')+1);
		}
		if(s.StartsWith("Server"))
		{
		    lblServerValue.Text=s.Substring(s.IndexOf('=')+1);
		}
	    }

	    lblVersionValue.Text = System.Windows.Forms.Application.ProductVersion.ToString();
       
	}
	
	/// <summary>
	/// Closing only dismisses the dialog, because nothing on it can be edited.
	/// </summary>
	private void btnOk_Click(object sender, EventArgs e)
	{
	    this.Close();
	}

  }
}
