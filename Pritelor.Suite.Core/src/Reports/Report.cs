using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Text;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Descripción breve de Report.
	/// </summary>
	public abstract class Report: BaseEntity
	{
		/// <summary>
		/// Cadena
		/// </summary>
		protected string strOutput;
		/// <summary>
		/// Constructor para Report
		/// </summary>
		public Report()
		{
		}
		/// <summary>
		/// Carga un template estático.
		/// </summary>
		/// <param name="filename">Nombre del archivo del templat a cargar.</param>
		protected void LoadTemplate(string filename)
		{
            // Archivo de template html
            string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/includes/" + filename;
			// Abrimos el archivo
			FileStream aspFile = new FileStream(path,FileMode.Open,FileAccess.Read);
			// Leemos del archivo
			StreamReader reader = new StreamReader(aspFile);
			// Almacenamos el reporte
			strOutput = reader.ReadToEnd ();
			// Cerramos el archivo
			reader.Close();
		}
		/// <summary>
		/// Carga un template dinámico.
		/// </summary>
		/// <param name="filename">Nombre del archivo del template a cargar.</param>
		/// <param name="dataSource">conjunto de datos.</param>
		protected void LoadTemplate(string filename, DataSet dataSource)
		{
			// Archivo de template html
            string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/includes/" + filename;
			// Abrimos el archivo
			FileStream aspFile = new FileStream(path,FileMode.Open,FileAccess.Read);
			// Leemos del archivo
			StreamReader reader = new StreamReader(aspFile);
			// Almacenamos el reporte
			string reportHtml = reader.ReadToEnd ();
			// Cerramos el archivo
			reader.Close();
			string beforeTag = "", afterTag = "", fromTag = "", expandedTag = "";
			int tableAt = -1, tdataAt = -1;
			bool again;
			do
			{
				// Positions are found again on every pass because each substitution changes the
				// string length.
				tableAt = reportHtml.IndexOf("<report:table");
				tdataAt = reportHtml.IndexOf("<report:tdata");
				// Hemos encontrado un bloque tipo tabla.
				if(tableAt>-1) 
				{
					// Everything before the tag is kept; the tag runs up to the first "/>" after
					// it, so a tag without "/>" gives a bad Substring length and throws.
					beforeTag = reportHtml.Substring(0,reportHtml.IndexOf("<report:table"));
					fromTag = reportHtml.Substring(reportHtml.IndexOf("<report:table"));
					expandedTag = ParseTable(fromTag.Substring(0,fromTag.IndexOf("/>")+2), dataSource);
					afterTag = fromTag.Substring(fromTag.IndexOf("/>")+2);
					reportHtml = beforeTag + expandedTag + afterTag;
				}
				// Hemos encontrado un bloque tipo tdata.
				if (tdataAt>-1)
				{
					beforeTag = reportHtml.Substring(0,reportHtml.IndexOf("<report:tdata"));
					fromTag = reportHtml.Substring(reportHtml.IndexOf("<report:tdata"));
					expandedTag = ParseTdata(fromTag.Substring(0,fromTag.IndexOf("/>")+2), dataSource);
					afterTag = fromTag.Substring(fromTag.IndexOf("/>")+2);
					reportHtml = beforeTag + expandedTag + afterTag;
				}
				// The loop repeats while either kind of tag was found in the same pass, so
				// every tag of both kinds is expanded.
				again = tableAt > -1 || tdataAt > -1;
			} while(again);
			// Appends to any output already built, so templates loaded in sequence make one
			// document in call order.
			strOutput += reportHtml;
		}

		protected void LoadTemplate(string filename, DataSet dataSource, Hashtable parameters)
		{
			// Archivo de template html
            string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/includes/" + filename;
			// Abrimos el archivo
			FileStream aspFile = new FileStream(path,FileMode.Open,FileAccess.Read);
			// Leemos del archivo
			StreamReader reader = new StreamReader(aspFile);
			// Almacenamos el reporte
			string reportHtml = reader.ReadToEnd ();
			// Cerramos el archivo
			reader.Close();
			// Reemplazamos los campos dinámicos recibidos como parámetro:
			foreach (DictionaryEntry parameter in parameters) 
			{
				// Keys are plain text markers such as "@code@", replaced everywhere before tags
				// are parsed, so values can feed into tag attributes; a null value throws.
				reportHtml = reportHtml.Replace(parameter.Key.ToString(), parameter.Value.ToString());
			}
			
			string beforeTag = "", afterTag = "", fromTag = "", expandedTag = "";
			int tableAt = -1, tdataAt = -1;
			bool again;
			do
			{
				tableAt = reportHtml.IndexOf("<report:table");
				tdataAt = reportHtml.IndexOf("<report:tdata");
				// Hemos encontrado un bloque tipo tabla.
				if(tableAt>-1) 
				{
					beforeTag = reportHtml.Substring(0,reportHtml.IndexOf("<report:table"));
					fromTag = reportHtml.Substring(reportHtml.IndexOf("<report:table"));
					expandedTag = ParseTable(fromTag.Substring(0,fromTag.IndexOf("/>")+2), dataSource);
					afterTag = fromTag.Substring(fromTag.IndexOf("/>")+2);
					reportHtml = beforeTag + expandedTag + afterTag;
				}
				// Hemos encontrado un bloque tipo tdata.
				if (tdataAt>-1)
				{
					beforeTag = reportHtml.Substring(0,reportHtml.IndexOf("<report:tdata"));
					fromTag = reportHtml.Substring(reportHtml.IndexOf("<report:tdata"));
					expandedTag = ParseTdata(fromTag.Substring(0,fromTag.IndexOf("/>")+2), dataSource);
					afterTag = fromTag.Substring(fromTag.IndexOf("/>")+2);
					reportHtml = beforeTag + expandedTag + afterTag;
				}
				// Same rule as the two-argument overload: another pass happens when either tag
				// kind was seen.
				again = tableAt > -1 || tdataAt > -1;
			} while(again);
			// Almacenamos el reporte
			strOutput += reportHtml;
		}
		/// <summary>
		/// Carga un reporte con parámetros por valor.
		/// </summary>
		/// <param name="filename">Nombre del archivo del template a cargar.</param>
		/// <param name="parameters">parámetros pasados por valor para el reporte.</param>
		protected void LoadTemplate(string filename, Hashtable parameters)
		{
			string fileContent;
			// Archivo de template html
            string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/includes/" + filename;
			// Abrimos el archivo
			FileStream aspFile = new FileStream(path,FileMode.Open,FileAccess.Read);
			// Leemos del archivo
			StreamReader reader = new StreamReader(aspFile);
			// Almacenamos el reporte
			fileContent = reader.ReadToEnd ();
			// Cerramos el archivo
			reader.Close();
			// Reemplazamos los campos dinámicos recibidos como parámetro:
			foreach (DictionaryEntry parameter in parameters) 
			{
				fileContent = fileContent.Replace(parameter.Key.ToString(), parameter.Value.ToString());
			}
			strOutput += fileContent;
		}
		protected void Write(string text)
		{
			strOutput += text;
		}
		/// <summary>
		/// Guarda el reporte en un archivo.
		/// </summary>
		/// <param name="filename">Nombre del archivo del template a guardar.</param>
		protected void SaveToFile(string filename)
		{
            string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/" + filename;
			// Abrimos el archivo
			FileStream aspFile = new FileStream(path,FileMode.Create,FileAccess.Write);
			// Escribimos en el archivo
			StreamWriter writer = new StreamWriter(aspFile, System.Text.Encoding.GetEncoding("ISO-8859-1"));
			// The output is written as ISO-8859-1, so characters outside that set are lost in the
			// saved file.
			writer.WriteLine(strOutput);
			// Cerramos el archivo
			writer.Close();
		}

		/// <summary>
		/// Analiza una etiqueta tabla.
		/// </summary>
		/// <param name="repTable">Etiqueta tabla.</param>
		/// <param name="dataSource">Conjunto de datos.</param>
		/// <returns>Cadena con el resultado del reporte.</returns>
		private string ParseTable(string repTable, DataSet dataSource)
		{
			// Drops the closing "/>" so the last attribute's trailing quote is the last character.
			repTable = repTable.Remove(repTable.Length-2,2);
			// Attributes are split on spaces, so attribute values must contain no spaces; each
			// value is taken between its first quote and the final character.
			string[] tags = repTable.Split(' ');
			DataTable tabla;
			string temp, tableString, tableClass, headerClass, oddClass, evenClass, source;
			string[] labels, values, widths;
			string tag;
			int width,i,j;

			temp = ""; 
			tableString = "";
			tableClass = "";
			headerClass = "";
			oddClass = "";
			evenClass = "";
			source = "";
			labels = new string[0];
			values = new string[0];
			widths = new string[0];
			
			foreach (string s in tags)
			{
				// report:table
				if(s.StartsWith("tableClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					tableClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("headerClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					headerClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("oddClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					oddClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("evenClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					evenClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("datasource"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					source = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("columns"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					labels = temp.Split('|');
				}
				if(s.StartsWith("values"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					values = temp.Split('|');
				}
				if(s.StartsWith("widths"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					widths = temp.Split('|');
				}
			}
			width = 0;
			foreach(string str in widths)
			{
				// Total table width is the sum of the column widths, for example "100|250|80"
				// gives 430; a non-numeric width throws FormatException.
				width += int.Parse(str);
			}
			tableString = "<table class='" + tableClass + "' width=" + width.ToString() + ">";
			tableString += "<tr class='" + headerClass + "'>";
			for(i=0;i<labels.Length;i++)
			{
				// widths needs at least as many entries as columns and values, or the index
				// throws.
				tableString += "<td width='" + widths[i] + "'>" + labels[i] + "</td>";
			}
			tableString += "</tr>";
			
			// Obtenemos la tabla del conjunto de datos:
			tabla = (DataTable) dataSource.Tables[source];
			if (tabla != null)
			{
				for(i=0;i<tabla.Rows.Count;i++)
				{
					// Row 0 takes evenClass, so counting is zero-based.
					if(i%2==0)
						tag = evenClass;
					else
						tag=oddClass;
					tableString += "<tr class='" + tag + "'>";
					for(j=0;j<values.Length;j++)
					{
						if(tabla.Rows[i][values[j]]!=System.DBNull.Value)
						{
							tableString += "<td width='" + widths[j] + "'>" + tabla.Rows[i][values[j]] + "</td>";
						}
						else
						{
							tableString += "<td width='" + widths[j] + "'>&nbsp;</td>";
						}
					}
					tableString += "</tr>";
				}
			}
			tableString += "</table>";
			return tableString;
		}
		/// <summary>
		/// Analiza una etiqueta tdata.
		/// </summary>
		/// <param name="repTable">Etiqueta tabla.</param>
		/// <param name="dataSource">Conjunto de datos.</param>
		/// <returns>Cadena con el resultado del reporte.</returns>
		private string ParseTdata(string repTable, DataSet dataSource)
		{
			// Produces header and data rows with no surrounding table element, so the template
			// supplies the table tag.
			repTable = repTable.Remove(repTable.Length-2,2);
			string[] tags = repTable.Split(' ');
			DataTable tabla;
			string temp, tableString, headerClass, oddClass, evenClass, source;
			string[] labels, values, widths, formats;
			string tag;
			int i,j;

			temp = ""; 
			tableString = "";
			headerClass = "";
			oddClass = "";
			evenClass = "";
			source = "";
			labels = new string[0];
			values = new string[0];
			widths = new string[0];
			formats = new string[0];
			
			foreach (string s in tags)
			{
				// report:table
				if(s.StartsWith("headerClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					headerClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("oddClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					oddClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("evenClass"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					evenClass = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("datasource"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					source = temp.Remove(temp.Length-1,1);
				}
				if(s.StartsWith("columns"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					labels = temp.Split('|');
				}
				if(s.StartsWith("values"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					values = temp.Split('|');
				}
				if(s.StartsWith("widths"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					widths = temp.Split('|');
				}
				if(s.StartsWith("formats"))
				{
					temp = s.Substring(s.IndexOf("\"")+1);
					temp = temp.Remove(temp.Length-1,1);
					formats = temp.Split('|');
				}
			}
			tableString = "<tr class='" + headerClass + "'>";
			for(i=0;i<labels.Length;i++)
			{
				tableString += "<td width='" + widths[i] + "'>" + labels[i] + "</td>";
			}
			tableString += "</tr>";
			
			// Obtenemos la tabla del conjunto de datos:
			tabla = (DataTable) dataSource.Tables[source];
			if (tabla != null)
			{
				for(i=0;i<tabla.Rows.Count;i++)
				{
					if(i%2==0)
						tag = evenClass;
					else
						tag=oddClass;
					tableString += "<tr class='" + tag + "'>";
					for(j=0;j<values.Length;j++)
					{
						// Empty strings are treated like DBNull and rendered as a non-breaking
						// space.
						if(tabla.Rows[i][values[j]]!=System.DBNull.Value && tabla.Rows[i][values[j]].ToString() != "")
						{
							// When formats is given it needs an entry per value column; a short
							// array throws inside the try and the raw value is written instead.
							if (formats.Length > 0)
							{
								try 
								{
									// "c" and "p" are currency and percent formats, and "#"
									// patterns are numeric; any value that fails decimal
									// conversion falls back to raw text in the catch.
									if(formats[j] == "c" | formats[j] == "p" | formats[j].IndexOf("#") > 0)
										tableString += "<td width='" + widths[j] + "'>" + Convert.ToDecimal(tabla.Rows[i][values[j]]).ToString(formats[j]) + "</td>";
									else if (formats[j].IndexOf("dd") > 0)
										tableString += "<td width='" + widths[j] + "'>" + Convert.ToDecimal(tabla.Rows[i][values[j]]).ToString(formats[j]) + "</td>";
									else
										tableString += "<td width='" + widths[j] + "'>" + tabla.Rows[i][values[j]] + "</td>";
								} 
								catch 
								{
									tableString += "<td width='" + widths[j] + "'>" + tabla.Rows[i][values[j]] + "</td>";
								}
							}
							else
							{
								tableString += "<td width='" + widths[j] + "'>" + tabla.Rows[i][values[j]] + "</td>";
							}
						}
						else
						{
							tableString += "<td width='" + widths[j] + "'>&nbsp;</td>";
						}
					}
					tableString += "</tr>";
				}
			}
			return tableString;
		}

	}
}
