/*
 * Gives derived types a reflection-based Clone: a new instance of the runtime type is built
 * through its parameterless constructor, and each public field is copied across. Fields whose
 * declared type implements ICloneable receive a clone, while the rest share the reference. List or
 * dictionary fields then get their own collection, and the cloneable elements or values in it are
 * cloned too.
 */
using System;
using System.Reflection;
using System.Collections;

namespace Pritelor.Suite.Core
{
    /// <summary>
    /// Descripción breve de BaseObject.
    /// </summary>
	public abstract class BaseObject : ICloneable
	{
		
        #region ICloneable Members
		/// <summary>
		/// Clona este objeto.
		/// </summary>
		/// <returns>Copia profunda del objeto.</returns>
		public object Clone()
		{
			object clon = Activator.CreateInstance(this.GetType());
			// Both field arrays come from the same type, so index n pairs each source field with
			// its target.
			FieldInfo[] camposClon = clon.GetType().GetFields();
			int n = 0;
			
			foreach (FieldInfo objetosInfo in this.GetType().GetFields())
			{
				// A string field matches here, but its Clone returns the same instance.
				Type cloneableInterface = objetosInfo.FieldType.GetInterface("ICloneable", true);
				if (cloneableInterface != null)
				{
					// A null field of a cloneable type is copied as null.
					ICloneable valorClonable = (ICloneable) objetosInfo.GetValue(this);
					camposClon[n].SetValue(clon, valorClonable == null ? null : valorClonable.Clone());
				}
				else
				{
					camposClon[n].SetValue(clon, objetosInfo.GetValue(this));
				}
				
				Type enumerableInterface = objetosInfo.FieldType.GetInterface("IEnumerable", true);
				if (enumerableInterface != null && objetosInfo.GetValue(this) != null)
				{
					IEnumerable enumProp = (IEnumerable) objetosInfo.GetValue(this);
					Type listInterface = camposClon[n].FieldType.GetInterface("IList", true);
					Type dictionaryInterface = camposClon[n].FieldType.GetInterface("IDictionary", true);
					int j = 0;
					if (listInterface != null)
					{
						IList lista = (IList) camposClon[n].GetValue(clon);
						// A non-cloneable list is still shared at this point, so a new instance of
						// its type is filled with the source elements.
						if (object.ReferenceEquals(lista, enumProp))
						{
							lista = (IList) Activator.CreateInstance(lista.GetType());
							foreach (object elemento in enumProp)
								lista.Add(elemento);
							camposClon[n].SetValue(clon, lista);
						}
                        // Reading from the source while writing to the now separate clone keeps
                        // positions j aligned; only ICloneable elements are replaced.
                        foreach (object obj in enumProp)
						{
							cloneableInterface = obj == null ? null : obj.GetType().GetInterface("ICloneable", true);
							if (cloneableInterface != null)
							{
								ICloneable prop = (ICloneable) obj;
								lista[j] = prop.Clone();
							}
							j++;
						}
					}
					else if (dictionaryInterface != null)
					{
						IDictionary diccionario = (IDictionary) camposClon[n].GetValue(clon);
						if (object.ReferenceEquals(diccionario, enumProp))
						{
							diccionario = (IDictionary) Activator.CreateInstance(diccionario.GetType());
							foreach (DictionaryEntry entrada in (IDictionary) enumProp)
								diccionario.Add(entrada.Key, entrada.Value);
							camposClon[n].SetValue(clon, diccionario);
						}
						j = 0;

						foreach (DictionaryEntry miDE in (IDictionary) enumProp)
						{
							cloneableInterface = miDE.Value == null ? null : miDE.Value.GetType().GetInterface("ICloneable", true);
							if (cloneableInterface != null)
							{
								ICloneable ICloneableObject = (ICloneable) miDE.Value;
								// Values are replaced by key; keys are never cloned.
								diccionario[miDE.Key] = ICloneableObject.Clone();
							}
							j++;
						}
					}
				}
				n++;
			}
			return clon;
		}
		#endregion
	}
}
