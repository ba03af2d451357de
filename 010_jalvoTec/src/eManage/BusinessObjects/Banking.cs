using System;

namespace eManage.BusinessObjects
{
  #region Banking
  #region BankAccount
  /// <summary>
  /// Business object representing a bank account for financial transactions
  /// </summary>
  public class BankAccount
  {
    #region Properties
    #region Public
    #region PrimaryKey
    /// <summary>
    /// Primary key for the bank account
    /// </summary>
    public int BankAccountId { get; set; }
    #endregion PrimaryKey
    #region BankInformation
    /// <summary>
    /// Name of the bank where the account is held
    /// </summary>
    public string BankName { get; set; }
    
    /// <summary>
    /// Type of bank account (checking, savings, etc.)
    /// </summary>
    public string AccountType { get; set; }
    
    /// <summary>
    /// Bank account number
    /// </summary>
    public string AccountNumber { get; set; }
    
    /// <summary>
    /// Bank routing number
    /// </summary>
    public string RoutingNumber { get; set; }
    
    /// <summary>
    /// Name on the account
    /// </summary>
    public string AccountName { get; set; }
    #endregion BankInformation
    #region GeneralLedger
    /// <summary>
    /// General ledger account associated with this bank account
    /// </summary>
    public int? GLAccountId { get; set; }
    #endregion GeneralLedger
    #region Balance
    /// <summary>
    /// Current balance of the account
    /// </summary>
    public decimal CurrentBalance { get; set; }
    
    /// <summary>
    /// Account is active
    /// </summary>
    public bool Active { get; set; }
    #endregion Balance
    #endregion Public
    #endregion Properties
  }
  #endregion BankAccount

  #region BankTransaction
  /// <summary>
  /// Business object representing a bank transaction
  /// </summary>
  public class BankTransaction
  {
    #region Properties
    #region Public
    #region PrimaryKey
    /// <summary>
    /// Primary key for the bank transaction
    /// </summary>
    public int TransactionId { get; set; }
    #endregion PrimaryKey
    #region BankAccount
    /// <summary>
    /// Bank account this transaction belongs to
    /// </summary>
    public int? BankAccountId { get; set; }
    #endregion BankAccount
    #region TransactionDetails
    /// <summary>
    /// Date of the transaction
    /// </summary>
    public DateTime TransactionDate { get; set; }
    
    /// <summary>
    /// Amount of the transaction (positive for deposits, negative for withdrawals)
    /// </summary>
    public decimal Amount { get; set; }
    
    /// <summary>
    /// Description or memo for the transaction
    /// </summary>
    public string Description { get; set; }
    #endregion TransactionDetails
    #region AdditionalInformation
    /// <summary>
    /// Reference number for the transaction
    /// </summary>
    public string ReferenceNumber { get; set; }
    #endregion AdditionalInformation
    #endregion Public
    #endregion Properties
  }
  #endregion BankTransaction
  #endregion Banking
}
