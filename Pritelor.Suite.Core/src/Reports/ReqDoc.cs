/*
 * Renders one requisition as HTML in three template parts and then saves the file. The header
 * comes from the requisition row, the body from its lines and the footer from the line count. Both
 * queries run through the class's own DataHelper property, which must be set before PrintReqDoc,
 * and both use an ID first normalised to a long.
 */
using System;
using System.Data;
using System.Collections;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Catalogs;

namespace Pritelor.Suite.Core.Reports
{
	public class ReqDoc : Report
	{
		private DataHelper	dataHelper;
		public DataHelper DataHelper
		{
			get { return this.dataHelper; }
			set { this.dataHelper = value; }
		}

		#region Constructors
		public ReqDoc()
		{
		}
		#endregion

		#region Methods
		public void PrintReqDoc(string ReqID,string userPrinting)
		{
			long reqId;
			// Integer style with the invariant culture accepts surrounding spaces and a leading
			// sign, so " 42 " becomes 42. Text that does not parse leaves reqId at 0, and both
			// queries then look for requisition 0.
			long.TryParse(ReqID, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out reqId);
			// Only this reformatted number, never the caller's raw text, is joined into the SQL
			// below.
			string safeReqID = reqId.ToString(System.Globalization.CultureInfo.InvariantCulture);

			string sqlHeader = "SELECT requisitions.code as req_code, requisitions.date_ordered as req_date, requisitions.created as req_created,";
			sqlHeader += " requisitions.created_by, projects.name as project_name, warehouses.name as warehouse_name, requisition_status.name as req_status,";
			sqlHeader += " requisition_type.name as req_type";
			// Left joins keep requisitions that have no project or warehouse. The inner joins mean
			// a requisition without a matching status or type returns no row.
			sqlHeader += " FROM requisitions LEFT OUTER JOIN projects on (requisitions.project_id = projects.project_id)";
			sqlHeader += " LEFT OUTER JOIN warehouses on (requisitions.wrhs_id = warehouses.wrhs_id)";
			sqlHeader += " INNER JOIN requisition_status on (requisitions.status = requisition_status.req_status_id)";
			sqlHeader += " INNER JOIN requisition_type on (requisitions.type = requisition_type.req_type_id)";
			sqlHeader += " WHERE requisitions.requisition_id = "+safeReqID;
			
			DataHelper.Query(sqlHeader);
			// With no row the header is skipped, but the body, the footer and the file are still
			// produced.
			if (DataHelper.Next())
			{
				//Header
				System.Collections.Hashtable parameters = new System.Collections.Hashtable();
				parameters.Add("@req_code@", DataHelper.FieldValue("req_code").ToString());
				// The casts expect non-null dates, and a DBNull value throws InvalidCastException.
				parameters.Add("@req_date@", ((DateTime)DataHelper.FieldValue("req_date")).ToString("dd/MMM/yyyy"));
				parameters.Add("@req_created@", ((DateTime)DataHelper.FieldValue("req_created")).ToString("dd/MMM/yyyy"));
				parameters.Add("@created_by@", DataHelper.FieldValue("created_by").ToString());
				// Project can be null through the left join, so it prints as a non-breaking space.
				// Other nulls print as empty text through DBNull.ToString.
				parameters.Add("@project_name@", DataHelper.FieldValue("project_name")!=System.DBNull.Value ? DataHelper.FieldValue("project_name").ToString() : "&nbsp;");
				parameters.Add("@warehouse_name@", DataHelper.FieldValue("warehouse_name").ToString());
				parameters.Add("@req_status@", DataHelper.FieldValue("req_status").ToString());
				parameters.Add("@req_type@", DataHelper.FieldValue("req_type").ToString());
				LoadTemplate("ReqDocHeader.html", parameters);
			}

			string sqlLines;

			//Body
			sqlLines = string.Empty;
			
			sqlLines = "SELECT requisition_lines.code as product_code, products.name as product_name, requisition_lines.qty_ordered as product_qty,";
			sqlLines += " requisition_lines.date_ordered, suppliers.name as supplier_name";
			sqlLines += " FROM requisition_lines INNER JOIN products on (products.product_id = requisition_lines.product_id)";
			sqlLines += " INNER JOIN suppliers on (suppliers.bpartner_id = requisition_lines.bpartner_id)";
			sqlLines += " WHERE requisition_id = " + safeReqID;

			DataHelper.Query(sqlLines);

			// Counted from the raw query result, so a requisition with no lines still gets a
			// footer showing 0.
			int printedLines = DataHelper.DataTable.Rows.Count;

			if (DataHelper.DataTable.Rows.Count > 0)
			{
				DataTable requisitionLines = new DataTable();
				DataSet dsFull = new DataSet();
					
				// A copy is edited and renamed so that DataHelper's own table stays unchanged.
				requisitionLines = DataHelper.DataTable.Copy();
					
				for ( int j = 0; j < requisitionLines.Rows.Count; j++)
				{
					// Each quantity is reparsed from its text with the current culture and written
					// back, and text that is not a number throws FormatException.
					float lineQty = System.Convert.ToSingle(requisitionLines.Rows[j]["product_qty"].ToString());
					requisitionLines.Rows[j]["product_qty"] = lineQty;
				}
				requisitionLines.TableName = "requisition_lines";
				dsFull.Tables.Add(requisitionLines);
				LoadTemplate("ReqDocBody.html", dsFull);
			}
			
			System.Collections.Hashtable footerParams = new System.Collections.Hashtable();
			footerParams.Clear();
			footerParams.Add("@lines@", printedLines.ToString());
			
			//Footer
			LoadTemplate("ReqDocFooter.html", footerParams);
			
			SaveToFile("ReqDocComplete.html");
		}
		#endregion
	}
}
