using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// Summary description for ExtractionLine.
	/// </summary>
	public class ExtractionLine: Document
	{
		private int extractID;
		private int importID;
		private int quantity;
		private int productID;
		private int attributeSetInstance;
		private int conditionID;		
		private int serialID;
		private string packageCode;
		private int prodStatusID;
		
		/// <summary>
		/// Extraction.
		/// </summary>
		public int ExtractID
		{
			get { return this.extractID; }
			set
			{
				this.extractID = value;
			}
		}

		/// <summary>
		/// Entrance.
		/// </summary>
		public int ImportID
		{
			get { return this.importID; }
			set
			{
				this.importID = value;
			}
		}

		/// <summary>
		/// Quantity.
		/// </summary>
		public int Quantity
		{
			get { return this.quantity; }
			set
			{
				this.quantity = value;
			}
		}

		/// <summary>
		/// Product.
		/// </summary>
		public int ProductID
		{
			get { return this.productID; }
			set
			{
				this.productID = value;
			}
		}

		/// <summary>
		/// Attribute set.
		/// </summary>
		public int AttributeSetInstance
		{
			get { return this.attributeSetInstance; }
			set
			{
				this.attributeSetInstance = value;
			}
		}

		/// <summary>
		/// Packaging.
		/// </summary>
		public string PackageCode
		{
			get { return this.packageCode; }
			set
			{
				this.packageCode = value;
			}
		}

		/// <summary>
		/// Condition.
		/// </summary>
		public int ConditionID
		{
			get { return this.conditionID; }
			set
			{
				this.conditionID = value;
			}
		}


		/// <summary>
		/// Product status.
		/// </summary>
		public int ProdStatusID
		{
			get { return this.prodStatusID; }
			set
			{
				this.prodStatusID = value;
			}
		}


		/// <summary>
		/// Serial. 
		/// </summary>
		public int SerialID
		{
			get { return this.serialID; }
			set
			{
				this.serialID = value;
			}
		}


		/// <summary>
		/// Fields keep C# defaults: zero ids and a null PackageCode.
		/// </summary>
		public ExtractionLine()
		{
		}

		/// <summary>
		/// Backend Add, use not intended. 
		/// </summary>
		public bool Add()
		{
			return true;
		}


		/// <summary>
		/// Updates entity.
		/// </summary>
		public bool Edit()
		{
			return true;
		}


		/// <summary>
		/// Deletes an entity.
		/// </summary>
		public bool Erase()
		{
			return true;
		}
	}
}
