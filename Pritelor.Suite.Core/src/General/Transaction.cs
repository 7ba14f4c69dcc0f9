using System;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for Transactionsvb.
	/// </summary>
	public class Transaction : BaseEntity
	{
		public Transaction(){
		}
		private int warehouseId,locationId,productId,movementQty;
		private DateTime transactionDate,transactionDateMin,transactionDateMax;
		/// <summary>
		/// ID del almacen.
		/// </summary>
		public int WarehouseId{
			get{return this.warehouseId;}
			set{this.warehouseId=value;}
		}
		/// <summary>
		/// ID de ubicación.
		/// </summary>
		public int LocationId{
			get{return this.locationId;}
			set{this.locationId=value;}
		}
		/// <summary>
		/// ID del producto.
		/// </summary>
		public int ProductId{
			get{return this.productId;}
			set{this.productId=value;}
		}
		/// <summary>
		/// Fecha de la transacción.
		/// </summary>
		public DateTime TransactionDate{
			get{return this.transactionDate;}
			set{transactionDate=value;}
		}
		/// <summary>
		/// Desde fecha de trasación.
		/// </summary>
		public DateTime TransactionDateMin{
			get{return this.transactionDateMin;}
			set{transactionDateMin=value;}
		}
		/// <summary>
		/// Hasta fecha de transacción.
		/// </summary>
		public DateTime TransactionDateMax{
			get{return this.transactionDateMax;}
			set{transactionDateMax=value;}
		}
		/// <summary>
		/// Movimiento de la cantidad física del inventario.
		/// </summary>
		public int MovementQty{
			// This is an int, so only whole units can be moved.
			get{return this.movementQty;}
			set{this.movementQty=value;}
		}
	}
}
