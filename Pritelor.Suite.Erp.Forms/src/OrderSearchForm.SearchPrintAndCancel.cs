/*
 * Searches orders using filters taken from the form's controls and shows the results with admin
 * totals. It also loads the selected order's lines and payments into a detail tab, and can print
 * an order, cancel it or turn it into a credit note. SearchOrders fills dataTable and
 * backColumnHash. PrepareForDetail reads the current grid row and sets orderID, orderStatus and
 * dataTableLines, which CanPrint and Print then rely on. Every query goes through the one
 * DataHelper shared with orderOp, stockLine and the other operations, so the code reads each
 * call's result from DataHelper right after the call. Print sets the store and point-of-sale
 * fields that PrintCreditNote later puts on the ticket.
 */
namespace Pritelor.Suite.Erp.Forms {
  using Pritelor.Next.Collections;
  using Pritelor.Next.Windows.Forms;
  using Pritelor.Suite.Core;
  using Pritelor.Suite.Core.Operations;
  using Pritelor.Suite.Forms;
  using System;
  using System.Collections;
  using System.Data;
  using System.Windows.Forms;
  using Pritelor.Suite.Core.Reports;

  public partial class OrderSearchForm : TemplateForm {
    #region Methods

    // ------------------------------------------------------------------    
    private void ResetSchFields() {
      // Clears only the masked text inputs; the combo boxes and date pickers keep their values. Of
      // these inputs, SearchOrders reads only mskID, mskCustomer and mskKeyWord.
      mskCode.Text = "";
      mskCustomer.Text = "";
      mskID.Text = "";
      mskInitDiscount.Text = "";
      mskInitToPay.Text = "";
      mskKeyWord.Text = "";
      mskProduct.Text = "";
      mskSupplier.Text = "";
      mskToDiscount.Text = "";
      mskToPay.Text = "";
      mskToTotalPayed.Text = "";
      mskToTotalSale.Text = "";
      mskInitTotalPayed.Text = "";
      mskName.Text = "";
    }

    // ------------------------------------------------------------------    
    public void SearchOrders() {
      // Builds the parameter table for the search. Each placeholder is added only when its control
      // holds a real filter, and a combo value of "-1" means no filter for that field.
      Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
      if (cmbPOS.SelectedValue.ToString() != "-1")
        ht.Add("@pos_id@", cmbPOS.SelectedValue.ToString(), "True");
      if (cmbStore.SelectedValue.ToString() != "-1") 
        ht.Add("@store_id@", cmbStore.SelectedValue.ToString(), "True");
      // The start time gets seconds 00 and the end time gets seconds 59, so a range picked as
      // 14:30 to 14:30 covers every second of that minute.
      if (dteInitDate.Checked)
        ht.Add("@date_orderedFrom@", dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:00"), "True");
      if (dteToDate.Checked)
        ht.Add("@date_orderedTo@", dteToDate.Value.ToString("yyyy/MM/dd HH:mm:59"), "True");
      if (mskID.Text != "")
        ht.Add("@order_id@", mskID.Text, "True");
      if (cmbStatus.SelectedValue.ToString() != "-1")
        ht.Add("@status@", cmbStatus.SelectedValue.ToString(), "True");
      if (cmbType.SelectedValue.ToString() != "-1")
        ht.Add("@takeout@", cmbType.SelectedValue.ToString(), "True");
      if (cmbSalesRep.SelectedValue.ToString() != "-1")
        ht.Add("@seller_id@", cmbSalesRep.SelectedValue.ToString(), "True");

      // Unlike the filters above, customer and keyword are always added, even when the text is
      // empty.
      ht.Add("@customer_id@", mskCustomer.Text, "True");
      ht.Add("@invoice_code@", mskKeyWord.Text, "True");


      // When the session variable FullVer is "0", these placeholders receive SQL fragments that
      // subtract the hid columns from the amounts and add "AND hidden is null". Otherwise they are
      // emptied, so the same query text runs without those terms.
      if (AppSession.Variables["FullVer"].ToString() == "0") {
        ht.Add("@hidtotal@", "- COALESCE(hidtotal,0)", "False");
        ht.Add("@hidsubtotal@", "- COALESCE(hidsub,0)", "False");
        ht.Add("@hidtax@", "- COALESCE(hidtax,0)", "False");
        ht.Add("@hidorder@", "AND hidden is null", "False");
      } else {
        ht.Add("@hidtotal@", "", "False");
        ht.Add("@hidsubtotal@", "", "False");
        ht.Add("@hidtax@", "", "False");
        ht.Add("@hidorder@", "", "False");
      }
      
      // Gives orderOp the form's helper so the query result can be read back from DataHelper after
      // the call.
      orderOp.DataHelper = DataHelper;

      if (orderOp.SearchOrder(ht)) {
        // The order rows are captured here because the later SearchOrderTotal call on the same
        // DataHelper feeds DataHelper.DataTable to the totals grid.
        dataTable = DataHelper.DataTable;
        dataGridResult.DataSource = dataTable;
        dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
        dataGridResult.SetColumnFormat();

        // Removal happens only when a status_id column style exists in the first table style.
        if (dataGridResult.TableStyles[0].GridColumnStyles.Contains(dataGridResult.TableStyles[0].GridColumnStyles["status_id"])) {
          dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["status_id"]);
        }

        // AddSelectedColumn is called only after the column format is set and status_id is
        // removed, so the selection column is added to the final set of styles.
        AddSelectedColumn(dataGridResult);
        
        //##########Secondary Data Return
        dgdOrder.DataSource = dataTable;
        dgdOrder.ColumnHashTable = DataHelper.ColumnHashTable;
        // Keeps a separate copy of the order column map so PrepareForDetail can format dgdOrder
        // with it after later queries have run on the shared DataHelper.
        backColumnHash.Clear();
        foreach (DictionaryEntry dicEntry in DataHelper.ColumnHashTable) {
          backColumnHash.Add(dicEntry.Key, dicEntry.Value);
        }
        dgdOrder.SetColumnFormat();
        // Counts only the order rows; the TOTAL row below goes into the totals table, not into
        // dataTable.
        DbRecords = dataTable.Rows.Count;
        dgdOrder.ReadOnly = true;
        dgdOrder.VoidEdit = true;
        dgdOrder.AllowNewRow = false;

        dataGridResult.ReadOnly = true;
        dataGridResult.VoidEdit = true;
        dataGridResult.AllowNewRow = false;


        int total_registers = dataTable.Rows.Count;
        double subtotalSum = 0.0;
        double taxSum = 0.0;
        double grandTotalSum = 0.0;

        #region Admn Totals
        // Runs the totals query with the same filters as the search, so the admin totals match the
        // listed orders.
        orderOp.SearchOrderTotal(ht);

        dgdAdmnTotals.DataSource = DataHelper.DataTable;
        dgdAdmnTotals.ColumnHashTable = DataHelper.ColumnHashTable;
        dgdAdmnTotals.SetColumnFormat();

        // Sums subtotal, tax_amt and grand_total over every listed order. If a cell cannot be
        // converted (a DBNull, for example), the loop stops and the sums gathered so far are kept.
        try {
          for (int j = 0; j < dataTable.Rows.Count; j++) {
              subtotalSum += System.Convert.ToDouble(dataTable.Rows[j]["subtotal"]);
              taxSum += System.Convert.ToDouble(dataTable.Rows[j]["tax_amt"]);
              grandTotalSum += System.Convert.ToDouble(dataTable.Rows[j]["grand_total"]);
          }
        } catch {}

        // Adds a summary row only when the summed grand total is positive, so an empty or all-zero
        // result adds no TOTAL row. For example, orders totalling 100 and 50 give a row with
        // order_number 2 and total 150.
        if (grandTotalSum > 0.0) {
          // The new row goes into the table bound to dgdAdmnTotals, so that table must have
          // order_number, head, subtotal, tax and total columns.
          DataRow row = DataHelper.DataTable.NewRow();
          row["order_number"] = total_registers;
          row["head"] = "TOTAL";
          row["subtotal"] = subtotalSum;
          row["tax"] = taxSum;
          row["total"] = grandTotalSum;
          DataHelper.DataTable.Rows.Add(row);
        }
        #endregion
      }

    }

    // ------------------------------------------------------------------    
    private void PrepareForDetail() {
      Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
      orderOp.DataHelper = DataHelper;
      // Nothing happens when no grid row is current, so orderID and orderStatus keep their earlier
      // values.
      if (dataGridResult.CurrentRowIndex != -1) {
        hashPayments.Clear();
        //ADDED TO ADD ONLY 1 ROW AND THEN DATATABLE form Payments Operation
        DataTable dt = dataTable.Clone();
        object[] Source = new object[dataTable.Columns.Count];
        for (int i = 0; i < dataTable.Columns.Count; i++) {
          // CurrentRowIndex is used as an index into the grid's view, which follows the grid's
          // current sort order.
          Source[i] = dataGridResult.View[dataGridResult.CurrentRowIndex][i];
        }
        // dgdOrder then shows only the selected order, formatted with the column map saved by
        // SearchOrders.
        dt.Rows.Add(Source);

        //##########Secondary Data Return
        dgdOrder.DataSource = dt;
        dgdOrder.ColumnHashTable = backColumnHash;
        dgdOrder.SetColumnFormat();

        if (dgdOrder.TableStyles[0].GridColumnStyles.Contains(dgdOrder.TableStyles[0].GridColumnStyles["status_id"])) {
          dgdOrder.TableStyles[0].GridColumnStyles.Remove(dgdOrder.TableStyles[0].GridColumnStyles["status_id"]);
        }
        // orderID and orderStatus are read from the current row here, and CanPrint and Print use
        // them later.
        orderID = dataGridResult.GetCurrentRowId("order_id").ToString();

        orderStatus = dataGridResult.GetCurrentCellValue("status_id").ToString();

        // When FullVer is "0", @hidden@ is also passed. The same parameters are reused for the
        // payment query below.
        if (AppSession.Variables["FullVer"].ToString() == "0") {
          ht.Add("@hidden@", "null", "False");
        }
        ht.Add("@order_id@", orderID, "True");
        orderOp.DataHelper = DataHelper;
        orderOp.SelectOrderDetail(ht);

        
        // The order lines are kept in dataTableLines because CanPrint and GetSelectedCreditNotes
        // read them later.
        dataTableLines = DataHelper.DataTable;
        dgdOrderLines.DataSource = dataTableLines;
        dgdOrderLines.ColumnHashTable = DataHelper.ColumnHashTable;
        dgdOrderLines.SetColumnFormat();

        AddSelectedColumn(dgdOrderLines);

        // credit_note, order_line_id and status_id are hidden. credit_note comes back below as a
        // checkbox column only when createCreditNotes is set.
        if (dgdOrderLines.TableStyles[0].GridColumnStyles.Contains(dgdOrderLines.TableStyles[0].GridColumnStyles["credit_note"])) {
          dgdOrderLines.TableStyles[0].GridColumnStyles.Remove(dgdOrderLines.TableStyles[0].GridColumnStyles["credit_note"]);
        }
        if (dgdOrderLines.TableStyles[0].GridColumnStyles.Contains(dgdOrderLines.TableStyles[0].GridColumnStyles["order_line_id"])) {
          dgdOrderLines.TableStyles[0].GridColumnStyles.Remove(dgdOrderLines.TableStyles[0].GridColumnStyles["order_line_id"]);
        }
        if (dgdOrderLines.TableStyles[0].GridColumnStyles.Contains(dgdOrderLines.TableStyles[0].GridColumnStyles["status_id"])) {
          dgdOrderLines.TableStyles[0].GridColumnStyles.Remove(dgdOrderLines.TableStyles[0].GridColumnStyles["status_id"]);
        }
        if (createCreditNotes) {
          // The checkbox stores "1" when ticked and "0" when cleared, which is the value
          // GetSelectedCreditNotes tests for.
          System.Windows.Forms.DataGridBoolColumn dgcb = new System.Windows.Forms.DataGridBoolColumn();
          dgcb.MappingName = "credit_note";
          dgcb.HeaderText = "Nota de Crédito";
          dgcb.FalseValue = "0";
          dgcb.TrueValue = "1";
          dgcb.Width = 85;
          dgcb.NullValue = DBNull.Value;
          dgdOrderLines.TableStyles[0].GridColumnStyles.Add(dgcb);
        }
        // Captures the credit_note flags exactly as the lines were loaded, before the user edits
        // them.
        GetSelectedCreditNotes();

        orderOp.SearchPaymentDetail(ht);

        // Records each payment type id once with its name; a repeated id keeps the first name.
        while (DataHelper.Next()) {
          if (!hashPayments.ContainsKey(DataHelper.FieldValue("payment_type_id").ToString())) {
            hashPayments.Add(DataHelper.FieldValue("payment_type_id").ToString(),
                             DataHelper.FieldValue("name").ToString());
          }
        }
        DataTable DataTable1 = new DataTable();
        DataTable1 = DataHelper.DataTable;

        //ADDED TO REMOVE IN HID ORDERS THE CASH
        if (AppSession.Variables["FullVer"].ToString() == "0") {
          // When FullVer is "0", the hidden total is subtracted from each payment of type "1". For
          // example, a grand_total of 500 with a hidtotal of 120 is shown as 380.
          for (int i = 0; i < DataTable1.Rows.Count; i++)
          if (DataTable1.Rows[i]["payment_type_id"].ToString() == "1")
            DataTable1.Rows[i]["grand_total"] = Convert.ToDouble(DataTable1.Rows[i]["grand_total"]) - Convert.ToDouble(DataTable1.Rows[i]["hidtotal"]);
        }

        dgdPayments.DataSource = DataTable1;
        dgdPayments.ColumnHashTable = DataHelper.ColumnHashTable;
        dgdPayments.SetColumnNames();
        dgdPayments.SetColumnSizes();
        // The view switches to the detail tab only after all the detail grids are filled.
        tabControlContent.SelectedTab = tabPageDetail;
      }
    }

    /// <summary>
    /// Relies on orderStatus and dataTableLines set by PrepareForDetail.
    /// </summary>
    private bool CanPrint() {
      if (orderStatus == "0") {
        return false;
      } else {
        foreach (DataRow DR in dataTableLines.Rows) {
          // Deleted rows are skipped because reading a field of a deleted DataRow throws.
          if (DR.RowState != DataRowState.Deleted) {
            // Any remaining line with status_id "0" blocks printing, just as an order status of
            // "0" does.
            if (DR["status_id"].ToString() == "0") {
              return false;
            }
          }
        }
        return true;
      }
    }

    private void Print() {
      // An empty orderID means no order has been loaded through PrepareForDetail, so nothing is
      // printed.
      if (orderID != "") {
        if (CanPrint()) {
          var pyOp = new Pritelor.Suite.Core.Operations.Payment();
          var basket = new Pritelor.Suite.Core.Operations.Basket();
          // GetOrder fills basket and pyOp. The header fields are then read from the first row
          // left in DataHelper.
          if (orderOp.GetOrder(basket, pyOp, Convert.ToInt32(orderID))) {
            if (DataHelper.Next()) {
              userID = Convert.ToInt32(DataHelper.FieldValue("created_by").ToString());
              posID = Convert.ToInt32(DataHelper.FieldValue("pos_id").ToString());
              storeID = Convert.ToInt32(DataHelper.FieldValue("store_id").ToString());
              localCode = DataHelper.FieldValue("local_code").ToString();
              intTakeout = Convert.ToInt32(DataHelper.FieldValue("takeout").ToString());
              intOrderNumber = Convert.ToInt32(DataHelper.FieldValue("order_number").ToString());
              orderDate = Convert.ToDateTime(DataHelper.FieldValue("created")).ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt");
              userName = DataHelper.FieldValue("cashier").ToString();
              // If either name lookup fails, storeName and posName keep their previous values.
              try {
                storeName = DataHelper.QueryScalar("SELECT name FROM stores where store_id = '" + storeID + "'").ToString();
                posName = DataHelper.QueryScalar("SELECT name FROM point_of_sales where pos_id = '" + posID + "'").ToString();  
              } catch {}

              // This setting is read without a try block, so a missing or non-boolean value throws
              // from Print.
              printRemissionNote = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'printRemissionNote' AND store_id = " + storeID));
              if (printRemissionNote) {
                // The remission note printer takes its order id and local code from the basket, so
                // both are set on it before printing.
                basket.OrderID = Convert.ToInt32(orderID);
                basket.LocalCode = localCode;
                RemissionNotePixelPrinting remPrint = new RemissionNotePixelPrinting();
                remPrint.DataHelper = DataHelper;
                remPrint.Print(basket);
              } else {
                try {
                  // If this read fails, showOrderNumberOnTicket keeps its previous value before
                  // PrintReceipt uses it.
                  showOrderNumberOnTicket = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'showOrderNumberOnTicket' AND store_id = " + storeID));  
                } catch {}

                PrintReceipt(pyOp, basket);
              }
            }
          }
        } else {
          MessageBox.Show("No se puede imprimir una Venta cancelada o con productos cancelados", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    public void PrintCreditNote(string total) {
      // The buffer is cleared first so that no lines from an earlier ticket are printed again.
      printer.Buffer.Clear();

      bool printCustomer = false;
      try {
        // When CustomerTicketOnLPT1 is true, printing goes to LPT1, and else to COM1. If the read
        // fails, printCustomer stays false and printing goes to COM1.
        printCustomer = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = " + storeID));
      } catch {}
      
      if (printCustomer) {
        printer.Printer = Pritelor.Api.IO.Devices.Printer.LPT1;
      } else {
        printer.Printer = Pritelor.Api.IO.Devices.Printer.COM1;
      }

      // Reloads the ticket header lines into headerLines just before they are used.
      GetNewTicketHeaders();

      // Only the first eight header lines are printed. An empty line is skipped, and a line
      // holding "-" prints as a blank line.
      for (int i = 0; i < 8; i++) {
        if (headerLines[i] != "") {
          if (headerLines[i] == "-")
            printer.Buffer.Add("");
          else
            printer.Buffer.Add(headerLines[i]);
        } 
      }
      
      printer.Buffer.Add("");
      printer.Buffer.Add("NOTA DE CRÉDITO");
      // The amount is printed exactly as passed in, with no number formatting.
      printer.Buffer.Add("Crédito Total: $" + total.ToString());
      printer.Buffer.Add("Vencimiento: " + DateTime.Today.ToString("dd/MM/yyyy"));
      printer.Buffer.Add("Folio: " + creditNoteId);
      printer.Buffer.Add("");
      // Entries 16 and 17 act as switches: the store, point-of-sale and cashier line and the print
      // time appear only when they hold "True". In this file storeName, storeID, posName and posID
      // are set only by Print.
      if (headerLines[16] == "True") {
        printer.Buffer.Add(string.Concat(new object[] {"Tienda ", storeName," (", storeID, ") Caja ", posName, " (", posID, ") Cajero: ", AppSession.LoginName }));
      }
      if (headerLines[17] == "True") {
        printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
      }
      // The buffer is stored before the print call, and both run on the port chosen above.
      printer.StoreBuffer();
      printer.Print();
    }

    private void GetNewTicketHeaders() {
      try {
        // A fresh 25-slot array is made on each call, and row_id n is written to index n - 1.
        // Slots for rows that are not returned stay null, and any exception leaves the slots
        // filled so far.
        headerLines = new string[25];
        var ht = new Pritelor.Next.Collections.Hashtable();
        var to = new Pritelor.Suite.Core.Operations.TicketConfigOperation();
        to.DataHelper = DataHelper;
        // The headers are looked up with the store field, while the rest of printing uses storeID.
        ht.Add("@store_id@", store, "False");

        if (to.SelectTicketRows(ht)) {
          // The form's DataHelper is replaced by the operation's helper, and the loop below reads
          // the ticket rows from it.
          DataHelper = to.DataHelper;
          if (DataHelper.DataTable.Rows.Count > 0) {
            while (DataHelper.Next()) {
              switch (DataHelper.FieldValue("row_id").ToString()) {
                case "1":
                  // A DBNull name becomes an empty string. Rows 9 to 18 call ToString directly,
                  // which also gives an empty string for DBNull.
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[0] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[0] = "";
                  }
                  break;
                case "2":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[1] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[1] = "";
                  }
                  break;
                case "3":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[2] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[2] = "";
                  }
                  break;
                case "4":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[3] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[3] = "";
                  }
                  break;
                case "5":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[4] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[4] = "";
                  }
                  break;
                case "6":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[5] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[5] = "";
                  }

                  break;
                case "7":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[6] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[6] = "";
                  } 
                  break;
                case "8":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[7] = DataHelper.FieldValue("name").ToString();
                  } else {
                    headerLines[7] = "";
                  } 
                  break;
                case "9":
                  headerLines[8] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "10":
                  headerLines[9] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "11":
                  headerLines[10] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "12":
                  headerLines[11] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "13":
                  headerLines[12] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "14":
                  headerLines[13] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "15":
                  headerLines[14] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "16":
                  headerLines[15] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "17":
                  headerLines[16] = (DataHelper.FieldValue("name")).ToString();
                  break;
                case "18":
                  headerLines[17] = DataHelper.FieldValue("name").ToString();
                  break;
                case "19":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[18] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[18] = "";
                  }
                  break;
                case "20":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[19] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[19] = "";
                  }
                  break;
                case "21":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[20] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[20] = "";
                  }
                  break;
                case "22":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[21] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[21] = "";
                  }
                  break;
                case "23":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[22] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[22] = "";
                  }
                  break;
                case "24":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[23] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[23] = "";
                  }
                  break;
                case "25":
                  if (!(DataHelper.FieldValue("name") is DBNull)) {
                    headerLines[24] = (DataHelper.FieldValue("name")).ToString();
                  } else {
                    headerLines[24] = "";
                  }
                  break;
              }
            }
          }
        }
      } catch {}
    }
     
    private void CancelOrder() {
      if (dataGridResult.CurrentRowIndex != -1) {
        // Only an order whose status text is "Realizada" can be cancelled; any other status shows
        // the warning below.
        if (dataGridResult.GetCurrentCellValue("status").ToString() == "Realizada") {
          if (MessageBox.Show("¿Esta seguro que desea cancelar la venta " + dataGridResult.GetCurrentRowId("order_id") + "?", "Cancelar Venta", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
              orderID = dataGridResult.GetCurrentRowId("order_id").ToString();
              var ht = new Pritelor.Next.Collections.Hashtable();

              ht.Add("@order_id@", orderID, "True");
              // updated_by is sent only when the parent form holds a userID.
              if (ParentForm.Variables.ContainsKey("userID"))
                  ht.Add("@updated_by@", ParentForm.Variables["userID"].ToString(), "False");                 

              // orderOp and stockLine share the form's helper, so the cancel and the stock return
              // run on the same DataHelper.
              orderOp.DataHelper = DataHelper;
              stockLine.DataHelper = DataHelper;
              if (orderOp.CancelOrder(ht)) {
                // The stock is returned only after CancelOrder reports success. Both failure
                // branches show the same message.
                if (stockLine.ReturnToStockForCancelledOrders(orderID, AppSession.UserId)) {
                  MessageBox.Show("La venta ha sido cancelada exitosamente");
                  // Searches again so the grid shows the new status of the order.
                  SearchOrders();
                } else {
                  MessageBox.Show("La venta no pudo ser cancelada, Comunicarse con el Administrador");
                }
              } else {
                MessageBox.Show("La venta no pudo ser cancelada, Comunicarse con el Administrador");  
              }
          }
        }
        else {
          MessageBox.Show("La venta " + dataGridResult.GetCurrentRowId("order_id") + " no puede ser cancelada,\ndebido a que ya fue cancelada anteriormente o es una Venta por Anticipo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    private void GetSelectedCreditNotes() {
      // Rebuilds the list from scratch, adding the order_line_id of each non-deleted line whose
      // credit_note value is "1".
      arrayCreditNotes.Clear();
      foreach (DataRow DR in dataTableLines.Rows) {
        if (DR.RowState != DataRowState.Deleted) {
          if (DR["credit_note"].ToString() == "1") {
            arrayCreditNotes.Add(DR["order_line_id"].ToString());
          }
        }
      }
      
    }

    private void CreateCreditNoteForOrder() {
      orderOp.DataHelper = DataHelper;

      // Each step below runs only when the one before it returns true. Only a failed validation
      // shows a message, and later failures end the method silently.
      if (orderOp.ValidateCreditNotes(dataGridResult.GetCurrentCellValue("order_id").ToString())) {
        var ht = new Pritelor.Next.Collections.Hashtable();
        ht.Add("@order_id@", dataGridResult.GetCurrentCellValue("order_id").ToString(), "True");
        if (orderOp.CancelOnlyOrder(ht)) {
          if (orderOp.CancelOrderLines(ht)) {
            stockLine.DataHelper = DataHelper;
            if (stockLine.ReturnToStockForCancelledOrders(dataGridResult.GetCurrentCellValue("order_id").ToString(), AppSession.UserId)) {
              SqlHelper.DataHelper = DataHelper;
              // The note id is "1", then the next sq_pos_notes value padded to six digits, then
              // terminalID padded to three. For example, a sequence value of 42 and terminal 7
              // give "1000042007".
              creditNoteId = "1" + SqlHelper.NextValue("sq_pos_notes").ToString("000000") + terminalID.ToString("000");
              var posTransHash = new Pritelor.Next.Collections.Hashtable();
              posTransHash.Add("@pos_note_id@", creditNoteId, "True");
              // The credit amount is the whole grand_total of the selected order, and the same
              // value is passed to PrintCreditNote below.
              posTransHash.Add("@amount@", dataGridResult.GetCurrentCellValue("grand_total").ToString(), "True");
              posTransHash.Add("@status@", "1", "True");
              posTransHash.Add("@currency_id@", "1", "True");
              posTransHash.Add("@store_id@", store, "True");
              posTransHash.Add("@created_by@", AppSession.UserId, "True");
              posTransHash.Add("@updated_by@", AppSession.UserId, "True");
              if (orderOp.InsertCreditNote(posTransHash)) {
                MessageBox.Show("Se ha generado una Nota de Crédito Exitosamente\nen base a la Venta: " + dataGridResult.GetCurrentCellValue("order_id").ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // creditNoteId was set above, so the printed folio matches the inserted note.
                PrintCreditNote(dataGridResult.GetCurrentCellValue("grand_total").ToString());
              }
            }
          }
        }
      } else {
        MessageBox.Show("La Venta que seleccionó ya generó 1 ó todas las Notas de Crédito posibles,\nFavor de verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }
    #endregion
  }
}
