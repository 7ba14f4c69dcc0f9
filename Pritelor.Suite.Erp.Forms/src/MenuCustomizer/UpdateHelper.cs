/*
 * Carries twenty string values, Campo01 to Campo20, as a plain property bag: each starts as an
 * empty string, and each property reads and writes its field with no checks, so the class itself
 * gives the values no meaning.
 */
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.MenuCustomizer
{
	public class UpdateHelper
	{

		/// <summary>
		/// Every field starts as an empty string rather than null, so each getter returns empty
		/// text on a fresh instance.
		/// </summary>
		private string campo01="";
		private string campo02="";
		private string campo03="";
		private string campo04="";
		private string campo05="";
		private string campo06="";
		private string campo07="";
		private string campo08="";
		private string campo09="";
		private string campo10="";
		private string campo11="";
		private string campo12="";
		private string campo13="";
		private string campo14="";
		private string campo15="";
		private string campo16="";
		private string campo17="";
		private string campo18="";
		private string campo19="";
		private string campo20="";

		/// <summary>
		/// Nothing to set up here, because the field initializers already give every value its
		/// empty default.
		/// </summary>
		public UpdateHelper()
		{

		}

		#region Propiedades

		public string Campo01
		{
			get{return campo01;}
			set{campo01=value;}
		}

		public string Campo02
		{
			get{return campo02;}
			set{campo02=value;}
		}

		public string Campo03
		{
			get{return campo03;}
			set{campo03=value;}
		}

		public string Campo04
		{
			get{return campo04;}
			set{campo04=value;}
		}

		public string Campo05
		{
			get{return campo05;}
			set{campo05=value;}
		}

		public string Campo06
		{
			get{return campo06;}
			set{campo06=value;}
		}

		public string Campo07
		{
			get{return campo07;}
			set{campo07=value;}
		}

		public string Campo08
		{
			get{return campo08;}
			set{campo08=value;}
		}

		public string Campo09
		{
			get{return campo09;}
			set{campo09=value;}
		}

		public string Campo10
		{
			get{return campo10;}
			set{campo10=value;}
		}

		public string Campo11
		{
			get{return campo11;}
			set{campo11=value;}
		}

		public string Campo12
		{
			get{return campo12;}
			set{campo12=value;}
		}

		public string Campo13
		{
			get{return campo13;}
			set{campo13=value;}
		}

		public string Campo14
		{
			get{return campo14;}
			set{campo14=value;}
		}

		public string Campo15
		{
			get{return campo15;}
			set{campo15=value;}
		}

		public string Campo16
		{
			get{return campo16;}
			set{campo16=value;}
		}

		public string Campo17
		{
			get{return campo17;}
			set{campo17=value;}
		}

		public string Campo18
		{
			get{return campo18;}
			set{campo18=value;}
		}

		public string Campo19
		{
			get{return campo19;}
			set{campo19=value;}
		}

		public string Campo20
		{
			get{return campo20;}
			// Any value is accepted, null included: after Campo20 = null the getter returns null
			// rather than the empty default, and the same holds for each of the other nineteen
			// setters.
			set{campo20=value;}
		}

		#endregion



	}
}
