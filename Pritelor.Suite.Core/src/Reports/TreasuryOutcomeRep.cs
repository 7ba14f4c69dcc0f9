using System;

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Pritelor.Suite.Core.Reports;
using System.Xml;
using System.Collections;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Prints treasury outcome checks using positions read from a pixel template.
	/// </summary>
	public class TreasuryOutcomeRep: BaseEntity
	{
		#region private properties
		// -> Control Imprimir
		private	PrintDialog						printDialog = new PrintDialog();
		private PrintPreviewDialog 				printPreviewDialog = new PrintPreviewDialog();				
		private PrintDocument 					printDocument = new PrintDocument();

		private TreasuryOutcome					treasuryOutcome = new TreasuryOutcome();

		// -> Reading of XML templates variables
		private int								beneficiaryNameX = int.MinValue;
		/// <summary>
		/// Every coordinate starts at int.MinValue. PrintPage treats that as "field not in the
		/// template" and skips the field, but it only tests the X value; the Y values are only ever
		/// added.
		/// </summary>
		private int								beneficiaryNameY = int.MinValue;
		private int 							amountNumberX = int.MinValue;
		private int 							amountNumberY = int.MinValue;
		private int 							amountLetterX = int.MinValue;
		private int 							amountLetterY = int.MinValue;
		private int 							checkDateX = int.MinValue;
		private int 							checkDateY = int.MinValue;
		private int 							checkConceptX = int.MinValue;
		private int 							checkConceptY = int.MinValue;
		private int 							checkCodeX = int.MinValue;
		private int 							checkCodeY = int.MinValue;
		/// <summary>
		/// The margins are overwritten by LoadXmlVariables, so these zeros only hold until the
		/// constructor finishes, or when the file has no printigDetails element.
		/// </summary>
		private int 							leftMargin = 0;
		private int 							topMargin = 0;
        private string                          checkDateStringFormat = "dd - MM - yyyy";
		/// <summary>
		/// This is the vertical gap between consecutive copies on the same page. PrintPage
		/// overwrites the field with each copy's offset while it draws and puts the gap back at
		/// the end.
		/// </summary>
		private int								pixelsBtwnPrintingChecks = 0;
		/// <summary>
		/// This is how many copies of the cheque are drawn on one page, stacked vertically.
		/// </summary>
		private int                             checksQtyToPrint = 1;
		private string							checkCodeToPrint = "";
		#endregion

		public Hashtable						PrintingVariables;
		#region public properties
        public int ChecksQtyToPrint
        {
            get { return this.checksQtyToPrint; }
            set { this.checksQtyToPrint = value; }
        }
		public int PixelsBtwnPrintingChecks
		{
			get { return this.pixelsBtwnPrintingChecks; }
			set { this.pixelsBtwnPrintingChecks = value; }
		}

		public string CheckDateStringFormat
		{
			get { return this.checkDateStringFormat; }
			set { this.checkDateStringFormat = value; }
		}
		public TreasuryOutcome TreasuryOutcome
		{
			get { return this.treasuryOutcome; }
			set { this.treasuryOutcome = value; }
		}
		public string CheckCodeToPrint
		{
			get { return this.checkCodeToPrint; }
			set { this.checkCodeToPrint = value; }
		}
		#endregion
		
		#region Builders
        
		//! Definition of class constructor.
		public TreasuryOutcomeRep()
		{
			// -> Initialicing the controls to be printed
			InitializePrintControls ();
			// -> Read the page template properties stored in the XML config file.
			LoadXmlVariables();
		}
		#endregion

		#region Methods
		/// <summary>
		/// This replaces the instances created by the field initializers. The PrintPage handler is
		/// attached to the new document here, and only here.
		/// </summary>
		private void InitializePrintControls()
		{
			printDialog				= new PrintDialog();
			printPreviewDialog		= new PrintPreviewDialog();
			
			printDocument			= new PrintDocument();

			printPreviewDialog.AutoScrollMargin		= new Size(0, 0);
			printPreviewDialog.AutoScrollMinSize	= new Size(0, 0);
			printPreviewDialog.ClientSize			= new Size(400, 300);
			printPreviewDialog.Enabled				= true;
			printPreviewDialog.Location				= new Point(119,7);
			printPreviewDialog.MinimumSize			= new Size(375,250);
			printPreviewDialog.Name					= "printPreviewDialog";
			printPreviewDialog.TransparencyKey		= Color.Empty;
			printPreviewDialog.Visible				= false;


			printDocument.DocumentName				= "TestPrintDocument";
			// PrintPage never sets HasMorePages, so every copy goes onto a single page.
			printDocument.PrintPage					+= new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
		}

		/// <summary>
		/// Returns false when the dialog is cancelled or when printing throws; the error is shown
		/// to the user rather than rethrown.
		/// </summary>
		public bool Print(string userPrinting)
		{
			printDialog.Document			= printDocument;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.DocumentName				= "Impresion de Prueba";
				try
				{
					PagePrinter.Print(printDocument, PrintPage);
				}
				catch
				{
					MessageBox.Show("Se produjo un error al tratar de imprimir el cheque.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				return true;
			}
			else
				return false;
		}

		public bool PrintPreview(string userPrinting)
		{
			printDialog.Document			= printDocument;
			printPreviewDialog.Document		= printDocument;
			// The preview draws through the same PrintPage handler, so it shows exactly what Print
			// would send.
			printPreviewDialog.ShowDialog();
			return true;
		}

		/// <summary>
		/// The XML file variables to draw the treasury outcome
		/// </summary>
		private void LoadXmlVariables ()
		{
			// variables
			PrintingVariables		= new Hashtable();

			// objects
			System.Xml.XmlDocument	xmlDocument		= new System.Xml.XmlDocument();
			
			// A load failure is only reported in message boxes. Execution then continues with an
			// empty document.
			try
			{
				string		path				= AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/TreasuryOutcomePixelPrinting.config";
				xmlDocument.Load(path);
			}
			catch (Exception ex)
			{			
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}
			XmlNodeList		planos				= xmlDocument.GetElementsByTagName("printigDetails");
			// Without a printigDetails element every field stays unset and the margins stay 0.
			if(planos.Count == 0)
				return;
			// Only the first printigDetails element is read. Each of its elements must carry a key
			// attribute; comments are skipped.
			for(int i=0; i<planos[0].ChildNodes.Count; i++)
			{
				if(planos[0].ChildNodes[i].Attributes == null)
					continue;
				try
				{

					// A child with no value attribute is stored as int.MinValue instead.
					// Convert.ToInt32 returns that value unchanged, so the field ends up with the
					// skip marker. A duplicate key keeps the last value.
					PrintingVariables[planos[0].ChildNodes[i].Attributes["key"].Value] = planos[0].ChildNodes[i].Attributes["value"].Value;
				}
				catch
				{
					PrintingVariables[planos[0].ChildNodes[i].Attributes["key"].Value] = int.MinValue;
				}
			}

			// A literal "null" in the template leaves the int.MinValue marker in place. Every key
			// read here must exist in the template, because the Hashtable lookup and ToString come
			// before the "null" test.
			if(PrintingVariables["beneficiaryNameX"].ToString()!="null") beneficiaryNameX = Convert.ToInt32(PrintingVariables["beneficiaryNameX"]);
			if(PrintingVariables["beneficiaryNameY"].ToString()!="null") beneficiaryNameY = Convert.ToInt32(PrintingVariables["beneficiaryNameY"]);
			if(PrintingVariables["amountNumberX"].ToString()!="null") amountNumberX = Convert.ToInt32(PrintingVariables["amountNumberX"]);
			if(PrintingVariables["amountNumberY"].ToString()!="null") amountNumberY = Convert.ToInt32(PrintingVariables["amountNumberY"]);
			if(PrintingVariables["amountLetterX"].ToString()!="null") amountLetterX = Convert.ToInt32(PrintingVariables["amountLetterX"]);
			if(PrintingVariables["amountLetterY"].ToString()!="null") amountLetterY = Convert.ToInt32(PrintingVariables["amountLetterY"]);
			if(PrintingVariables["checkDateX"].ToString()!="null") checkDateX = Convert.ToInt32(PrintingVariables["checkDateX"]);
			if(PrintingVariables["checkDateY"].ToString()!="null") checkDateY = Convert.ToInt32(PrintingVariables["checkDateY"]);
			if(PrintingVariables["checkConceptX"].ToString()!="null") checkConceptX = Convert.ToInt32(PrintingVariables["checkConceptX"]);
			if(PrintingVariables["checkConceptY"].ToString()!="null") checkConceptY = Convert.ToInt32(PrintingVariables["checkConceptY"]);
			if(PrintingVariables["checkCodeX"].ToString()!="null") checkCodeX = Convert.ToInt32(PrintingVariables["checkCodeX"]);
			if(PrintingVariables["checkCodeY"].ToString()!="null") checkCodeY = Convert.ToInt32(PrintingVariables["checkCodeY"]);
			// The margins have no "null" check, so the template must give them integer values.
			topMargin = Convert.ToInt32(PrintingVariables["topMargin"]);
			leftMargin = Convert.ToInt32(PrintingVariables["leftMargin"]);

		}		
		#endregion
		
		#region Events
		private void PrintPage(object sender,  System.Drawing.Printing.PrintPageEventArgs ev)
		{
			string				checkDateString	= "";
			string				amountLetter	= "";
			
			// The printed date is the moment of printing, in the configurable format; the default
			// format gives "05 - 03 - 2024" style text.
			checkDateString				= System.DateTime.Now.ToString(checkDateStringFormat);
			// A second argument of 1 makes convertirNumero return upper case.
			amountLetter				= convertirNumero(treasuryOutcome.Amount, 1);

			int				currentY			= 0;
			int				currentX			= 0;
			string			defaultText			= "";
			
			Font				printFont		= new Font("Arial Narrow", 10);
			SolidBrush			sbrush			= new SolidBrush(Color.Black);

			int				originalPixelsBtwnPrintingChecks		= pixelsBtwnPrintingChecks;

			for(int i=0; i<checksQtyToPrint; i++)
			{
				// Copy i is shifted down by i times the gap. For example, a gap of 350 with three
				// copies gives offsets 0, 350 and 700.
				pixelsBtwnPrintingChecks = i * originalPixelsBtwnPrintingChecks;
				
				// Print check code
				if(checkCodeToPrint!="" && checkCodeX != int.MinValue)
				{
					currentX = leftMargin + checkCodeX;
					currentY = pixelsBtwnPrintingChecks + topMargin+checkCodeY;
					defaultText = checkCodeToPrint;	
					ev.Graphics.DrawString(defaultText, printFont, sbrush,currentX,currentY,new StringFormat());
				}
				// Print treasuryOutcome date
				if(checkDateString!="" && checkDateX != int.MinValue)
				{
					currentX = leftMargin + checkDateX;
					currentY = pixelsBtwnPrintingChecks + topMargin+checkDateY;
					defaultText = checkDateString;	
					ev.Graphics.DrawString(defaultText, printFont, sbrush,currentX,currentY,new StringFormat());
				}
				// Print checkBenef
				if(treasuryOutcome.Beneficiary!="" && beneficiaryNameX != int.MinValue)
				{
					currentX = leftMargin + beneficiaryNameX;
					currentY = pixelsBtwnPrintingChecks + topMargin + beneficiaryNameY;
					defaultText = treasuryOutcome.Beneficiary;	
					ev.Graphics.DrawString(defaultText, printFont, sbrush, currentX, currentY, new StringFormat());
				}
				
				// Print amount in numbers
				if(treasuryOutcome.Amount > 0 && amountNumberX != int.MinValue)
				{
					currentX = leftMargin + amountNumberX;
					currentY = pixelsBtwnPrintingChecks + topMargin + amountNumberY;
					// "#,#0.00" uses group separators and two decimals, so 1234.5 becomes
					// "1,234.50".
					defaultText = treasuryOutcome.Amount.ToString("#,#0.00");
					ev.Graphics.DrawString(defaultText, printFont, sbrush, currentX, currentY, new StringFormat());
				}

				// Print amount in letter
				if(amountLetter!="" && amountLetterX != int.MinValue)
				{
					currentX = leftMargin + amountLetterX;
					currentY = pixelsBtwnPrintingChecks + topMargin + amountLetterY;
					defaultText = amountLetter;
					ev.Graphics.DrawString(defaultText, printFont, sbrush, currentX, currentY, new StringFormat());
				}
				
				// Concept check
				if(treasuryOutcome.Concept!="" && checkConceptX != int.MinValue)
				{
					currentX = leftMargin + checkConceptX;
					currentY = pixelsBtwnPrintingChecks + topMargin + checkConceptY;
					defaultText = treasuryOutcome.Concept;	
					ev.Graphics.DrawString(defaultText, printFont, sbrush , currentX, currentY, new StringFormat());
				}
			}
			pixelsBtwnPrintingChecks = originalPixelsBtwnPrintingChecks;
			sbrush.Dispose();
		}

		#endregion

		/// <summary>
		/// Converts an amount to Spanish words in the form "(... Pesos NN/100 M.N.)", using the
		/// sign-less value and the two cent digits.
		/// </summary>
		private string convertirNumero( double Numero, int Mayusculas )
		{
			#region Función que convierte un número a letra
			// Esta función convierte cualquier número positivo a letra, sea cual sea el tamaño del mismo
			// Su uso es como "MiVariable=convertirNumero(Numero;Mayusculas)"
			// donde Número es la variable a convertir
			// Mayusculas es un indicador si se quiere convertir el resultado a mayusculas en la variable
			// esto es para que se puede usar en varios idiomas en los que las mayusculas no van en el número...
			// si es 1 la respuesta en mayusculas, cualquier otro número la respuesta tal y como puede ser..

			//-------- EJEMPLO --------
			// convertirNumero( 200000.12, 1 ) devolverá (DOSCIENTOS MIL PESOS 12/100 M.N.)
			// después de su número éste devuelve el valor en texto y los centavos con /100
			// en MAYUSCULAS si se quiere que aparezca distinto... se cambia en el return de la función
			#endregion

			string Numer=""; //variables que vamos a usar
			int Num1, Num2, Num3, Num4;
			int uni=0, dec=0, cen=0, unimil=0, decmil=0, cenmil=0;
			string U="", D="", C="", E="", texto="", main="";
			// The sign is dropped, so negative amounts are written as positive.
			if(Numero<0)
				Numero = Math.Abs(Numero);// captara el valor absoluto del numero
			// The result is always 15 integer digits, the decimal point and 2 cent digits. For
			// example, 200000.12 becomes "000000000200000.12". Amounts needing more than 15
			// integer digits do not fit the fixed positions read below.
			Numer = Numero.ToString("000000000000000.00"); //pasa a string el numero completo (1234567890123.45)
			int I=1, J;//contador de la división en grupos de 3 digitos
			int M=0;//contador de caracter
			texto=""; //la convertimos a blanco
			// The five groups of three cover positions 0 to 14, from the highest group down to the
			// units group.
			while (!(I>5)) //contador de la división de grupos de a 3 digitos
			{
				J=1;// contador de digitos en grupo de 3, lo ponemos a 1, pues posteriormente lo necesitaremos en 1
				while (!(J>3))
				{  //este ciclo es el proceso de obtener un grupo de 3 dígitos
					// Within a group, the first digit (the hundreds) goes into uni and the last
					// (the units) into cen. The calls below pass the digits back in swapped order,
					// so each helper still receives the right place value.
					Num1 = Convert.ToInt32(Numer.Substring(M,1));//obtenemos el dìgito en el que estamos posicionados
					switch(J)
					{ //esto es para separar los grupos de tres dígitos que se obtiene de cada 3 digitos
						case 1:uni=Num1;break; //primer digito del grupo
						case 2:dec=Num1;break; //la decena o segundo digito
						case 3:cen=Num1;break; //tercer digito del grupo
						default:break;
					} //fin switch
					J=J+1; //obtiene siguiente digito en la centena 
					M=M+1;
				} //fin while de grupo de 3 dígitos
				E = Centena(cen,dec,uni); //resolvemos las centenas (de izg a derecha)
				D = Decena(cen,dec); //resolvemos las decenas (de izg a derecha);
				U = Unidad(cen,dec); //resolvemos las unidades de grupo de 3 dígitos (de izg a derecha) 
				// This chooses the scale word for the group. Groups 1 to 4 add the words for
				// billions, thousands of millions, millions and thousands, and group 5 adds none.
				switch(I)
				{ //con esto le ponemos puntos de millar, millon etc
					case 1:
						if((uni+dec+cen)==1) {main = "Billon ";}
						else
							if((uni+dec+cen)>1) {main = "Billones ";}
						break; //primeros 3 dígitos
					case 2:
						if( ((uni+dec+cen)>=1) & Numer.Substring(7, 3) == "0") {main = "Mil Millones ";}
						else
							if((uni+dec+cen)<1) {main = "";}
							else
								if( ((uni+dec+cen)>=1) ) {main = "Mil ";}
								else {main=""; }
						break; //siguiente 3 digitos
					case 3: 
						if(((uni+dec)==0) && (cen==1)) {main = "Millon ";}
						else
							if((cen>0)||(dec>0)||(uni>0)) {main = "Millones ";}
							else {main="";}
						break;//siguiente 3 digitos
					case 4:
						if((uni+dec+cen)<1) {main = "";} 
						else
							if((uni+dec+cen)>=1) {main = "Mil ";}
							else {main=""; }  //siguiente
						break;//siguiente 3 digitos
					case 5: 
							if((uni+dec+cen)<1){main = "";}
							else
								main=""; //ultimos tres digitos
						break; //ultimos tres dígitos;
				}//fin case switch finaliza impresion de separador de 3 digitos
				I=I+1;//obtiene siguiente 3 dígitos, en caso de no terminarse de obtener los 18 caracteres

				//esto es else de cada if para saber de que grupo de 3 digitos es la impresion
				texto = texto+E+D+U+main;// esta el la construccion del texto, con cada grupo trio de 3 dígitos.
				main= "";//limpieza de variable para siguiente grupo
				U=""; D=""; C=""; E="";// limpiamos todas las cadenas de texto
			}//fin del while de los 5 grupos trios de 3 dígitos 
			// Values below 1 read "Cero Pesos", values below 2 read "Peso", and anything else
			// reads a plural form.
			if( (Numer=="0") || (Convert.ToDouble(Numer)<1))
				C = "Cero Pesos ";
			else
				if(( Numer=="1" ) | ( Convert.ToDouble(Numer)<2 ) ){ C="Peso ";}
				else
					if((Numer.Substring(4,12)=="0") | ( Numer.Substring(10,6)=="0") )
					{	C = "de Pesos "; }
					else C = "Pesos ";

			// Positions 16 and 17 are the cent digits, so ".12" becomes "12/100".
			texto = "("+texto + C + Numer.Substring(16,2)+"/100 M.N.)";//Aquí es donde nos agrega los dos centavos decimales que estan al final de la cadena;	
			if( Mayusculas == 1 ) //si la variable enviada a la funcion es 1 se responde en mayusculas todo el texto
				texto = texto.ToUpper(); //responde en mayusculas
			return texto;
		}

		/// <summary>
		/// The third parameter receives the hundreds digit. "cien" is used only for an exact
		/// hundred, and "ciento" is used when tens or units follow.
		/// </summary>
		private string Centena(int uni, int dec, int cen)//esta seccion responde las centenas del texto
		{
			string texto = "";
			switch(cen)
			{
				case(1):
					if ( (dec+uni) == 0) texto = "cien ";
					else texto = "ciento ";
					break;
				case 2: texto = "doscientos "; break;
				case 3: texto = "trescientos "; break;
				case 4: texto = "cuatrocientos "; break;
				case 5: texto = "quinientos "; break;
				case 6: texto = "seiscientos "; break;
				case 7: texto = "setecientos "; break;
				case 8: texto = "ochocientos "; break;
				case 9: texto = "novecientos "; break;
				default: texto = ""; break;
			}
			return texto;
		}

		/// <summary>
		/// For 16 to 19 and 21 to 29 this returns only the stem "dieci" or "veinti", which Unidad
		/// completes.
		/// </summary>
		private string Decena(int uni, int dec) //esta seccion responde las Decenas del texto
		{
			string texto="";
			switch(dec)
			{
				case(1): 
					switch(uni)
						{
							case 0:
								texto = "diez ";
								break;
							case 1:
								texto = "once ";
								break;
							case 2:
								texto = "doce ";
								break;
							case 3:
								texto = "trece ";
								break;
							case 4:
								texto = "catorce ";
								break;
							case 5:
								texto = "quince ";
								break;
							case 6:
								texto = "dieci";//este le falta el seis para formar su texto completo
								break;
							case 7:
								texto = "dieci";//este le falta el siete
								break;
							case 8:
								texto = "dieci";//este le falta el ocho
								break;
							case 9:
								texto = "dieci";//este le falta el nueve
								break;
						}
					break;
				case 2 : 
					if (uni == 0)
						texto = "veinte ";
					else
						if(uni > 0)
						texto = "veinti";//este le falta el otro decimal
					break;
				case 3: texto = "treinta ";break; //le falta concatenarlo con los dedos ejemplo treintay_uni_;
				case 4: texto = "cuarenta ";break; //le falta concatenarlo con los dedos ejemplo cuarenta y uni;
				case 5: texto = "cincuenta ";break; //le falta concatenarlo con los dedos ejemplo cincuenta y uni;
				case 6: texto = "sesenta ";break; //le falta concatenarlo con los dedos ejemplo sesenta y uni;
				case 7: texto = "setenta "; break;//le falta concatenarlo con los dedos ejemplo setenta y uni;
				case 8: texto = "ochenta "; break;//le falta concatenarlo con los dedos ejemplo ochenta y uni;
				case 9: texto = "noventa "; break;//le falta concatenarlo con los dedos ejemplo noventa y uni;;
				default:texto= ""; break;
			}//fin switch
			// From 31 upward, "y" joins the tens to a non-zero unit, as in 45 giving "cuarenta y
			// cinco".
			if ((uni > 0) && (dec > 2))
				texto = texto + "y ";
			return texto;
		}

		/// <summary>
		/// Units 1 to 5 are skipped after a tens digit of 1, because Decena already produced "once"
		/// through "quince". Units 6 to 9 are always emitted so they can complete "dieci".
		/// </summary>
		private string Unidad(int uni, int dec)
		{ //esta seccion responde al numero de unidades del texto
			string texto = "";
			if( dec != 1 )
			{
				switch(uni)
				{
					case 1: texto = "un "; break;
					case 2: texto = "dos "; break;
					case 3: texto = "tres "; break;
					case 4: texto = "cuatro "; break;
					case 5: texto = "cinco "; break;
				}
			}
			switch(uni)
			{
				case 6: texto = "seis "; break;
				case 7: texto = "siete "; break;
				case 8: texto = "ocho "; break;
				case 9: texto = "nueve "; break;
			}
			return texto;
		}
	}
}
