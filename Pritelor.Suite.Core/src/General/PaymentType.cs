/*
 * Holds the settings of one payment type: limits, discounts, charges and flags that say which
 * details a payment of this type carries. It fills them from the payment_type table.
 * LoadPaymentType fills the current instance from the row chosen by id. The two GetAll overloads
 * build a new PaymentType per row and return them in an ArrayList, and Copy makes a
 * property-by-property duplicate. Every loader sends its SQL through DataHelper.Query and then
 * reads DataHelper.DataTable, so the rows must be read right after the query that produced them.
 * The SQL turns most NULL columns into '' or 0 so the conversions that follow get a value they can
 * parse.
 */
using System;
using System.Collections;
using Pritelor.Next;


namespace Pritelor.Suite.Core.General
{
  /// <summary>
  /// clase tipos de pago
  /// </summary>
  public class PaymentType:BaseEntity
  {
    /// <summary>
    /// Starts ExchangeRate at 1, since no query in this class reads a rate from the database.
    /// Instances built here, by a GetAll overload or by Copy therefore start at 1 until a caller
    /// sets another rate.
    /// </summary>
    public PaymentType()
    {
      exchRate = 1;
    }

    //propiedad id del tipo de pago
    private int id;
    /// <summary>
    /// Key of the payment_type row. LoadPaymentType sets it to 0 when no row matches the requested
    /// id.
    /// </summary>
    public int Id
    {
      get { return this.id; }
      set { id = value; }
    }

    //propiedad tasa de cambio del tipo de pago 
    private double exchRate;
    /// <summary>
    /// Kept only in memory: it appears in no query here. Loading a row leaves it unchanged, and
    /// Copy carries it over.
    /// </summary>
    public double ExchangeRate
    {
      get { return this.exchRate; }
      set { exchRate = value; }
    }

    //propiedad Deleted del tipo de pago
    private bool deleted;
    /// <summary>
    /// Filled from the deleted column, which is the only column the queries select without a CASE.
    /// A NULL there reaches Convert.ToInt32 as an empty string and throws FormatException.
    /// LoadPaymentType sets it to true when no row matches, so a missing id reads the same as a
    /// removed one.
    /// </summary>
    public bool Deleted
    {
      get { return this.deleted; }
      set { deleted = value; }
    }

    //propiedad Currency del tipo de pago
    private int currencyId;
    /// <summary>
    /// Comes from currency_id, which the SQL turns into 0 when it is NULL.
    /// </summary>
    public int CurrencyId
    {
      get { return this.currencyId; }
      set { currencyId = value; }
    }

    //propiedad MaxAmountSale del tipo de pago
    private decimal maxAmountSale;
    /// <summary>
    /// This and the other decimal amounts are parsed from the cell's text with
    /// Convert.ToDecimal(string), which follows the current culture's number format. A NULL column
    /// arrives here as 0.
    /// </summary>
    public decimal MaxAmountSale
    {
      get { return this.maxAmountSale; }
      set { maxAmountSale = value; }
    }

    //propiedad MaxAmountDay del tipo de pago
    private decimal maxAmountDay;
    public decimal MaxAmountDay
    {
      get { return this.maxAmountDay; }
      set { maxAmountDay = value; }
    }

    //propiedad MinAmountSale del tipo de pago
    private decimal minAmountSale;
    public decimal MinAmountSale
    {
      get { return this.minAmountSale; }
      set { minAmountSale = value; }
    }

    //PropiedadPercentDiscount del tipo de pago
    private decimal percentDiscount;
    public decimal PercentDiscount
    {
      get { return this.percentDiscount; }
      set { percentDiscount = value; }
    }

    //PropiedadAmountDiscount del tipo de pago
    private decimal amountDiscount;
    public decimal AmountDiscount
    {
      get { return this.amountDiscount; }
      set { amountDiscount = value; }
    }

    //PropiedadPercenCharge del tipo de pago
    private decimal percentCharge;
    public decimal PercentCharge
    {
      get { return this.percentCharge; }
      set { percentCharge = value; }
    }

    //PropiedadAmountCharge del tipo de pago
    private decimal amountCharge;
    public decimal AmountCharge
    {
      get { return this.amountCharge; }
      set { amountCharge = value; }
    }

    //PropiedadHasReference del tipo de pago
    private bool hasReference;
    public bool HasReference
    {
      get { return this.hasReference; }
      set { hasReference = value; }
    }

    //PropiedadHasPeriodicy del tipo de pago
    private bool hasPeriodicy;
    public bool HasPeriodicy
    {
      get { return this.hasPeriodicy; }
      set { hasPeriodicy = value; }
    }

    //PropiedadGivesCharge del tipo de pago
    private bool givesCharge;
    /// <summary>
    /// Loaded from the gives_change column, position 15 in every query here.
    /// </summary>
    public bool GivesCharge
    {
      get { return this.givesCharge; }
      set { givesCharge = value; }
    }

    //PropiedadIsMultiPayable del tipo de pago
    private bool isMultiPayable;
    public bool IsMultiPayable
    {
      get { return this.isMultiPayable; }
      set { isMultiPayable = value; }
    }

    //PropiedadIsPOSAcceptable del tipo de pago
    private bool isPOSAcceptable;
    public bool IsPOSAcceptable
    {
      get { return this.isPOSAcceptable; }
      set { isPOSAcceptable = value; }
    }

    //PropiedadIsCredit del tipo de pago
    private bool isCredit;
    public bool IsCredit
    {
      get { return this.isCredit; }
      set { isCredit = value; }
    }

    //PropiedadIsCreditCard del tipo de pago
    private bool isCreditCard;
    public bool IsCreditCard
    {
      get { return this.isCreditCard; }
      set { isCreditCard = value; }
    }

    //PropiedadCategoryId del tipo de pago
    private int categoryId;
    /// <summary>
    /// Loaded from the column named type, position 18 in every query here.
    /// </summary>
    public int CategoryId
    {
      get { return this.categoryId; }
      set { categoryId = value; }
    }

    //PropiedadHasCardReference del tipo de pago
    private bool hasCardReference;
    public bool HasCardReference
    {
      get { return this.hasCardReference; }
      set { hasCardReference = value; }
    }

    //PropiedadHasCardCode del tipo de pago
    private bool hasCardCode;
    public bool HasCardCode
    {
      get { return this.hasCardCode; }
      set { hasCardCode = value; }
    }

    //PropiedadHasBankCode del tipo de pago
    private bool hasBankCode;
    public bool HasBankCode
    {
      get { return this.hasBankCode; }
      set { hasBankCode = value; }
    }

    //PropiedadHasExpirationDate del tipo de pago
    private bool hasExpirationDate;
    public bool HasExpirationDate
    {
      get { return this.hasExpirationDate; }
      set { hasExpirationDate = value; }
    }

    //PropiedadHasTip del tipo de pago
    private bool hasTip;
    public bool HasTip
    {
      get { return this.hasTip; }
      set { hasTip = value; }
    }

    //PropiedadHasBankType del tipo de pago
    private bool hasBankType;
    public bool HasBankType
    {
      get { return this.hasBankType; }
      set { hasBankType = value; }
    }

    //PropiedadHasBank del tipo de pago
    private bool hasBank;
    public bool HasBank
    {
      get { return this.hasBank; }
      set { hasBank = value; }
    }

    //PropiedadHasCupon del tipo de pago
    private bool hasCupon;
    public bool HasCupon
    {
      get { return this.hasCupon; }
      set { hasCupon = value; }
    }

    //PropiedadHasArrangementt del tipo de pago
    private bool hasArrangementt;
    public bool HasArrangementt
    {
      get { return this.hasArrangementt; }
      set { hasArrangementt = value; }
    }
    //PropiedadIsDocument del tipo de pago
    private bool isDocument;
    public bool IsDocument
    {
      get { return this.isDocument; }
      set { isDocument = value; }
    }

    // PropiedadBankComisionPct del tipo de pago
    private double bankComisionPct;
    /// <summary>
    /// Only LoadPaymentType reads it, with NULL turned into 0.0. The GetAll overloads do not select
    /// it, so the instances they return keep 0.
    /// </summary>
    public double BankComisionPct
    {
      get { return this.bankComisionPct; }
      set { bankComisionPct = value; }
    }

    // PropiedadExtraComisioinPct del tipo de pago
    private double extraComisionPct;
    /// <summary>
    /// Set the same way as BankComisionPct: LoadPaymentType reads it with NULL as 0.0, and
    /// instances from GetAll keep 0.
    /// </summary>
    public double ExtraComisioinPct
    {
      get { return this.extraComisionPct; }
      set { extraComisionPct = value; }
    }

    // PropiedadUseFormula del tipo de pago
    private bool useFormula;
    /// <summary>
    /// The query turns a NULL here into the literal false rather than 0. Only LoadPaymentType reads
    /// it, so instances from GetAll keep false.
    /// </summary>
    public bool UseFormula
    {
      get { return this.useFormula; }
      set { useFormula = value; }
    }

    // PropiedadHasReferenceName del tipo de pago
    private bool hasReferenceName;
    /// <summary>
    /// Read from has_ref_name, the last column of each query: index 34 in LoadPaymentType and index
    /// 31 in both GetAll overloads.
    /// </summary>
    public bool HasReferenceName
    {
      get { return this.hasReferenceName; }
      set { hasReferenceName = value; }
    }

    

    //metodo para cargar un tipo de pago por su id
    public void LoadPaymentType(int idParam)
    {
      // Overwrites this instance in place instead of returning a new one, either with the row
      // whose payment_type_id equals idParam or with empty defaults. The id goes into the SQL as
      // integer text: for example, 42 ends the query with WHERE payment_type_id = 42.
      String query = "";

      // The column order of this SELECT fixes the ItemArray indexes read below, from 0 for
      // payment_type_id up to 34 for has_ref_name. Adding or moving a column shifts every later
      // index, and the assignments must then be changed to match.
      query += "SELECT payment_type_id, CASE WHEN code IS NULL THEN '' ELSE code END, CASE WHEN name IS NULL THEN '' ELSE name END,";
      query += " CASE WHEN description IS NULL THEN '' ELSE description END, deleted, CASE WHEN currency_id IS NULL THEN 0 ELSE currency_id END, CASE WHEN max_amount_sale IS NULL THEN 0 ELSE max_amount_sale END,";
      query += " CASE WHEN max_amount_day IS NULL THEN 0 ELSE max_amount_day END, CASE WHEN min_amount_sale IS NULL THEN 0 ELSE min_amount_sale END, CASE WHEN percent_discount IS NULL THEN 0 ELSE percent_discount END,";
      query += " CASE WHEN amount_discount IS NULL THEN 0 ELSE amount_discount END, CASE WHEN percent_charge IS NULL THEN 0 ELSE percent_charge END, CASE WHEN amount_charge IS NULL THEN 0 ELSE amount_charge END,";
      query += " CASE WHEN has_reference IS NULL THEN 0 ELSE has_reference END, CASE WHEN has_periodicy IS NULL THEN 0 ELSE has_periodicy END, CASE WHEN gives_change IS NULL THEN 0 ELSE gives_change END,";
      query += " CASE WHEN is_multipayable IS NULL THEN 0 ELSE is_multipayable END, CASE WHEN is_pos_acceptable IS NULL THEN 0 ELSE is_pos_acceptable END, CASE WHEN type IS NULL THEN 0 ELSE type END,";
      query += " CASE WHEN is_credit IS NULL THEN 0 ELSE is_credit END, CASE WHEN is_credit_card IS NULL THEN 0 ELSE is_credit_card END, CASE WHEN has_card_reference IS NULL THEN 0 ELSE has_card_reference END,";
      query += " CASE WHEN has_card_code IS NULL THEN 0 ELSE has_card_code END, CASE WHEN has_bank_code IS NULL THEN 0 ELSE has_bank_code END, CASE WHEN has_expiration_date IS NULL THEN 0 ELSE has_expiration_date END,";
      query += " CASE WHEN has_tip IS NULL THEN 0 ELSE has_tip END, CASE WHEN has_bank_type IS NULL THEN 0 ELSE has_bank_type END, CASE WHEN has_bank IS NULL THEN 0 ELSE has_bank END, CASE WHEN has_cupon IS NULL THEN 0 ELSE has_cupon END,";
      query += " CASE WHEN has_arrangementt IS NULL THEN 0 ELSE has_arrangementt END,CASE WHEN is_document IS NULL THEN 0 ELSE is_document END,CASE WHEN bank_comision_pct IS NULL THEN 0.0 ELSE bank_comision_pct END,";
      query += " CASE WHEN extra_comision_pct IS NULL THEN 0.0 ELSE extra_comision_pct END,CASE WHEN use_formula IS NULL THEN false ELSE use_formula END,";
      query += " CASE WHEN has_ref_name IS NULL THEN 0 ELSE has_ref_name END";
      query += " FROM payment_type WHERE payment_type_id = " + idParam.ToString();

      // The lines below read the result from DataHelper.DataTable, so nothing else may query
      // through DataHelper between this call and the reads.
      DataHelper.Query(query);
      // Convert.ToBoolean on the row count is true for any count other than 0. Only row 0 is read,
      // so further rows, if any matched, are ignored.
      if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
      {
        // Each cell goes through ToString and then a Convert call. For the integer flags,
        // Convert.ToInt32 and then Convert.ToBoolean turn "0" into false and any other integer
        // text, such as "1" or "2", into true. Text that is not an integer throws, and nothing in
        // this method catches it.
        Id = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
        Code = DataHelper.DataTable.Rows[0].ItemArray[1].ToString();
        Name = DataHelper.DataTable.Rows[0].ItemArray[2].ToString();
        Description = DataHelper.DataTable.Rows[0].ItemArray[3].ToString();
        Deleted = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[4].ToString()));
        CurrencyId = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[5].ToString());
        MaxAmountSale = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[6].ToString());
        MaxAmountDay = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[7].ToString());
        MinAmountSale = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[8].ToString());
        PercentDiscount = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[9].ToString());
        AmountDiscount = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[10].ToString());
        PercentCharge = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[11].ToString());
        AmountCharge = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[12].ToString());
        HasReference = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[13].ToString()));
        HasPeriodicy = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[14].ToString()));
        // This flag is looked up by the column name gives_change, while its neighbours are read by
        // position.
        GivesCharge = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0]["gives_change"].ToString()));
        IsMultiPayable = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[16].ToString()));
        IsPOSAcceptable = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[17].ToString()));
        // The type column, index 18, becomes CategoryId.
        CategoryId = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[18].ToString());
        IsCredit = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[19].ToString()));
        IsCreditCard = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[20].ToString()));
        HasCardReference = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[21].ToString()));
        HasCardCode = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[22].ToString()));
        HasBankCode = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[23].ToString()));
        HasExpirationDate = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[24].ToString()));
        HasTip = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[25].ToString()));
        HasBankType = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[26].ToString()));
        HasBank = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[27].ToString()));
        HasCupon = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[28].ToString()));
        HasArrangementt = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[29].ToString()));
        IsDocument = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[30].ToString()));
        // These last four values are converted from the cell object itself, not from its text as
        // the earlier ones are.
        BankComisionPct = Convert.ToDouble(DataHelper.DataTable.Rows[0].ItemArray[31]);
        ExtraComisioinPct = Convert.ToDouble(DataHelper.DataTable.Rows[0].ItemArray[32]);
        UseFormula = Convert.ToBoolean(DataHelper.DataTable.Rows[0].ItemArray[33]);
        // Writes the backing field directly, which has the same effect as the HasReferenceName
        // setter.
        this.hasReferenceName = Convert.ToBoolean(DataHelper.DataTable.Rows[0].ItemArray[34]);
      }
      else
      {
        // No row matched. Every loaded property is reset so values from an earlier load on this
        // instance do not remain. ExchangeRate is not touched and keeps its current value.
        Id = 0;
        Code = "";
        Name = "";
        Description = "";
        // Marked deleted so that an unknown id reads like a removed payment type.
        Deleted = true;
        CurrencyId = 0;
        MaxAmountSale = 0;
        MaxAmountDay = 0;
        MinAmountSale = 0;
        PercentDiscount = 0;
        AmountDiscount = 0;
        PercentCharge = 0;
        AmountCharge = 0;
        HasReference = false;
        HasPeriodicy = false;
        GivesCharge = false;
        IsMultiPayable = false;
        IsPOSAcceptable = false;
        IsCreditCard = false;
        CategoryId = 0;
        IsCredit = false;
        HasCardReference = false;
        HasCardCode = false;
        HasBankCode = false;
        HasExpirationDate = false;
        HasTip = false;
        HasBankType = false;
        HasBank = false;
        HasCupon = false;
        HasArrangementt = false;
        IsDocument = false;
        BankComisionPct = 0;
        ExtraComisioinPct = 0;
        UseFormula = false;
        hasReferenceName = false;
      }
    }

    //metodo para cargar todos los tipos de pago
    public ArrayList GetAll()
    {
      // Builds and returns a new list on each call and does not change this instance. Only rows
      // whose deleted column is 0 are included.
      ArrayList paymentTypes = new ArrayList();
      PaymentType paymentType;

      // Any exception, from the query or from a conversion, is caught and dropped. The list is
      // then returned with the rows added before the failure, which may be none.
      try
      {
        // The ORDER BY puts payment_type_id 1 first and the rest by ascending id: the CASE gives
        // id 1 the key 0 and every other id the key 1. For ids 5, 1 and 4 the keys are 1, 0 and 1,
        // so the order is 1, 4, 5. This SELECT has 32 columns and omits bank_comision_pct,
        // extra_comision_pct and use_formula, so has_ref_name sits at index 31.
        DataHelper.Query("SELECT payment_type_id, CASE WHEN code IS NULL THEN '' ELSE code END, CASE WHEN name IS NULL THEN '' ELSE name END, CASE WHEN description IS NULL THEN '' ELSE description END, deleted, CASE WHEN currency_id IS NULL THEN 0 ELSE currency_id END, CASE WHEN max_amount_sale IS NULL THEN 0 ELSE max_amount_sale END, CASE WHEN max_amount_day IS NULL THEN 0 ELSE max_amount_day END, CASE WHEN min_amount_sale IS NULL THEN 0 ELSE min_amount_sale END, CASE WHEN percent_discount IS NULL THEN 0 ELSE percent_discount END, CASE WHEN amount_discount IS NULL THEN 0 ELSE amount_discount END, CASE WHEN percent_charge IS NULL THEN 0 ELSE percent_charge END, CASE WHEN amount_charge IS NULL THEN 0 ELSE amount_charge END, CASE WHEN has_reference IS NULL THEN 0 ELSE has_reference END, CASE WHEN has_periodicy IS NULL THEN 0 ELSE has_periodicy END, CASE WHEN gives_change IS NULL THEN 0 ELSE gives_change END, CASE WHEN is_multipayable IS NULL THEN 0 ELSE is_multipayable END, CASE WHEN is_pos_acceptable IS NULL THEN 0 ELSE is_pos_acceptable END, CASE WHEN type IS NULL THEN 0 ELSE type END, CASE WHEN is_credit IS NULL THEN 0 ELSE is_credit END, CASE WHEN is_credit_card IS NULL THEN 0 ELSE is_credit_card END, CASE WHEN has_card_reference IS NULL THEN 0 ELSE has_card_reference END, CASE WHEN has_card_code IS NULL THEN 0 ELSE has_card_code END, CASE WHEN has_bank_code IS NULL THEN 0 ELSE has_bank_code END, CASE WHEN has_expiration_date IS NULL THEN 0 ELSE has_expiration_date END, CASE WHEN has_tip IS NULL THEN 0 ELSE has_tip END, CASE WHEN has_bank_type IS NULL THEN 0 ELSE has_bank_type END, CASE WHEN has_bank IS NULL THEN 0 ELSE has_bank END, CASE WHEN has_cupon IS NULL THEN 0 ELSE has_cupon END, CASE WHEN has_arrangementt IS NULL THEN 0 ELSE has_arrangementt END, CASE WHEN is_document IS NULL THEN 0 ELSE is_document END, CASE WHEN has_ref_name IS NULL THEN 0 ELSE has_ref_name END FROM payment_type WHERE deleted = 0 ORDER BY CASE WHEN payment_type_id = 1 THEN 0 ELSE 1 END, payment_type_id");
        foreach (System.Data.DataRow DR in DataHelper.DataTable.Rows)
        {
          // A fresh instance for each row, so its ExchangeRate is 1 and the three properties this
          // query does not select stay at 0 or false.
          paymentType = new PaymentType();

          paymentType.Id = Convert.ToInt32(DR.ItemArray[0].ToString());
          paymentType.Code = DR.ItemArray[1].ToString();
          paymentType.Name = DR.ItemArray[2].ToString();
          paymentType.Description = DR.ItemArray[3].ToString();
          paymentType.Deleted = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[4].ToString()));
          paymentType.CurrencyId = Convert.ToInt32(DR.ItemArray[5].ToString());
          paymentType.MaxAmountSale = Convert.ToDecimal(DR.ItemArray[6].ToString());
          paymentType.MaxAmountDay = Convert.ToDecimal(DR.ItemArray[7].ToString());
          paymentType.MinAmountSale = Convert.ToDecimal(DR.ItemArray[8].ToString());
          paymentType.PercentDiscount = Convert.ToDecimal(DR.ItemArray[9].ToString());
          paymentType.AmountDiscount = Convert.ToDecimal(DR.ItemArray[10].ToString());
          paymentType.PercentCharge = Convert.ToDecimal(DR.ItemArray[11].ToString());
          paymentType.AmountCharge = Convert.ToDecimal(DR.ItemArray[12].ToString());
          // Same flag conversion as in LoadPaymentType: "0" becomes false, any other integer
          // becomes true, and other text throws into the catch below.
          paymentType.HasReference = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[13].ToString()));
          paymentType.HasPeriodicy = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[14].ToString()));
          paymentType.GivesCharge = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[15].ToString()));
          paymentType.IsMultiPayable = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[16].ToString()));
          paymentType.IsPOSAcceptable = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[17].ToString()));
          paymentType.CategoryId = Convert.ToInt32(DR.ItemArray[18].ToString());
          paymentType.IsCredit = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[19].ToString()));
          paymentType.IsCreditCard = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[20].ToString()));
          paymentType.HasCardReference = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[21].ToString()));
          paymentType.HasCardCode = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[22].ToString()));
          paymentType.HasBankCode = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[23].ToString()));
          paymentType.HasExpirationDate = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[24].ToString()));
          paymentType.HasTip = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[25].ToString()));
          paymentType.HasBankType = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[26].ToString()));
          paymentType.HasBank = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[27].ToString()));
          paymentType.HasCupon = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[28].ToString()));
          paymentType.HasArrangementt = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[29].ToString()));
          paymentType.IsDocument = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[30].ToString()));
          // has_ref_name is the last column here, so its index is 31, not 34 as in
          // LoadPaymentType.
          paymentType.HasReferenceName = Convert.ToBoolean(DR.ItemArray[31]);

          paymentTypes.Add(paymentType);
        }
      }
      catch
      {
      }
      // The list is empty when no row qualifies or when the first row fails to convert.
      return paymentTypes;
    }

    //Metodo para cargar todos los tipos de pago de un almacen
    public ArrayList GetAll(int storeId)
    {
      // Same column mapping as the overload without parameters. It is limited to payment types
      // linked to storeId through stores_payment_type, and it returns a new list without changing
      // this instance.
      ArrayList paymentTypes = new ArrayList();
      PaymentType paymentType;

      // As in the other overload, any exception is dropped and the rows added so far are returned.
      try
      {
        // payment_type_id is qualified with its table name because both joined tables have that
        // column.
        string query = "SELECT payment_type.payment_type_id, CASE WHEN code IS NULL THEN '' ELSE code END, CASE WHEN name IS NULL THEN '' ELSE name END, ";
        query += "CASE WHEN description IS NULL THEN '' ELSE description END, deleted, CASE WHEN currency_id IS NULL THEN 0 ELSE currency_id END, ";
        query += "CASE WHEN max_amount_sale IS NULL THEN 0 ELSE max_amount_sale END, CASE WHEN max_amount_day IS NULL THEN 0 ELSE max_amount_day END, ";
        query += "CASE WHEN min_amount_sale IS NULL THEN 0 ELSE min_amount_sale END, CASE WHEN percent_discount IS NULL THEN 0 ELSE percent_discount END, ";
        query += "CASE WHEN amount_discount IS NULL THEN 0 ELSE amount_discount END, CASE WHEN percent_charge IS NULL THEN 0 ELSE percent_charge END, ";
        query += "CASE WHEN amount_charge IS NULL THEN 0 ELSE amount_charge END, CASE WHEN has_reference IS NULL THEN 0 ELSE has_reference END, ";
        query += "CASE WHEN has_periodicy IS NULL THEN 0 ELSE has_periodicy END, CASE WHEN gives_change IS NULL THEN 0 ELSE gives_change END, ";
        query += "CASE WHEN is_multipayable IS NULL THEN 0 ELSE is_multipayable END, CASE WHEN is_pos_acceptable IS NULL THEN 0 ";
        query += "ELSE is_pos_acceptable END, CASE WHEN type IS NULL THEN 0 ELSE type END, CASE WHEN is_credit IS NULL THEN 0 ELSE is_credit END, ";
        query += "CASE WHEN is_credit_card IS NULL THEN 0 ELSE is_credit_card END, CASE WHEN has_card_reference IS NULL THEN 0 ELSE has_card_reference END, ";
        query += "CASE WHEN has_card_code IS NULL THEN 0 ELSE has_card_code END, CASE WHEN has_bank_code IS NULL THEN 0 ELSE has_bank_code END, ";
        query += "CASE WHEN has_expiration_date IS NULL THEN 0 ELSE has_expiration_date END, CASE WHEN has_tip IS NULL THEN 0 ELSE has_tip END, ";
        query += "CASE WHEN has_bank_type IS NULL THEN 0 ELSE has_bank_type END, CASE WHEN has_bank IS NULL THEN 0 ELSE has_bank END, ";
        query += "CASE WHEN has_cupon IS NULL THEN 0 ELSE has_cupon END, CASE WHEN has_arrangementt IS NULL THEN 0 ELSE has_arrangementt END, ";
        query += "CASE WHEN is_document IS NULL THEN 0 ELSE is_document END,";
        query += "CASE WHEN has_ref_name IS NULL THEN 0 ELSE has_ref_name END ";
        // The INNER JOIN yields one row per link, so a payment type with no stores_payment_type
        // row for this store is left out. A type linked more than once to the same store appears
        // once per link.
        query += "FROM payment_type INNER JOIN stores_payment_type ON payment_type.payment_type_id = stores_payment_type.payment_type_id ";
        // storeId goes into the SQL as integer text: for example, 7 gives store_id = 7.
        query += "WHERE deleted = '0' AND store_id = " + storeId.ToString();
        // Plain ascending id order, without the other overload's rule that puts id 1 first.
        query += " ORDER BY payment_type_id";
        DataHelper.Query(query);
        foreach (System.Data.DataRow DR in DataHelper.DataTable.Rows)
        {
          paymentType = new PaymentType();

          // Index 0 is the qualified payment_type.payment_type_id. The indexes that follow match
          // the overload without parameters one for one.
          paymentType.Id = Convert.ToInt32(DR.ItemArray[0].ToString());
          paymentType.Code = DR.ItemArray[1].ToString();
          paymentType.Name = DR.ItemArray[2].ToString();
          paymentType.Description = DR.ItemArray[3].ToString();
          paymentType.Deleted = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[4].ToString()));
          paymentType.CurrencyId = Convert.ToInt32(DR.ItemArray[5].ToString());
          paymentType.MaxAmountSale = Convert.ToDecimal(DR.ItemArray[6].ToString());
          paymentType.MaxAmountDay = Convert.ToDecimal(DR.ItemArray[7].ToString());
          paymentType.MinAmountSale = Convert.ToDecimal(DR.ItemArray[8].ToString());
          paymentType.PercentDiscount = Convert.ToDecimal(DR.ItemArray[9].ToString());
          paymentType.AmountDiscount = Convert.ToDecimal(DR.ItemArray[10].ToString());
          paymentType.PercentCharge = Convert.ToDecimal(DR.ItemArray[11].ToString());
          paymentType.AmountCharge = Convert.ToDecimal(DR.ItemArray[12].ToString());
          paymentType.HasReference = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[13].ToString()));
          paymentType.HasPeriodicy = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[14].ToString()));
          paymentType.GivesCharge = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[15].ToString()));
          paymentType.IsMultiPayable = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[16].ToString()));
          paymentType.IsPOSAcceptable = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[17].ToString()));
          paymentType.CategoryId = Convert.ToInt32(DR.ItemArray[18].ToString());
          paymentType.IsCredit = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[19].ToString()));
          paymentType.IsCreditCard = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[20].ToString()));
          paymentType.HasCardReference = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[21].ToString()));
          paymentType.HasCardCode = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[22].ToString()));
          paymentType.HasBankCode = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[23].ToString()));
          paymentType.HasExpirationDate = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[24].ToString()));
          paymentType.HasTip = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[25].ToString()));
          paymentType.HasBankType = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[26].ToString()));
          paymentType.HasBank = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[27].ToString()));
          paymentType.HasCupon = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[28].ToString()));
          paymentType.HasArrangementt = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[29].ToString()));
          paymentType.IsDocument = Convert.ToBoolean(Convert.ToInt32(DR.ItemArray[30].ToString()));
          // Index 31 again, since this SELECT has the same 32 columns as the overload without
          // parameters.
          paymentType.HasReferenceName = Convert.ToBoolean(DR.ItemArray[31]);

          // Only rows that converted without error reach the list.
          paymentTypes.Add(paymentType);
        }
      }
      catch
      {
      }
      return paymentTypes;
    }

    /// <summary>
    /// Builds a new instance and copies each property one by one, including ExchangeRate, which no
    /// loader sets. A property added to the class must also be added here, or the copy keeps that
    /// property's default.
    /// </summary>
    public PaymentType Copy()
    {
      // The constructor sets ExchangeRate to 1, but the assignment below replaces it with this
      // instance's rate.
      PaymentType paymentType = new PaymentType();

      paymentType.Id = this.Id;
      paymentType.Code = this.Code;
      paymentType.Name = this.Name;
      paymentType.Description = this.Description;
      paymentType.Deleted = this.Deleted;
      paymentType.CurrencyId = this.CurrencyId;
      paymentType.MaxAmountSale = this.MaxAmountSale;
      paymentType.MaxAmountDay = this.MaxAmountDay;
      paymentType.MinAmountSale = this.MinAmountSale;
      paymentType.PercentDiscount = this.PercentDiscount;
      paymentType.AmountDiscount = this.AmountDiscount;
      paymentType.PercentCharge = this.PercentCharge;
      paymentType.AmountCharge = this.AmountCharge;
      paymentType.HasReference = this.HasReference;
      paymentType.HasPeriodicy = this.HasPeriodicy;
      paymentType.GivesCharge = this.GivesCharge;
      paymentType.IsMultiPayable = this.IsMultiPayable;
      paymentType.IsPOSAcceptable = this.IsPOSAcceptable;
      paymentType.CategoryId = this.CategoryId;
      paymentType.IsCredit = this.IsCredit;
      paymentType.IsCreditCard = this.IsCreditCard;
      paymentType.HasCardReference = this.HasCardReference;
      paymentType.HasCardCode = this.HasCardCode;
      paymentType.HasBankCode = this.HasBankCode;
      paymentType.HasExpirationDate = this.HasExpirationDate;
      paymentType.HasTip = this.HasTip;
      paymentType.ExchangeRate = this.ExchangeRate;
      paymentType.HasBankType = this.HasBankType;
      paymentType.HasBank = this.HasBank;
      paymentType.HasCupon = this.HasCupon;
      paymentType.HasArrangementt = this.HasArrangementt;
      paymentType.IsDocument = this.IsDocument;
      // Reads the backing field, which holds the same value the HasReferenceName getter returns.
      paymentType.HasReferenceName = this.hasReferenceName;
      paymentType.BankComisionPct = this.BankComisionPct;
      paymentType.ExtraComisioinPct = this.ExtraComisioinPct;
      paymentType.UseFormula = this.UseFormula;

      return paymentType;
    }

  }
}
