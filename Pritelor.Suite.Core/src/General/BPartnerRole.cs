/*
 * Defines the shared state for a business-partner role (the partner id, the activation, deletion
 * and sync flags, and a terminal id), plus the save, load and update hooks each role implements.
 */
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// La clase abstracta BPartnerRole es la base para cualquier 
	/// rol de Bpartner:Customer,Supplier, Employee. 
	/// </summary>
	public abstract class BPartnerRole: BaseEntity
	{
		//* Atributos
		
		private string	 _bpartnerid;
		private bool	 _activated;
		private bool	 _deleted;
		private bool	 _synchronizable;
		private int		 _terminalid;

		/// <summary>
		/// Left null here; a derived class must create both in its constructor before any role
		/// method runs, as CustomerRole does.
		/// </summary>
		protected SqlHelper	sqlHelper;
		protected Hashtable	hashtable;
	

		//* Constructores
		public BPartnerRole()
		{}
		
		//* Métodos
		public abstract bool    SaveRole();
		public abstract bool    LoadRole();
		public abstract bool    UpdateRole();
		/// <summary>
		/// Rebuilds hashtable from the role's current values; the role methods call it before
		/// handing hashtable to a database operation.
		/// </summary>
		protected abstract void fillHashTable();
		
		//* Getters y Setters	

		public bool Synchronizable
		{ 
			get{ return _synchronizable; }
			set{ _synchronizable=value; }
		}

		public int TerminalID
		{ 
			get{ return _terminalid; }
			set{ _terminalid=value; }
		}

		public string BPartnerID
		{ 
			get{ return _bpartnerid;		 }
			set{ _bpartnerid=value;		 }
		}
		
		public bool Activated
		{ 
			get{ return _activated;		 }
			set{ _activated=value;		 }
		}
		
		public bool Deleted
		{ 
			get{ return _deleted;		 }
			set{ _deleted=value;		 }
		}

		
	}	

}
