/*
 * Holds a payment type's limits, discounts and surcharges as plain fields behind get/set
 * properties, with no checks on their values. SaveToXml writes the whole object as indented UTF-8
 * XML to a file named after the entity's Name in the working directory. It then returns whatever
 * the base class save reports.
 */
using System.Xml.Serialization;
using System.Xml;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Catalog
{
	public class PaymentType : BaseEntity
	{	
		#region Declarations
		private	int	currencyID;
		private	bool	external;
		private	int	maxEvents;
		private	double	maxAmountSale;
		private	double	maxAmountDay;
		private	double	minAmountSale;
		private	double	percentDiscount;
		private	double	amountDiscount;
		private	double	percentCharge;
		private	double	amountCharge;
		#endregion
		
		#region Constructors
		public PaymentType()
		{
		}
		#endregion
		
		#region Properties
		public int CurrencyID
		{
			get { return this.currencyID; }
			set { this.currencyID = value; }
		}

		public bool External
		{
			get { return this.external; }
			set { this.external = value; }
		}

		public int MaxEvents
		{
			get { return this.maxEvents; }
			set { this.maxEvents = value; }
		}

		public double MaxAmountSale
		{
			get { return this.maxAmountSale; }
			set { this.maxAmountSale = value; }
		}

		public double MaxAmountDay
		{
			get { return this.maxAmountDay; }
			set { this.maxAmountDay = value; }
		}

		public double MinAmountSale
		{
			get { return this.minAmountSale; }
			set { this.minAmountSale = value; }
		}

		public double PercentDiscount
		{
			get { return this.percentDiscount; }
			set { this.percentDiscount = value; }
		}

		public double AmountDiscount
		{
			get { return this.amountDiscount; }
			set { this.amountDiscount = value; }
		}

		public double PercentCharge
		{
			get { return this.percentCharge; }
			set { this.percentCharge = value; }
		}

		public double AmountCharge
		{
			get { return this.amountCharge; }
			set { this.amountCharge = value; }
		}

		#endregion
		
		#region Methods

		protected override bool SaveToXml()
		{
			// Built for the runtime type, so a subclass's extra public read/write properties are
			// written too.
			XmlSerializer	Serializer = new XmlSerializer(this.GetType());
			// The path is relative, so the file lands in the current directory, and an existing
			// file of that name is overwritten.
			XmlTextWriter	XmlWriter = new XmlTextWriter(this.Name + ".xml", System.Text.Encoding.UTF8);

			XmlWriter.Formatting = Formatting.Indented;

			Serializer.Serialize(XmlWriter, this);
			XmlWriter.Close();

			// The XML file is written before the base save runs, and the base result alone decides
			// the return value.
			return base.SaveToXml();
		}
		#endregion
	}
}
