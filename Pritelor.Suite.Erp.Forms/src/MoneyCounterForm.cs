/*
 * Lets a cashier count coins, bills and other payment amounts for a cash closing, then records the
 * closing in the database. InitializeControls first may refuse the closing while restaurant tables
 * or customer accounts are still open. It then calls SetBind, which builds one label and text box
 * per denomination into the monedas, billetes and pagos lists. ChangedText marks a row as counted
 * once its box holds non-empty text, and btnAccept_Click reads only marked rows. btnAccept_Click
 * checks the summed cash against the typed total and may send alerts. It then saves or updates a
 * denomination header plus one detail per marked row in a single DataHelper transaction, commits,
 * and opens a closing form.
 */
namespace Pritelor.Suite.Erp.Forms {
  using System;
  using System.Drawing;
  using System.Collections;
  using System.Data;
  using System.Windows.Forms;
  using Pritelor.Next.Windows.Forms;
  using Pritelor.Suite.Forms;
  using Pritelor.Suite.Core.General;
  using Pritelor.Suite.Notifiers;
  using Pritelor.Suite.Core.Operations;
  using Hashtable = Pritelor.Next.Collections.Hashtable;
  using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;


  public class MoneyCounterForm : SuiteForm {
    #region Controls
      // Automáticos
      private MaskedTextBox mskCode;
      private System.Windows.Forms.Label lblCode;
      private System.Windows.Forms.Label lblCut;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.Button btnAccept;
      private MaskedTextBox mskCodeDlls;
      private System.Windows.Forms.Label lblCode2;

      // Manuales
      private Denomination denom;
      /// <summary>
      /// Coin rows. Each row in monedas, billetes and pagos is an object[7]: [0] the boxed int y
      /// coordinate, [1] the Label, [2] the MaskedTextBox with the count or amount, [3] the
      /// denomination value as a string, [4] the denomination ID as a string, [5] a bool that
      /// ChangedText sets true, [6] the payment type ID.
      /// </summary>
      private System.Collections.ArrayList monedas;
      private System.Collections.ArrayList billetes;
      /// <summary>
      /// Scratch reference to the coin row being built or read; SetBind and btnAccept_Click both
      /// reuse it, so after a loop it holds only the last row visited.
      /// </summary>
      private object[] moneda;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.GroupBox groupBox4;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.GroupBox groupBox5;
      private System.Windows.Forms.Label label3;
      /// <summary>
      /// Scratch reference to the bill row being built or read, reused in the same way as moneda.
      /// </summary>
      private object[] billete;
      private System.Collections.ArrayList pagos;
      /// <summary>
      /// Scratch reference to the other-payment row being built or read, reused in the same way as
      /// moneda.
      /// </summary>
      private object[] pago;
      /// <summary>
      /// Set when the restaurant check refuses the closing; any later InitializeControls call then
      /// only disposes the form.
      /// </summary>
      private bool messageError = false;
      /// <summary>
      /// Store used by the restaurant check and the denomination query; it stays -1 when reading or
      /// converting the storeID environment variable throws, and then the check query gets no store
      /// condition.
      /// </summary>
      private int storeID = -1;
    #endregion
    
    /// <summary>
    /// Builds only the designer controls; the denomination rows are added by SetBind when
    /// InitializeControls runs.
    /// </summary>
    public MoneyCounterForm() {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing ) {
      base.Dispose(disposing);
    }

    /// <summary>
    /// Runs the open-table check and then builds the rows; when messageError is already set it
    /// disposes the form instead.
    /// </summary>
    protected override void InitializeControls() {
      if (!this.messageError) {
        base.InitializeControls();

        try {
          try {
            // A failed read or conversion is swallowed here, leaving storeID at -1.
            this.storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
          } catch { }

          string storeFilter = "";
          // Example: storeID 4 appends " AND store_id = 4" to the WHERE clause of both subqueries.
          if (this.storeID != -1) storeFilter = " AND store_id = " + this.storeID;

          string sql = "";
          // The result is true only when both subqueries are. A is true when no customer account
          // has status 'A'. B is true unless the sum of restaurant_tables.selected is above zero;
          // with no table rows the sum is NULL, NULL > 0 is not true, and B is true.
          sql += "select (A.canMakeCut AND B.canMakeCut) as canMakeCut ";
          sql += "from ";
          sql += "(select case when count(*) > 0 then false else true end as canMakeCut ";
          sql += "from restaurant_customer_account ";
          sql += "where status = 'A' " + storeFilter + ") A, ";
          sql += "(select case when sum(selected) > 0 then false else true end as canMakeCut ";
          sql += "from restaurant_tables where 1 > 0 " + storeFilter + ") B ";

          // The check runs only when the theme value CheckRestaurantTables is true; a false result
          // sets messageError, shows the warning and disposes the form.
          if (Convert.ToBoolean(this.ThemeConfig.GetValue("CheckRestaurantTables"))) if (!(bool)this.DataHelper.QueryScalar(sql)) {
            this.messageError = true;
            MessageBox.Show("Existen mesas activas, o cuentas pendientes por pagar, no se puede realizar el corte", "Aviso");
            this.Dispose(true);
          }
        } catch { }
        
        // Reached whether the check passed, refused or threw, since the outer catch swallows any
        // exception from the config read or the query.
        SetBind();   
      } else this.Dispose();
    }

    /// <summary>
    /// Loads the denominations for currency 1 and the current store and makes one label and text
    /// box per item, sorting each into coins, bills or other payments. Rows are appended in the
    /// order GetAllListed returns them, and each row's position comes from the previous row in the
    /// same list.
    /// </summary>
    private void SetBind() {
      monedas = new System.Collections.ArrayList();
      billetes = new System.Collections.ArrayList();
      pagos = new System.Collections.ArrayList();

      denom = new Denomination();
      denom.DataHelper = this.DataHelper;
      System.Collections.ArrayList items;
      Hashtable filter = new Hashtable();
      filter.Add("@currency_id@", "1", "False");
      filter.Add("@store@", this.storeID, "False");
      items = denom.GetAllListed(filter);

      int pagosNum = 0;

      if (Convert.ToBoolean(this.ThemeConfig.GetValue("showDenominationsOnly"))) {

        // This height cuts the window above the other-payment rows, which start at y 400; the
        // bottom-anchored total box and Accept button move up with the bottom edge.
        this.Size = new Size(686, 392);
      }

      foreach (Denomination item in items) {
        // PaymentTypeId 1 marks a cash denomination; every other payment type goes to the Otros
        // Pagos area.
        if (item.PaymentTypeId == 1) { // Denominaciones
            if (item.IsCoin) { //Monedas
              moneda = new object[7];
              System.Windows.Forms.Label label = new System.Windows.Forms.Label();
              // Coin rows stack down from y 100 in 30-pixel steps, reading the previous row's y
              // from slot 0: the first coin at 100, the second at 130, the third at 160.
              if (!Convert.ToBoolean(monedas.Count)) moneda[0] = 100; else moneda[0] = Convert.ToInt32(((object[])monedas[monedas.Count - 1])[0].ToString()) + 30;
              label.Location = new Point(119, Convert.ToInt32(moneda[0].ToString()));
              label.AutoSize = true;
              // Coin labels take tab indices from 70 and coin boxes from 200, in list order; bills
              // use 300 and 400, and other payments use 700 for labels and 200 for boxes.
              label.TabIndex = monedas.Count + 70;
              label.Text = item.Name;
              moneda[1] = label;
              MaskedTextBox maskedTextBox = new MaskedTextBox();
              // The box gets no mask and validation off while the quantity from the database is
              // written; only after that are validation and the integer mask switched on.
              maskedTextBox.AllowBlank = true;
              maskedTextBox.ExpErrorMessage = "";
              maskedTextBox.Expression = "";
              maskedTextBox.ForceValidation = false;
              maskedTextBox.Location = new Point(34, Convert.ToInt32(moneda[0].ToString()));
              maskedTextBox.Size = new Size(80, 10);
              maskedTextBox.Masked = Mask.NONE;
              maskedTextBox.Max = 1.7976931348623157E+308;
              maskedTextBox.Min = 0;
              maskedTextBox.RangeValidator = false;
              maskedTextBox.TabIndex = monedas.Count + 200;
              maskedTextBox.Text = item.Quantity.ToString();
              maskedTextBox.ForceValidation = true;
              maskedTextBox.Masked = Mask.INTEGER;
              // The handler is attached after Text is assigned, so the preloaded quantity does not
              // mark the row; a row counts only once an edit leaves non-empty text.
              maskedTextBox.TextChanged += new System.EventHandler(ChangedText);
              Controls.Add(label);
              Controls.Add(maskedTextBox);
              moneda[2] = maskedTextBox;
              // The value is kept as a string and converted back with Convert.ToDecimal when
              // totals are summed.
              moneda[3] = item.Value.ToString();
              moneda[4] = item.DenominationID.ToString();
              // Slot 5 starts false; ChangedText is the only code here that sets it.
              moneda[5] = false;
              moneda[6] = item.PaymentTypeId;
              monedas.Add(moneda);
            } else { //Billetes
              billete = new object[7];
              System.Windows.Forms.Label label = new System.Windows.Forms.Label();
              // Bills use the same 100-plus-30 stacking as coins, in a second column with the box
              // at x 386 and the label at x 471.
              if (!Convert.ToBoolean(billetes.Count)) billete[0] = 100; else billete[0] = Convert.ToInt32(((object[])billetes[billetes.Count - 1])[0].ToString()) + 30;
              label.Location = new Point(471, Convert.ToInt32(billete[0].ToString()));
              label.AutoSize = true;
              label.TabIndex = billetes.Count + 300;
              label.Text = item.Name;
              billete[1] = label;
              MaskedTextBox maskedTextBox = new MaskedTextBox();
              maskedTextBox.AllowBlank = true;
              maskedTextBox.ExpErrorMessage = "";
              maskedTextBox.Expression = "";
              maskedTextBox.ForceValidation = false;
              maskedTextBox.Location = new Point(386, Convert.ToInt32(billete[0].ToString()));
              maskedTextBox.Size = new Size(80, 10);
              maskedTextBox.Masked = Mask.NONE;
              maskedTextBox.Max = 1.7976931348623157E+308;
              maskedTextBox.Min = 0;
              maskedTextBox.RangeValidator = false;
              maskedTextBox.TabIndex = billetes.Count + 400;
              maskedTextBox.Text = item.Quantity.ToString();
              maskedTextBox.ForceValidation = true;
              maskedTextBox.Masked = Mask.INTEGER;
              maskedTextBox.TextChanged += new System.EventHandler(ChangedText);
              Controls.Add(label);
              Controls.Add(maskedTextBox);
              billete[2] = maskedTextBox;
              billete[3] = item.Value.ToString();
              billete[4] = item.DenominationID.ToString();
              billete[5] = false;
              billete[6] = item.PaymentTypeId;
              billetes.Add(billete);
            }
        } else { // Otros Pagos
          pago = new object[7];
          System.Windows.Forms.Label label = new System.Windows.Forms.Label();

          // Other payments start at y 400. The seventh row (Count 6) resets to 400 to begin the
          // right column, and later rows go 30 pixels below the previous one. Example: rows one to
          // six sit at 400 to 550 on the left, row seven at 400 and row eight at 430 on the right.
          if (!Convert.ToBoolean(pagos.Count) || pagos.Count == 6) pago[0] = 400; 
          else pago[0] = Convert.ToInt32(((object[])pagos[pagos.Count - 1])[0].ToString()) + 30;

          // The first six rows use the left column (label x 119, box x 34); later rows use the
          // right column (label x 471, box x 386).
          if (pagos.Count < 6) label.Location = new Point(119, Convert.ToInt32(pago[0].ToString()));
          else label.Location = new Point(471, Convert.ToInt32(pago[0].ToString()));

          label.AutoSize = true;
          label.TabIndex = pagos.Count + 700;
          label.Text = "$ " + item.Name;
          pago[1] = label;
          MaskedTextBox maskedTextBox = new MaskedTextBox();
          maskedTextBox.AllowBlank = true;
          maskedTextBox.ExpErrorMessage = "";
          maskedTextBox.Expression = "";
          maskedTextBox.ForceValidation = false;
          if (pagos.Count < 6) maskedTextBox.Location = new Point(34, Convert.ToInt32(pago[0].ToString()));
          else maskedTextBox.Location = new Point(386, Convert.ToInt32(pago[0].ToString()));
          maskedTextBox.Size = new Size(80, 10);
          maskedTextBox.Masked = Mask.NONE;
          maskedTextBox.Max = 1.7976931348623157E+308;
          maskedTextBox.Min = 0;
          maskedTextBox.RangeValidator = false;
          maskedTextBox.TabIndex = pagos.Count + 200;
          maskedTextBox.Text = item.Quantity.ToString();
          maskedTextBox.ForceValidation = true;
          // Other payments use a decimal mask because btnAccept_Click adds their box value as an
          // amount and does not multiply it by a value.
          maskedTextBox.Masked = Mask.DECIMAL;
          maskedTextBox.TextChanged += new System.EventHandler(ChangedText);
          Controls.Add(label);
          Controls.Add(maskedTextBox);
          pago[2] = maskedTextBox;
          pago[3] = item.Value.ToString();
          pago[4] = item.DenominationID.ToString();
          pago[5] = false;
          pago[6] = item.PaymentTypeId;
          pagos.Add(pago);
          pagosNum = pagosNum + 1;
        }
      }
    }

    #region Controls Methods
      /// <summary>
      /// Designer layout with the section headings and separator lines, the typed cash total
      /// mskCode and its label, the hidden dollar total pair and the Accept button; the
      /// bottom-anchored controls follow the form's lower edge.
      /// </summary>
      private void InitializeComponent() {
        this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
        this.lblCode = new System.Windows.Forms.Label();
        this.lblCut = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.btnAccept = new System.Windows.Forms.Button();
        this.mskCodeDlls = new Pritelor.Next.Windows.Forms.MaskedTextBox();
        this.lblCode2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.label3 = new System.Windows.Forms.Label();
        this.groupBox4.SuspendLayout();
        this.SuspendLayout();
        // 
        // mskCode
        // 
        this.mskCode.AllowBlank = true;
        this.mskCode.AllowQuotes = false;
        this.mskCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.mskCode.ExpErrorMessage = "";
        this.mskCode.Expression = "";
        this.mskCode.ForceValidation = false;
        this.mskCode.Location = new System.Drawing.Point(448, 600);
        this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.DECIMAL;
        this.mskCode.Max = 1.7976931348623157E+308;
        this.mskCode.Min = 0;
        this.mskCode.Name = "mskCode";
        this.mskCode.RangeValidator = false;
        this.mskCode.Size = new System.Drawing.Size(96, 20);
        this.mskCode.TabIndex = 83;
        this.mskCode.Text = "0";
        // 
        // lblCode
        // 
        this.lblCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblCode.AutoSize = true;
        this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCode.Location = new System.Drawing.Point(360, 600);
        this.lblCode.Name = "lblCode";
        this.lblCode.Size = new System.Drawing.Size(79, 16);
        this.lblCode.TabIndex = 82;
        this.lblCode.Text = "Total Efectivo:";
        // 
        // lblCut
        // 
        this.lblCut.AutoSize = true;
        this.lblCut.Location = new System.Drawing.Point(16, 16);
        this.lblCut.Name = "lblCut";
        this.lblCut.Size = new System.Drawing.Size(89, 16);
        this.lblCut.TabIndex = 84;
        this.lblCut.Text = "Denominaciones";
        this.lblCut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // groupBox3
        // 
        this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox3.Location = new System.Drawing.Point(32, 23);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(624, 4);
        this.groupBox3.TabIndex = 85;
        this.groupBox3.TabStop = false;
        // 
        // btnAccept
        // 
        this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAccept.Location = new System.Drawing.Point(560, 600);
        this.btnAccept.Name = "btnAccept";
        this.btnAccept.Size = new System.Drawing.Size(88, 24);
        this.btnAccept.TabIndex = 86;
        this.btnAccept.Text = "Aceptar";
        this.btnAccept.Click += new System.EventHandler(btnAccept_Click);
        // 
        // mskCodeDlls
        // 
        this.mskCodeDlls.AllowBlank = true;
        this.mskCodeDlls.AllowQuotes = false;
        this.mskCodeDlls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.mskCodeDlls.ExpErrorMessage = "";
        this.mskCodeDlls.Expression = "";
        this.mskCodeDlls.ForceValidation = false;
        this.mskCodeDlls.Location = new System.Drawing.Point(80, 600);
        this.mskCodeDlls.Masked = Pritelor.Next.Windows.Forms.Mask.DECIMAL;
        this.mskCodeDlls.Max = 1.7976931348623157E+308;
        this.mskCodeDlls.Min = 0;
        this.mskCodeDlls.Name = "mskCodeDlls";
        this.mskCodeDlls.RangeValidator = false;
        this.mskCodeDlls.Size = new System.Drawing.Size(96, 20);
        this.mskCodeDlls.TabIndex = 87;
        this.mskCodeDlls.Text = "0";
        this.mskCodeDlls.Visible = false;
        // 
        // lblCode2
        // 
        this.lblCode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblCode2.AutoSize = true;
        this.lblCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCode2.Location = new System.Drawing.Point(16, 600);
        this.lblCode2.Name = "lblCode2";
        this.lblCode2.Size = new System.Drawing.Size(57, 16);
        this.lblCode2.TabIndex = 88;
        this.lblCode2.Text = "Total Dlls:";
        this.lblCode2.Visible = false;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(16, 56);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(51, 16);
        this.label1.TabIndex = 91;
        this.label1.Text = "Monedas";
        this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // groupBox4
        // 
        this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox4.Controls.Add(this.groupBox2);
        this.groupBox4.Location = new System.Drawing.Point(64, 64);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(240, 4);
        this.groupBox4.TabIndex = 92;
        this.groupBox4.TabStop = false;
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox2.Location = new System.Drawing.Point(0, 0);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(240, 4);
        this.groupBox2.TabIndex = 93;
        this.groupBox2.TabStop = false;
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.Location = new System.Drawing.Point(408, 64);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(248, 4);
        this.groupBox1.TabIndex = 94;
        this.groupBox1.TabStop = false;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(368, 56);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(41, 16);
        this.label2.TabIndex = 93;
        this.label2.Text = "Billetes";
        this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // groupBox5
        // 
        this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox5.Location = new System.Drawing.Point(40, 368);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(616, 4);
        this.groupBox5.TabIndex = 95;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Otros Pagos";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(16, 360);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(67, 16);
        this.label3.TabIndex = 96;
        this.label3.Text = "Otros Pagos";
        this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // MoneyCounterForm
        //     
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(680, 631);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblCode2);
        this.Controls.Add(this.mskCodeDlls);
        this.Controls.Add(this.lblCut);
        this.Controls.Add(this.mskCode);
        this.Controls.Add(this.lblCode);
        this.Controls.Add(this.groupBox5);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.btnAccept);
        this.Controls.Add(this.groupBox3);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.Name = "MoneyCounterForm";
        this.Share = true;
        this.Text = "Denominaciones";
        this.groupBox4.ResumeLayout(false);
        this.ResumeLayout(false);

      }
    #endregion

    #region Control events
      /// <summary>
      /// Checks the count and records the closing. The cash summed from marked coin and bill rows
      /// must equal the typed mskCode total. Only then does it fetch the system total, alert on a
      /// large gap, and write everything in one transaction; a thrown exception rolls it back and
      /// leaves the form open.
      /// </summary>
      private void btnAccept_Click(object sender, EventArgs e) {
        decimal totalEfectivo = 0;
        decimal totalEfectivoEnCorte = 0;
        ArrayList aTotales = new ArrayList();
        int[] posIDs;
        Notifier notif;
        string posName = "";
        string sql;
        string sqlUsers;

        // An empty or non-numeric typed total leaves totalEfectivoEnCorte at 0, which the first
        // check below reports as no counted cash.
        if (Convert.ToBoolean(this.mskCode.Text.Length)) {
          try {
            totalEfectivoEnCorte = Convert.ToDecimal(this.mskCode.Text);
          } catch {
            totalEfectivoEnCorte = 0;
          }
        }

        //TOTALES
        foreach (object item in this.monedas) {
          moneda = (object[])item;
          // Each marked, non-empty coin row adds count times value. Example: 3 coins of value 10
          // and 2 bills of value 50 give 30 + 100 = 130.
          if (Convert.ToBoolean(moneda[5]) & ((MaskedTextBox)moneda[2]).Text.Length > 0) totalEfectivo += Convert.ToDecimal(((MaskedTextBox)moneda[2]).Text) * Convert.ToDecimal(moneda[3].ToString());
        }
        foreach (object item in this.billetes) {
          billete = (object[])item;
          if (Convert.ToBoolean(billete[5]) & ((MaskedTextBox)billete[2]).Text.Length > 0) totalEfectivo += Convert.ToDecimal(((MaskedTextBox)billete[2]).Text) * Convert.ToDecimal(billete[3].ToString());
        }

        // Slot 0 of aTotales holds the cash total; each pagos row then adds one slot in list
        // order, so slot i+1 matches pagos[i].
        aTotales.Add(totalEfectivo);

        foreach (object item in this.pagos) {
          pago = (object[])item;
          // Unmarked or empty rows add 0, so every pagos row keeps its position in aTotales.
          if (Convert.ToBoolean(pago[5]) && ((MaskedTextBox)pago[2]).Text.Length > 0) { aTotales.Add(Convert.ToDecimal(((MaskedTextBox)pago[2]).Text));
          } else aTotales.Add(0d);
        }

        // The save path below is reached only when the typed total is positive and equals the
        // summed cash exactly.
        if (totalEfectivoEnCorte <= 0) {
          MessageBox.Show("No se ha contabilizado efectivo, favor de ingresar el conteo");
        }
        else if (totalEfectivo != totalEfectivoEnCorte) {
          MessageBox.Show("Las cantidades en pesos no coinciden, favor de corregir");
        }
        else {
          Hashtable ht = new Hashtable();

          // Without ClosingInvoices the totals are filtered by the current posID and read with
          // getTotals; with it, no pos filter is added and getInvoiceTotals is used.
          if (!Convert.ToBoolean(this.ThemeConfig.GetValue("ClosingInvoices"))) ht.Add("@pos_id@", this.AppSession.EnvVariables["posID"].ToString(), "False");
          ht.Add("@closing_version@", this.ThemeConfig.GetValue("closingVersion").ToString(), "False");

          //Verificar que no existan diferencias en la captura de denominaciones
          decimal totalCapital = 0;
          denom.DataHelper = this.DataHelper;

          string proc = "getTotals";
          if (Convert.ToBoolean(this.ThemeConfig.GetValue("ClosingInvoices"))) proc = "getInvoiceTotals";

          // totalCapital is the amount the system expects; it is stored as amount_on_account next
          // to the counted amount_on_cash.
          totalCapital = this.denom.GetTotal(proc, ht);

          // Example: totalCapital 1000, a counted 950 and differencelimit 20 give a gap of 50 >
          // 20, so alerts run; a gap exactly equal to the limit does not.
          if (Math.Abs(totalCapital - totalEfectivoEnCorte) > Convert.ToDecimal(this.ThemeConfig.GetValue("differencelimit", typeof(decimal)))) {
            notif = new Notifier();
            posName = "";
            int posIdValue;
            // TryParse leaves posIdValue at 0 for a non-numeric posID; a failed name lookup leaves
            // posName empty, and the alert text then has no name.
            int.TryParse(this.AppSession.EnvVariables["posID"].ToString(), out posIdValue);
            sql = "SELECT name FROM point_of_sales WHERE pos_id = " + posIdValue;
            try {
              posName = this.DataHelper.QueryScalar(sql).ToString();
            } catch {
              posName = "";
            }

            sqlUsers = "";
            // Alerts go out only when groupToNotify is a positive group ID; the query selects the
            // bpartner_id of each user in that group.
            if (Convert.ToInt32(this.ThemeConfig.GetValue("groupToNotify").ToString()) > 0) {
              sqlUsers += "select users.bpartner_id ";
              sqlUsers += "from users inner join user_groups ";
              sqlUsers += "on (users.usr_id = user_groups.usr_id) ";
              sqlUsers += "inner join business_partners ";
              sqlUsers += "on (users.bpartner_id = business_partners.bpartner_id) ";
              sqlUsers += "where ugroup_id = " + Convert.ToInt32(this.ThemeConfig.GetValue("groupToNotify").ToString());

              if (this.DataHelper.Query(sqlUsers)) {
                DataTable usersToNotify = this.DataHelper.DataTable.Copy();
                posIDs = new int[usersToNotify.Rows.Count];
                // posIDs is filled from the first column of each row, so it holds the recipients'
                // business partner IDs; CreateUserAlerts gets them along with the session's own
                // BpartnerId.
                for (int i = 0; i < usersToNotify.Rows.Count; i++) posIDs[i] = Convert.ToInt32(usersToNotify.Rows[i].ItemArray[0].ToString());
  
                if (!notif.CreateUserAlerts(Convert.ToInt32(this.AppSession.BpartnerId), posIDs, "Diferencia de conteo de capital en cierre de caja del punto de venta " + posName, "El monto en caja de la sucursal " + posName + ", el dia " + DateTime.Now.ToShortDateString() + ", difiere por mas de $ " + Convert.ToString(this.ThemeConfig.GetValue("differencelimit", typeof(decimal))) + " pesos con respecto a la calculada para el cierre de caja", 1)) MessageBox.Show("No se ha podido generar la notificación");
              }
            }

            // The ShowDifferences message does not depend on whether any alert was sent.
            if (Convert.ToBoolean(this.ThemeConfig.GetValue("ShowDifferences"))) MessageBox.Show("El monto en caja chica difiere por mas de $ " + Convert.ToString(this.ThemeConfig.GetValue("differencelimit", typeof(decimal))) + " pesos, se notificará al Gerente");
          }

          // Everything from here to the Commit calls runs in one DataHelper transaction; any throw
          // reaches the catch at the end, which rolls it back.
          this.DataHelper.Begin();
          try {
            // Outside the employee-shifter mode a non-positive system total stops the closing; in
            // that mode it is allowed.
            if (totalCapital <= 0 && !Convert.ToBoolean(this.ThemeConfig.GetValue("useEmployeeShifter"))) {
              throw new Exception("No hay datos para realizar el corte");
            }

            EmployeeShifter employeeShifter = new EmployeeShifter();

            // horas is the value of Basic.SecondsFrom(2000) divided by 3600, used only to build
            // localCode.
            int horas = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
            int  userID = Convert.ToInt32(this.AppSession.UserId.ToString());

            string cashDenomID;
            string localCode;

            if (!Convert.ToBoolean(this.ThemeConfig.GetValue("useEmployeeShifter"))) {
              // The new header ID comes from sequence sq_cash_denominations and is written as both
              // cash_denomination_id and denomination_id.
              cashDenomID = this.SqlHelper.NextValue("sq_cash_denominations").ToString();
              // Example: posID 3, horas 215000 and sequence value 45 give the local code
              // "3-215000-45".
              localCode = this.AppSession.EnvVariables["posID"].ToString() + "-" + horas + "-" + cashDenomID;

              ht = new Hashtable();
              ht.Add("@cash_denomination_id@", cashDenomID, "False");
              ht.Add("@denomination_id@", cashDenomID, "False");
              ht.Add("@code@", "", "True");
              ht.Add("@name@", "", "True");
              ht.Add("@description@", "", "True");
              ht.Add("@type@", "0", "False");
              ht.Add("@activated@", "1", "True");
              ht.Add("@updated_by@", this.AppSession.UserId.ToString(), "False");
              ht.Add("@created_by@", this.AppSession.UserId.ToString(), "False");
              ht.Add("@updated@", "now()", "False");
              ht.Add("@created@", "now()", "False");
              ht.Add("@deleted@", "0", "True");
              ht.Add("@amount_on_cash@", totalEfectivoEnCorte.ToString(), "False");
              ht.Add("@amount_on_account@", Convert.ToString(totalCapital), "False");
              ht.Add("@usr_id@", userID.ToString(), "False");
              ht.Add("@pos_id@", this.AppSession.EnvVariables["posID"].ToString(), "False");
              ht.Add("@local_code@", localCode, "True");

              denom.SaveDenom(ht);
              // SaveDenom reports failure through DataHelper.exception; any message other than "No
              // Exception" becomes a thrown exception, so the catch rolls back.
              if (this.DataHelper.exception.Message != "No Exception") throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
            }
            else {
              if (Convert.ToBoolean(this.ThemeConfig.GetValue("ShowTaxedAndUnTaxedTotals"))) {
                employeeShifter.ShowTotals = true;
              }
              employeeShifter.AppSession = this.AppSession;
              employeeShifter.DataHelper = this.DataHelper;

              // LoadClosingState supplies the user, header ID and local code used by every detail
              // row below; the user replaces the session user ID read above.
              employeeShifter.LoadClosingState();
              userID = employeeShifter.UserId;
              cashDenomID = employeeShifter.Denomination.ID.ToString();
              localCode = employeeShifter.Closing.Code;

              // The shifter's user is stored in the session variables, by overwrite or by adding
              // the key.
              if (this.AppSession.Variables.Contains("userId")) AppSession.Variables["userId"] = userID;
              else this.AppSession.Variables.Add("userId", userID);

              // A shifter that already has a denomination stops the closing and asks for an end of
              // shift first; the transaction is rolled back.
              if (employeeShifter.HasDenomination) {
                throw new Exception("Favor de realizar un fin de turno antes de generar un corte de caja");
              }

              ht = new Hashtable();
              ht.Add("@updated_by@", this.AppSession.UserId.ToString(), "False");
              ht.Add("@updated@", "now()", "False");
              ht.Add("@amount_on_cash@", totalEfectivoEnCorte.ToString(), "False");
              ht.Add("@amount_on_account@", Convert.ToString(totalCapital), "False");
              ht.Add("@local_code@", localCode, "True");
              ht.Add("@sync_date@", "null", "False");

              // Updates the existing header with the counted and system totals and sets sync_date
              // to null.
              denom.UpdateDenom(ht);
              if (this.DataHelper.exception.Message != "No Exception") throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
            }

            // Details are saved only for marked rows. Each gets a fresh ID from
            // sq_cash_denominations_detail, is linked to the header by cashDenomID and localCode,
            // and carries its own denomination and payment type.
            string denomQty = "0";
            foreach (object item in this.monedas) {
              moneda = (object[])item;
              if (Convert.ToBoolean(moneda[5])) {
                // The quantity is the box text as typed, so for other payments it is an amount and
                // not a count.
                denomQty = ((MaskedTextBox)moneda[2]).Text;

                string cashDenomDetailID = this.SqlHelper.NextValue("sq_cash_denominations_detail").ToString();

                ht = new Hashtable();
                ht.Add("@cash_denomination_id@", cashDenomID, "False");
                ht.Add("@denomination_id@", moneda[4].ToString(), "False");
                ht.Add("@quantity@", denomQty, "False");
                ht.Add("@cash_denomination_detail_id@", cashDenomDetailID, "False");
                ht.Add("@code@", "", "True");
                ht.Add("@name@", "", "True");
                ht.Add("@description@", "", "True");
                ht.Add("@type@", "0", "False");
                ht.Add("@activated@", "1", "True");
                ht.Add("@updated_by@", userID.ToString(), "False");
                ht.Add("@created_by@", userID.ToString(), "False");
                ht.Add("@updated@", "now()", "False");
                ht.Add("@created@", "now()", "False");
                ht.Add("@deleted@", "0", "True");
                ht.Add("@local_code@", localCode, "True");
                ht.Add("@payment_type_id@", moneda[6].ToString(), "False");

                denom.SaveDetail(ht);
                if (this.DataHelper.exception.Message != "No Exception") throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
              }
            }
            foreach (object item in this.billetes) {
              billete = (object[])item;
              if (Convert.ToBoolean(billete[5])) {
                denomQty = ((MaskedTextBox)billete[2]).Text;

                string cashDenomDetailID = this.SqlHelper.NextValue("sq_cash_denominations_detail").ToString();

                ht = new Hashtable();
                ht.Add("@cash_denomination_id@", cashDenomID, "False");
                ht.Add("@denomination_id@", billete[4].ToString(), "False");
                ht.Add("@quantity@", denomQty, "False");
                ht.Add("@cash_denomination_detail_id@", cashDenomDetailID, "False");
                ht.Add("@code@", "", "True");
                ht.Add("@name@", "", "True");
                ht.Add("@description@", "", "True");
                ht.Add("@type@", "0", "False");
                ht.Add("@activated@", "1", "True");
                ht.Add("@updated_by@", userID.ToString(), "False");
                ht.Add("@created_by@", userID.ToString(), "False");
                ht.Add("@updated@", "now()", "False");
                ht.Add("@created@", "now()", "False");
                ht.Add("@deleted@", "0", "True");
                ht.Add("@local_code@", localCode, "True");
                ht.Add("@payment_type_id@", billete[6].ToString(), "False");

                denom.SaveDetail(ht);
                if (this.DataHelper.exception.Message != "No Exception") throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
              }
            }

            foreach (object item in this.pagos) {
              pago = (object[])item;
              if (Convert.ToBoolean(pago[5])) {
                denomQty = ((MaskedTextBox)pago[2]).Text;

                string cashDenomDetailID = this.SqlHelper.NextValue("sq_cash_denominations_detail").ToString();

                ht = new Hashtable();
                ht.Add("@cash_denomination_id@", cashDenomID, "False");
                ht.Add("@denomination_id@", pago[4].ToString(), "False");
                ht.Add("@quantity@", denomQty, "False");
                ht.Add("@cash_denomination_detail_id@", cashDenomDetailID, "False");
                ht.Add("@code@", "", "True");
                ht.Add("@name@", "", "True");
                ht.Add("@description@", "", "True");
                ht.Add("@type@", "0", "False");
                ht.Add("@activated@", "1", "True");
                ht.Add("@updated_by@", userID.ToString(), "False");
                ht.Add("@created_by@", userID.ToString(), "False");
                ht.Add("@updated@", "now()", "False");
                ht.Add("@created@", "now()", "False");
                ht.Add("@deleted@", "0", "True");
                ht.Add("@local_code@", localCode, "True");
                ht.Add("@payment_type_id@", pago[6].ToString(), "False");

                denom.SaveDetail(ht);
                if (this.DataHelper.exception.Message != "No Exception") throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
              }
            }
            // Outside shifter mode the transaction is committed before the closing form opens.
            // closingVersion 1 or 2 picks the form; any other value opens none, and the dialog
            // still closes.
            if (!Convert.ToBoolean(this.ThemeConfig.GetValue("useEmployeeShifter"))) {
              this.DataHelper.Commit();
              switch(Convert.ToInt32(this.ThemeConfig.GetValue("closingVersion")))
              {
                case 1:
                  ClosingStdForm closingStdForm = new ClosingStdForm(true, true);
                  closingStdForm.ParentForm = this;
                  try {
                    closingStdForm.localCode = localCode;
                    // A cashDenomID that fails conversion is swallowed; localCode is already set
                    // by then, but denomID is left unset.
                    closingStdForm.denomID = Convert.ToInt32(cashDenomID);
                  } catch { }
                  closingStdForm.canCancel = false;
                  closingStdForm.InitializeDialogForm();
                  break;
                case 2:
                  Erp.Forms.Ventas.ClosingStdFormVer2 closingStdForm2 = new Erp.Forms.Ventas.ClosingStdFormVer2();
                  closingStdForm2.ParentForm = this;
                  try 
                  {
                    closingStdForm2.localCode = localCode;
                    closingStdForm2.denomID = Convert.ToInt32(cashDenomID);
                  } 
                  catch { }
                  closingStdForm2.canCancel = false;
                  closingStdForm2.InitializeDialogForm();
                  break;
              }
              
            }
            else {
              // In shifter mode the closing is updated in steps that share htCierre: first the
              // lines, then the closing with total_registered as the cash total, then one payment
              // row per payment type, then the payment totals.
              Hashtable htCierre = new Hashtable();
              htCierre.Add("@sync_date@", "null", "False");
              htCierre.Add("@closing_id@", employeeShifter.Closing.ID.ToString(), "False");
              employeeShifter.Closing.DataHelper = this.DataHelper;
              employeeShifter.AppSession = this.AppSession;

              PaymentType paymentType = new PaymentType();
              paymentType.DataHelper = this.DataHelper;
              ArrayList paymentsID = paymentType.GetAll();

              if (!employeeShifter.Closing.UpdateClosingLines(htCierre)) {
                throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
              }

              htCierre.Add("@total_registered@", totalEfectivo.ToString(), "False");

              if (!employeeShifter.Closing.UpdateClosing(htCierre)) throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");

              // Payment types pair with aTotales by position: paymentsID[0] gets the cash total,
              // paymentsID[1] the first other-payment amount, and so on. GetAll's order must match
              // that cash-then-pagos order, and aTotales needs at least paymentsID.Count entries,
              // or the indexing throws and the closing rolls back.
              for (int i = 0; i < paymentsID.Count; i++) {
                if (htCierre.Contains("@payment_type_id@")) htCierre.Remove("@payment_type_id@");
                htCierre.Add("@payment_type_id@", ((PaymentType)paymentsID[i]).Id, "False");

                htCierre.Remove("@total_registered@");
                htCierre.Add("@total_registered@", Convert.ToDecimal(aTotales[i]), "False");

                if (!employeeShifter.Closing.UpdateClosingPayments(htCierre)) throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");
              }

              // total_registered is reset to the cash total and payment_type_id is removed before
              // the payment totals update.
              htCierre.Remove("@total_registered@");
              htCierre.Add("@total_registered@", totalEfectivo.ToString(), "False");

              if (htCierre.Contains("@payment_type_id@")) htCierre.Remove("@payment_type_id@");

              if (!employeeShifter.Closing.UpdateClosingPaymentTotals(htCierre)) throw new Exception("Ha ocurrido un error, favor de contactar al administrador del sistema");

              MessageBox.Show("Corte realizado con exito");

              this.DataHelper.Commit();

              // Opens the closing form for this closing with its save and closing buttons disabled
              // and its details shown on open.
              ClosingStdForm closingForm = new ClosingStdForm();
              closingForm.closingid = employeeShifter.Closing.ID.ToString();
              closingForm.DrillDownId = employeeShifter.Closing.ID.ToString();
              closingForm.posid = this.AppSession.EnvVariables["posID"].ToString();
              closingForm.myLocalCode = employeeShifter.Closing.Code;
              closingForm.btnClosing.Enabled = false;
              closingForm.btnSave.Enabled = false;
              closingForm.ParentForm = this;
              closingForm.showDetailOnOpen = true;
              closingForm.InitializeDialogForm();
            }

            // Reached only when nothing threw; on failure the catch rolls back, shows the message
            // and returns with the form still open for correction.
            this.Close();
          } catch (Exception exc) {
            this.DataHelper.Rollback();
            MessageBox.Show(exc.Message);
            return;
          }
        }
      }
    
      /// <summary>
      /// Marks the row that owns the sender box as counted when its text is non-empty. All three
      /// lists are scanned because every row shares this handler. The flag is never cleared, so
      /// emptying a box later leaves it marked; the totals loops check the text length on their
      /// own.
      /// </summary>
      private void ChangedText(object sender, System.EventArgs e) {
        object[] uso;

        foreach (object item in this.monedas) {
          uso = (object[])item;
          // Rows are matched by reference to the sender control, not by text or position.
          if ((MaskedTextBox)sender == (MaskedTextBox)uso[2] && ((MaskedTextBox)sender).Text.Length > 0) {
            uso[5] = true;
          }
        }

        foreach (object item in this.billetes) {
          uso = (object[])item;
          if ((MaskedTextBox)sender == (MaskedTextBox)uso[2] && ((MaskedTextBox)sender).Text.Length > 0) {
            uso[5] = true;
          }
        }

        foreach (object item in this.pagos) {
          uso = (object[])item;
          if ((MaskedTextBox)sender == (MaskedTextBox)uso[2] && ((MaskedTextBox)sender).Text.Length > 0) {
            uso[5] = true;
          }
        }
      }
    #endregion
  }
}
