/*
 * Builds shipment documents as HTML files from templates. An invoice is a header with the date,
 * client id and name, three body sections bound to caller tables, and a footer with the printing
 * user. A label is an address split into fields plus a tax code and phone from the database. Two
 * methods run template commands for a customer's fiscal or invoice address, leaving the rows in
 * DataHelper. PrepareLabel uses DataHelper directly, so it replaces any result rows the caller had
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
    public class DocumentShipment : Report
    {

        public DocumentShipment()
        {
            // Names the SQL template that the later LoadSqlTemplate calls in GetFiscalAddress and
            // GetInvoiceAddress will load.
            this.SqlTemplateFilename = "Pritelor.Suite.Core.General.DocumentShipment";
        }

        public void PrintLabel(string address, string clientID, string clientName)
        {
            Hashtable values = PrepareLabel(address, clientID, clientName);
            this.LoadTemplate("DocumentShipmentRepFooter2.html", values);
            this.SaveToFile("DocumentShipment2.html");
        }

        public void PrintInvoice(string username, string clientID, string clientName, string address, DataTable facturas, DataTable notas, DataTable cargos)
        {
            strOutput = "";
            Hashtable values = new Hashtable();
            // The MMM month abbreviation follows the current thread culture.
            values.Add("@fecha@", System.DateTime.Today.ToString("dd/MMM/yyyy"));
            values.Add("@id@", clientID);
            values.Add("@nombre@", clientName);

            Hashtable labelValues = PrepareLabel(address, clientID, clientName);

            //Encabezado
            LoadTemplate("DocumentShipmentRepHeader.html", values);

            //Detalles
            DataSet ds = new DataSet();
            // Each table is added on its own, so each body template sees exactly one table, and
            // then removed. An ADO.NET DataTable can belong to only one DataSet at a time, so
            // removing it frees it for the next use. A table that already belongs to another
            // DataSet makes Add throw.
            ds.Tables.Add(facturas);
            LoadTemplate("DocumentShipmentRepBody1.html", ds);
            ds.Tables.Remove(facturas);

            ds.Tables.Add(notas);
            LoadTemplate("DocumentShipmentRepBody2.html", ds);
            ds.Tables.Remove(notas);

            ds.Tables.Add(cargos);
            LoadTemplate("DocumentShipmentRepBody3.html", ds);
            ds.Tables.Remove(cargos);

            ds.Dispose();

            // Clears and reuses values so the header keys are not passed to the footer template.
            values.Clear();

            values.Add("@user_printing@", username);

            //Footer
            this.LoadTemplate("DocumentShipmentRepFooter.html", values);

            this.SaveToFile("DocumentShipment1.html");
        }

        public bool GetFiscalAddress(string CustomerID)
        {
            this.LoadSqlTemplate();
            
            Hashtable ht = new Hashtable();
            // The id goes to the @id@ placeholder with "True" as the third Add argument, and
            // GetInvoiceAddress binds it the same way.
            ht.Add("@id@", CustomerID, "True");

            try
            {
                return this.DataHelper.ExecuteCommand("getFiscalAddress", ht);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool GetInvoiceAddress(string CustomerID)
        {
            this.LoadSqlTemplate();

            Hashtable ht = new Hashtable();
            ht.Add("@id@", CustomerID, "True");

            try
            {
                return this.DataHelper.ExecuteCommand("getInvoiceAddress", ht);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public Hashtable PrepareLabel(string address, string id, string name)
        {
            Hashtable values = new Hashtable();
            // Appending ",,," makes sure there are at least four parts. For example, "Main 1,Town"
            // splits into "Main 1", "Town", "", "", "", so state and postal code come out empty. A
            // comma inside the street part shifts every later field.
            String[] direction = (address + ",,,").Split(',');

            values.Add("@id@", id);
            values.Add("@nombre@", name);
            values.Add("@direccion@", direction[0]);
            values.Add("@ciudad@", direction[1]);
            values.Add("@estado@", direction[2]);
            values.Add("@CP@", direction[3]);

            //--- Buscar el RFC ---//
            string sqlqueryrfc = "select bp.legal_code, phones from business_partners bp INNER JOIN customers cu ON bp.bpartner_id = cu.bpartner_id where cu.customer_id = '" + SqlEscape(id) + "'";
            this.DataHelper.Query(sqlqueryrfc);
            // Only the first row is read, and Next's result is not checked. FieldValue(0) and (1)
            // are legal_code and phones by their position in the SELECT list.
            this.DataHelper.Next();
            values.Add("@RFC@", (this.DataHelper.FieldValue(0)));
            values.Add("@telefono@", (this.DataHelper.FieldValue(1)));

            return values;
        }

        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
