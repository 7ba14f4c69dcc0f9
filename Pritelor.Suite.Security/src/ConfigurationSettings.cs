/*
 * Looks up configuration entries by the name field of the stored items rather than by hashtable
 * key, and converts each match to a typed value. Every lookup walks the whole table, so several
 * entries may share one name. getValue returns one match, getValues returns all of them, and Count
 * counts them. All three rely on ConfigurationValue for the type conversion.
 */
using System;
using System.Collections.Generic;
using Pritelor.Suite.Security.Authentication;
using System.Collections;

namespace Pritelor.Suite.Security
{
	public class ConfigurationSettings
	{

        /// <summary>
        /// Every value must be a ConfigurationItem; any other value makes the casts in the lookups
        /// throw InvalidCastException.
        /// </summary>
        private Hashtable configurations;

        public ConfigurationSettings()
        {
            configurations = new Hashtable();
        }

        /// <summary>
        /// Keeps the caller's table by reference, so Clear and later reads act on that same table.
        /// </summary>
        public ConfigurationSettings(Hashtable configurations)
        {
            this.configurations = configurations;
        }

        public void Clear()
        {
            configurations.Clear();
        }

        /// <summary>
        /// Returns the first match in the hashtable's enumeration order, which is unspecified when
        /// names repeat, and null when nothing matches; a null name throws NullReferenceException
        /// on Equals.
        /// </summary>
        public object getValue(string name)
        {
            IEnumerator en = configurations.GetEnumerator();

            while (en.MoveNext())
            {
                DictionaryEntry de = (DictionaryEntry)en.Current;
                object objConf = de.Value;

                if (name.Equals(((ConfigurationItem)objConf).name))
                {
                    return ConfigurationValue((ConfigurationItem)objConf);
                }
            }

            return null;

        }

        /// <summary>
        /// Never returns null: with no match the list is simply empty.
        /// </summary>
        public ArrayList getValues(string name)
        {
            IEnumerator en = configurations.GetEnumerator();
            ArrayList list = new ArrayList();

            while (en.MoveNext())
            {
                DictionaryEntry de = (DictionaryEntry)en.Current;

                object objConf = de.Value;

                if (name.Equals(((ConfigurationItem)objConf).name))
                {
                    list.Add(ConfigurationValue((ConfigurationItem)objConf));                   
                }
            }

            return list;
        }

        public int Count(string name)
        {
            IEnumerator en = configurations.GetEnumerator();
            int count = 0;

            while (en.MoveNext())
            {
                DictionaryEntry de = (DictionaryEntry)en.Current;

                object objConf = de.Value;

                if (name.Equals(((ConfigurationItem)objConf).name))
                {
                    count += 1;                    
                }
            }

            return count;
        }

        /// <summary>
        /// Picks a conversion from the item's type string; for example type "Int32" with confValue
        /// "42" gives the boxed int 42. Unrecognised type strings return confValue unchanged, and
        /// an unconvertible value throws FormatException from Convert.
        /// </summary>
        private object ConfigurationValue(ConfigurationItem conf)
        {
            string valueType = "";
            valueType = conf.type;

            if (valueType.Equals("String")) return conf.confValue.ToString();
            else if (valueType.Equals("Int32")) return Convert.ToInt32(conf.confValue);
            else if (valueType.Equals("Boolean")) return Convert.ToBoolean(conf.confValue);
            else if (valueType.Equals("Double")) return Convert.ToDouble(conf.confValue);

            return conf.confValue;
        }

	}
}
