/*
 * Sets up the invoice entry form and keeps its totals current. InitializeControls gives the
 * helpers the form's DataHelper, fills the combo boxes and applies user permissions. It then loads
 * the IVA rate and the issuer's fiscal, certificate, FTP and stamping settings into fields, and
 * proposes the next invoice code with GetInvoiceID. tmr_Tick walks the detail grid to rebuild
 * subtotal, IVA and total, then passes the total to convertirNumero, which spells it as Spanish
 * peso text through Centena, Decena and Unidad. Those helpers share the amountText field, and
 * several database steps swallow exceptions, leaving fields at their defaults.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Schema;

using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using System.Collections.Generic;
using CYVEVIK;
using System.Security.Cryptography;





using Pritelor.Suite.Security;

using ESoftware.Utilerias;


using Excel = Microsoft.Office.Interop.Excel;
#endregion Using Directives

namespace Pritelor.Suite.Erp.Forms
{
  public partial class InvoiceStdForm : TemplateForm2
  {
    #region Class Members

    #region Invoices

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Gets this form's DataHelper in InitializeControls, so its queries leave their results in the
    /// same helper the form reads afterwards.
    /// </summary>
    private InvoiceOperation invoiceOp = new InvoiceOperation();
    /// <summary>
    /// Backing table for the detail grid, replaced in InitializeControls by the table that the
    /// empty-grid load leaves in DataHelper.
    /// </summary>
    private DataTable DataTable = new DataTable();

    /// <summary>
    /// Scratch text that Centena, Decena and Unidad write and return; convertirNumero clears it
    /// after each of those calls.
    /// </summary>
    public string amountText = "";
    /// <summary>
    /// Running sums built by tmr_Tick; subtotal and iva go back to zero after each tick, while
    /// total keeps the last displayed value.
    /// </summary>
    public double subtotal = 0;
    public double iva = 0;
    public double total = 0;
    
    /// <summary>
    /// IVA rate as a six-decimal string, replaced from the taxes table when an IVA row exists.
    /// </summary>
    private string tasaGeneral = "0.160000";
    #endregion Invoices
    
    #region Printer Buffer
    /// <summary>
    /// Number of the next line to print
    /// </summary>
    private int localPrintIndex = 0;
    /// <summary>
    /// Number of the current page
    /// <summary>
    private int currentPage = 1;
    /// <summary>
    /// Number of copies to print
    /// </summary>
    private int copies = 0;
    #endregion Printer Buffer
    #region manage order vars
    private string model = "";
    private string plates = "";
    private string eco = "";
    private string vtype = "";
    private string brand = "";
    #endregion manage order vars
    private bool loading = false;
    #endregion Class Members
    #region electroni invoice

    private string invCode = "";
    private int invID = 0;
    private string serie = "A";
    private string folio = "";
    private string fechaNow = "";
    private string horaNow = "";

    #endregion electroni invoice
    #region ftp data
    private string ftpPassword = "";
    private string ftpUser = "";
    private string ftpRoute = "";
    #endregion ftp data
    #region comprobate fiscal tax data
    private string cerRoute = "";
    private string keyRoute = "";
    private string origSerie = "";
    private string sello = "NOSELLODIG";
    private string formaPago = "PAGO EN UNA SOLA EXHIBICION";
    private string condiciones = "";
    /// <summary>
    /// Lowest invoice code from the config row; -1 means no row was loaded, so GetInvoiceID uses
    /// the database maximum.
    /// </summary>
    private int initFolio = -1;
    /// <summary>
    /// Set only when the user holds special permission 4.
    /// </summary>
    private bool permitReInvoice = false;
    private bool dontAsignOrder = false;
    #endregion comprobate fiscal tax data

    #region sat data
    private string emitRFC = "";
    private string emitName = "";
    private string regimeID = "";
    private string regime = "";
    private string address = "";
    private string address2 = "";
    private string address3 = "";
    private string phones = "";
    private string webpage = "";
    #endregion sat data
    #region csd data
    private string csdPwd = "";
    private string certSerial = "";
    private string certData = "";
    #endregion csd data
    private string emitCP = "";

    #region timbrado
    private string timbradoUser = "";
    private string timbradoPassword = "";
    #endregion timbrado

    public bool fromGlobal = false;
    public bool fromTip = false;
    public bool fromEvent = false;

    public int cantPer = 0;
    public DataTable dtGlobal = new DataTable();

    private string folioSerie2 = "";
    /// <summary>
    /// SQL fragment appended to the invoice-code query in GetInvoiceID; it is set only when isAmigo
    /// selects a store-specific config row.
    /// </summary>
    private string extra = "";
    #region Constructor

    public bool autoAdjustment = false;
    /// <summary>
    /// Set in InitializeControls when the first comma-separated number of the adjustDefaultAmount
    /// system variable is below 100.
    /// </summary>
    public bool isAmigo = false;
    public InvoiceStdForm() : base()
    {
      InitializeComponent();
    }

    #endregion Constructor
    #region Initialize Screen controls
    protected override void InitializeControls()
    {
      base.InitializeControls();
      // Both helpers need the form's DataHelper before the combo loads below, which query through
      // it.
      invoiceOp.DataHelper = DataHelper;
      SqlHelper.DataHelper = DataHelper;
      SqlHelper.ComboBox(cmbFilterStore, "stores", "store_id", "name", AppSession.EnvVariables["storeID"].ToString(), null, "ORDER BY name");
      SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", AppSession.EnvVariables["storeID"].ToString(), null, "ORDER BY name");
      UserOperation userOperation = new UserOperation();
      userOperation.DataHelper = DataHelper;

      #region store permissions
      // Special permission 45 enables both store selectors and sets the filter selection to -1.
      if (userOperation.UserHasSpecialPermission(45, Convert.ToInt32(AppSession.BpartnerId)))
      {
        cmbFilterStore.Enabled = true;
        cmbFilterStore.SelectedValue = -1;
        cmbStore.Enabled = true;
      }
      #endregion store permissions
      #region reinvoice permissions
      if (userOperation.UserHasSpecialPermission(4, Convert.ToInt32(AppSession.BpartnerId)))
      {
        permitReInvoice = true;
      }
      #endregion reinvoice permissions
      #region "Combo boxes population"

      // The payment type combo starts on type 1, which GetInvoiceID also uses as its fallback.
      SqlHelper.ComboBox(cmbType, "payment_doc_type", "payment_doc_type_id", "name", "1", null, "ORDER BY name");
      SqlHelper.ComboBox(cmbDocType, "payment_doc_type", "payment_doc_type_id", "name", null, null, "ORDER BY name");
      SqlHelper.ComboBox(cmbStatus, "sale_invoice_status", "invoice_status_id", "name", null, " activated='1' and deleted != '1'", "ORDER BY name");
      SqlHelper.ComboBox(cmbPayMethod, "payment_method", "code", "name", null, null, "ORDER BY payment_method_id");
      SqlHelper.ComboBox(cmbPMethod, "pay_method", "code", "name", null, null, "ORDER BY pay_method_id");
      SqlHelper.ComboBox(cmbUsage, "cfdi_usage", "code", "name", null, null, "ORDER BY cfdi_usage_id");

      #endregion "Combo boxes population"

      tabControlContent.SelectedTab = tabPageDetail;
      // Only the detail tab stays visible; the master and search tabs are removed from the
      // control.
      tabControlContent.TabPages.Remove(tabPageMaster);
      tabControlContent.TabPages.Remove(tabSearchCustomers);
      tabControlContent.TabPages.Remove(tabSearchInvoices);

      dgdInvoiceDetail.AllowUserToDeleteRows = true;
      Pritelor.Next.Collections.Hashtable pm = new Pritelor.Next.Collections.Hashtable();

      // Leaves the empty grid layout in the shared DataHelper, which the next lines read as
      // DataTable and ColumnHashTable.
      invoiceOp.LoadEmptyInvoiceGrid(pm);

      DataTable = DataHelper.DataTable;
      dgdInvoiceDetail.DataSource = DataTable;
      dgdInvoiceDetail.ColumnHashTable = DataHelper.ColumnHashTable;
      dgdInvoiceDetail.SetColumnFormat();

      // When the caller passed a service order id, its data is loaded at once through the same
      // handler the button uses.
      if (Variables.Contains("service_order_id"))
      {
        mskTxtLoadSOData.Text = Variables["service_order_id"].ToString();
        //Load data from orden
        btnLoadSOData_Click(null, null);
      }
      // A missing or unparsable value is ignored, which leaves isAmigo false.
      try
      {
        DataHelper.Query("select name,value FROM  system_variables");
        while (DataHelper.Next())
        {
          if (DataHelper.FieldValue("name").ToString() == "adjustDefaultAmount")
          {
            string[] devolutions = DataHelper.FieldValue("value").ToString().Split(',');
            int quantDevolutions = Convert.ToInt32(devolutions[0]);
            if (quantDevolutions < 100)
              isAmigo = true;
          }
        }
      }
      catch
      { 
      }
      DataHelper.Query("select tax_percent from taxes where code='IVA'");
      if (DataHelper.Next())
      {
        double tasa = Convert.ToDouble(DataHelper.FieldValue("tax_percent"));
        // For example, a tax_percent of 0.16 gives "0.160000", and the tax box shows 16.
        tasaGeneral = Math.Round(tasa, 6).ToString("n6");
        mskTxtTax.Text = (Convert.ToDouble(tasaGeneral) * 100).ToString();
      }

      DataTable dt = new DataTable();
      // Store 3 reads config row 1 and limits invoice codes to store 3; any other store reads row
      // 2 and excludes store 3. Without isAmigo the first row of the whole table is used.
      if (isAmigo)
      {
        try
        {
          int storeID = -1;
          storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"].ToString());
          if (storeID == 3)
          {
            DataHelper.Query("select * from sale_invoice_config where sale_inv_cfg_id=1");
            extra = " AND store_id=3 ";
          }
          else
          {
            DataHelper.Query("select * from sale_invoice_config where sale_inv_cfg_id=2");
            extra = " AND store_id<>3 ";
          }
        }
        catch
        {
        }
      }
      else
        DataHelper.Query("select * from sale_invoice_config");
      // The non-short-circuit & calls Next even when an exception was recorded; all settings come
      // from the first row of the result table.
      if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
      {
        dt = DataHelper.DataTable;

        // Certificate routes, series, starting folio, issuer identity and address, CSD data, and
        // FTP and stamping credentials all come from this one row.
        cerRoute = dt.Rows[0]["cer_route"].ToString();
        keyRoute = dt.Rows[0]["key_route"].ToString();
        origSerie = dt.Rows[0]["serie"].ToString();
        serie = origSerie;
        initFolio = Convert.ToInt32(dt.Rows[0]["folio"].ToString());

        emitRFC = dt.Rows[0]["rfc"].ToString();
        emitName = dt.Rows[0]["legal_name"].ToString();
        regimeID = dt.Rows[0]["fiscal_regime_id"].ToString();
        regime = dt.Rows[0]["fiscal_regime"].ToString();
        address = dt.Rows[0]["address"].ToString();
        address2 = dt.Rows[0]["address2"].ToString();
        address3 = dt.Rows[0]["address3"].ToString();
        phones = dt.Rows[0]["telephone"].ToString();
        webpage = dt.Rows[0]["webpage"].ToString();
        csdPwd = dt.Rows[0]["csd_password"].ToString();
        certSerial = dt.Rows[0]["cer_serie"].ToString();
        certData = dt.Rows[0]["cer_data"].ToString();
        emitCP = dt.Rows[0]["cp"].ToString();

        ftpPassword = dt.Rows[0]["ftp_password"].ToString();
        ftpUser = dt.Rows[0]["ftp_user"].ToString();
        ftpRoute = dt.Rows[0]["ftp_route"].ToString();

    //TIMBRADO
        timbradoUser = dt.Rows[0]["timbrado_user"].ToString();
        timbradoPassword = dt.Rows[0]["timbrado_password"].ToString();
      }
      // Runs after the config load because it compares against initFolio and uses extra.
      GetInvoiceID();

      // fromGlobal, dtGlobal and fromTip must already hold their values when InitializeControls
      // runs for these loads to happen.
      if (fromGlobal)
      {
        LoadGlobalInvoice(dtGlobal);
      }
      if (fromTip)
      {
        LoadTipInvoice(stDate, enDate);
      }
    }
    #endregion Initialize Screen controls
    /// <summary>
    /// Proposes the next invoice code for the selected payment document type. It takes the highest
    /// numeric code of that type plus one, or 1 when there is none, unless initFolio is larger. For
    /// example, a maximum of 41 gives 42, but with initFolio 100 the box shows 100. A selection of
    /// -1 or a non-numeric one falls back to type 1, and on any exception the box keeps its text.
    /// </summary>
    public void GetInvoiceID()
    {
      try
      {
        string tipo = "1";
        int tipoId;
        if (cmbType.SelectedValue.ToString() != "-1" && int.TryParse(cmbType.SelectedValue.ToString(), out tipoId))
          tipo = tipoId.ToString();
        DataHelper.Query("select COALESCE(max(code::int)+1,1) as code from sale_invoices where type=" + tipo + " " + extra);

        if (DataHelper.Next())
        {
          if (initFolio > Convert.ToInt32(DataHelper.FieldValue("code")))
            mskTxtInvoiceId.Text = initFolio.ToString();
          else
            mskTxtInvoiceId.Text = DataHelper.FieldValue("code").ToString();
        }
      }
      catch
      {
      }
    }
    /// <summary>
    /// actualiza totales (sub, iva, y total)
    /// <summary>
    public void tmr_Tick(System.Object sender, System.EventArgs e)
    {
      // Totals are rebuilt from scratch on each tick and only when the grid has rows; an empty
      // grid leaves the total boxes as they were.
      string col = "";

      string qty = "qty_required";
      string price = "price_u";
      if (dgdInvoiceDetail.Rows.Count > 0)
      {
        try
        {
          if (rdbtnProducts.Checked)
          {
            for (int ind = 0; ind < dgdInvoiceDetail.Rows.Count; ind++)
            {
              // The column set depends on the loaded grid layout: total_sale, or line_grand_total
              // with qty_saled and unitary_price, or plain total.
              if (dgdInvoiceDetail.Columns.Contains("total_sale"))
                col = "total_sale";
              else
                if (dgdInvoiceDetail.Columns.Contains("unitary_price"))
                {
                  col = "line_grand_total";
                  qty = "qty_saled";
                  price = "unitary_price";
                }
                else
                  col = "total";
              // Fills the unit key. An empty unit becomes SERV with E48, and pza, serv and act map
              // to H87, E48 and ACT, ignoring case; other units keep their key.
              if (dgdInvoiceDetail.Rows[ind].Cells["unit"].Value != null)
                if (dgdInvoiceDetail.Rows[ind].Cells["unit"].Value.ToString() == "")
                {
                  dgdInvoiceDetail.Rows[ind].Cells["unit"].Value = "SERV";
                  dgdInvoiceDetail.Rows[ind].Cells["cve_unit"].Value = "E48";
                }
                else
                  if (dgdInvoiceDetail.Rows[ind].Cells["unit"].Value.ToString().ToLower() == "pza")
                    dgdInvoiceDetail.Rows[ind].Cells["cve_unit"].Value = "H87";
                  else if (dgdInvoiceDetail.Rows[ind].Cells["unit"].Value.ToString().ToLower() == "serv")
                    dgdInvoiceDetail.Rows[ind].Cells["cve_unit"].Value = "E48";
                  else if (dgdInvoiceDetail.Rows[ind].Cells["unit"].Value.ToString().ToLower() == "act")
                    dgdInvoiceDetail.Rows[ind].Cells["cve_unit"].Value = "ACT";
              if (dgdInvoiceDetail.Rows[ind].Cells[price].Value != null)
              {
                if (dgdInvoiceDetail.Rows[ind].Cells[price].Value.ToString() != "")
                {
                  double taxRate = Convert.ToDouble("1");
                  {
                    // The line amount is the quantity times the fourth cell's value; the unrounded
                    // gross with tax is kept for the rounding check below.
                    double lineAmount = Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells[qty].Value.ToString()) * Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells[3].Value.ToString());
                    double taxPercent = Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells["tax_percent"].Value);
                    double lineGross = lineAmount * (1 + (Convert.ToDouble(taxPercent) / 100));
                    lineAmount = Math.Round(lineAmount, 2);
                    dgdInvoiceDetail.Rows[ind].Cells[col].Value = lineAmount;
                    // taxRate is always 1 here, so the rounded line amount is added as it is.
                    subtotal = subtotal + (Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells[col].Value.ToString()) * taxRate);

                    double lineNetPlusTax = lineAmount + Math.Round(lineAmount * (Convert.ToDouble(taxPercent) / 100), 2);
                    // Line IVA is the rounded tax, moved by one cent when the rounded gross
                    // differs from rounded net plus rounded tax. Example at 16%: a line of 33.334
                    // has a gross of 38.66744, rounded to 38.67. The net 33.33 plus tax 5.33 makes
                    // 38.66, so 5.34 is added.
                    if (Math.Round(lineGross, 2) > Math.Round(lineNetPlusTax, 2))//cambiado para arreglar diferencias de 1 centavo
                      iva = iva + Math.Round(lineAmount * (Convert.ToDouble(taxPercent) / 100),2) + 0.01;
                    else
                      if (Math.Round(lineGross, 2) < Math.Round(lineNetPlusTax, 2))//cambiado para arreglar diferencias de 1 centavo
                        iva = iva + Math.Round(lineAmount * (Convert.ToDouble(taxPercent) / 100),2) - 0.01;
                      else
                        iva = iva + Math.Round(lineAmount * (Convert.ToDouble(taxPercent) / 100),2);

                  }
                }
              }
            }
            // The discount lowers only the subtotal; the IVA already summed is not recalculated.
            if (mskDiscount.Text != "")
            {
              subtotal = subtotal - Convert.ToDouble(mskDiscount.Text);
            }
          }
          else
          {
            // In the other mode each non-empty total cell is added to the subtotal, and no IVA is
            // accumulated.
            for (int ind = 0; ind < dgdInvoiceDetail.Rows.Count; ind++)
            {
              if (dgdInvoiceDetail.Rows[ind].Cells["total"].Value != null)
              {
                if (dgdInvoiceDetail.Rows[ind].Cells["total"].Value.ToString() != "")
                {
                  double factor = Convert.ToDouble("1");
                  {
                    if (dgdInvoiceDetail.Rows[ind].Cells["total"].ToString() == "")
                    {
                      double lineAmount = Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells["qty"].Value.ToString()) * Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells["total"].Value.ToString());
                      dgdInvoiceDetail.Rows[ind].Cells["customer_id"].Value = lineAmount;
                    }

                    subtotal = subtotal + (Convert.ToDouble(dgdInvoiceDetail.Rows[ind].Cells["total"].Value.ToString()) * factor);
                  }
                }
              }
            }
          }
        }
        catch (Exception ex)
        {
          // A parse failure ends the loop early; the totals below still show what was summed up to
          // that row.
          ex.ToString();
        }

        total = subtotal + iva;
        mskTxtSubtotal.Text = subtotal.ToString("c");
        mskTxtTaxTotal.Text = iva.ToString("c");
        mskTxtTotal.Text = total.ToString("c");
        // Reset because the sums are fields that the next tick adds to.
        subtotal = 0;
        iva = 0;
        // The 1 asks for uppercase text.
        mskTxtAmount.Text = convertirNumero(total, 1);
      }

    }
    #region convert to letters

    /// <summary>
    /// Métodos que toman un número y lo convierten
    /// en los textos para un cheque con monto.
    /// </summary>
    /// <param name="txtNumero">Cantidad a convertir</param>
    /// <param name="Mayusculas">Flag que define si el texto
    /// se regresa en mayúsculas o con el formato inicial</param>
    /// <returns>convertirNumero![0]  Numero convertido a letras</returns>
    public string convertirNumero(Double Numero, int Mayusculas)
    {
      // Negative amounts are spelled as their absolute value. The integer part is padded to
      // fifteen digits and read as five groups of three from the left. Each group is spelled by
      // the three helpers and followed by its scale word, and the two decimals become the xx/100
      // cents.
      string nro = "";
      int uni = 0;
      int dec = 0;
      int cen = 0;
      string ctvos;
      string convertirNumero = "";
      if (Numero < 0)
      {
        Numero = Math.Abs(Numero);
      }

      // The decimal separator follows the current culture; the cents are read from positions 16
      // and 17 of this string.
      nro = Numero.ToString("000000000000000.00");
      int x = 1;
      int p = 0;
      convertirNumero = "";

      string c = "";
      while (!(x > 5))
      {
        // Within a group, uni gets the first (hundreds) digit and cen the last; the helper calls
        // below pass them in the order each helper expects.
        int z = 1;
        while (!(z > 3))
        {
          int y = Convert.ToInt32(nro.Substring(p, 1));
          switch (z)
          {
            case 1:
              uni = y;
              break;
            case 2:
              dec = y;
              break;
            case 3:
              cen = y;
              break;
          }
          z++;
          p++;
        }
        // The field is cleared after each helper because Unidad returns it unchanged for digits it
        // does not spell. For the 2 of 12 it would otherwise repeat "doce ".
        string centenas = Centena(cen, dec, uni);
        this.amountText = "";
        string decenas = Decena(cen, dec);
        this.amountText = "";
        string unidades = Unidad(cen, dec);
        this.amountText = "";

        switch (x)
        {
          case 1:
            if (uni + dec + cen == 1)
            {
              convertirNumero = "Billon ";
            }
            else if (uni + dec + cen > 1)
            {
              convertirNumero = "Billones ";
            }
            break;
          case 2:
            if (uni + dec + cen >= 1 & nro.Substring(7, 3) == "0")
            {
              convertirNumero = "Mil Millones ";
            }
            else if (uni + dec + cen >= 1)
            {
              convertirNumero = "Mil ";
            }
            break;
          // Only a group of exactly 001 gives the singular Millon; any other non-zero group gives
          // Millones.
          case 3:
            if (uni + dec == 0 & cen == 1)
            {
              convertirNumero = "Millon ";
            }
            else if (uni > 0 | dec > 0 | cen > 1)
            {
              convertirNumero = "Millones ";
            }
            break;
          case 4:
            if (uni + dec + cen >= 1)
            {
              convertirNumero = "Mil ";
            }
            break;
          case 5:
            if (uni + dec + cen >= 1)
            {
              convertirNumero = "";
            }
            break;
        }
        x++;
        c = c + centenas + decenas + unidades + convertirNumero; convertirNumero = "";
        unidades = ""; decenas = ""; centenas = "";
      }
      // Amounts below 1 add Cero Pesos, and amounts below 2 add Peso.
      if (nro == "0" || Convert.ToDouble(nro) < 1)
        ctvos = "Cero Pesos ";
      else if (nro == "1" | Convert.ToDouble(nro) < 2)
        ctvos = "Peso ";
      else if (nro.Substring(4, 12) == "0" | nro.Substring(10, 6) == "0")
        ctvos = "de Pesos ";
      else
        ctvos = "Pesos ";
      // Example: 1234.50 gives the groups 001 and 234 and yields "(un Mil doscientos treinta y
      // cuatro Pesos 50/100 M.N.)", uppercased when Mayusculas is 1.
      c = "(" + c + ctvos + nro.Substring(16, 2) + "/100 M.N.)";

      if (Mayusculas == 1)
        c = c.ToUpper();

      return c;
    }
    /// <summary>
    /// Spells the units digit, with the tens digit passed as dec. Under tens 1 the digits 1 to 5
    /// are skipped because Decena already wrote once to quince, while 6 to 9 complete its dieci
    /// prefix, so 17 becomes dieci plus siete. A zero digit, or 1 to 5 under tens 1, returns
    /// amountText unchanged.
    /// </summary>
    public string Unidad(int uni, int dec)
    {
      if (!(dec == 1))
      {
        switch (uni)
        {
          case 1:
            this.amountText = "un ";
            break;
          case 2:
            this.amountText = "dos ";
            break;
          case 3:
            this.amountText = "tres ";
            break;
          case 4:
            this.amountText = "cuatro ";
            break;
          case 5:
            this.amountText = "cinco ";
            break;
        }
      }
      switch (uni)
      {
        case 6:
          this.amountText = "seis ";
          break;
        case 7:
          this.amountText = "siete ";
          break;
        case 8:
          this.amountText = "ocho ";
          break;
        case 9:
          this.amountText = "nueve ";
          break;
      }

      return amountText;
    }
    //Convierte la decena de un número en el texto para un cheque
    public string Decena(int uni, int dec)
    {
      // Here uni is the units digit and dec the tens digit. Ten to fifteen are whole words, while
      // 16 to 19 and 21 to 29 return dieci or veinti for Unidad to finish. Tens 3 to 9 with a
      // non-zero units digit get y appended, so 35 gives treinta y plus cinco.
      int convD = dec;
      switch (convD)
      {
        case 1:
          convD = uni;
          switch (convD)
          {
            case 0:
              amountText = "diez ";
              break;
            case 1:
              amountText = "once ";
              break;
            case 2:
              amountText = "doce ";
              break;
            case 3:
              amountText = "trece ";
              break;
            case 4:
              amountText = "catorce ";
              break;
            case 5:
              amountText = "quince ";
              break;
            case 6:
              amountText = "dieci";
              break;
            case 7:
              amountText = "dieci";
              break;
            case 8:
              amountText = "dieci";
              break;
            case 9:
              amountText = "dieci";
              break;
          }
          break;
        case 2:
          if (!(uni == 0))
          {
            if (uni > 0)
            {
              amountText = "veinti";
            }
          }
          else
            amountText = "veinte ";
          break;
        case 3:
          amountText = "treinta ";
          break;
        case 4:
          amountText = "cuarenta ";
          break;
        case 5:
          amountText = "cincuenta ";
          break;
        case 6:
          amountText = "sesenta ";
          break;
        case 7:
          amountText = "setenta ";
          break;
        case 8:
          amountText = "ochenta ";
          break;
        case 9:
          amountText = "noventa ";
          break;
        default:
          amountText = "";
          break;
      }

      if (uni > 0 && dec > 2)
      {
        amountText = amountText + "y ";
      }


      return amountText;

    }

    //Convierte la centena de un número en el texto para un cheque
    public string Centena(int uni, int dec, int cen)
    {
      // Only the cen parameter, the hundreds digit, chooses the word: exactly 100 is cien, and 101
      // to 199 use ciento.
      switch (cen)
      {
        case 1:
          if (dec + uni != 0)
          {
            amountText = "ciento ";
          }
          else
            amountText = "cien ";
          break;
        case 2:
          amountText = "doscientos ";
          break;
        case 3:
          amountText = "trescientos ";
          break;
        case 4:
          amountText = "cuatrocientos ";
          break;
        case 5:
          amountText = "quinientos ";
          break;
        case 6:
          amountText = "seiscientos ";
          break;
        case 7:
          amountText = "setecientos ";
          break;
        case 8:
          amountText = "ochocientos ";
          break;
        case 9:
          amountText = "novecientos ";
          break;
        default:
          amountText = "";
          break;
      }

      return amountText;
    }
    #endregion convert to letters

  }
}
