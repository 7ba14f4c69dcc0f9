/*
 * Holds a business partner's profile, including legal, contact, address and personal fields plus a
 * picture, and writes it to or reads it from the database through BPartnerOperation and the
 * inherited DataHelper. Every database method first rebuilds two parameter tables from the current
 * field values with fillHashTable: one for the partner row and one for its address row. Saving
 * takes a new ID from a sequence before the tables are filled. It then saves the partner, the
 * address and each attached role in that order, stopping at the first failure. Query results are
 * read back from the same DataHelper through Next and FieldValue. Pictures are stored as raw bytes
 * in a separate table.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using Pritelor.Api.Database;
using Pritelor.Api.IO;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.General
{
	public class BusinessPartner:BaseEntity
	{
		/// <summary>
		/// Set by SaveBusinessPartner from generateID; the picture methods require it to parse as a
		/// long.
		/// </summary>
		private string _bpartnerid;
		private bool _activated;
		private bool _deleted;
		private string _legalcode;
		private string _legalname;
		private string _cityname;
		private int _cityid;
		private string _statename;
		private int _stateid;
		private string _countryname;
		private int _countryid;
		private string _phones;
		private string _faxes;
		private string _emails;
		private string _website;
		private string _address;
		private string _neighborhood;
        private string _legalneighborhood;
		private string _addressdelivery;
		private string _addressinvoice;
		private string _curp;
		private string _postalcode;
		private int _neighborhoodid;
        private int _legalcityid;
        private int _legalstateid;
        private int _legalcountryid;
        private string _legaladdress;
        private string _legalpostalcode;
        private int _skintypeid;
        private string _weight;
        private string _height;
        private string _cellphone;
        private DateTime _birthdate;
        /// <summary>
        /// Only the decoded form of _pictureBytes: LoadPicture sets it from the bytes, and the save
        /// methods store _pictureBytes alone.
        /// </summary>
        private Image _picture;
        private byte[] _pictureBytes;
	    private int _terminalid;
		
		/// <summary>
		/// BPartnerRole objects added with addRole, which are saved, updated or loaded together
		/// with the partner.
		/// </summary>
		private ArrayList roles;
		/// <summary>
		/// Partner parameters, rebuilt by every fillHashTable call. Text values carry the flag
		/// "True" and numeric ones "False".
		/// </summary>
		private Pritelor.Next.Collections.Hashtable hashtable;
		private Pritelor.Next.Collections.Hashtable addresses;
		/// <summary>
		/// Draws IDs from the sequence in generateID.
		/// </summary>
		private SqlHelper sqlHelper;
        /// <summary>
        /// Chooses between the padded terminal-tagged ID format and the plain sequence number in
        /// generateID.
        /// </summary>
        private Boolean _synchronizable;

        public String LegalNeighborhood
        {
            get { return _legalneighborhood; }
            set { _legalneighborhood = value; }
        }

        /// <summary>
        /// DateTime.MinValue counts as unset and is left out of the parameters. Any other value is
        /// sent as yyyy/MM/dd.
        /// </summary>
        public DateTime BirthDate
        {
            get { return _birthdate; }
            set { _birthdate = value; }
        }

        public byte[] PictureBytes
        {
            get { return _pictureBytes; }
            set { _pictureBytes = value; }
        }

        public Image Picture
        {
            get { return _picture; }
            set { _picture = value; }
        }

        public string Cellphone
        {
            get { return _cellphone; }
            set { _cellphone = value; }
        }

        public int LegalCityID
        {
            get { return _legalcityid; }
            set { _legalcityid = value; }
        }

        public int LegalStateID
        {
            get { return _legalstateid; }
            set { _legalstateid = value; }
        }

        public int LegalCountryID
        {
            get { return _legalcountryid; }
            set { _legalcountryid = value; }
        }

        public string LegalAddress
        {
            get { return _legaladdress; }
            set { _legaladdress = value; }
        }

        public string LegalPostalCode
        {
            get { return _legalpostalcode; }
            set { _legalpostalcode = value; }
        }

        public int SkinTypeID
        {
            get { return _skintypeid; }
            set { _skintypeid = value; }
        }

        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public string Height
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// SaveBusinessPartner overwrites this with a new ID. Update, load and picture methods use
        /// whatever value is set here.
        /// </summary>
        public string BPartnerID
		{
			get{return _bpartnerid;}
			set{_bpartnerid = value;}
		}
		/// <summary>
		/// Starts as true from the constructor and is always sent, as 1 or 0.
		/// </summary>
		public bool Activated
		{
			get{return _activated;}
			set{_activated = value;}
		}
        public bool Synchronizable
        {
            get { return _synchronizable; }
            set { _synchronizable = value; }
        }
        public bool Deleted
		{
			get{return _deleted;}
			set{_deleted = value;}
		}
		public string LegalCode
		{
			get{return _legalcode;}
			set{_legalcode = value;}
		}
		public string LegalName
		{
			get{return _legalname;}
			set{_legalname = value;}
		}
		public string CityName
		{
			get{return _cityname;}
			set{_cityname = value;}
		}
		public int CityID
		{
			get{return _cityid;}
			set{_cityid = value;}
		}
		public string StateName
		{
			get{return _statename;}
			set{_statename = value;}
		}
		public int StateID
		{
			get{return _stateid;}
			set{_stateid = value;}
		}
		public string CountryName
		{
			get{return _countryname;}
			set{_countryname = value;}
		}
		public int CountryID
		{
			get{return _countryid;}
			set{_countryid = value;}
		}	
		public string Phones
		{
			get{return _phones;}
			set{_phones = value;}
		}
		public string Faxes
		{
			get{return _faxes;}
			set{_faxes = value;}
		}
		public string Emails
		{
			get{return _emails;}
			set{_emails = value;}
		}
		public string Website
		{
			get{return _website;}
			set{_website = value;}
		}
		public string Address
		{
			get{return _address;}
			set{_address = value;}
		}
		public string Neighborhood
		{
			get{return _neighborhood;}
			set{_neighborhood = value;}
		}
		public string AddressDelivery
		{
			get{return _addressdelivery;}
			set{_addressdelivery = value;}
		}
		public string AddressInvoice
		{
			get{return _addressinvoice;}
			set{_addressinvoice = value;}
		}		
		public string Curp
		{
			get{return _curp;}
			set{_curp = value;}
		}		
		public string PostalCode
		{
			get{return _postalcode;}
			set{_postalcode = value;}
		}
		public int NeighborhoodID
		{
			get{return _neighborhoodid;}
			set{_neighborhoodid = value;}
		}
		/// <summary>
		/// Written as three zero-padded digits at the end of synchronizable IDs, so terminal 7
		/// becomes "007".
		/// </summary>
		public int TermilanID
		{
			get{return _terminalid;}
			set{_terminalid = value;}
		}

		/// <summary>
		/// Clears both tables first, so nothing left over from an earlier call leaks into this one.
		/// It then adds only assigned values: null strings, zero ints and MinValue dates are
		/// skipped. An operation therefore sees only the fields that were set, and the same tables
		/// serve as save values and as lookup criteria.
		/// </summary>
		private void fillHashTable()
		{
			hashtable.Clear();
			addresses.Clear();
            if (_bpartnerid != null) hashtable.Add("@bpartner_id@", _bpartnerid, "True");
            if (Code != null) hashtable.Add("@code@", Code, "True");
            if (Name != null) hashtable.Add("@name@", Name, "True");
            if (Description != null) hashtable.Add("@description@", Description, "True");
            if (Type != 0) hashtable.Add("@type@", Type, "False");
            if (UpdatedBy != null) hashtable.Add("@updated_by@", UpdatedBy, "True");
            if (CreatedBy != null) hashtable.Add("@created_by@", CreatedBy, "True");
            // Invariant culture and a 24-hour clock keep the text the same on every machine, so 2
            // pm is written as 14:00:00.
            if (Updated != DateTime.MinValue) hashtable.Add("@updated@", Updated.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), "True");
            if (Created != DateTime.MinValue) hashtable.Add("@created@", Created.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), "True");
            if (_legalcode != null) hashtable.Add("@legal_code@", _legalcode, "True");
            if (_legalname != null) hashtable.Add("@legal_name@", _legalname, "True");
            if (_cityname != null) hashtable.Add("@city_name@", _cityname, "True");
            if (_legalcityid != 0) hashtable.Add("@city_id@", _legalcityid, "False");
            if (_legalneighborhood != null) hashtable.Add("@neighborhood@", _legalneighborhood, "True");
            if (_statename != null) hashtable.Add("@state_name@", _statename, "True");
            if (_legalstateid != 0) hashtable.Add("@state_id@", _legalstateid, "False");
            if (_countryname != null) hashtable.Add("@country_name@", _countryname, "True");
            if (_legalcountryid != 0) hashtable.Add("@country_id@", _legalcountryid, "False");
            if (_phones != null) hashtable.Add("@phones@", _phones, "True");
            if (_faxes != null) hashtable.Add("@faxes@", _faxes, "True");
            if (_emails != null) hashtable.Add("@emails@", _emails, "True");
            if (_website != null) hashtable.Add("@website@", _website, "True");
            if (_legaladdress != null) hashtable.Add("@address@", _legaladdress, "True");
            if (_addressdelivery != null) hashtable.Add("@address_delivery@", _addressdelivery, "True");
            if (_addressinvoice != null) hashtable.Add("@address_invoice@", _addressinvoice, "True");
            if (_curp != null) hashtable.Add("@curp@", _curp, "True");
            if (_legalpostalcode != null) hashtable.Add("@postal_code@", _legalpostalcode, "True");
            if (_neighborhoodid != 0) hashtable.Add("@neighborhood_id@", _neighborhoodid, "False");
            if (_cellphone != null) hashtable.Add("@cellphone@", _cellphone, "True");
            if (_skintypeid != 0) hashtable.Add("@skin_type_id@", _skintypeid, "False");
            if (_height != null) hashtable.Add("@height@", _height, "True");
            if (_weight != null) hashtable.Add("@weight@", _weight, "True");
            if (_birthdate != DateTime.MinValue) hashtable.Add("@birthdate@", _birthdate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");
            // Both flags are added unconditionally, unlike every other value, because false still
            // has to reach the query as 0.
            hashtable.Add("@activated@", _activated ? 1 : 0, "False");
            hashtable.Add("@deleted@", _deleted ? 1 : 0, "False");
            
            // The address row is linked by the partner ID and carries the non-legal address fields
            // plus audit users.
            if (_bpartnerid != null)
                addresses.Add("@bpartner_id@", _bpartnerid, "False");
            if (_neighborhood != null)
                addresses.Add("@neighborhood@", _neighborhood, "True");
            if(_address != null)
                addresses.Add("@address1@", _address, "True");
            if(_cityid != 0)
                addresses.Add("@city_id@", _cityid, "False");
            if(_stateid != 0)
                addresses.Add("@state_id@", _stateid, "False");
            if(_countryid != 0)
                addresses.Add("@country_id@", _countryid, "False");
            if(_postalcode != null)
                addresses.Add("@postal_code@", _postalcode, "True");
            if(CreatedBy != null)
                addresses.Add("@created_by@", CreatedBy, "True");
            if(UpdatedBy != null)
                addresses.Add("@updated_by@", UpdatedBy, "True");
            
		}
		/// <summary>
		/// The role is kept in memory only; it reaches the database on the next save, update or
		/// load.
		/// </summary>
		public void addRole(BPartnerRole role)
		{
			roles.Add(role);
		}
		/// <summary>
		/// Returns false as soon as any step fails. Steps that already succeeded, such as the
		/// partner row when the address save fails or roles saved earlier, are not undone here.
		/// </summary>
		public bool SaveBusinessPartner()
		{
			BPartnerOperation action = new BPartnerOperation();
			action.DataHelper = DataHelper;
			// generateID reads the sequence through sqlHelper, so it needs the same DataHelper
			// before the ID is drawn.
			sqlHelper.DataHelper = DataHelper;

			// Runs before fillHashTable so the new ID ends up in both tables. Calling save twice
			// draws two different IDs.
			_bpartnerid = this.generateID();
			
			this.fillHashTable();
			
			if(action.SaveBusinessPartner(hashtable) && action.SaveBusinessPartnerAddress(addresses))
			{
				foreach(BPartnerRole role in roles)
				{
					// Each role is stamped with the new ID before it is saved.
					role.BPartnerID = _bpartnerid;
					if(!role.SaveRole())
					{
						return false;
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Upper-cases Name in place, which changes the object, and throws if Name is null. Returns
		/// true when the existence query yields at least one row.
		/// </summary>
		public bool Exists()
		{
			BPartnerOperation action = new BPartnerOperation();	
			action.DataHelper = DataHelper;
			
			Name = Name.ToUpper();
			
			this.fillHashTable();
			
			if(action.Execute("checkBPartnerExistence", hashtable))
			{
				return DataHelper.Next();
			}
			else
				return false;
			
		}

		/// <summary>
		/// Returns false without touching the database when BPartnerID is not a whole number. The
		/// bytes travel as the :picture parameter. Any exception is turned into a false result.
		/// </summary>
		public bool SaveBPartnerPicture()
		{
			try
			{
				long id;
				if (!long.TryParse(BPartnerID, out id))
					return false;
				Hashtable table = new Hashtable();
				table.Add(":picture", _pictureBytes);
				DataHelper.FileQuery("insert into bpartner_pictures(bpartner_id, picture)values(" + BPartnerID + ",:picture)", table);
				return true;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Removes the partner's existing picture rows and then inserts the new one. If the insert
		/// throws after the delete has run, the method returns false with the old rows already
		/// gone.
		/// </summary>
		public bool UpdateBPartnerPicture()
		{
            try
            {
                long id;
                if (!long.TryParse(BPartnerID, out id))
                    return false;
                Hashtable table = new Hashtable();
                table.Add(":picture", _pictureBytes);

                DataHelper.Query("Delete from bpartner_pictures where bpartner_id = " + BPartnerID);
                DataHelper.FileQuery("insert into bpartner_pictures(bpartner_id, picture)values(" + BPartnerID + ",:picture)", table);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
		}
		
	    /// <summary>
	    /// Unlike saving, this keeps the current BPartnerID and stops at the first failing role in
	    /// the same way.
	    /// </summary>
	    public bool UpdateBusinessPartner()
		{
			BPartnerOperation action = new BPartnerOperation();
			action.DataHelper = DataHelper;
			
			
			this.fillHashTable();
			
			if(action.UpdateBPartner(hashtable) && action.UpdateBPartnerAddresses(addresses))
			{
				foreach(BPartnerRole role in roles)
				{
					role.BPartnerID = BPartnerID;
					if(!role.UpdateRole())
					{
						return false;
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The current fields serve as the lookup criteria, and only the first result row is read.
		/// Missing columns become "", 0 or DateTime.MinValue.
		/// </summary>
		public bool LoadBPartner()
		{
			BPartnerOperation action = new BPartnerOperation();
			action.DataHelper = DataHelper;
			
			this.fillHashTable();
			if(action.LoadBusinessPartner(hashtable))
			{
				if(DataHelper.Next())
				{
					// Website, the city/state/country names, the delivery and invoice addresses,
					// Curp, NeighborhoodID and both flags are not read, so they keep their earlier
					// values. Because loaded strings are "" rather than null, a later update sends
					// them as empty values instead of leaving them out.
					Code = DataHelper.FieldValue("code") != DBNull.Value ? DataHelper.FieldValue("code").ToString() : "";
					LegalName = DataHelper.FieldValue("legal_name") != DBNull.Value ? DataHelper.FieldValue("legal_name").ToString() : "";
					LegalCode = DataHelper.FieldValue("legal_code") != DBNull.Value ? DataHelper.FieldValue("legal_code").ToString() : "";
					Phones = DataHelper.FieldValue("phones") != DBNull.Value ? DataHelper.FieldValue("phones").ToString() : "";
					Faxes = DataHelper.FieldValue("faxes") != DBNull.Value ? DataHelper.FieldValue("faxes").ToString() : "";
					Emails = DataHelper.FieldValue("emails") != DBNull.Value ? DataHelper.FieldValue("emails").ToString() : "";
				    LegalAddress = DataHelper.FieldValue("legal_address") != DBNull.Value ? DataHelper.FieldValue("legal_address").ToString() : "";
				    LegalPostalCode = DataHelper.FieldValue("legal_postal_code")!= DBNull.Value ? DataHelper.FieldValue("legal_postal_code").ToString() : "";
                    LegalCityID = DataHelper.FieldValue("legal_city") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("legal_city")) : 0;
                    LegalStateID = DataHelper.FieldValue("legal_state") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("legal_state")) : 0;
                    LegalCountryID = DataHelper.FieldValue("legal_country") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("legal_country")) : 0;
                    LegalNeighborhood = DataHelper.FieldValue("legal_neighborhood") != DBNull.Value ? DataHelper.FieldValue("legal_neighborhood").ToString() : "";
					Neighborhood = DataHelper.FieldValue("neighborhood") != DBNull.Value ? DataHelper.FieldValue("neighborhood").ToString() : "";

                    Cellphone = DataHelper.FieldValue("cellphone") != DBNull.Value ? DataHelper.FieldValue("cellphone").ToString() : ""; 
					Name = DataHelper.FieldValue("name") != DBNull.Value ? DataHelper.FieldValue("name").ToString() : "";
					Height = DataHelper.FieldValue("height") != DBNull.Value ? DataHelper.FieldValue("height").ToString() : "";
					Weight = DataHelper.FieldValue("weight") != DBNull.Value ? DataHelper.FieldValue("weight").ToString() : "";
					Description = DataHelper.FieldValue("description") != DBNull.Value ? DataHelper.FieldValue("description").ToString() : "";
                    CityID = DataHelper.FieldValue("city_id") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("city_id")) : 0;
                    StateID = DataHelper.FieldValue("state_id") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("state_id")) : 0;
                    CountryID = DataHelper.FieldValue("country_id") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("country_id")) : 0;
					Address = DataHelper.FieldValue("address") != DBNull.Value ? DataHelper.FieldValue("address").ToString() : "";
					PostalCode = DataHelper.FieldValue("postal_code") != DBNull.Value ? DataHelper.FieldValue("postal_code").ToString() : "";
                    SkinTypeID = DataHelper.FieldValue("skin_type_id") != DBNull.Value ? Convert.ToInt32(DataHelper.FieldValue("skin_type_id")) : 0;
                    BirthDate = DataHelper.FieldValue("birthdate") != DBNull.Value ? Convert.ToDateTime(DataHelper.FieldValue("birthdate")) : DateTime.MinValue;
					// Roles load after the partner fields, so a failing role returns false even
					// though those fields have already been overwritten.
					foreach(BPartnerRole role in roles)
					{
						role.BPartnerID = BPartnerID;
						if(!role.LoadRole())
							return false;
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true whenever a row exists, even when its picture column is null and
		/// PictureBytes ends up null.
		/// </summary>
		public bool LoadPicture()
		{
			BPartnerOperation action = new BPartnerOperation();
			action.DataHelper = DataHelper;
			
			this.fillHashTable();
			if(action.LoadPicture(hashtable))
			{
				if(DataHelper.Next())
				{
					PictureBytes = DataHelper.FieldValue("picture") != DBNull.Value ? (byte[])DataHelper.FieldValue("picture") : null;
					FileHandler fh = new FileHandler();
					this.Picture = fh.ConvertToImage(PictureBytes);
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// With the sequence at 42 and terminal 7, the synchronizable form is "1" + "000042" +
		/// "007" = "1000042007", and the plain form is "42". The six-digit pad sets only a minimum
		/// width: 1234567 gives seven digits and a longer ID.
		/// </summary>
		private string generateID()
		{
		    if (_synchronizable)
		    {
                string newCode = sqlHelper.NextValue("sq_business_partners").ToString("000000");
                return "1" + newCode + _terminalid.ToString("000");
		    }
            else
            {
                return sqlHelper.NextValue("sq_business_partners").ToString();
            }
		}
		/// <summary>
		/// Creates the collections so addRole and fillHashTable can run at once, and defaults
		/// Activated to true.
		/// </summary>
		public BusinessPartner()
		{
			roles = new ArrayList();
			hashtable = new Pritelor.Next.Collections.Hashtable();
			addresses = new Pritelor.Next.Collections.Hashtable();
			sqlHelper = new SqlHelper();
			Activated = true;
		}
	}
}
