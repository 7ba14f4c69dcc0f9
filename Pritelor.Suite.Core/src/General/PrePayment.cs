/*
 * PrePaymentLine carries one payment's amount, tip, account, card details and ids, and can flatten
 * itself into a one-row DataTable. PrePayment is an ArrayList of these lines. Its Add keeps at
 * most one line per PaymentType.Id unless that type is multi-payable, matching on the PaymentType
 * object rather than the PaymentTypeID field. Total converts each amount through the line's
 * PaymentType.ExchangeRate. Both read PaymentType, so each line needs it set before it is added or
 * totalled.
 */
using Pritelor.Suite.Core.General;
using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core.Operations;


namespace Pritelor.Suite.Core.General
{
  /// <summary>
  /// One prepayment by a single payment type; store id starts at -1 and amounts at zero.
  /// </summary>
  public class PrePaymentLine
  {
    private PaymentType paymentType;
    /// <summary>
    /// Kept separately from PaymentType and never synchronized with it. Add and Total look only at
    /// PaymentType, and this value only reaches the PaymentTypeID column of GetTable.
    /// </summary>
    private int paymentTypeID = 0;
    private double amount = 0;
    private double tip = 0;
    private string account = "";
    private string accountReference = "";
    private string reference = "";
    private string cardNumber = "";
    private string cardName = "";
    private string cardMM = "";
    private string cardYY = "";
    private int cardCompany = 0;
    private int cardType = 0;
    private int currencyId = 0;
    private int paymentTermId = 0;
    private int paymentsQuantity = 0;
    private bool isInDataBase = false;
    private int customerId = 0;
    private int storeId = -1;

    public PrePaymentLine()
    {

    }

    public PaymentType PaymentType
    {
      get { return paymentType; }
      set { paymentType = value; }
    }

    public double Amount
    {
      get { return amount; }
      set { amount = value; }
    }

    public double Tip
    {
      get { return tip; }
      set { tip = value; }
    }

    public string Account
    {
      get { return account; }
      set { account = value; }
    }

    public string AccountReference
    {
      get { return accountReference; }
      set { accountReference = value; }
    }

    public string Reference
    {
      get { return reference; }
      set { reference = value; }
    }

    public string CardNumber
    {
      get { return cardNumber; }
      set { cardNumber = value; }
    }

    public string CardName
    {
      get { return cardName; }
      set { cardName = value; }
    }

    public string CardMM
    {
      get { return cardMM; }
      set { cardMM = value; }
    }

    public string CardYY
    {
      get { return cardYY; }
      set { cardYY = value; }
    }

    public int CardCompany
    {
      get { return cardCompany; }
      set { cardCompany = value; }
    }

    public int CardType
    {
      get { return cardType; }
      set { cardType = value; }
    }

    public int CurrencyId
    {
      get { return currencyId; }
      set { currencyId = value; }
    }

    public int PaymentTermId
    {
      get { return paymentTermId; }
      set { paymentTermId = value; }
    }

    public int PaymentsQuantity
    {
      get { return paymentsQuantity; }
      set { paymentsQuantity = value; }
    }

    public int PaymentTypeID
    {
      get { return paymentTypeID; }
      set { paymentTypeID = value; }
    }

    public bool IsInDataBase
    {
      get { return isInDataBase; }
      set { isInDataBase = value; }
    }

    public int CustomerId
    {
      get { return customerId; }
      set { customerId = value; }
    }

    public int StoreId
    {
      get { return storeId; }
      set { storeId = value; }
    }


    #region Public Methods

    /// <summary>
    /// Builds a one-row table with all values stored as text columns; IsInDataBase and StoreId are
    /// not included.
    /// </summary>
    public DataTable GetTable()
    {

      DataTable pData = new DataTable("PrePayments");
      pData.Columns.Add("PaymentType");
      pData.Columns.Add("Amount");
      pData.Columns.Add("Tip");
      pData.Columns.Add("Account");
      pData.Columns.Add("AccountReference");
      pData.Columns.Add("Reference");
      pData.Columns.Add("CardNumber");
      pData.Columns.Add("CardName");
      pData.Columns.Add("CardMM");
      pData.Columns.Add("CardYY");
      pData.Columns.Add("CardCompany");
      pData.Columns.Add("CardType");
      pData.Columns.Add("CurrencyId");
      pData.Columns.Add("PaymentTermId");
      pData.Columns.Add("PaymentsQuantity");
      pData.Columns.Add("PaymentTypeID");
      pData.Columns.Add("CustomerId");

      DataRow rPre = pData.NewRow();
      // The PaymentType object itself goes into this column, not its Id. The numeric id comes from
      // the separate PaymentTypeID field.
      rPre["PaymentType"] = paymentType;
      rPre["Amount"] = amount;
      rPre["Tip"] = tip;
      rPre["Account"] = account;
      rPre["AccountReference"] = accountReference;
      rPre["Reference"] = reference;
      rPre["CardNumber"] = cardNumber;
      rPre["CardName"] = cardName;
      rPre["CardMM"] = cardMM;
      rPre["CardYY"] = cardYY;
      rPre["CardCompany"] = cardCompany;
      rPre["CardType"] = cardType;
      rPre["CurrencyId"] = currencyId;
      rPre["PaymentTermId"] = paymentTermId;
      rPre["PaymentsQuantity"] = paymentsQuantity;
      rPre["PaymentTypeID"] = paymentTypeID;
      rPre["CustomerId"] = customerId;
      pData.Rows.Add(rPre);

      return pData;
    }
    #endregion
  }

  /// <summary>
  /// Holds PrePaymentLine items as plain objects. Only Add applies the one-line-per-type rule, so
  /// lines placed through Insert or the indexer skip it. Any item that is not a PrePaymentLine
  /// makes Total fail when its foreach casts it.
  /// </summary>
  public class PrePayment : ArrayList
  {
    #region Public Methods

    public PrePayment()
    {
    }

    public void RemoveLast()
    {
      // Guards the empty list, where RemoveAt(-1) would throw ArgumentOutOfRangeException.
      if (Count > 0)
        RemoveAt(Count - 1);
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Sums each amount converted by its payment type's exchange rate, e.g. 10 at rate 20 plus 5 at
    /// rate 1 gives 205; every line needs a payment type.
    /// </summary>
    public double Total
    {
      get
      {
        double total = 0;
        foreach (PrePaymentLine pac in this)
        {
          total += pac.Amount * pac.PaymentType.ExchangeRate;
        }
        return total;
      }
    }
    #endregion

    #region Public Overrides

    /// <summary>
    /// A line whose type is already present and not multi-payable is refused and 1 is returned; 1
    /// is also returned on any error, so the result is not a reliable index.
    /// </summary>
    public override int Add(object value)
    {
      try
      {
        bool typeAlreadyListed = false;
        PrePaymentLine prePay = (PrePaymentLine)value;
        // Walks backward so that RemoveAt(i) only shifts items already checked. With an empty list
        // the loop never reads prePay.PaymentType, and the && in the check below stops before
        // reading it, so a line with no payment type is still appended and only fails later in
        // Total.
        for (int i = Count - 1; i > -1; i--)
        {
          if (prePay.PaymentType.Id == ((PrePaymentLine)this[i]).PaymentType.Id)
          {
            typeAlreadyListed = true;
            // A zero-amount line removes existing lines of the same type, and is then still added
            // when that type is multi-payable.
            if (prePay.Amount == 0)
            {
              RemoveAt(i);
            }
          }
        }

        // A non-zero line of an already listed multi-payable type is appended beside the existing
        // ones; for example, card lines of 50 and 30 both stay, and Total counts 80 times the
        // rate.
        if (typeAlreadyListed && !prePay.PaymentType.IsMultiPayable)
          return 1;

        return base.Add(value);
      }
      catch (Exception e)
      {
          // The exception text is built and then dropped, so callers see only the return value 1.
          e.ToString();
        return 1;
      }
    }
    #endregion        
  }
}
