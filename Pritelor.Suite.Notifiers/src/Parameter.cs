/*
 * Holds a name, a string value and a description as plain read-write properties; nothing is
 * validated, so each stays null until it is set.
 */
namespace Pritelor.Suite.Notifiers {
    public class Parameter {
        private string name;
        private string pvalue;
        private string description;
        public Parameter() { 
        }  
        public string Name {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Stored in pvalue; any string, including null or empty, is kept as given.
        /// </summary>
        public string Value {
            get { return pvalue; }
            set { pvalue = value; }
        }
        public string Description {
            get { return description; }
            set { description = value; }
        }
    }
}
