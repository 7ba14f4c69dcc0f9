/*
 * Holds the costing figures of one order line as plain fields behind get/set properties, with
 * initial, estimate and final stages kept side by side. No member derives one figure from another,
 * so setting a factor or unit price leaves the matching total unchanged. The persistence methods
 * return false without touching the database.
 */
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

using Pritelor.Suite.Core.Catalogs;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Costing values of one order line: an initial price, an estimate and a final figure, each
	/// with a factor, unit price and total.
	/// </summary>
	public class POCosting : BaseGeneral
	{
		#region Declarations

			/// <summary>
			/// Only stored; nothing here checks that the order line exists.
			/// </summary>
			private	int	orderLineID;
			/// <summary>
			/// Float keeps about seven significant digits, so large amounts lose cents: 1234567.89
			/// is held as 1234567.875.
			/// </summary>
			private	float	initialPricePerUnit;
			private	float	initialTotalPrice;
			/// <summary>
			/// Factor, unit price and total are stored exactly as set, and callers keep them
			/// consistent.
			/// </summary>
			private	float	estimateCostFactor;
			private	float	estimatePricePerUnit;
			private	float	estimateTotalCost;
			private	float	finalCostFactor;
			private	float	finalPricePerUnit;
			private	float	finalTotalCost;
		
		#endregion
		
		#region Properties

			public int OrderLineID
			{
				get { return orderLineID; }
				set { orderLineID = value; }
			}

			public float InitialPricePerUnit
			{
				get { return initialPricePerUnit; }
				set { initialPricePerUnit = value; }
			}

			public float InitialTotalPrice
			{
				get { return initialTotalPrice; }
				set { initialTotalPrice = value; }
			}

			public float EstimateCostFactor
			{
				get { return estimateCostFactor; }
				set { estimateCostFactor = value; }
			}

			public float EstimatePricePerUnit
			{
				get { return estimatePricePerUnit; }
				set { estimatePricePerUnit = value; }
			}

			public float EstimateTotalCost
			{
				get { return estimateTotalCost; }
				set { estimateTotalCost = value; }
			}

			public float FinalCostFactor
			{
				get { return finalCostFactor; }
				set { finalCostFactor = value; }
			}

			public float FinalPricePerUnit
			{
				get { return finalPricePerUnit; }
				set { finalPricePerUnit = value; }
			}

			public float FinalTotalCost
			{
				get { return finalTotalCost; }
				set { finalTotalCost = value; }
			}

		#endregion

		#region Constructors
		
			/// <summary>
			/// Every figure starts at zero, which reads the same as a real zero cost.
			/// </summary>
			public POCosting()
			{
			}
		#endregion

		#region Methods

		/// <summary>
		/// Add, Delete and Update always return false here.
		/// </summary>
		public bool Add()
		{
			return false;
		}

		public bool Delete()
		{
			return false;
		}

		#endregion
		
		#region Databse methods

		public bool Update()
		{
			return false;
		}

		#endregion
	}
}
