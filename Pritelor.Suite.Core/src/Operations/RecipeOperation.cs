/*
 * Groups the recipe and ingredient commands: search, load, insert, update and delete of recipes
 * and ingredients, plus cost loading and portion-cost calculation. Each runs through
 * DataHelper.ExecuteCommand with the caller's table as its parameters. Every method calls
 * LoadSqlTemplate first, outside its try, so a template-load exception reaches the caller, while a
 * command exception is stored on DataHelper.exception and turns into a failure result.
 * IngredientUpdate is the one method that returns a number, the affected-row count; the rest
 * return a bool. The class holds no fields, so the order of calls is up to the caller.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class RecipeOperation : BaseEntity
    {
        public RecipeOperation() { }

        /// <summary>
        /// prods goes to the command unchanged; this class neither checks nor adds keys.
        /// </summary>
        public bool RecipeSearch(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectRecipes", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool RecipeLoad(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadRecipes", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool RecipeLoadSelected(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadSelectedRecipe", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool RecipeInsert(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertRecipe", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool IngredientInsert(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertIngredient", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        /// <summary>
        /// The rows removed depend only on the keys prods carries, and no count comes back, unlike
        /// IngredientUpdate.
        /// </summary>
        public bool IngredientDelete(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("deleteIngredients", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns DataHelper.recordsAffected after the update, mapping -1 to 0: three rows changed
        /// gives 3, and a reported -1 gives 0. An exception also gives 0, so a result of 0 covers
        /// both no change and failure.
        /// </summary>
        public int IngredientUpdate(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                // The outcome is taken from recordsAffected, read straight after the command,
                // rather than from ExecuteCommand's bool.
                DataHelper.ExecuteCommand("updateIngredients", prods);
                if (DataHelper.recordsAffected == -1)
                    return 0;
                else
                    return DataHelper.recordsAffected;
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return 0;
            }
        }

        public bool IngredientLoad(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadIngredients", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool IngredientDetailLoad(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadDetailIngredients", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool IngredientCalculateLoad(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadCalculateIngredients", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        /// <summary>
        /// CalculateRecipePortionCost and LoadCost return only a bool; no cost figure comes back
        /// through the return value.
        /// </summary>
        public bool CalculateRecipePortionCost(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("calculateRecipePortionCost", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool LoadCost(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("loadCost", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool RecipeUpdate(Hashtable prods)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateRecipe", prods);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }
    }
}
