/*
 * Exposes one method per named data command for specials and the services attached to them: event
 * places, personal services, equipment services, service costs, drinks, special products and
 * credit history. Each method calls LoadSqlTemplate, then has DataHelper run its command with the
 * caller's Hashtable unchanged, and returns DataHelper's bool. An exception from the command is
 * stored in DataHelper.exception and becomes false, while one from LoadSqlTemplate, called before
 * the try, reaches the caller. Results of the select and load commands stay in DataHelper for the
 * caller to read. Several command names differ from their method names, so the command string is
 * the name to search for.
 */
namespace Pritelor.Suite.Core.Operations
{
    using System;
    using Pritelor.Next;
    using Pritelor.Next.Collections;

    public class SpecialOperation : BaseEntity
    {
        public SpecialOperation()
        {

        }

        /// <summary>
        /// To search a special. 
        /// </summary>
        /// <param name="prods">Hashtable containing the parameters to search a special.</param>
        /// <returns>True if the search process was sucessfull, otherwise returns false.</returns>
        public bool SpecialSearch(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                // The command run is selectSpecial, not a name built from the method name.
                return DataHelper.ExecuteCommand("selectSpecial", prods);
            }
            catch (Exception exception)
            {
                // Keeping the exception on DataHelper lets the caller see why false came back.
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SpecialLoad(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                // loadSpecial and loadSelectedSpecial are two distinct commands; which rows each
                // returns is decided by the command.
                return DataHelper.ExecuteCommand("loadSpecial", prods);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SpecialLoadSelected(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadSelectedSpecial", prods);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }


        public bool SpecialInsert(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                // Insert and update are separate commands, and neither method checks here whether
                // the special already exists.
                return DataHelper.ExecuteCommand("insertSpecial", prods);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SpecialUpdate(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSpecial", prods);

            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// To search all EventPlaces.
        /// </summary>
        /// <param name="prs">Hashtable containing the parameters to search an Event Place</param>
        /// <returns>True if the search process was sucessfull, otherwise returns false.</returns>
        public bool EventPlacesSearch(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // The search runs selectEventPlaces, the plural form used by this command only.
                return DataHelper.ExecuteCommand("selectEventPlaces", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// To insert an Event Place.
        /// </summary>
        /// <param name="prs">Hashtable containing the parameters to insert an Event Place</param>
        /// <returns>True if the insert process was sucessfull, otherwise returns false.</returns>
        public bool InsertEventPlaces(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // The method names use EventPlaces in the plural, but insert and update run
                // insertEventPlace and updateEventPlace.
                return DataHelper.ExecuteCommand("insertEventPlace", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdateEventPlaces(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateEventPlace", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool PersonalServiceSearch(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectPersonalService", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool InsertPersonalService(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // The caller's Hashtable goes to insertPersonalService unchanged, so the keys it
                // must hold are set by that command.
                return DataHelper.ExecuteCommand("insertPersonalService", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePersonalServices(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // UpdatePersonalServices runs the singular updatePersonalService.
                return DataHelper.ExecuteCommand("updatePersonalService", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool EquipmentServiceSearch(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectEquipmentService", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool InsertEquipmentService(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // The words are swapped in the command names: InsertEquipmentService runs
                // insertServiceEquipment and UpdateEquipmentService runs updateServiceEquipment.
                return DataHelper.ExecuteCommand("insertServiceEquipment", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdateEquipmentService(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateServiceEquipment", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool InsertServiceCost(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // Service cost has both insert and update here, whereas the personal and equipment
                // cost variants below offer insert only.
                return DataHelper.ExecuteCommand("insertServiceCost", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdateServiceCost(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateServiceCost", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool insertServiceCostPersonal(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // Methods with lowercase-first names, such as insertServiceCostPersonal, run
                // commands of exactly the same name.
                return DataHelper.ExecuteCommand("insertServiceCostPersonal", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool insertServiceCostEquip(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertServiceCostEquip", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool selectDrinks(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // Returns only the bool; the drink rows are read from DataHelper afterwards.
                return DataHelper.ExecuteCommand("selectDrinks", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool insertServiceProduct(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // Runs insertSpecialProducts, not a name built from insertServiceProduct.
                return DataHelper.ExecuteCommand("insertSpecialProducts", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool selectCreditHistory(Hashtable prs)
        {
            LoadSqlTemplate();
            try
            {
                // Same pattern as the other selects; its result rows stay in DataHelper.
                return DataHelper.ExecuteCommand("selectCreditHistory", prs);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }
    }
}
