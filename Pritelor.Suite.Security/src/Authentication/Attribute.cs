/*
 * Holds one named, typed attribute value for an owner, plus a table of nested sub-attributes.
 */
using System;
using System.Collections;

namespace Pritelor.Suite.Security.Authentication {
	public class Attribute {
		public int attribute_id, attribute_owner;
		public string name, attrValue, type, status, accessability;
		public  Hashtable attributes;

		public Attribute() { attributes = new Hashtable();}
	}
}
