/*
 * Saves a sale invoice or note from the form and handles the customer and invoice search tabs. On
 * save, the code can pull totals and payments from a linked order, checks the form fields and SAT
 * codes, and makes sure the folio is not already used. It then writes the header and rebuilds the
 * lines, stamps the linked orders and may go on to the CFDI step or send a notice mail. DataHelper
 * is shared state: each query or invoiceOp call leaves its rows in DataHelper.DataTable and its
 * error in DataHelper.exception, and the code reads them straight after the call.
 */
#region Using directives
using System;
using System.Data;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms	{
public partial class InvoiceStdForm: TemplateForm2 {

    #region Events

    /// <summary>
    /// Edit mode is set only when the sender is a Button named btnSaveChanges and invID is
    /// non-zero. Any other sender, or a null one, saves a new document.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e) {
        
        bool update=false;
        if(sender!=null){
            if(((Button)sender).Name=="btnSaveChanges"){
                if(invID!=0){
                    DataHelper.Query("select paid_amt,tax_amt,subtotal,code from sale_invoices where sale_invoice_id="+invID);
                    if (DataHelper.Next()){
                        // An invoice that already has a positive paid_amt needs the user's OK
                        // before it is edited. Cancel stops the save.
                        if(Convert.ToDouble(DataHelper.FieldValue("paid_amt").ToString())>0){
                            if(MessageBox.Show("El documento ya tiene pagos, seguro que desea editarlo?",
                                "Factura Pagada",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk)==DialogResult.Cancel)     return;
                                
                        }
                    }
                    // The edit path needs update to be true. It makes the header step below reuse
                    // invID, call UpdateInvoice and delete the old lines instead of inserting a
                    // new header.
                    update=true;
                }
                else {
                    MessageBox.Show("No ha seleccionado la factura para guardar cambios");
                    return;
                }
            }
        }
        
        double total=0;
        double order_paid=0;
        int i;
        long customerId=0;
        if(mskTxtLoadSOData.Text!="" ){
            // The LEFT JOIN gives one row per payment line, and each row repeats the order's
            // grand_total. An order with no payments still returns one row.
            DataHelper.Query("select o.order_id, o.customer_id, o.invoice_code,pch_order,payment_type_id,o.grand_total,pl.grand_total as amt_paid from Orders o LEFT JOIN payment_lines pl ON pl.order_id=o.order_id where o.order_id='" + mskTxtLoadSOData.Text.Replace("'","''") + "'");
            if (!DataHelper.Next()) {
                MessageBox.Show("No se encontró la orden indicada");
                return;
            }
            if(DataHelper.DataTable.Rows[0]["customer_id"].ToString()==""){
                MessageBox.Show("No es una remisión válida");
                return;
            }
            // dontAsignOrder turns off the already-invoiced check, so an order whose invoice_code
            // is set can still be loaded.
            if(DataHelper.DataTable.Rows[0]["invoice_code"].ToString()!="" & !dontAsignOrder){
                MessageBox.Show("La orden " + mskTxtLoadSOData.Text + " ya se encuentra facturada con el folio " + DataHelper.DataTable.Rows[0]["invoice_code"]);
                return;
            }
            try{
                total=Convert.ToDouble(DataHelper.DataTable.Rows[0]["grand_total"]);
                order_paid=0;
                for(i=0;i<DataHelper.DataTable.Rows.Count;i++){
                    order_paid+=Convert.ToDouble(DataHelper.DataTable.Rows[i]["amt_paid"]);
                }
            }
            catch{
                
            }
        }
        
        // Only the first failing check in this chain shows its message, with focus moved to that
        // field where the code sets it. The save runs only when every check passes.
        if (mskTxtAddress.Text.Trim().Length <= 0) {
            MessageBox.Show("Favor de ingresar la dirección");
            mskTxtAddress.Focus();
        }
        else if (mskCustomerID.Text.Trim().Length <= 0) {
            MessageBox.Show("Favor de relacionar al cliente ya que no se encuentra su ID");
        }
        else if (!long.TryParse(mskCustomerID.Text.Trim(), out customerId)) {
            MessageBox.Show("Favor de relacionar al cliente ya que no se encuentra su ID");
        }
        else if (mskTxtCreditDays.Text.Trim().Length <= 0) {
            MessageBox.Show("Favor de ingresar dias de credito");
            mskTxtCreditDays.Focus();
        }
        else if (mskTxtRfc.Text == "" && cmbType.SelectedValue.ToString()=="1"){
            MessageBox.Show("Favor de ingresar RFC");
            mskTxtRfc.Focus();
        }
        else if (mskTxtTax.Text.Trim().Length <= 0) {
            MessageBox.Show("Favor de ingresar un porcentaje de IVA");
            mskTxtTax.Focus();
        }
        else if(cmbType.SelectedValue.ToString().Equals("-1")){
            MessageBox.Show("Favor de seleccionar Nota o Factura");
            cmbType.Focus();
        }
        
        else if(mskTxtInvoiceId.Text.Trim().Length <= 0 || Convert.ToInt32(mskTxtInvoiceId.Text) <= 0 ) {
            if(cmbType.SelectedValue.ToString().Equals("1")){
                MessageBox.Show("Favor de ingresar el folio de la factura");
            }
            else{
                MessageBox.Show("Favor de ingresar el folio de la nota");
            }
            mskTxtInvoiceId.Focus();
        }
        else {
            string text="";
            // The loop stops one short of Rows.Count, so the last grid row (the new-entry row when
            // the grid allows adding) is not checked. Rows whose first cell is empty are skipped.
            for(i=0;i<dgdInvoiceDetail.Rows.Count-1;i++){
                if(!string.IsNullOrEmpty(dgdInvoiceDetail.Rows[i].Cells[0].Value.ToString())){
                    DataHelper.Query("select code from sat_catalog where code = '"+dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value.ToString().Replace("'","''")+"'");
                    if(DataHelper.DataTable.Rows.Count==0){
                        text+="El código \""  + dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value + "\" del registro  " + dgdInvoiceDetail.Rows[i].Cells["product_name"].Value + " no se encuentra en el catálogo del SAT\n";
                        // A SAT code not found in sat_catalog is replaced in the grid with a fixed
                        // code. Its name goes into the warning text.
                        dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value="01010101";
                    }
                }
            }
            if(text!=""){
                if(MessageBox.Show(text+"\nDesea continuar?",
                    "Sin Catalogo",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk)==DialogResult.Cancel){}
            }
            else{
                
                if(autoAdjustment){
                    // With autoAdjustment on, the timer handler is called directly once, before
                    // the total is read below.
                    tmr_Tick(null, null);
                }
                
                try{
                    // The $ signs are trimmed from both ends before parsing. Text that fails to
                    // parse ends the save with no message.
                    if(Convert.ToDouble(mskTxtTotal.Text.Trim(new char[]{'$'}))<=0){
                        MessageBox.Show("No se puede facturar con el monto especificado");
                        return;
                    }
                }catch{
                    return;
                }
            
                
                if(cmbStore.SelectedValue.ToString()=="-1"){
                    MessageBox.Show("Favor de seleccionar la sucursal que factura");
                    cmbStore.Focus();
                }
                else if(cmbPayMethod.SelectedIndex==0){
                    MessageBox.Show("Favor de seleccionar Método de pago");
                    cmbPayMethod.Focus();
                }
                else if(mskAccNumber.Text.Trim()==""){
                    MessageBox.Show("Favor de seleccionar número de cuenta o NO IDENTIFICADO en caso de no saberlo");
                    mskAccNumber.Focus();
                }
                
                
                else if(mskPayMethod.Text.Trim()==""){
                    MessageBox.Show("Favor de seleccionar método de pago o NO IDENTIFICADO en caso de no saberlo");
                    mskPayMethod.Focus();
                }
                else if(cmbPMethod.SelectedIndex==0){
                    MessageBox.Show("Favor de seleccionar Método de pago");
                    cmbPMethod.Focus();
                }
                
                else if(cmbUsage.SelectedValue.ToString() == "-1"){
                    MessageBox.Show("Favor de seleccionar uso del CFDI");
                    cmbUsage.Focus();
                }
                else {
                    #region Validate if not repeated the invoice id
                    // Each entry holds a placeholder name, a value and a flag string. The same
                    // table is reused for the duplicate check and then for the header.
                    Hashtable prm=new Hashtable();
                    string code=mskTxtInvoiceId.Text;
                    prm.Add("@code@", code,"True");
                    prm.Add("@store_id@",cmbStore.SelectedValue.ToString(),"False");
                    invoiceOp.CheckInvoiceId(prm);
                    // store_id is removed here so the header block can add it again further down.
                    prm.Remove("@store_id@");
                    // The rows come from CheckInvoiceId through DataHelper.DataTable. When
                    // updating, a match on the invoice's own code (invCode) is allowed.
                    if (DataHelper.DataTable.Rows.Count > 0) {
                        if (update && invCode==code){
                            
                        }
                        else{
                            if(autoAdjustment){
                                // A new folio is taken and read back from mskTxtInvoiceId, then
                                // the @code@ entry is replaced with it.
                                GetInvoiceID();
                                code=mskTxtInvoiceId.Text;
                                prm.Remove("@code@");
                                prm.Add("@code@", code,"True");
                            }
                            else{
                                MessageBox.Show("El folio proporcionado ya existe. Favor de verificarlo");
                                mskTxtInvoiceId.Focus();
                                return;
                            }
                        }
                    }
                    #endregion

                    #region save Sale Invoice Header
                    // A new invoice takes its id from the sq_sale_invoices sequence. invID is set
                    // to it, so a later save from this form uses the same id.
                    string invId="";
                    if(update) invId=invID.ToString();
                    else invId=DataHelper.QueryScalar("select Nextval('sq_sale_invoices')").ToString();
                    
                    invID=Convert.ToInt32(invId);
                    prm.Add("@sale_invoice_id@",invId,"False");
                    prm.Add("@customer_id@",customerId.ToString(),"False");
                    // Subtotal, total, tax, discount and tip are parsed from the text boxes with
                    // the $ signs trimmed.
                    prm.Add("@subtotal@",Convert.ToDouble(mskTxtSubtotal.Text.Trim(new char[]{'$'})),"False");
                    prm.Add("@grand_total@",Convert.ToDouble(mskTxtTotal.Text.Trim(new char[]{'$'})),"False");
                    // CURRENT_TIMESTAMP is passed as a text value under the "False" flag, the same
                    // flag used for the numeric fields.
                    prm.Add("@created@","CURRENT_TIMESTAMP","False");
                    prm.Add("@updated@","CURRENT_TIMESTAMP","False");
                    prm.Add("@created_by@",AppSession.UserId,"False");
                    prm.Add("@updated_by@",AppSession.UserId,"False");
                    prm.Add("@customer_name@",mskTxtName.Text,"True");
                    prm.Add("@customer_address@",mskTxtAddress.Text,"True");
                    prm.Add("@street@",mskTxtAddress.Text,"True");
                    prm.Add("@no_ext@",mskNoExt.Text,"True");
                    prm.Add("@no_int@",mskNoInt.Text,"True");
                    prm.Add("@neighborhood@",mskNeighborhood.Text,"True");
                    prm.Add("@city@",mskCity.Text,"True");
                    prm.Add("@state@",mskState.Text,"True");
                    prm.Add("@postal_code@",mskPostalCode.Text,"True");
                    prm.Add("@credit_days@", Convert.ToDouble(mskTxtCreditDays.Text) ,"True");
                    prm.Add("@date_invoiced@",dtpInvoiceDate.Value.ToString("yyyy-MM-dd"),"True");
                    // The expiration, original expiration and promise dates are all the invoice
                    // date plus the credit days. For example, 30 credit days gives a date 30 days
                    // after the picked date.
                    prm.Add("@expiration_date@",dtpInvoiceDate.Value.AddDays(Convert.ToDouble(mskTxtCreditDays.Text)).ToString("yyyy-MM-dd"),"True");
                    prm.Add("@expiration_date_original@",dtpInvoiceDate.Value.AddDays(Convert.ToDouble(mskTxtCreditDays.Text)).ToString("yyyy-MM-dd"),"True");
                    prm.Add("@promise_date@",dtpInvoiceDate.Value.AddDays(Convert.ToDouble(mskTxtCreditDays.Text)).ToString("yyyy-MM-dd"),"True");
                    // project_id holds the order number typed in mskTxtLoadSOData. It is empty
                    // when no order was loaded.
                    prm.Add("@project_id@",mskTxtLoadSOData.Text,"False");
                    prm.Add("@type@",cmbType.SelectedValue.ToString(),"False");
                    prm.Add("@currency_id@",1,"False");
                    prm.Add("@tax_amt@", Convert.ToDouble(mskTxtTaxTotal.Text.Trim(new char[]{'$'})),"False");
                    prm.Add("@discount_amt@", Convert.ToDouble(mskDiscount.Text.Trim(new char[]{'$'})),"False");
                    prm.Add("@store_id@",cmbStore.SelectedValue.ToString(),"False");
                    prm.Add("@invoice_doc_code@",mskTxtRfc.Text,"True");
                    prm.Add("@description@",txtVehicleComments.Text,"True");
                    prm.Add("@pay_method@",mskPayMethod.Text,"True");
                    prm.Add("@pay_method_id@",cmbPayMethod.SelectedValue.ToString(),"True");
                    prm.Add("@acc_number@",mskAccNumber.Text,"True");
                    prm.Add("@pay_method_cond@",cmbPMethod.SelectedValue.ToString(),"True");
                    prm.Add("@cfdi_usage_id@",cmbUsage.SelectedValue.ToString(),"True");
                    prm.Add("@tip_amt@", Convert.ToDouble(mskTip.Text.Trim(new char[]{'$'})),"False");
                    // Paid amount and status are set only when an order total was loaded. Both
                    // sides are rounded to one decimal, so order_paid 99.96 against total 100
                    // rounds to 100.0 and 100.0, and the invoice is marked paid with status 4.
                    if(total>0){
                        prm.Add("@paid_amt@", order_paid,"False");
                        if(Math.Round(order_paid,1)==Math.Round(total,1)){
                            prm.Add("@is_paid@", "1","True");
                            prm.Add("@status@", 4,"False");
                        }
                        else prm.Add("@status@", 0,"False");
                    }
                    // Status defaults to 0 when no order total was loaded.
                    if(!prm.ContainsKey("@status@")) prm.Add("@status@",0,"False");
                    
                    if(update){
                        invoiceOp.UpdateInvoice(prm);
                        // On update, all existing lines are deleted. The line loops below insert
                        // them again from the grid.
                        DataHelper.Update("delete from sale_invoice_lines where sale_invoice_id="+invId);
                    }
                    else{
                        invoiceOp.NewInvoice(prm);
                        // DataHelper reports success by setting its exception message to "No
                        // Exception". Any other message ends the save before the orders are
                        // stamped.
                        if(DataHelper.exception.Message != "No Exception"){
                            MessageBox.Show("No se pudo guardar la factura: "+DataHelper.exception.Message);
                            return;
                        }
                        // Only a new invoice stamps each non-empty order number in lstNotes with
                        // the new folio as its invoice_code.
                        for(i=0;i<lstNotes.Items.Count;i++){
                            if(lstNotes.Items[i].ToString()!="")DataHelper.Update("update orders set invoice_code= '" + code.Replace("'","''") + "' where order_id='" + lstNotes.Items[i].ToString().Replace("'","''") + "' ");
                        }
                    }
                    if(DataHelper.exception.Message != "No Exception"){
                        MessageBox.Show("No se pudo guardar la factura: "+DataHelper.exception.Message);
                        return;
                    }
                    // The table is cleared so it can be reused for each line.
                    prm.Clear();
                    #endregion
                    
                    // Product-detail lines are written only when rdbtnProducts is checked and
                    // amount_invoiced is 0. Otherwise the header-style grid columns are used.
                    if (rdbtnProducts.Checked && amount_invoiced==0 ) {
                        #region save Invoice Lines y del products
                        // Empty name, total, quantity or price cells fall back to " " or "0". Each
                        // line gets its own id from sq_sale_invoice_lines.
                        for (i=0;i<dgdInvoiceDetail.Rows.Count-1;i++) {
                            string qty_required="0";
                            string unitary_price="0";
                            string total_sale="0";
                            string description=" ";
                            if(dgdInvoiceDetail.Rows[i].Cells["product_name"].Value.ToString()!="") description=dgdInvoiceDetail.Rows[i].Cells["product_name"].Value.ToString(); 
                            if(dgdInvoiceDetail.Rows[i].Cells["total_sale"].Value.ToString()!="") total_sale=dgdInvoiceDetail.Rows[i].Cells["total_sale"].Value.ToString(); 
                            if(dgdInvoiceDetail.Rows[i].Cells["qty_required"].Value.ToString()!="") qty_required=dgdInvoiceDetail.Rows[i].Cells["qty_required"].Value.ToString(); 
                            if(dgdInvoiceDetail.Rows[i].Cells["price_u"].Value.ToString()!="") unitary_price=dgdInvoiceDetail.Rows[i].Cells["price_u"].Value.ToString(); 
                            
                            prm.Add("@sale_invoice_id@",invId,"False");
                            prm.Add("@sale_invoiceln_id@",SqlHelper.NextValue("sq_sale_invoice_lines"),"False");
                            prm.Add("@qty_saled@",qty_required,"False");
                            prm.Add("@unitary_price@",unitary_price,"False");
                            prm.Add("@subtotal@",total_sale,"False");
                            prm.Add("@line_grand_total@",total_sale,"False");
                            prm.Add("@updated@","CURRENT_TIMESTAMP","False");
                            prm.Add("@invoiced_product_code@",dgdInvoiceDetail.Rows[i].Cells["code"].Value.ToString(),"True");
                            prm.Add("@unit@",dgdInvoiceDetail.Rows[i].Cells["unit"].Value.ToString(),"True");
                            prm.Add("@currency_id@",1,"False");
                            prm.Add("@status@",0,"False");
                            prm.Add("@description@",description,"True");
                            prm.Add("@sat_code@",dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value.ToString(),"True");
                            prm.Add("@cve_unit@",dgdInvoiceDetail.Rows[i].Cells["cve_unit"].Value.ToString(),"True");
                            prm.Add("@tax_percent@",dgdInvoiceDetail.Rows[i].Cells["tax_percent"].Value.ToString(),"True");
                            invoiceOp.NewInvoiceLine(prm);
                            prm.Clear();
                        }

                        // Type "1" is an invoice. A new invoice either goes straight to the CFDI
                        // step with autoAdjustment on, or asks the user first.
                        if(cmbType.SelectedValue.ToString().Equals("1")){
                            if(update) MessageBox.Show("La factura fue editada exitosamente");
                            else{ 
                                if(autoAdjustment){
                                    
                                    // dontAsignOrder is reset before the CFDI step runs.
                                    dontAsignOrder = false;
                                    btnCfd_Click(null,null);
                                }
                                else{
                                    if(MessageBox.Show("La factura fue agregada exitosamente\nDesea generar el CFDI?",
                                        "Factura Agregada",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk)==DialogResult.OK){
                                        dontAsignOrder = false;
                                        btnCfd_Click(null,null);
                                    }
                                }
                            }
                            
                        }
                        else{
                            if(update) MessageBox.Show("La nota fue editada exitosamente");
                            else MessageBox.Show("La nota fue agregada exitosamente");
                        }
                        #endregion 
                    }
                    else{    
                        #region save Invoice Lines
                        // In this mode, quantity comes from the qty column and both unitary price
                        // and line total from the total column. product_header serves as both code
                        // and description.
                        for (i=0;i<dgdInvoiceDetail.Rows.Count-1;i++) {
                            if(!string.IsNullOrEmpty(dgdInvoiceDetail.Rows[i].Cells[0].Value.ToString())){
                                prm.Add("@sale_invoice_id@",invId,"False");
                                prm.Add("@sale_invoiceln_id@",SqlHelper.NextValue("sq_sale_invoice_lines"),"False");
                                prm.Add("@qty_saled@",dgdInvoiceDetail.Rows[i].Cells["qty"].Value.ToString(),"False");
                                prm.Add("@unitary_price@",dgdInvoiceDetail.Rows[i].Cells["total"].Value.ToString(),"False");
                                prm.Add("@updated@","CURRENT_TIMESTAMP","False");
                                prm.Add("@invoiced_product_code@",dgdInvoiceDetail.Rows[i].Cells["product_header"].Value.ToString(),"True");
                                prm.Add("@line_grand_total@",dgdInvoiceDetail.Rows[i].Cells["total"].Value.ToString(),"False");
                                prm.Add("@description@",dgdInvoiceDetail.Rows[i].Cells["product_header"].Value.ToString(),"True");
                                prm.Add("@unit@",dgdInvoiceDetail.Rows[i].Cells["unit"].Value.ToString(),"True");
                                prm.Add("@sat_code@",dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value.ToString(),"True");
                                prm.Add("@cve_unit@",dgdInvoiceDetail.Rows[i].Cells["cve_unit"].Value.ToString(),"True");
                                invoiceOp.NewInvoiceLine(prm);
                                prm.Clear();
                            }
                        }
                        
                        if(cmbType.SelectedValue.ToString().Equals("1")){
                            if(update) MessageBox.Show("La factura fue editada exitosamente" );
                            else MessageBox.Show("La factura fue agregada exitosamente" );
                        }
                        else{
                            if(update) MessageBox.Show("La nota fue editada exitosamente" );
                            else MessageBox.Show("La nota fue agregada exitosamente" );
                        }
                        
                        #endregion
                    }
                    
                    // Only store "2" gets a notice mail with the folio, customer, amount and any
                    // comments.
                    if(cmbStore.SelectedValue.ToString()=="2"){
                        string mensaje="Factura Generada \n\n";
                        mensaje+="Folio de Factura:      "+ mskTxtInvoiceId.Text + "\n";
                        mensaje+="Cliente:               " + mskTxtName.Text + "\n";
                        mensaje+="Monto:                 " + mskTxtTotal.Text + "\n";
                       
                        if(txtVehicleComments.Text != ""){
                            mensaje+= "Comentarios:\n"+ txtVehicleComments.Text +"\n";
                        }
                        
                        
                        // Mail settings come from EmployeeLoanMail.config, and the recipients are
                        // fixed in the code. A failed send only shows its reason, and the invoice
                        // stays saved.
                        Pritelor.Next.Net.Mail email=new Pritelor.Next.Net.Mail();
                        email.Filename = "EmployeeLoanMail.config";
                        email.To="billing@mail.example,accounting@mail.example";
                        email.Subject="Factura "+ mskTxtInvoiceId.Text+" generada.";
                        email.Body=mensaje;
                        try {
                            email.Send();
                        } catch (Exception m) {
                            MessageBox.Show("No se pudo enviar el correo, motivo: "+m.Message.ToString()+" "+(m.InnerException!=null ? m.InnerException.Message : ""));
                        }
                    }
                }
            }
        }
        }

        /// <summary>
        /// Both search texts are wrapped in % signs, the SQL wildcard, so a partial tax code or
        /// name can be given. With both boxes empty each pattern is just %%. The results are bound
        /// from DataHelper.DataTable.
        /// </summary>
        private void LoadCustomers() {
            Hashtable prm=new Hashtable();
            prm.Add("@legal_code@", "%"+mskTxtCustomerSearchTaxCode.Text+"%","True");
            prm.Add("@name@", "%"+mskTxtSchCustomer.Text+"%","True");
            invoiceOp.LoadCustomers(prm);
            dgdCustomers.DataSource = DataHelper.DataTable;
            dgdCustomers.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdCustomers.SetColumnFormat();
        }

	/// <summary>
	/// The search tab is added again only when it is missing, since btnCancel_Click removes it.
	/// Setting AcceptButton makes Enter run the customer search.
	/// </summary>
	void btnCustomerSearch_Click(object sender, EventArgs e) {
            if (!tabControlContent.TabPages.Contains(tabSearchCustomers)) {
                tabControlContent.TabPages.Add(tabSearchCustomers);
            }
            tabControlContent.SelectedTab = tabSearchCustomers;
            AcceptButton=btnSchSearchCustomers;
            LoadCustomers();
		}
	
	/// <summary>
	/// btnCancelInvoiceSearch_Click removes this tab, so it is added back when needed. The invoice
	/// search then runs at once.
	/// </summary>
	void btnInvoiceSearch_Click(object sender, EventArgs e) {
            if (!tabControlContent.TabPages.Contains(tabSearchInvoices)) {
                tabControlContent.TabPages.Add(tabSearchInvoices);
            }
            tabControlContent.SelectedTab = tabSearchInvoices;
            btnSchInvoices_Click(null, null);
        }
                
        /// <summary>
        /// The current row of dgdInvoices gives the invoice id for loading its lines. It also fills
        /// the conversion fields with that invoice's RFC, name and address, so CurrentRow must not
        /// be null.
        /// </summary>
        private void loadLines() {
            Hashtable prm=new Hashtable();
            prm.Add("@sale_invoice_id@", dgdInvoices.Rows[dgdInvoices.CurrentRow.Index].Cells["sale_invoice_id"].Value.ToString(),"False");
            invoiceOp.FindInvoiceLines(prm);
            dgdInvoiceLines.DataSource = DataHelper.DataTable;
            dgdInvoiceLines.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdInvoiceLines.SetColumnFormat();

            //Convert Section
            txtConvertRFC.Text = dgdInvoices.Rows[dgdInvoices.CurrentRow.Index].Cells["legal_code"].Value.ToString();
            mskConvName.Text = dgdInvoices.Rows[dgdInvoices.CurrentRow.Index].Cells["name"].Value.ToString();
            mskConvAddress.Text = dgdInvoices.Rows[dgdInvoices.CurrentRow.Index].Cells["address"].Value.ToString();
        }

        /// <summary>
        /// The form returns to the detail tab before the search tab is removed.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e) {
            tabControlContent.SelectedTab = tabPageDetail;
            tabControlContent.TabPages.Remove(tabSearchCustomers);
        }

        void btnCancelInvoiceSearch_Click(object sender, EventArgs e) {
            tabControlContent.SelectedTab = tabPageDetail;
            tabControlContent.TabPages.Remove(tabSearchInvoices);
        }

        /// <summary>
        /// Type "1" sets the tax percent from the invoice date: 15 before 2010, otherwise
        /// tasaGeneral times 100. Type "2" sets it to 0, and other values leave it as it is.
        /// </summary>
        void cmbType_SelectedValueChanged(object sender, EventArgs e) {
            if(cmbType.SelectedValue.ToString().Equals("1")){
                if(dtpInvoiceDate.Value.Year < 2010 ){
                    mskTxtTax.Text="15";
                }
                else{
                    mskTxtTax.Text="16";
                    mskTxtTax.Text=(Convert.ToDouble(tasaGeneral) * 100).ToString();
                }
            }
            else
                if(cmbType.SelectedValue.ToString().Equals("2")){
                    mskTxtTax.Text="0";
                }
        }

        void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        void rdbtnProducts_CheckedChanged(object sender, EventArgs e) {
        }

		void rdbtnHeaders_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// loadLines is called only while a current row exists, since it reads that row's cells.
        /// </summary>
        void dgdInvoices_MouseDown(object sender, MouseEventArgs e) {
            if (dgdInvoices.CurrentRow != null) {
                loadLines();
            }
        }


	#endregion Events	

    
}
}
