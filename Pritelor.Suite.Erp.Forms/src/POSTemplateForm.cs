/*
 * A point-of-sale template form that lays out reader, browse, basket and payment panels and swaps
 * them by mode. Setting POSMode to Browse shows the reader and browse panels and drops payment,
 * while Payment does the reverse; the basket panel is never touched. ParseReader turns a
 * '*'-separated input line into command, quantity, code and kitchen entries in a Hashtable.
 */
#region using

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

#endregion
namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for POSTemplateForm.
	/// </summary>
	public class POSTemplateForm : Pritelor.Suite.Forms.SuiteForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts as None, so all four designer-added panels stay in Controls until the mode is
		/// first set.
		/// </summary>
		private POSMode posMode = POSMode.None;
		public System.Windows.Forms.Panel panelBrowse;
		public System.Windows.Forms.Panel panelReader;
		public System.Windows.Forms.Panel panelBasket;
		public System.Windows.Forms.Panel panelPayment;
	
		public POSTemplateForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			if(components != null)
			{
				components.Dispose();
			}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelBrowse = new System.Windows.Forms.Panel();
			this.panelReader = new System.Windows.Forms.Panel();
			this.panelBasket = new System.Windows.Forms.Panel();
			this.panelPayment = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panelBrowse
			// 
			this.panelBrowse.Location = new System.Drawing.Point(8, 72);
			this.panelBrowse.Name = "panelBrowse";
			this.panelBrowse.Size = new System.Drawing.Size(368, 216);
			this.panelBrowse.TabIndex = 0;
			// 
			// panelReader
			// 
			this.panelReader.Location = new System.Drawing.Point(8, 8);
			this.panelReader.Name = "panelReader";
			this.panelReader.Size = new System.Drawing.Size(368, 56);
			this.panelReader.TabIndex = 1;
			// 
			// panelBasket
			// 
			this.panelBasket.Location = new System.Drawing.Point(384, 8);
			this.panelBasket.Name = "panelBasket";
			this.panelBasket.Size = new System.Drawing.Size(176, 280);
			this.panelBasket.TabIndex = 2;
			// 
			// panelPayment
			// 
			this.panelPayment.Location = new System.Drawing.Point(8, 8);
			this.panelPayment.Name = "panelPayment";
			this.panelPayment.Size = new System.Drawing.Size(368, 280);
			this.panelPayment.TabIndex = 3;
			// 
			// POSTemplateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(568, 301);
			this.Controls.Add(this.panelBasket);
			this.Controls.Add(this.panelReader);
			this.Controls.Add(this.panelBrowse);
			this.Controls.Add(this.panelPayment);
			this.Name = "POSTemplateForm";
			this.Text = "POSForm";
			this.ResumeLayout(false);

		}
		#endregion
		public POSMode POSMode
		{
			get { return posMode; }
			set {
				posMode = value;
				// Modes other than Browse and Payment change only the stored value and leave
				// Controls unchanged.
				if (posMode == POSMode.Browse)
				{
					this.Controls.AddRange(new System.Windows.Forms.Control[] {panelBrowse,panelReader});
					this.Controls.Remove(panelPayment);
				}
				if (posMode == POSMode.Payment)
				{
					this.Controls.AddRange(new System.Windows.Forms.Control[] {panelPayment});
					this.Controls.Remove(panelBrowse);
					this.Controls.Remove(panelReader);
				}
			}
		}

		public Panel PanelBrowse
		{
			get { return panelBrowse; }
			set { panelBrowse=value;}
		}
		public Panel PanelReader
		{
			get { return panelReader; }
			set { panelReader=value;}
		}
		public Panel PanelBasket
		{
			get { return panelBasket; }
			set { panelBasket=value;}
		}
		public Panel PanelPayment
		{
			get { return panelPayment; }
			set { panelPayment=value;}
		}
		/// <summary>
		/// The defaults are command A, quantity 1, no code and kitchen N. For example, "3*12345"
		/// gives QTY 3 and CODE 12345, "S*12345" gives CMD S, "S*2*12345" gives CMD S, QTY 2 and
		/// CODE 12345, and "12345" gives just CODE 12345.
		/// </summary>
		public Hashtable ParseReader(string input)
		{
			char[] delimiterChars = { '*' };
			string[] words = input.Split(delimiterChars);
			string[] result = {"A","1",null,"N"};
			Hashtable ht = new Hashtable(); 
			if (words[0] != "" && words[0] != "+")
			{
				// A trailing "*+" sets KITCHEN to "+", and the line is split again without those
				// two characters, so "3*12345*+" parses like "3*12345".
				if (words[words.Length-1].ToUpper() == "+")
				{   
					result[3] = words[words.Length-1];
					words = input.Substring(0,input.Length-2).Split(delimiterChars);
				}
				if (Char.IsDigit(words[0],0) && words.Length > 1)
				{
					result[0] = "A";
					result[1] = words[0];
					// For "2*12345+3", CODE is 12345, and PORTIONS is the whole split array, code
					// included at index 0.
					string[] codeAndPortions = words[1].Split('+');
					if (codeAndPortions.Length > 1)
					{
						result[2] = codeAndPortions[0];
						ht.Add("PORTIONS",codeAndPortions);
					}
					else
						result[2] = words[1];
				}
					
                else if(!Char.IsDigit(words[0],0) && words.Length == 2 && (words[0].ToUpper()=="A" || words[0].ToUpper() =="S" || words[0].ToUpper() =="D" || words[0].ToUpper() =="P" || words[0].ToUpper() =="N" || words[0].ToUpper() =="C" || words[0].ToUpper() =="P" || words[0].ToUpper() =="K" || words[0].ToUpper() =="Q"))
				{
					result[0] = words[0];
					result[2] = words[1];
				}
				else if(words.Length == 3 && (words[0].ToUpper()=="A" || words[0].ToUpper() =="S" || words[0].ToUpper() =="D" || words[0].ToUpper() =="P" || words[0].ToUpper() =="N" || words[0].ToUpper() =="C" || words[0].ToUpper() =="P" || words[0].ToUpper() =="K" || words[0].ToUpper() =="Q"))
				{
					result[0] = words[0];
					result[1] = words[1];
					result[2] = words[2];
				}
				else if(words.Length == 1)
				{
					string[] codeAndPortions = words[0].Split('+');
					if (codeAndPortions.Length > 1)
					{
						result[2] = codeAndPortions[0];
						ht.Add("PORTIONS",codeAndPortions);
					}
					else
						result[2] = words[0];
				}
				else
				{
					// Unmatched shapes keep the defaults, so CODE stays null.
					Console.WriteLine("Error");
				}

			}
			else
			{
				Console.WriteLine("Barcode is necesary");
			}
			
			// All four keys are added on every path, including when the first word is empty or
			// "+".
			ht.Add("QTY",result[1]);
			ht.Add("CMD",result[0].ToUpper());
			ht.Add("CODE",result[2]);
			ht.Add("KITCHEN",result[3]);
			return ht;
		}
	}
}
