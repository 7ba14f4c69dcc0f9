/*
 * Finds user attributes by name in a table of Authentication.Attribute values. It matches on each
 * value's name field, not the table key, so several entries may share a name. A leaf attribute
 * comes back converted according to its type text, and an attribute with children comes back as a
 * table of child names to values.
 */
using System;
using System.Collections;


namespace Pritelor.Suite.Security {
	public class UserAttributes {
		private Hashtable attributes;

		public UserAttributes(){attributes = new Hashtable();}

		public UserAttributes(Hashtable attributes){this.attributes = attributes;}

		/// <summary>
		/// Returns the first match in Hashtable enumeration order, which is unspecified, or null if
		/// no entry matches.
		/// </summary>
		public object GetValue(string name){
			IEnumerator e = attributes.GetEnumerator();

			while(e.MoveNext()){
			   object attribute = ((DictionaryEntry) e.Current).Value;
				if(name.Equals(((Authentication.Attribute) attribute).name)){
					if(((Authentication.Attribute)attribute).attributes.Count > 0) return  AttributeSubAttributesValues((Authentication.Attribute)attribute);
					else return AttributeValue((Authentication.Attribute) attribute);
				}
			}
			return null;
		}

		/// <summary>
		/// Gathers every match, so an unmatched name gives an empty list rather than null.
		/// </summary>
		public ArrayList GetValues(string name){
			IEnumerator e = attributes.GetEnumerator();
			ArrayList ret = new ArrayList();

			while(e.MoveNext()){
				object attribute = ((DictionaryEntry) e.Current).Value;

    		if(name.Equals(((Authentication.Attribute) attribute).name)){
					if(((Authentication.Attribute)attribute).attributes.Count > 0) ret.Add(AttributeSubAttributesValues((Authentication.Attribute)attribute));
					else{ ret.Add(AttributeValue((Authentication.Attribute) attribute));}
				}
			}
			return ret;
		}

		public int Count(string name){
		  IEnumerator e = attributes.GetEnumerator();
			int ret = 0;

			while(e.MoveNext()){
				object attribute = ((DictionaryEntry) e.Current).Value;
				if(name.Equals(((Authentication.Attribute) attribute).name)) ret++;
			}
			return ret;
		}

		public void Clear(){attributes.Clear();}

		private Hashtable AttributeSubAttributesValues(Authentication.Attribute attr){
			Hashtable ret = new Hashtable();
			IEnumerator e = attr.attributes.GetEnumerator();

 			while(e.MoveNext()) ret.Add(((Authentication.Attribute)((DictionaryEntry) e.Current).Value).name, ((Authentication.Attribute)((DictionaryEntry) e.Current).Value).attrValue);

			return ret;
		}

		private object AttributeValue(Authentication.Attribute attr){
			string type ="";
			type = attr.type;
			// For example, type "Int32" with value "42" gives the int 42. Unknown type text
			// returns the raw value, and a null type throws.
			if(type.Equals("String")) return  attr.attrValue.ToString();
			else if(type.Equals("Int32")) return System.Convert.ToInt32(attr.attrValue);
			else if(type.Equals("Boolean")) return System.Convert.ToBoolean(attr.attrValue);
			else if(type.Equals("Double")) return System.Convert.ToDouble(attr.attrValue);
			else return attr.attrValue;
		}
	}
}
