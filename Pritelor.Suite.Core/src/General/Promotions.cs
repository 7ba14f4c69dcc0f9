/*
 * Exposes each promotion SQL template as a public method that returns a bool, so callers choose
 * the data operation by method and pass its parameters as a Hashtable. Every method follows the
 * same three steps: LoadSqlTemplate, then DataHelper.ExecuteCommand with a fixed template string,
 * then a catch that turns an exception from the command into false. LoadSqlTemplate sits before
 * each try, so an exception it raises reaches the caller instead of becoming false. The class
 * declares no fields of its own; the only state the methods share is DataHelper, and the one order
 * rule is that LoadSqlTemplate runs before each command.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Every method loads the templates and runs a single named template with the given Hashtable.
	/// It returns the command's result, and any exception becomes false. A false value cannot tell
	/// "no rows or no effect" apart from "failed", and no exception detail is kept.
	/// </summary>
	public class Promotions : BaseEntity
	{
		/// <summary>
		/// Sets nothing, so one instance can serve any number of calls; each method takes
		/// everything it needs from its Hashtable argument.
		/// </summary>
		public Promotions()
		{
		}

		/// <summary>
		/// Queries whether the promotions module is enabled. A thrown error reads the same as
		/// disabled.
		/// </summary>
		public bool SelectModuleEnable(Hashtable productParams)
		{
			LoadSqlTemplate();
			
			try
			{
				// The bool from ExecuteCommand passes through unchanged, so true means whatever
				// that command reports as success. No key in productParams is checked or added
				// here, so the table must already hold every value the template needs.
				return DataHelper.ExecuteCommand("selectModuleEnable",productParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Nothing here looks for an existing promotion first, so two calls with the same table run
		/// addPromotion twice.
		/// </summary>
		public bool AddPromotions(Hashtable productParams)
		{

			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addPromotion",productParams);
			}
			catch (Exception ex)
			{
				return false;
			}

		}
		public bool AddPromotionConfiguration(Hashtable productParams)
		{

			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addPromotionConfiguration",productParams);
			}
			catch (Exception ex)
			{
				return false;
			}

		}
		public bool AddWorkflowToPromotion(Hashtable productParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addWorkflowToPromotion",productParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// Like the other Add methods, this makes a single call, and the caller decides what to do
		/// with a false result.
		/// </summary>
		public bool AddProductSpecialPrice(Hashtable productParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addProductSpecialPrice",productParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// The method name and template name differ here, and the same holds for SelectPaymentType,
		/// AddPromotionsToStore, AddPromotionToBrands, AddPromotionsConfiguration,
		/// GetPromotionConfiguration and SearchStore. Search by the template string, not the method
		/// name.
		/// </summary>
		public bool SelectPromotionType(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectPromotionTypeId",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// Every Select, Search and Get method in this class returns only the command's bool. No
		/// rows or values come back through the return value.
		/// </summary>
		public bool SearchProductCode(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchProductCode",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		public bool SelectPaymentType(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectPaymentTypeId",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

 
		/// <summary>
		/// Products, product groups, categories, category groups, brands and brand groups each have
		/// their own Add method and template. Linking several kinds takes several calls. None of
		/// these methods calls DataHelper.Rollback, so a failed later call does not undo an earlier
		/// one from here.
		/// </summary>
		public bool AddProductToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addProductToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
	
		}
		public bool AddProductGroupToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addProductGroupToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
	
		}
		public bool AddCategoryToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addCategoryToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
	
		}
		public bool AddCategoryGroupToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addCategoryGroupToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}

		}
		public bool AddBrandToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addBrandToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool AddBrandGroupToPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addBrandGroupToPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
	
		}

		/// <summary>
		/// SearchPromotions, SearchPromotionDiscount, SearchGlobalPromotion and SearchPromotionCode
		/// each run a different template, and none calls another. Choose by the template string the
		/// caller needs.
		/// </summary>
		public bool SearchPromotions(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("searchPromotions",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}

		}
		public bool SearchPromotionDiscount(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("searchPromotionDiscount",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}

		}
		/// <summary>
		/// Attaches the promotion to a store. RemoveStoresAndBrands is the matching removal.
		/// </summary>
		public bool AddPromotionsToStore(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addPromotionToStore",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	
		/// <summary>
		/// Despite the method name, this runs the branch template addPromotionToBranch.
		/// </summary>
		public bool AddPromotionToBrands(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addPromotionToBranch",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Runs selectStoresFromZone with the caller's table as is; the zone key it filters on has
		/// to be supplied by the caller.
		/// </summary>
		public bool SelectStoresFromZone(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectStoresFromZone",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// AddPromotionsConfiguration (addConfigPromotion) and AddPromotionConfiguration
		/// (addPromotionConfiguration) are separate methods on separate templates and are easy to
		/// confuse.
		/// </summary>
		public bool AddPromotionsConfiguration(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addConfigPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Runs getConfigPromotion, whose name pairs with addConfigPromotion
		/// (AddPromotionsConfiguration). It does not pair with addPromotionConfiguration.
		/// </summary>
		public bool GetPromotionConfiguration(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("getConfigPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Reads through getPromotionsOnBranchs. The branch links themselves are written by
		/// AddPromotionToBrands through addPromotionToBranch.
		/// </summary>
		public bool GetPromotionsOnBranchs(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("getPromotionsOnBranchs",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		public bool SearchStore(Hashtable storeParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectStore",storeParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				// Runs selectPromotion. SelectPromotionId below runs the separate template
				// selectPromotionId, so the two are not interchangeable.
				return DataHelper.ExecuteCommand("selectPromotion",promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// This is the only method that calls DataHelper.Rollback on failure. The update's partial
		/// work is undone before false is returned, and then the caller sees false like everywhere
		/// else.
		/// </summary>
		public bool UpdatePromotionInfo(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				// A plain false from ExecuteCommand does not enter the catch, so Rollback runs
				// only when the command throws.
				return DataHelper.ExecuteCommand("updatePromotionInfo",promotionParams);
			}
			catch (Exception ex)
			{
				// Rollback runs inside the catch. If it throws in turn, that exception leaves the
				// method and no false is returned.
				DataHelper.Rollback();
				return false;
			}
	

		}
		
		/// <summary>
		/// Registers a single product as interchangeable in a promotion. AddGroupInterChange does
		/// the same for a group.
		/// </summary>
		public bool AddProductInterChange(Hashtable promotionsParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addProductInterChange", promotionsParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Takes the same path as AddProductInterChange. Only the template string differs.
		/// </summary>
		public bool AddGroupInterChange(Hashtable promotionsParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("addGroupInterChange", promotionsParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		public bool SelectPromotionId(Hashtable promotionsParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectPromotionId", promotionsParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Runs automaticSearch with the table as given. Nothing here decides what makes the search
		/// automatic, so that rests with the template and the caller's keys.
		/// </summary>
		public bool AutomaticSearch(Hashtable promotionsParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("automaticSearch", promotionsParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		public bool SearchGlobalPromotion(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("searchGlobalPromotion", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// SearchFreeProducts and SelectFreeProducts run two different templates,
		/// searchFreeProducts and selectFreeProducts.
		/// </summary>
		public bool SearchFreeProducts(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("searchFreeProducts", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		public bool SearchPromotionCode(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("searchPromotionCode", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Removes store and branch links in one command. Call it before re-adding them, so that
		/// re-added links are not duplicated.
		/// </summary>
		public bool RemoveStoresAndBrands(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				// Both removals go through one command, so a false result cannot show which of the
				// two failed.
				return DataHelper.ExecuteCommand("removeStoresAndBrands", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		public bool SelectFreeProducts(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectFreeProducts", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Runs selectChangeProducts. It is a separate template from the interchange Add methods
		/// above, which write through addProductInterChange and addGroupInterChange.
		/// </summary>
		public bool SelectChangeProducts(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectChangeProducts", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// SelectAssigned* methods read what is linked to a promotion. SelectConfig* and *InConfig
		/// read by configuration. Each result is only as good as the keys in the Hashtable.
		/// </summary>
		public bool SelectAssignedProducts(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectAssignedProducts", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectAssignedBrands(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectAssignedBrands", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// selectAssignedBrandsProd is a separate template from selectAssignedBrands and runs as
		/// its own command.
		/// </summary>
		public bool SelectAssignedBrandsProd(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectAssignedBrandsProd", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectAssignedCategories(Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectAssignedCategories", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectProductsInConfig (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectProductsInConfig", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Like the other InConfig reads, this runs its own template, so a result from one says
		/// nothing about the others.
		/// </summary>
		public bool SelectBrandProdsInConfig (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectBrandProdsInConfig", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectCatProdsInConfig (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectCatProdsInConfig", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectProductConfig (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectProductConfig", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// SelectConfigurations, SelectConfigProducts, SelectConfigBrands and
		/// SelectConfigCategories each run a single template. Gathering a configuration's parts
		/// takes one call per part.
		/// </summary>
		public bool SelectConfigurations (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectConfigurations", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectConfigProducts (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectConfigProducts", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectConfigBrands (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectConfigBrands", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public bool SelectConfigCategories (Hashtable promotionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return DataHelper.ExecuteCommand("selectConfigCategories", promotionParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// The parameter is named productParams, as in the first five methods, but the name has no
		/// effect: every method here hands its table straight to ExecuteCommand.
		/// </summary>
		public bool SelectAppliedPromotions (Hashtable productParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectAppliedPromotions", productParams);
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}
