/*
 * Holds a product record and its links to substitute, similar and supplementary products, and
 * moves them between the object and the database through DataHelper, either as SQL text or as
 * named commands run after LoadSqlTemplate. LoadProduct reads the products row and the group row,
 * then the three link lists, each copied into a DataTable and mirrored by a Hashtable of the ids
 * it held when loaded. AddProduct and Edit write the product and then call the three save methods,
 * which diff each edited table against its Hashtable to insert new links and delete dropped ones,
 * so for an existing product a link list must be loaded before it is edited and saved. Picture,
 * supplier and local-record methods follow the same step-by-step pattern, and most database
 * methods catch exceptions and return false.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;

using Pritelor.Api.IO;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// ID, Code, Name, Active and the other members assigned in LoadProduct without a declaration
    /// here are inherited from BaseEntity.
    /// </summary>
    public class Product : BaseEntity
    {
        DataTable dtSubstitutes = new DataTable();
        /// <summary>
        /// Ids of substitutes present when LoadSubstitutes ran. saveSubstitutes removes the ids
        /// still found in dtSubstitutes, so whatever remains is deleted. Key and value are both the
        /// id.
        /// </summary>
        Hashtable htAddedProducts = new Hashtable();

        /// <summary>
        /// Same roles as the substitute pair, for supplementary products.
        /// </summary>
        DataTable dtSupplements = new DataTable();
        Hashtable htAddedSupplements = new Hashtable();

        /// <summary>
        /// Same roles as the substitute pair, for similar products.
        /// </summary>
        DataTable dtSimilars = new DataTable();
        Hashtable htAddedSimilars = new Hashtable();

        /// <summary>
        /// -1 marks no value: LoadProduct and LoadLocal assign -1 to id fields when the matching
        /// column is null. color, sizegroup and size keep -1 on a fresh object when LoadProduct
        /// cannot parse their columns, since nothing resets them there.
        /// </summary>
        int customerID = -1;
        int color = -1;
        int sizegroup = -1;
        int size = -1;

        /// <summary>
        /// Prices, cost and codes are stored as the column's text with no numeric parsing, so their
        /// format is whatever the database value's ToString gives.
        /// </summary>
        string unitaryPrice;
        string unitaryCost;
        string manufacturerCode;
        string barCode;
        string satCode;
        string content;
        
        int brandID;
        int unitID;
        int categoryID;
        int groupID;
        int taxId;

        /// <summary>
        /// Flag-like ints; LoadProduct sets each one to 0 before parsing and keeps 0 when the
        /// column is null or not an integer.
        /// </summary>
        int inventariable;

        int remotePrint;
        int isWeightable;
        int allowDiscount;
        int allowDiscountWithCredit;

        int baseUnit;
        int barEnabled;
        int priority;

        int currencyId;

        /// <summary>
        /// Print flags follow the same reset-to-0-then-parse rule in LoadProduct.
        /// </summary>
        int auxPrint;
        int aux2Print;
        int grillPrint;
        int snackPrint;
        /// <summary>
        /// Holds -1 from the constructor unless a caller sets it; LoadSubstitutes adds it as a
        /// parameter only when it is above 0.
        /// </summary>
        int priceListId;
        int stockManageId;
        /// <summary>
        /// Supplier fields are written directly by LoadSupplierProduct and LoadWarehouseMinMax;
        /// bpartnerId is set only by the first of those two.
        /// </summary>
        int supplierId;
        int bpartnerId;
        string supplierName;
        string price;
        string currencyCode;
        string supplierCode;
        string isDefault;

        /// <summary>
        /// picture and pictureBytes are kept separately: LoadPicture(string) fills both, while
        /// SavePicture and UpdatePicture write only pictureBytes, so setting Picture alone stores
        /// nothing.
        /// </summary>
        Image picture;
        string remark;

        byte[] pictureBytes;

        public byte[] PictureBytes
        {
            get { return pictureBytes; }
            set { pictureBytes = value; }
        }

        public Image Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        /// <summary>
        /// Replacing this set changes what saveSubstitutes treats as already stored and what
        /// deleteSubstitutes removes.
        /// </summary>
        public Hashtable AddedProducts
        {
            get { return htAddedProducts; }
            set { htAddedProducts = value; }
        }


        /// <summary>
        /// Baseline for saveSupplements; after a save it holds only the ids that were deleted.
        /// </summary>
        public Hashtable AddedSupplements
        {
            get { return htAddedSupplements; }
            set { htAddedSupplements = value; }
        }


        /// <summary>
        /// Baseline for saveSimilars; after a save it holds only the ids that were deleted.
        /// </summary>
        public Hashtable AddedSimilars
        {
            get { return htAddedSimilars; }
            set { htAddedSimilars = value; }
        }

        /// <summary>
        /// Callers add or remove rows here; saveSubstitutes inserts rows whose id is not in
        /// AddedProducts, so every row needs an "id" column.
        /// </summary>
        public DataTable SubstituteProducts
        {
            get { return dtSubstitutes; }
            set { dtSubstitutes = value; }
        }

        /// <summary>
        /// Edited like SubstituteProducts and saved by saveSimilars against AddedSimilars.
        /// </summary>
        public DataTable SimilarProducts
        {
            get { return dtSimilars; }
            set { dtSimilars = value; }
        }

        /// <summary>
        /// Edited like SubstituteProducts and saved by saveSupplements against AddedSupplements.
        /// </summary>
        public DataTable SupplementaryProducts
        {
            get { return dtSupplements; }
            set { dtSupplements = value; }
        }
        
        public string UnitaryCost
        {
            set { unitaryCost = value; }
            get { return unitaryCost; }
        }

        public string UnitaryPrice
        {
            set { unitaryPrice = value; }
            get { return unitaryPrice; }
        }

        public int BrandID
        {
            set { brandID = value; }
            get { return brandID; }
        }

        public int UnitID
        {
            set { unitID = value; }
            get { return unitID; }
        }

        public int CategoryID
        {
            set { categoryID = value; }
            get { return categoryID; }
        }

        public int GroupID
        {
            set { groupID = value; }
            get { return groupID; }
        }

        public int TaxId
        {
            set { taxId = value; }
            get { return taxId; }
        }

        public string ManufacturerCode
        {
            set { manufacturerCode = value; }
            get { return manufacturerCode; }
        }

        public string BarCode
        {
            set { barCode = value; }
            get { return barCode; }
        }

        public string SATCode
        {
            set { satCode = value; }
            get { return satCode; }
        }

        public int Inventariable
        {
            set { inventariable = value; }
            get { return inventariable; }
        }

        public int RemotePrint
        {
            set { remotePrint = value; }
            get { return remotePrint; }
        }

        public int IsWeightable
        {
            set { isWeightable = value; }
            get { return isWeightable; }
        }

        public int AllowDiscount
        {
            set { allowDiscount = value; }
            get { return allowDiscount; }
        }

        public int AllowDiscountWithCredit
        {
            set { allowDiscountWithCredit = value; }
            get { return allowDiscountWithCredit; }
        }

        public string Content
        {
            set { content = value; }
            get { return content; }
        }

        public int BaseUnit
        {
            set { baseUnit = value; }
            get { return baseUnit; }
        }

        public int BarEnabled
        {
            set { barEnabled = value; }
            get { return barEnabled; }
        }

        public string SupplierName
        {
            set { supplierName = value; }
            get { return supplierName; }
        }

        public string Price
        {
            set { price = value; }
            get { return price; }
        }

        public string CurrencyCode
        {
            set { currencyCode = value; }
            get { return currencyCode; }
        }

        public string SupplierCode
        {
            set { supplierCode = value; }
            get { return supplierCode; }
        }

        public string IsDefault
        {
            set { isDefault = value; }
            get { return isDefault; }
        }

       
        public int SupplierId
        {
            set { supplierId = value; }
            get { return supplierId; }
        }

        public int BpartnerId
        {
            set { bpartnerId = value; }
            get { return bpartnerId; }
        }

        public int Priority
        {
            set { priority = value; }
            get { return priority; }
        }

        public int CurrencyId
        {
            set { currencyId = value; }
            get { return currencyId; }
        }

        public int AuxPrint
        {
            set { auxPrint = value; }
            get { return auxPrint; }
        }

        public int Aux2Print
        {
            set { aux2Print = value; }
            get { return aux2Print; }
        }

        public int GrillPrint
        {
            set { grillPrint = value; }
            get { return grillPrint; }
        }

        public int SnackPrint
        {
            set { snackPrint = value; }
            get { return snackPrint; }
        }

        public int PriceListId
        {
            set { priceListId = value; }
            get { return priceListId; }
        }

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        
        public int StockManageId
        {
            set { stockManageId = value; }
            get { return stockManageId; }
        }

        public int Color
        {
            set { color = value; }
            get { return color; }
        }

        public int SizeGroup
        {
            set { sizegroup = value; }
            get { return sizegroup; }
        }

        public int Size
        {
            set { size = value; }
            get { return size; }
        }
        
        /// <summary>
        /// Warehouse, level and characteristic ids and Quantity are filled only by LoadLocal, which
        /// sets -1, or 0 for Quantity, when the column is null.
        /// </summary>
        int wrhsID;

        public int WrhsID
        {
            get { return wrhsID; }
            set { wrhsID = value; }
        }
        
        int levelID;

        public int LevelID
        {
            get { return levelID; }
            set { levelID = value; }
        }

        int characteristicID;

        public int CharacteristicID
        {
            get { return characteristicID; }
            set { characteristicID = value; }
        }

        double quantity;

        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        public Product()
        {
            PriceListId = -1;
        }

        /// <summary>
        /// Runs four named commands with the same productParams and then the three link saves, each
        /// only if the step before returned true; the first false stops the chain, and nothing here
        /// undoes the steps already run. The link saves use this.ID, not productParams, so ID must
        /// already hold the new product's id. With no loaded links the Added sets are empty, so
        /// every row of the three tables is inserted.
        /// </summary>
        public bool AddProduct(Pritelor.Next.Collections.Hashtable productParams)
        {
            // Runs before the first named command; the save methods call it again themselves.
            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("addProduct", productParams))
                {
                    if (DataHelper.ExecuteCommand("addProductPriceList", productParams))
                    {
                        if (DataHelper.ExecuteCommand("addProductLanguageList", productParams))
                        {
                            if (DataHelper.ExecuteCommand("addProductTaxList", productParams))
                            {
                                if (saveSubstitutes())
                                {
                                    if (saveSimilars())
                                    {
                                        if (saveSupplements())
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same chain as AddProduct but with updateProduct and updatePriceList and no language or
        /// tax commands. Links are diffed against the sets filled by the last Load calls, so
        /// LoadProduct or the three Load methods must run first; with empty sets every current link
        /// row would be sent to the add commands again.
        /// </summary>
        public bool Edit(Pritelor.Next.Collections.Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("updateProduct", values))
                {
                    if (DataHelper.ExecuteCommand("updatePriceList", values))
                    {
                        if (saveSubstitutes())
                        {
                            if (saveSimilars())
                            {
                                if (saveSupplements())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Reads the products row by id, fills the product properties from it, then the group and
        /// the three link lists. It returns true only when the row exists and all three link loads
        /// succeed; a missing row returns false with properties unchanged.
        /// </summary>
        public bool LoadProduct(int prodID)
        {

            try
            {
                // prodID is an int, so the quoted value holds only digits and a sign; DataHelper
                // keeps the result as a cursor that Next advances and FieldValue reads.
                DataHelper.Query("SELECT * FROM products WHERE product_id = '" + prodID + "'");
                if (DataHelper.Next())
                {
                    // For the int columns in this block a null value becomes "" through
                    // DBNull.ToString, Convert.ToInt32 throws, and the whole load returns false
                    // through the outer catch. Text columns such as code accept null as "".
                    ID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    Code = DataHelper.FieldValue("code").ToString();
                    SATCode = DataHelper.FieldValue("sat_code").ToString();
                    Name = DataHelper.FieldValue("name").ToString();
                    Description = DataHelper.FieldValue("description").ToString();
                    Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    UnitaryCost = DataHelper.FieldValue("purchase_base_price").ToString();
                    UnitaryPrice = DataHelper.FieldValue("base_price").ToString();
                    CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    BrandID = Convert.ToInt32(DataHelper.FieldValue("branch_id").ToString());
                    UnitID = Convert.ToInt32(DataHelper.FieldValue("unit_id").ToString());
                    CategoryID = Convert.ToInt32(DataHelper.FieldValue("category_id").ToString());
                    TaxId = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
                    ManufacturerCode = DataHelper.FieldValue("manufacturer_code").ToString();
                    BarCode = DataHelper.FieldValue("bar_code").ToString();
                    Remark = DataHelper.FieldValue("remark").ToString();
                    StockManageId = Convert.ToInt32(DataHelper.FieldValue("stock_manage_id").ToString());

                    // Nullable columns are checked for DBNull before conversion; created and
                    // updated keep their previous values when null, while a null customer_id
                    // resets CustomerID to -1.
                    if (!(DataHelper.FieldValue("customer_id") is DBNull))
                    {
                        CustomerID = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    }
                    else CustomerID = -1;

                    if (!(DataHelper.FieldValue("created") is DBNull))
                    {
                        this.Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                    }
                    if (!(DataHelper.FieldValue("updated") is DBNull))
                    {
                        this.Updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
                    }

                    UpdatedBy = DataHelper.FieldValue("updated_by").ToString();

                    if (!(DataHelper.FieldValue("base_unit_id") is DBNull))
                    {
                        BaseUnit = Convert.ToInt32(DataHelper.FieldValue("base_unit_id").ToString());
                    }
                    else
                    {
                        // -1 marks a product with no base unit; the field is written directly,
                        // with the same effect as the BaseUnit setter.
                        baseUnit = -1;
                    }

                    // Content keeps its previous value when the column is null.
                    if (!(DataHelper.FieldValue("content") is DBNull))
                    {
                        Content = DataHelper.FieldValue("content").ToString();
                    }
                    // Each flag is reset to 0 before parsing so a bad column does not keep the
                    // value from an earlier load; for example a DBNull becomes "", Convert.ToInt32
                    // throws FormatException and the empty catch leaves 0.
                    Active = 0;
                    try
                    {
                        Active = Convert.ToInt32(DataHelper.FieldValue("activated").ToString());
                    }
                    catch { }

                    Inventariable = 0;
                    try
                    {
                        Inventariable = Convert.ToInt32(DataHelper.FieldValue("inventariable").ToString());
                    }
                    catch { }

                    RemotePrint = 0;
                    try
                    {
                        RemotePrint = Convert.ToInt32(DataHelper.FieldValue("remote_print").ToString());
                    }
                    catch { }

                    IsWeightable = 0;
                    try
                    {
                        IsWeightable = Convert.ToInt32(DataHelper.FieldValue("isweightable").ToString());
                    }
                    catch { }

                    AllowDiscount = 0;
                    try
                    {
                        AllowDiscount = Convert.ToInt32(DataHelper.FieldValue("allow_discount").ToString());
                    }
                    catch { }

                    AllowDiscountWithCredit = 0;
                    try
                    {
                        AllowDiscountWithCredit = Convert.ToInt32(DataHelper.FieldValue("allow_discount_with_credit").ToString());
                    }
                    catch { }

                    BarEnabled = 0;
                    try
                    {
                        BarEnabled = Convert.ToInt32(DataHelper.FieldValue("bar_enabled").ToString());
                    }
                    catch { }

                    AuxPrint = 0;
                    try
                    {
                        AuxPrint = Convert.ToInt32(DataHelper.FieldValue("aux_print").ToString());
                    }
                    catch { }

                    Aux2Print = 0;
                    try
                    {
                        Aux2Print = Convert.ToInt32(DataHelper.FieldValue("aux2_print").ToString());
                    }
                    catch { }

                    GrillPrint = 0;
                    try
                    {
                        GrillPrint = Convert.ToInt32(DataHelper.FieldValue("grill_print").ToString());
                    }
                    catch { }

                    SnackPrint = 0;
                    try
                    {
                        SnackPrint = Convert.ToInt32(DataHelper.FieldValue("snack_print").ToString());
                    }
                    catch { }

                    // Unlike the flags, Color, SizeGroup and Size are not reset first, so a failed
                    // parse keeps the previous value, which is -1 on a fresh object.
                    try
                    {
                        Color = Convert.ToInt32(DataHelper.FieldValue("color").ToString());
                    }
                    catch { }

                    try
                    {
                        SizeGroup = Convert.ToInt32(DataHelper.FieldValue("sizegroup").ToString());
                    }
                    catch { }

                    try
                    {
                        Size = Convert.ToInt32(DataHelper.FieldValue("size").ToString());
                    }
                    catch { }

                    // Priority is parsed only when non-null and non-empty, otherwise it keeps its
                    // previous value; non-numeric text still throws and fails the whole load.
                    if (!(DataHelper.FieldValue("priority") is DBNull) && DataHelper.FieldValue("priority").ToString() != "")
                    {
                        Priority = Convert.ToInt32(DataHelper.FieldValue("priority").ToString());
                    }

                    // This query replaces the products result held by DataHelper, so every product
                    // column must be read above before it runs.
                    DataHelper.Query("SELECT * FROM groups_products WHERE product_id = '" + prodID + "'");
                    if (DataHelper.Next())
                    {
                        GroupID = Convert.ToInt32(DataHelper.FieldValue("group_id").ToString());
                    }
                    else
                    {
                        // No groups_products row gives GroupID -1; when several rows exist only
                        // the first is read.
                        GroupID = Convert.ToInt32("-1");
                    }

                    // The link loads use this.ID, set above from the row, so they must run after
                    // it; the first failure returns false and the later lists are not loaded.
                    if (!LoadSubstitutes()) return false;
                    if (!LoadSupplements()) return false;
                    if (!LoadSimilars()) return false;

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Marks the product, its price lists and its supplier prices as deleted and deletes its
        /// group rows. &amp;= evaluates its right side even after a false, so all four statements
        /// run and the result is true only if all four report true. Link tables and pictures are
        /// not touched.
        /// </summary>
        public bool Erase(int prodID)
        {
            bool res = DataHelper.Update("UPDATE products SET deleted = '1' WHERE product_id = '" + prodID + "'");
            res &= DataHelper.Update("DELETE FROM groups_products WHERE product_id = '" + prodID + "'");
            res &= DataHelper.Update("UPDATE price_lists SET deleted = '1' WHERE product_id = '" + prodID + "'");
            res &= DataHelper.Update("UPDATE supplier_product_price SET deleted = '1' WHERE product_id = '" + prodID + "'");
            return res;
        }

        /// <summary>
        /// Loads one supplier's ids and name from suppliers. Price, currency code, supplier code
        /// and default come back from the SELECT as constant empty strings, so those fields are
        /// blanked. Fields are set directly, not through the properties; no matching supplier
        /// returns false.
        /// </summary>
        public bool LoadSupplierProduct(int supplierID)
        {
            try
            {
                DataHelper.Query("SELECT DISTINCT supplier_id, bpartner_id, name AS supplier_name, '' AS price, '' AS currency_code, '' AS supplier_code, '' AS is_default  FROM suppliers WHERE supplier_id = " + supplierID);
                if (DataHelper.Next())
                {
                    this.supplierId = Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString());
                    this.bpartnerId = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());
                    this.supplierName = DataHelper.FieldValue("supplier_name").ToString();
                    this.price = DataHelper.FieldValue("price").ToString();
                    this.currencyCode = DataHelper.FieldValue("currency_code").ToString();
                    this.supplierCode = DataHelper.FieldValue("supplier_code").ToString();
                    this.isDefault = DataHelper.FieldValue("is_default").ToString();

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        public bool LoadWarehouseMinMax(int supplierID)
        {
            try
            {
                // Gives a row only when the supplier has at least one supplier_product_price row
                // whose currency is activated and not deleted; DISTINCT collapses those price rows
                // to one per supplier id and name. bpartnerId keeps its previous value, and the
                // other text fields are blanked as in LoadSupplierProduct.
                DataHelper.Query("SELECT DISTINCT supplier_product_price.supplier_id AS supplier_id,suppliers.name AS supplier_name,'' AS price,'' AS currency_code,'' AS supplier_code,'' AS is_default " +
                "FROM supplier_product_price " +
                "INNER JOIN suppliers ON (supplier_product_price.supplier_id = suppliers.supplier_id) " +
                "INNER JOIN currency ON (supplier_product_price.currency_id = currency.currency_id and currency.deleted <> '1' and currency.activated = '1') " +
                "WHERE supplier_product_price.supplier_id = " + supplierID);

                if (DataHelper.Next())
                {
                    this.supplierId = Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString());
                    this.supplierName = DataHelper.FieldValue("supplier_name").ToString();
                    this.price = DataHelper.FieldValue("price").ToString();
                    this.currencyCode = DataHelper.FieldValue("currency_code").ToString();
                    this.supplierCode = DataHelper.FieldValue("supplier_code").ToString();
                    this.isDefault = DataHelper.FieldValue("is_default").ToString();

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Adds a product_pictures row holding pictureBytes. The id text is parsed first, so input
        /// such as "12a" returns false before any query. The bytes travel as the :picture
        /// parameter, not as SQL text. With no bytes nothing is written and the result is still
        /// true; an existing picture row is not removed first.
        /// </summary>
        public bool SavePicture(string prodID)
        {
            try
            {
                int productId;
                if (!int.TryParse(prodID, out productId)) return false;

                if (pictureBytes != null)
                {
                    Hashtable protected_parameters = new Hashtable();
                    protected_parameters.Add(":picture", this.pictureBytes);
                    DataHelper.FileQuery("INSERT INTO product_pictures(product_id,picture) VALUES ('" + productId + "',:picture)", protected_parameters);
                }
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
        
        public bool UpdatePicture(string prodID)
        {
            try
            {
                int productId;
                if (!int.TryParse(prodID, out productId)) return false;

                // Existing pictures for the product are removed before the insert, so null
                // pictureBytes leaves the product with no picture at all.
                DataHelper.Query("DELETE FROM product_pictures WHERE product_id = '" + productId + "'");
                if (pictureBytes != null)
                {
                    Hashtable protected_parameters = new Hashtable();
                    protected_parameters.Add(":picture", this.pictureBytes);
                    DataHelper.FileQuery("INSERT INTO product_pictures(product_id,picture) VALUES (" + productId + ",:picture)", protected_parameters);
                }
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs the LoadPicture command for one product id and reads only the first row. Exceptions
        /// are not caught here, and unlike the Hashtable overload it does not call LoadSqlTemplate.
        /// </summary>
        public bool LoadPicture(string prodID)
        {
            // Cleared first so a failed or empty load leaves no image from an earlier product;
            // PictureBytes is not cleared on that path.
            this.Picture = null;

            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
            ht.Add("@product_id@", prodID, "True");

            if (DataHelper.ExecuteCommand("LoadPicture", ht))
            {
                if (DataHelper.Next())
                {
                    // A null picture column gives null bytes; any other value must be a byte array
                    // or the cast throws.
                    this.PictureBytes = (DataHelper.FieldValue("picture") != DBNull.Value) ? (byte[])DataHelper.FieldValue("picture") : null;
                    FileHandler fileHandler = new Pritelor.Api.IO.FileHandler();
                    this.Picture = fileHandler.ConvertToImage(PictureBytes);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs LoadPicture with caller-built parameters and leaves the result in DataHelper for
        /// the caller to read with Next and FieldValue; an exception is stored in
        /// DataHelper.exception and the method returns false.
        /// </summary>
        public bool LoadPicture(Pritelor.Next.Collections.Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("LoadPicture", ht);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Replaces dtSubstitutes with the loadSubstitutes result for this.ID and rebuilds
        /// AddedProducts from its id column, which gives saveSubstitutes its baseline.
        /// </summary>
        public bool LoadSubstitutes()
        {
            LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
                protectedParameters.Add("@base_product_id@", this.ID, "False");
                // The price list id is added only when positive; the -1 set by the constructor
                // leaves it out.
                if (PriceListId > 0)
                {
                    protectedParameters.Add("@price_list_id@", PriceListId.ToString(), "False");
                }

                // The set is cleared before the command runs, so on failure it is empty while
                // dtSubstitutes keeps its earlier rows.
                htAddedProducts.Clear();
                if (DataHelper.ExecuteCommand("loadSubstitutes", protectedParameters))
                {
                    // Copy gives the product its own DataTable with structure and rows, separate
                    // from whatever DataHelper holds after later queries.
                    this.dtSubstitutes = DataHelper.DataTable.Copy();
                    for (int i = 0; i < dtSubstitutes.Rows.Count; i++)
                    {
                        // Hashtable.Add throws on a repeated key, so a duplicate id in the result
                        // ends in the catch and returns false.
                        htAddedProducts.Add(dtSubstitutes.Rows[i]["id"], dtSubstitutes.Rows[i]["id"]);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Diffs dtSubstitutes against AddedProducts: an id missing from the set is inserted, an id
        /// found in it is taken out, and whatever stays in the set is deleted by deleteSubstitutes.
        /// Example: loaded ids {3,5} and table rows 5 and 8; 8 is inserted, 5 leaves the set, and 3
        /// is deleted. Afterwards the set holds only deleted ids, so reload before saving again.
        /// Exceptions are not caught here.
        /// </summary>
        public bool saveSubstitutes()
        {
            LoadSqlTemplate();

            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            for (int i = 0; i < dtSubstitutes.Rows.Count; i++)
            {
                protectedParameters.Clear();

                // Keys are compared with Equals on the boxed value, so an id added to the table as
                // a different numeric type than the loaded column does not match and is treated as
                // new.
                if (!htAddedProducts.Contains(dtSubstitutes.Rows[i]["id"]))
                {
                    protectedParameters.Add("@base_product_id@", this.ID, "False");
                    protectedParameters.Add("@substitute_product_id@", dtSubstitutes.Rows[i]["id"], "False");

                    // The first failed insert returns false at once; inserts already done stay and
                    // the delete step is not reached.
                    if (!DataHelper.ExecuteCommand("addSubstituteProduct", protectedParameters))
                    {
                        return false;
                    }
                }
                else
                {
                    if (htAddedProducts.Contains(dtSubstitutes.Rows[i]["id"]))
                    {
                        htAddedProducts.Remove(dtSubstitutes.Rows[i]["id"]);
                    }
                }
            }

            if (!deleteSubstitutes())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a parenthesised comma list of every id in dtSubstitutes; rows 4 and 9 give
        /// "(4,9," whose trailing comma Substring cuts before ")" is appended, giving "(4,9)".
        /// </summary>
        public string getAddedSubstitutes()
        {
            string added_ids = "(";
            for (int i = 0; i < dtSubstitutes.Rows.Count; i++)
            {
                added_ids += dtSubstitutes.Rows[i]["id"].ToString() + ",";
            }
            added_ids = added_ids.Substring(0, added_ids.Length - 1);
            added_ids += ")";

            return added_ids;
        }

        public bool deleteSubstitutes()
        {
            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            string deleted_ids = "(";
            foreach (object value in htAddedProducts.Values)
            {
                deleted_ids += value.ToString() + ",";
            }
            deleted_ids = deleted_ids.Substring(0, deleted_ids.Length - 1);
            deleted_ids += ")";

            if(deleted_ids.Length>1){
                protectedParameters.Add("@base_product_id@", this.ID, "False");
                protectedParameters.Add("@deleted_ids@", deleted_ids, "False");
                if (!DataHelper.ExecuteCommand("deleteSubstitutes", protectedParameters))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirrors LoadSubstitutes for similar products, but takes no price-list parameter; it
        /// refills dtSimilars and rebuilds AddedSimilars, and a duplicate id also ends in false.
        /// </summary>
        public bool LoadSimilars()
        {
            LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
                protectedParameters.Add("@base_product_id@", this.ID, "False");

                htAddedSimilars.Clear();
                if (DataHelper.ExecuteCommand("loadSimilars", protectedParameters))
                {
                    this.dtSimilars = DataHelper.DataTable.Copy();
                    for (int i = 0; i < dtSimilars.Rows.Count; i++)
                    {
                        htAddedSimilars.Add(dtSimilars.Rows[i]["id"], dtSimilars.Rows[i]["id"]);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same diff as saveSubstitutes using addSimilarProduct: loaded {1,2} with only row 2 left
        /// inserts nothing, takes 2 out of the set and deletes 1.
        /// </summary>
        public bool saveSimilars()
        {
            LoadSqlTemplate();

            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            for (int i = 0; i < dtSimilars.Rows.Count; i++)
            {
                protectedParameters.Clear();

                if (!htAddedSimilars.Contains(dtSimilars.Rows[i]["id"]))
                {
                    protectedParameters.Add("@base_product_id@", this.ID, "False");
                    protectedParameters.Add("@similar_product_id@", dtSimilars.Rows[i]["id"], "False");

                    if (!DataHelper.ExecuteCommand("addSimilarProduct", protectedParameters))
                    {
                        return false;
                    }
                }
                else
                {
                    if (htAddedSimilars.Contains(dtSimilars.Rows[i]["id"]))
                    {
                        htAddedSimilars.Remove(dtSimilars.Rows[i]["id"]);
                    }
                }
            }

            if (!deleteSimilars())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns dtSimilars ids in the same "(a,b)" form as getAddedSubstitutes.
        /// </summary>
        public string getAddedSimilars()
        {
            string added_ids = "(";
            for (int i = 0; i < dtSimilars.Rows.Count; i++)
            {
                added_ids += dtSimilars.Rows[i]["id"].ToString() + ",";
            }
            added_ids = added_ids.Substring(0, added_ids.Length - 1);
            added_ids += ")";

            return added_ids;
        }

        /// <summary>
        /// Deletes the similar links whose ids remain in AddedSimilars, skipping the command when
        /// none remain.
        /// </summary>
        public bool deleteSimilars()
        {
            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            string deleted_ids = "(";
            foreach (object value in htAddedSimilars.Values)
            {
                deleted_ids += value.ToString() + ",";
            }
            deleted_ids = deleted_ids.Substring(0, deleted_ids.Length - 1);
            deleted_ids += ")";

            if (deleted_ids.Length > 1)
            {
                protectedParameters.Add("@base_product_id@", this.ID, "False");
                protectedParameters.Add("@deleted_ids@", deleted_ids, "False");
                if (!DataHelper.ExecuteCommand("deleteSimilars", protectedParameters))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirrors LoadSimilars for supplementary products, refilling dtSupplements and
        /// AddedSupplements.
        /// </summary>
        public bool LoadSupplements()
        {
            LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
                protectedParameters.Add("@base_product_id@", this.ID, "False");

                htAddedSupplements.Clear();
                if (DataHelper.ExecuteCommand("loadSupplements", protectedParameters))
                {
                    this.dtSupplements = DataHelper.DataTable.Copy();
                    for (int i = 0; i < dtSupplements.Rows.Count; i++)
                    {
                        htAddedSupplements.Add(dtSupplements.Rows[i]["id"], dtSupplements.Rows[i]["id"]);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool saveSupplements()
        {
            LoadSqlTemplate();

            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            for (int i = 0; i < dtSupplements.Rows.Count; i++)
            {
                protectedParameters.Clear();

                if (!htAddedSupplements.Contains(dtSupplements.Rows[i]["id"]))
                {
                    protectedParameters.Add("@base_product_id@", this.ID, "False");
                    protectedParameters.Add("@supplementary_product_id@", dtSupplements.Rows[i]["id"], "False");

                    if (!DataHelper.ExecuteCommand("addSupplementProduct", protectedParameters))
                    {
                        return false;
                    }
                }
                else
                {
                    if (htAddedSupplements.Contains(dtSupplements.Rows[i]["id"]))
                    {
                        htAddedSupplements.Remove(dtSupplements.Rows[i]["id"]);
                    }
                }
            }

            if (!deleteSupplements())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns dtSupplements ids in the same "(a,b)" form as getAddedSubstitutes.
        /// </summary>
        public string getAddedSupplements()
        {
            string added_ids = "(";
            for (int i = 0; i < dtSupplements.Rows.Count; i++)
            {
                added_ids += dtSupplements.Rows[i]["id"].ToString() + ",";
            }
            added_ids = added_ids.Substring(0, added_ids.Length - 1);
            added_ids += ")";

            return added_ids;
        }

        /// <summary>
        /// Deletes the supplementary links whose ids remain in AddedSupplements, skipping the
        /// command when none remain.
        /// </summary>
        public bool deleteSupplements()
        {
            Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
            string deleted_ids = "(";
            foreach (object value in htAddedSupplements.Values)
            {
                deleted_ids += value.ToString() + ",";
            }
            deleted_ids = deleted_ids.Substring(0, deleted_ids.Length - 1);
            deleted_ids += ")";

            if (deleted_ids.Length > 1)
            {
                protectedParameters.Add("@base_product_id@", this.ID, "False");
                protectedParameters.Add("@deleted_ids@", deleted_ids, "False");
                if (!DataHelper.ExecuteCommand("deleteSupplements", protectedParameters))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs addLocal, addGroupProduct, addPriceLists and addStockLine with one parameter set,
        /// stopping at the first false; steps already run are not undone here.
        /// </summary>
        public bool AddLocal(Pritelor.Next.Collections.Hashtable productParams)
        {

            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("addLocal", productParams))
                {
                    if (DataHelper.ExecuteCommand("addGroupProduct", productParams))
                    {
                        if (DataHelper.ExecuteCommand("addPriceLists", productParams))
                        {
                            if (DataHelper.ExecuteCommand("addStockLine", productParams))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Loads one record through loadLocal and sets ID from its local_id column, so afterwards
        /// ID is that id, or -1 when the column is null.
        /// </summary>
        public bool LoadLocal(int localID)
        {
            LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
                protectedParameters.Add("@product_id@", localID, "True");

                if (DataHelper.ExecuteCommand("loadLocal", protectedParameters))
                {
                    if (DataHelper.Next())
                    {
                        // Id fields are reset to -1 and Quantity to 0 before each read so null
                        // columns leave no value from an earlier load; Code, SATCode and Name are
                        // not reset and keep earlier values when null.
                        ID = -1;
                        if (!(DataHelper.FieldValue("local_id") is DBNull))
                        {
                            ID = Convert.ToInt32(DataHelper.FieldValue("local_id").ToString());
                        }

                        if (!(DataHelper.FieldValue("product_code") is DBNull))
                        {
                            Code = DataHelper.FieldValue("product_code").ToString();
                        }

                        if (!(DataHelper.FieldValue("sat_code") is DBNull))
                        {
                            SATCode = DataHelper.FieldValue("sat_code").ToString();
                        }

                        if (!(DataHelper.FieldValue("product_name") is DBNull))
                        {
                            Name = DataHelper.FieldValue("product_name").ToString();
                        }

                        CategoryID = -1;
                        if (!(DataHelper.FieldValue("category_id") is DBNull))
                        { 
                            CategoryID = Convert.ToInt32(DataHelper.FieldValue("category_id").ToString());
                        }

                        GroupID = -1;
                        if (!(DataHelper.FieldValue("group_id") is DBNull))
                        {
                            GroupID = Convert.ToInt32(DataHelper.FieldValue("group_id").ToString());
                        }

                        WrhsID = -1;
                        if (!(DataHelper.FieldValue("wrhs_id") is DBNull))
                        {
                            WrhsID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                        }

                        LevelID = -1;
                        if (!(DataHelper.FieldValue("level_id") is DBNull))
                        {
                            LevelID = Convert.ToInt32(DataHelper.FieldValue("level_id").ToString());
                        }

                        CharacteristicID = -1;
                        if (!(DataHelper.FieldValue("characteristic_id") is DBNull))
                        {
                            CharacteristicID = Convert.ToInt32(DataHelper.FieldValue("characteristic_id").ToString());
                        }

                        Quantity = 0;
                        if (!(DataHelper.FieldValue("quantity") is DBNull))
                        {
                            Quantity = Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
                        }

                        UnitID = -1;
                        if (!(DataHelper.FieldValue("unit_id") is DBNull))
                        {
                            UnitID = Convert.ToInt32(DataHelper.FieldValue("unit_id").ToString());
                        }

                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }

        }

        /// <summary>
        /// Runs editLocal, editGroupProduct and editStockLine in that order with one parameter set;
        /// price lists are not edited here.
        /// </summary>
        public bool EditLocal(Pritelor.Next.Collections.Hashtable productParams)
        {

            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("editLocal", productParams))
                {
                    if (DataHelper.ExecuteCommand("editGroupProduct", productParams))
                    {
                        if (DataHelper.ExecuteCommand("editStockLine", productParams))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Sends the same id parameter to deleteLocal, deletePriceLists and deleteStockLines, each
        /// only after the previous one returns true.
        /// </summary>
        public bool DeleteLocal(int localID)
        {
            LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable protectedParameters = new Pritelor.Next.Collections.Hashtable();
                protectedParameters.Add("@product_id@", localID, "True");
                if (DataHelper.ExecuteCommand("deleteLocal", protectedParameters))
                {
                    if (DataHelper.ExecuteCommand("deletePriceLists", protectedParameters))
                    {
                        if (DataHelper.ExecuteCommand("deleteStockLines", protectedParameters))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
