/*
 * Stores Resource objects in an ArrayList and looks up or removes the first one with a given
 * ResourceID.
 */
namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Contenedor de recursos
    /// Clase que almacena la coleccion de Resource's
    /// </summary>
    public class ResourceContainer: System.Collections.ArrayList
    {
        #region constructor
        public ResourceContainer() { }
        #endregion

        #region metodos
        public Resource GetResource(int resourceID)
        {
            foreach (Resource res in this)
                if (res.ResourceID == resourceID)
                    return res;

            return null;
        }

        public bool RemoveResource(int resourceID)
        {
            foreach (Resource res in this)
                if (res.ResourceID == resourceID)
                {
                    // Returning at once after Remove is needed, since continuing the foreach over
                    // the changed list would throw.
                    Remove(res);
                    return true;
                }

            return false;
        }
        #endregion
    } 
}
