/*
 * Represents a payment made against a purchase, stored as a transaction row that links back to the
 * purchase. Create builds an unsaved payment and rejects it if it would push the purchase's paid
 * amount above its total. Nested list item types shape rows for payment history and for
 * per-purchase allocation, where AmountOwing caps the amount entered as paid today.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects
{
  public class PurchasePayment : BaseTransaction
  {
    private PurchasePayment(DateTime transactionDate, Client client, Purchase Purchase, decimal amount, string reference) 
      : base (TransactionType.PurchasePayment)
    {
      // Replaces the transaction created by the base constructor. The purchase ID is stored in
      // both transactionLink and number, so PurchaseLink can fall back to number.
      this.myTransaction = new Transaction()
      {
        transactionLink = Purchase.ID,
        total = amount,
        reference = reference,
        clientLink = client.ID,
        date = transactionDate,
        number = Purchase.ID,
        description = string.Format("Payment for Purchase #{0}", Purchase.Number),
        transactionType = (int)TransactionType.PurchasePayment
      };
    }

    internal PurchasePayment(Transaction PurchasePayment) : base(PurchasePayment) { }
    public PurchasePayment(long id) : base(id) { }

    public long? BankingLink
    {
      get { return myTransaction.bankingLink; }
      private set { myTransaction.bankingLink = value; }
    }

    public Deposit Deposit
    {
      // A new Deposit is built on every read, or null when there is no banking link.
      get { return BankingLink == null ? null : new Deposit(BankingLink.Value); }
    }

    public Purchase Purchase
    {
      get { return new Purchase(PurchaseLink); }
    }

    public long PurchaseLink
    {
      // Prefers transactionLink, then number, and gives 0 when both are null.
      get { return this.myTransaction.transactionLink ?? this.myTransaction.number ?? 0; }
    }

    public string Description
    {
      get { return myTransaction.description; }
    }

    public class PurchaseCannotOverpayAnPurchaseException : Exception { }

    public class PurchasePaymentListItem
    {
      public PurchasePaymentListItem(long id, DateTime dateTime, long purchaseNumber, string reference, decimal amount, TransactionType type)
      {
        ID = id;
        DateTime = dateTime;
        PurchaseNumber = purchaseNumber;
        Reference = reference;
        // Rounded half away from zero, so 10.005 becomes 10.01; the constructor taking a
        // Transaction copies the total unrounded.
        Amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        Type = type;
      }
      public PurchasePaymentListItem(Transaction myTransaction)
      {
        ID = myTransaction.id;
        DateTime = myTransaction.date;
        PurchaseNumber = myTransaction.Transaction2.number ?? 0;
        Reference = myTransaction.reference;
        Amount = myTransaction.total;
        Type = (TransactionType)myTransaction.transactionType;
      }
      public long ID { get; set; }
      public DateTime DateTime { get; set; }
      public long PurchaseNumber { get; set; }
      public string Reference { get; set; }
      public decimal Amount { get; set; }

      public string TypeText
      {
        get
        {
          switch (Type)
          {
            case TransactionType.PurchasePayment:
              return "Payment";
            case TransactionType.Purchase:
              return "Purchase";
            case TransactionType.BillPayment:
              return "Bill Payment";
            default:
              // PurchaseReturnApplication is matched in the default branch, and any other type
              // yields an empty string.
              if (Type == TransactionType.PurchaseReturnApplication)
              {
                return "Return";
              }
              return "";
          }
        }
      }

      public TransactionType Type { get; private set; }
    }

    public class PurchasePaymentAllocationListItem
    {
      internal PurchasePaymentAllocationListItem() { }
      
      /// <summary>
      /// Takes its ID from IO.UniqueID rather than the purchase's ID, and records the paid amount
      /// as it stands at construction.
      /// </summary>
      public PurchasePaymentAllocationListItem(Purchase Purchase)
      {
        this.ID = IO.UniqueID;
        this.PurchaseLink = Purchase.ID;
        this.PurchaseNumber = Purchase.Number;
        this.Description = Purchase.Description;
        this.Amount = Purchase.Total;
        this.amountPaid = Purchase.GetPaidAmount();
        this.DateTime = Purchase.Date;
      }

      public long ID { get; internal set; }
      public long PurchaseNumber { get; internal set; }
      public long PurchaseLink { get; internal set; }
      public DateTime DateTime { get; internal set; }
      public string Description { get; internal set; }
      public decimal Amount { get; internal set; }
      /// <summary>
      /// Stays null when the internal parameterless constructor is used, in which case AmountPaid
      /// reads 0.
      /// </summary>
      internal decimal? amountPaid;
      public decimal AmountPaid { get { return amountPaid ?? 0; } }
      public decimal AmountOwing { get { return Amount - AmountPaid; } }
      public decimal PaidToday { get; set; }

      public void Update(Purchase Purchase)
      {
        this.amountPaid = Purchase.GetPaidAmount();
        this.Amount = Purchase.Total;
        this.Description = Purchase.Description;
        this.PurchaseNumber = Purchase.Number;
        this.DateTime = Purchase.Date;

        // Keeps the entry within what is still owed: with 40 owing, a PaidToday of 50 is cut to
        // 40.
        if (PaidToday > AmountOwing)
          PaidToday = AmountOwing;
      }
    }

    public static PurchasePayment Create(DateTime date, Client client, Purchase Purchase, decimal amount, string reference)
    {
      //we presume client and Purchase match up.. (if they have an A/R client set)
      var PurchasePayment = new PurchasePayment(date, client, Purchase, amount, reference);

      // The check runs after construction but before anything is saved. With a total of 100 and 70
      // paid, an amount of 40 gives 110 and throws, while 30 reaches exactly 100 and is allowed.
      if ((Purchase.GetPaidAmount() + amount) > Purchase.Total)
      {
        throw new PurchaseCannotOverpayAnPurchaseException();
      }

      return PurchasePayment;
    }

    public PurchasePaymentListItem ListItem()
    {
      return new PurchasePaymentListItem(myTransaction);
    }
  }
}
