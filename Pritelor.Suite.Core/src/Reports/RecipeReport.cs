/*
 * Builds one HTML recipe document and saves it to RecipeDoc.html. It loads RecipeDocHeader.html
 * with the Hashtable, then RecipeBody.html with the DataSet, then RecipeDocFooter.html with the
 * Hashtable again. The DataHelper property only holds what a caller assigns.
 */
using System.Data;
using System.Collections;
using DbHelper = Pritelor.Api.Database.DataHelper;

namespace Pritelor.Suite.Core.Reports {
    public class RecipeReport : Report {
        private DbHelper dataHelper;

        public DbHelper DataHelper {
            get {
                return dataHelper;
            }
            set {
                dataHelper = value;
            }
        }
        #region Constructors
        public RecipeReport() : base() {
        }
        #endregion

        public void PrintRecipe(Hashtable ht, DataSet dataSet) {
            LoadTemplate("RecipeDocHeader.html", ht);
            LoadTemplate("RecipeBody.html", dataSet);
            LoadTemplate("RecipeDocFooter.html", ht);
            SaveToFile("RecipeDoc.html");
        }

    }
}
