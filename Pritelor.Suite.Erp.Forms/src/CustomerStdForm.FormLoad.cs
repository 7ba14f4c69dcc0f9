/*
 * Sets up the customer form when it loads: it reads theme settings into fields, fills every lookup
 * combo box from database tables through SqlHelper, and decides which buttons and tab pages are
 * visible. Button flags are first switched off and then turned back on case by case, so a later
 * setting wins over an earlier one. The settings read here (new-customer switch, name pattern,
 * default country and the others) are stored on the instance for the form's other methods. At the
 * end the form either stays on the master page or, when the parent form passes a customer_id,
 * opens straight into editing that customer.
 */
namespace Pritelor.Suite.Erp.Forms
{
  using Pritelor.Suite.Forms;
  using System;
  using System.Data;
  using System.Windows.Forms;

  /// <summary>
  /// CustomerStdForm.
  /// </summary>
  public partial class CustomerStdForm : TemplateForm
  {
    private void CustomerStdForm_Load(System.Object sender, System.EventArgs e)
    {
      // Apply, Cancel and Delete start hidden; only the POS and customer_id branches below turn
      // Apply back on, and Delete stays hidden in every path.
      this.ShowButtonApply = false;
      this.ShowButtonCancel = false;
      this.ShowButtonDelete = false;

      // Convert.ToBoolean accepts only the text True or False, in any letter case, so any other
      // text stored under these keys throws a FormatException while the form loads.
      this.enableNewCustomer = Convert.ToBoolean(ThemeConfig.GetValue("enableNewCustomer", typeof(String)));
      this.enableAddionalData = Convert.ToBoolean(ThemeConfig.GetValue("enableAdditionalData", typeof(String)));
      this.synchronizable = Convert.ToBoolean(ThemeConfig.GetValue("synchronizable", typeof(String)));
      // ToString is called on the result directly, so a null from GetValue here raises a
      // NullReferenceException rather than leaving the pattern empty.
      this.regularExpression = ThemeConfig.GetValue("nameExpression", typeof(String)).ToString();
      this.defaultCountry = Convert.ToInt32(ThemeConfig.GetValue("defaultCountry", typeof(String)));

      SqlHelper.DataHelper = this.DataHelper;

      // Each ComboBox call passes, in order, the control, the table, the value column, the display
      // column, a fourth argument, a WHERE filter and an ORDER BY clause. The location list is
      // filtered to activated and not-deleted rows, while the country, state and city lists load
      // every row with no filter.
      SqlHelper.ComboBox(this.cmbSearchCustomerLocation, "customer_type", "customer_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
      SqlHelper.ComboBox(this.cmbSearchCustomerCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
      SqlHelper.ComboBox(this.cmbSearchCustomerState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
      SqlHelper.ComboBox(this.cmbSearchCustomerCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

      // Edit and detail lists are filled in both modes; when adding customers is enabled the
      // new-customer lists are loaded as well and the Add button is shown again below.
      {
        // Add is hidden here for both modes and shown again only inside the enableNewCustomer
        // branch.
        this.ShowButtonAdd = false;

        SqlHelper.ComboBox(this.cmbEditCustomerTransport, "transports", "trnprt_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditCustomerTransportRexp, "transports", "trnprt_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditCustomerPaymentTransport, "customer_trnprt_payment_type", "customer_trnprt_payment_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditCustomerOrigin, "sale_order_type", "sale_order_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditDeliveryType, "order_delivery", "order_delivery_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditZone, "zones", "zone_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditAccount, "bank_accounts", "bank_account_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditPaymentType, "payment_rule_type", "payment_rule_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditCustomerBusinessType, "business_type", "business_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditCustomerBusinessLine, "business_line", "business_line_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        // Price lists are filtered on deleted alone, so inactive price lists still appear, unlike
        // the other edit lists.
        SqlHelper.ComboBox(this.cmbEditPOSPrice, "prices", "price_list_id", "name", null, "deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbEditOrderPrice, "prices", "price_list_id", "name", null, "deleted != '1'", "ORDER BY name");

        // Fiscal, delivery and invoice addresses each get their own country, state and city lists,
        // and each list loads all rows, so the state and city choices are not narrowed by the
        // selected country.
        SqlHelper.ComboBox(this.cmbEditCustomerFiscalCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbEditCustomerFiscalState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbEditCustomerFiscalCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        SqlHelper.ComboBox(this.cmbEditCustomerDeliveryCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbEditCustomerDeliveryState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbEditCustomerDeliveryCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        SqlHelper.ComboBox(this.cmbEditCustomerInvoiceCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbEditCustomerInvoiceState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbEditCustomerInvoiceCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        // The numbers are concatenated into quoted text, so the filter becomes "a.employee_id =
        // b.employee_id AND b.employee_type_id = '1'". The seller list on the next call uses '0'
        // in the same way. Joining employee_type_relation shows only employees with that type.
        SqlHelper.ComboBox(this.cmbEditSales, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + 1 + "'", "ORDER BY a.name");
        SqlHelper.ComboBox(this.cmbEditSeller, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b." +
          "employee_type_id = '" + 0 + "'", "ORDER BY a.name");

        // The detail lists repeat the edit lists with the same tables and filters. There are no
        // detail lists for business type, business line or seller.
        SqlHelper.ComboBox(this.cmbDetCustomerTransport, "transports", "trnprt_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetCustomerTransportRexp, "transports", "trnprt_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetCustomerPaymentTransport, "customer_trnprt_payment_type", "customer_trnprt_payment_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetCustomerOrigin, "sale_order_type", "sale_order_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetDeliveryType, "order_delivery", "order_delivery_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetZone, "zones", "zone_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetAccount, "bank_accounts", "bank_account_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetPaymentType, "payment_rule_type", "payment_rule_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetPOSPrice, "prices", "price_list_id", "name", null, "deleted != '1'", "ORDER BY name");
        SqlHelper.ComboBox(this.cmbDetOrderPrice, "prices", "price_list_id", "name", null, "deleted != '1'", "ORDER BY name");

        SqlHelper.ComboBox(this.cmbDetFiscalCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbDetFiscalState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbDetFiscalCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        SqlHelper.ComboBox(this.cmbDetDeliveryCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbDetDeliveryState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbDetDeliveryCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        SqlHelper.ComboBox(this.cmbDetInvoiceCountry, "countries", "country_id", "country_name", null, null, "ORDER BY country_name");
        SqlHelper.ComboBox(this.cmbDetInvoiceState, "states", "state_id", "state_name", null, null, "ORDER BY state_name");
        SqlHelper.ComboBox(this.cmbDetInvoiceCity, "cities", "city_id", "city_name", null, null, "ORDER BY city_name");

        SqlHelper.ComboBox(this.cmbDetSales, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + 1 + "'", "ORDER BY a.name");
      }
      if (this.enableNewCustomer)
      {
        this.ShowButtonAdd = true;

        // The new-customer lists pass "-1" as the fourth argument, where the edit and detail lists
        // pass null. The store filter compares deleted with the number 1 rather than the text '1'.
        SqlHelper.ComboBox(this.cmbNewCountry, "countries", "country_id", "country_name", "-1", null, "order by country_name");
        SqlHelper.ComboBox(this.cmbNewInvoiceCountry, "countries", "country_id", "country_name", "-1", null, "order by country_name");
        SqlHelper.ComboBox(this.cmbNewStoreID, "stores", "store_id", "name", "-1", "deleted != 1 AND activated = '1' ", "order by name");
        SqlHelper.ComboBox(this.cmbNewSkinTone, "skin_type", "skin_type_id", "name", "-1", null, "order by name");
      }

      // This checks the form's own Variables. The customer_id check below reads
      // ParentForm.Variables instead.
      if (Variables.Contains("POS"))
      {
        this.ShowButtonApply = true;
        // Delete is already hidden, so this line only restates it for the POS case.
        this.ShowButtonDelete = false;
      }

      // These pages are taken out of the tab control, not disposed; the fields still hold them, so
      // they can be added back later, and until then only the master page shows.
      tabControlContent.Controls.Remove(this.tabPageDetail);
      tabControlContent.Controls.Remove(this.tabPageEdit);
      tabControlContent.Controls.Remove(this.tabPageNew);

      // With a customer_id, the form opens directly in edit mode. Edit and Detail are hidden and
      // Apply is shown. PrepareToEdit runs before the master page is removed, so it runs while the
      // master page is still in the tab control.
      if (ParentForm.Variables.Contains("customer_id"))
      {
        this.ShowButtonEdit = false;
        this.ShowButtonDetail = false;
        this.ShowButtonApply = true;
        PrepareToEdit();
        tabControlContent.Controls.Remove(tabPageMaster);
      }
    }
  }
}
