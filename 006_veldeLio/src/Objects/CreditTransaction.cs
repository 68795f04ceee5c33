/*
 * Wraps a credit transaction and its detail lines for editing and saving. CreditTransactionDetail
 * exposes quantity, tax and rounded line totals over an underlying TransactionDetail row.
 * CreditDetailList copies added and removed lines into the parent Transaction's TransactionDetails
 * and caches a summed total that is marked stale by list and item changes. Credit recomputes its
 * totals from that list before each save, refuses saves that would drop below the amount already
 * applied, and refuses deletes once anything is applied. After a successful save or delete it
 * raises the static OnAdded, OnUpdated or OnDeleted event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
  public class CreditTransactionDetail : BaseTransactionDetail
  {
    public const decimal default_tax_rate = 0.1m;
    public CreditTransactionDetail() { }
    
    internal CreditTransactionDetail(TransactionDetail transactionDetail) : base(transactionDetail) { }

    public double TaxRate
    {
      get { return myTransactionDetail.taxrate; }
      set { myTransactionDetail.taxrate = value; }
    }

    public string Unit
    {
      get { return myTransactionDetail.unit; }
      set { myTransactionDetail.unit = value; }
    }

    public decimal Quantity
    {
      get { return myTransactionDetail.quantity; }
      // Only the magnitude is stored, so setting -3 keeps 3.
      set { myTransactionDetail.quantity = Math.Abs(value); }
    }

    public decimal Tax
    {
      // Tax for one unit, taken from the underlying price and rounded half away from zero; a price
      // of 12.35 at rate 0.1 gives 1.235, stored as 1.24.
      get { return Math.Round(myTransactionDetail.price * (decimal)myTransactionDetail.taxrate, 2, MidpointRounding.AwayFromZero); }
    }

    public decimal NetPrice
    {
      get { return Amount + Tax; }
    }

    /// <summary>
    /// Line amount before tax, rounded to cents; 3 × 4.125 = 12.375 gives 12.38.
    /// </summary>
    public decimal SubTotal { get { return Math.Round(Quantity * Amount, 2, MidpointRounding.AwayFromZero); } }

    /// <summary>
    /// Multiplies the already rounded per-unit tax, so it can differ from rounding once: a tax of
    /// 1.24 × 3 gives 3.72, while rounding 37.05 × 0.1 = 3.705 gives 3.71.
    /// </summary>
    public decimal SubTax { get { return Math.Round(Tax * Quantity, 2, MidpointRounding.AwayFromZero); } }

    /// <summary>
    /// Both parts are already rounded to cents, so their sum needs no further rounding.
    /// </summary>
    public decimal Total { get { return SubTax + SubTotal; } }

    public string TaxCode
    {
      get { return myTransactionDetail.taxCode; }
      set { myTransactionDetail.taxCode = value; }
    }

    /// <summary>
    /// Binding list that keeps the parent Transaction's TransactionDetails in step with its own
    /// items and caches Total until hasChanges is set again.
    /// </summary>
    public class CreditDetailList<T> : BindingList<CreditTransactionDetail>
    {
      private Transaction myParent;
      /// <summary>
      /// Dirty flag for the cached total; it is set by list changes and by the item property names
      /// listed in myItem_PropertyChanged.
      /// </summary>
      private bool hasChanges = false;
      private decimal total;

      public CreditDetailList(Transaction parentItem) { myParent = parentItem; }

      /// <summary>
      /// myParent is assigned only after the loop, so OnListChanged returns at once for these adds.
      /// Existing rows are therefore neither added again to the parent nor renumbered, which is why
      /// they are subscribed here by hand. hasChanges makes the first Total read sum them.
      /// </summary>
      internal CreditDetailList(Transaction parentItem, IEnumerable<TransactionDetail> items)
      {
        foreach (var item in items)
        {
          Add(new CreditTransactionDetail(item));
          item.PropertyChanged += myItem_PropertyChanged;
        }

        myParent = parentItem;
        hasChanges = true;
      }

      /// <summary>
      /// Only these three property names invalidate the cached total; any other name leaves it as
      /// it is.
      /// </summary>
      void myItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
        switch (e.PropertyName)
        {
          case "Quantity":
          case "TaxRate":
          case "Amount":
            hasChanges = true;
            break;
        }
      }

      /// <summary>
      /// The underlying row is removed from the parent while the wrapper is still at the index,
      /// before the base removal shifts the list.
      /// </summary>
      protected override void RemoveItem(int index)
      {
        var myDetail = this[index];
        if (myDetail != null)
          myParent.TransactionDetails.Remove(myDetail.Object);

        base.RemoveItem(index);
      }

      /// <summary>
      /// A new row abandoned by the binding UI is also taken out of the parent's detail collection.
      /// </summary>
      public override void CancelNew(int itemIndex)
      {
        var myDetail = this[itemIndex];
        if (myDetail != null)
          myParent.TransactionDetails.Remove(myDetail.Object);

        base.CancelNew(itemIndex);
      }

      protected override void OnListChanged(ListChangedEventArgs e)
      {
        // With no parent, the base is not called either, so no ListChanged notification is raised
        // while items are loaded.
        if (myParent == null) return;

        int newIndex = e.NewIndex;
        // Guards against an index past the end, such as the one reported after removing the last
        // item.
        if (Count > e.NewIndex)
        {
          var myTransactionDetail = this[newIndex];

          switch (e.ListChangedType)
          {
            case ListChangedType.ItemAdded:
              myParent.TransactionDetails.Add(myTransactionDetail.Object);
              if (Count > 1)
                myTransactionDetail.SortOrder = this.Max(a => a.SortOrder) + 1;
              else
                myTransactionDetail.SortOrder = 1;

              //add event
              myTransactionDetail.Object.PropertyChanged += myItem_PropertyChanged;

              break;

            default:
              break;
          }
        }

        hasChanges = true;
        base.OnListChanged(e);
      }

      /// <summary>
      /// Does not stop at the first failure, so HasError runs on every detail.
      /// </summary>
      public bool HasErrors()
      {
        var hasError = false;
        foreach (var detail in this)
        {
          if (detail.HasError())
            hasError = true;
        }
        return hasError;
      }

      public decimal Total
      {
        get 
        {
          // Sums again only when marked stale; otherwise it returns the value from the last read.
          if (hasChanges)
          {
            total = this.Sum(a => a.Total);
            hasChanges = false;
          }

          return total;
        }
      }
    }
  }

  public class Credit : BaseTransaction
  {
    private CreditTransactionDetail.CreditDetailList<CreditTransactionDetail> myTransactionDetails;

    public class CreditHasApplicationsException : Exception { }
    public class CreditCanNotChangeDetailsException : Exception { }
    public class CanNotModifyCreditToLessThanAlreadyAppliedException : Exception { }

    public static event EventHandler OnAdded;
    public static event EventHandler OnUpdated;
    public static event EventHandler OnDeleted;

    public Credit(long id)
      : base(id)
    {
      // Existing lines are loaded in their stored sortOrder, so the list shows them in that order.
      myTransactionDetails = new CreditTransactionDetail.CreditDetailList<CreditTransactionDetail>(myTransaction, myTransaction.TransactionDetails.OrderBy(a => a.sortOrder));
    }

    private Credit() : base(TransactionType.Credit)
    {
      myTransactionDetails = new CreditTransactionDetail.CreditDetailList<CreditTransactionDetail>(myTransaction);
    }

    /// <summary>
    /// Builds no detail list, so Details returns null for a credit made this way.
    /// </summary>
    internal Credit(Transaction credit)
      : base(credit)
    {
    }

    public long Number
    {
      // An unnumbered credit reports 0.
      get { return myTransaction.number ?? 0; }
      set { myTransaction.number = value; }
    }

    public string Description
    {
      get { return myTransaction.description; }
      set { myTransaction.description = value; }
    }

    public string Template
    {
      get { return myTransaction.template; }
      set { myTransaction.template = value; }
    }

    public string Notes
    {
      get { return myTransaction.notes; }
      set { myTransaction.notes = value; }
    }

    public string Comments
    {
      get { return myTransaction.comments; }
      set { myTransaction.comments = value; }
    }

    public long? ClientContactLink
    {
      get { return myTransaction.clientContactLink; }
      set { myTransaction.clientContactLink = value; }
    }

    public ClientContact ClientContact { get { return ClientContactLink == null ? null : new ClientContact(ClientContactLink.Value); } }

    public long? DepositLink { get { return myTransaction.bankingLink; } }

    public bool IsOverPayment
    {
      // A credit counts as an overpayment whenever it has a banking link, the same value
      // DepositLink returns.
      get { return myTransaction.bankingLink != null; }
    }

    public CreditTransactionDetail.CreditDetailList<CreditTransactionDetail> Details { get { return myTransactionDetails; } }

    public List<CreditApplication.CreditApplicationListItem> GetPayments()
    {
      // An unsaved credit (ID not positive) gets an empty list without querying the database.
      if (ID > 0)
      {
        using (var db = new DataClasses1DataContext())
        {
          return db.Transactions
            .Where(a => a.transactionLink == ID)
            .OrderBy(a => a.date)
            .Select(a =>
            new CreditApplication.CreditApplicationListItem(a.id, a.date, a.Transaction2.number ?? 0, a.number ?? 0, a.reference, a.total))
            .ToList();
        }
      }
      else
      {
        return new List<CreditApplication.CreditApplicationListItem>();
      }
    }

    public decimal GetPaidAmount()
    {
      if (ID > 0)
      {
        using (var db = new DataClasses1DataContext())
        {
          // The nullable cast makes Sum return null over no rows, which becomes 0 instead of an
          // exception.
          return db.Transactions.Where(a => a.creditLink == ID).Sum(a => (decimal?)a.total) ?? 0;
        }
      }
      else
      {
        return 0;
      }
    }

    public override bool SaveChanges()
    {
      // Captured before the base save so the choice between OnAdded and OnUpdated reflects the
      // state before saving.
      var isNew = IsNew;
      
      // Header totals are always rebuilt from the detail lines, overwriting any value set
      // directly.
      Total = myTransactionDetails.Sum(a => a.Total);
      SubTotal = myTransactionDetails.Sum(a => a.SubTotal);
      TaxAmount = myTransactionDetails.Sum(a => a.SubTax);

      // If 150 is already applied and the lines now total 120, this throws before anything is
      // written, although the recomputed totals stay on the object.
      if (GetPaidAmount() > Total)
      {
        throw new CanNotModifyCreditToLessThanAlreadyAppliedException();
      }

      if (isNew)
      {
        // Only new credits take the next credit number; edits keep theirs.
        Number = GetNextNumber(TransactionType.Credit);
      }

      var ret = base.SaveChanges();
      if (ret)
      {
        if (isNew)
        {
          if (OnAdded != null)
          {
            OnAdded(this, null);
          }
        }
        else
        {
          if (OnUpdated != null)
          {
            OnUpdated(this, null);
          }
        }
      }
      
      return ret;
    }

    public override bool Delete()
    {
      // Any applied amount blocks deletion, so an application must be removed before its credit.
      if (GetPaidAmount() > 0)
      {
        throw new CreditHasApplicationsException();
      }

      var ret = base.Delete();
      if (ret && OnDeleted != null)
      {
        OnDeleted(this, null);
      }
      return ret;
    }

    public CreditListItem ListItem()
    {
      return new CreditListItem(myTransaction);
    }

    public static Credit Create()
    {
      var q = new Credit();
      return q;
    }

    public static Credit CreateOverPayment(Deposit deposit, decimal amount)
    {
      // Builds an unsaved credit for the deposit's excess with one detail line of quantity 1.
      // Total and SubTotal set here are recomputed from that line by SaveChanges. The new line
      // goes through OnListChanged, so it is added to the transaction with SortOrder 1.
      var credit = new Credit();

      credit.Description = string.Format("Overpayment {0}", deposit.Reference);
      credit.ClientLink = deposit.ClientLink;
      credit.Total = amount;
      credit.Date = deposit.TransactionDate;
      credit.SubTotal = amount;
      credit.Number = GetNextNumber(BaseTransaction.TransactionType.Credit);

      credit.Details.Add(
        new CreditTransactionDetail()
        {
          Amount = amount,
          Quantity = 1,
          Category = "Overpayments",
          Description = "Overpayment",
        }
      );

      // The deposit is given the credit; saving is left to the caller.
      deposit.AddOverPayment(credit);

      return credit;
    }

    public static List<CreditListItem> List(Client customer = null)
    {
      using (var db = new DataClasses1DataContext())
      {
         return db.Transactions
         .Where(a => a.transactionType == (int)TransactionType.Credit)
         .WhereIf(customer != null, a => a.clientLink == customer.ID)
         .OrderBy(a => a.date)
         .Select(
          a => new CreditListItem(
            a.id,
            a.number ?? 0,
            a.date,
            a.Client.name,
            a.description,
            a.total,
            a.Transactions.Sum(b => (decimal?)b.total) ?? 0))
         .ToList();
      }
    }

    /// <summary>
    /// Lets code that removes a credit by other means raise the same OnDeleted notification.
    /// </summary>
    internal static void OnCreditDeleted(Credit credit)
    {
      if (OnDeleted != null)
      {
        OnDeleted(credit, null);
      }
    }

    public class CreditListItem
    {
      public CreditListItem(long id, long creditNumber, DateTime dateTime, string clientName, string description, decimal amount, decimal paidAmount)
      {
        ID = id;
        Date = dateTime.Date;
        ClientName = clientName;
        Description = description;
        Amount = amount;
        CreditNumber = creditNumber;
        PaidAmount = paidAmount;
      }

      /// <summary>
      /// PaidAmount is not filled here, so Balance equals Amount until Update(CreditApplication)
      /// runs.
      /// </summary>
      internal CreditListItem(Transaction myCredit)
      {
        CreditNumber = myCredit.number ?? 0;
        ID = myCredit.id;
        Date = myCredit.date.Date;
        ClientName = myCredit.Client.name;
        Description = myCredit.description;
        Amount = myCredit.total;
      }

      public long ID { get; private set; }
      public long CreditNumber { get; private set; }
      public DateTime Date { get; private set; }
      public string ClientName { get; private set; }
      public string Description { get; private set; }
      public decimal Amount { get; private set; }
      public decimal PaidAmount { get; private set; }
      public decimal Balance { get { return Amount - PaidAmount; } }

      /// <summary>
      /// Refreshes only header fields; PaidAmount stays as it was.
      /// </summary>
      public void Update(Credit Credit)
      {
        this.Date = Credit.Date;
        this.ClientName = Credit.Client.Name;
        this.Description = Credit.Description;
        this.Amount = Credit.Total;
        this.CreditNumber = Credit.Number;
      }

      public void Update(CreditApplication CreditApplication)
      {
        // Re-reads the applied total from the database through the application's credit.
        this.PaidAmount = CreditApplication.Credit.GetPaidAmount();
      }
    }
  }
}
