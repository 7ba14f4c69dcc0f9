/*
 * Adds three integer line ids to BaseGeneral, one each for an order line, a movement line and a
 * requisition line. Each defaults to 0 until it is set.
 */
namespace Pritelor.Suite.Core.General
{
	public class RequisitionAttention : BaseGeneral
	{
		private int orderLineID;
		public int OrderLineID
		{
			get {return this.orderLineID;}
			set {this.orderLineID = value;}
		}


		private int movementLineID;
		public int MovementLineID
		{
			get {return this.movementLineID;}
			set {this.movementLineID = value;}
		}

		private int requisitionLineID;
		public int RequisitionLineID
		{
			get {return this.requisitionLineID;}
			set {this.requisitionLineID = value;}
		}

		public RequisitionAttention()
		{

		}
	}
}
