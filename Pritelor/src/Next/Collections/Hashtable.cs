using System;
using System.Collections;

namespace Pritelor.Next.Collections
{
	/// <summary>
	/// The argument table of the program's SQL: each key (a "@name@" placeholder, a column name)
	/// holds an ArrayList [value, quoted], where quoted tells whether the value stands as a quoted
	/// literal ("True", true) or as plain SQL text. A column table holds [caption, width or
	/// ArrayList of column settings] in the same way.
	/// </summary>
	public class Hashtable : System.Collections.Hashtable
	{
		public Hashtable()
		{
		}

		/// <summary>
		/// Adds the key with the pair [value, quoted]. A key that is already present throws, as in
		/// System.Collections.Hashtable.
		/// </summary>
		public void Add(object key, object value, object quoted)
		{
			ArrayList pair = new ArrayList();
			pair.Add(value);
			pair.Add(quoted);
			base.Add(key, pair);
		}

		/// <summary>The value held under the key (the first of its pair); null for a key it lacks.</summary>
		public object GetValue(object key)
		{
			IList pair = this[key] as IList;
			return pair == null || pair.Count < 1 ? null : pair[0];
		}

		/// <summary>The second of the key's pair (quoted flag, or a column's width); null for a key it lacks.</summary>
		public object GetType(object key)
		{
			IList pair = this[key] as IList;
			return pair == null || pair.Count < 2 ? null : pair[1];
		}
	}
}
