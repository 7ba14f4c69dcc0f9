/*
 * Collects PaymentLine entries in an ArrayList, applying per-type rules in Add and converting
 * amounts in Total. It also keeps a settable commission total that RemoveLast reduces.
 */
using System;
using System.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class Payment:ArrayList
	{
		double totalBankComision = 0;
		bool useFormula = false;
		
		public Payment()
		{}
			
		/// <summary>
		/// Scans from the end so RemoveAt leaves the unvisited indexes valid. A zero-amount line
		/// removes existing lines of its type, and a repeat of a non-multi-payable type is not
		/// added. A rejected line or any error returns 1 rather than an index.
		/// </summary>
		public override int Add(object value)
		{
			try
			{
				bool contained = false;
				PaymentLine pLine = (PaymentLine)value;
				for (int i = Count - 1; i > -1; i--)
				{ 
					if (pLine.PaymentType.Id == ((PaymentLine)this[i]).PaymentType.Id)
					{
						contained=true;
						if (pLine.Amount == 0)
						{
							RemoveAt(i);
						}

					}

				}
                if (contained && !pLine.PaymentType.IsMultiPayable)
					return 1;

				return base.Add (value);
			}
			catch (Exception error)
			{
				error.ToString();
				return 1;
			}
		}

		public void RemoveLast()
		{
			if (this.Count >0)
			{
				PaymentLine pLine = (PaymentLine)this[this.Count -1];
				this.TotalBankComision  = this.TotalBankComision - pLine.BankComisionAmt;
				this.RemoveAt(this.Count -1);
			}
		}

		/// <summary>
		/// Sums each amount times its type's ExchangeRate, so 100 at rate 1 plus 10 at rate 20
		/// gives 300.
		/// </summary>
		public double Total
		{
			get
			{
				double total = 0;
				foreach (PaymentLine line in this)
				{
					total += line.Amount * line.PaymentType.ExchangeRate;
				}

				return total;
			}
		}

		public double TotalBankComision
		{
			get {return totalBankComision;}
			set {totalBankComision = value;}
		}

		public bool UseFormula
		{
			get {return useFormula;}
			set {useFormula = value;}
		}

		
	}
}
