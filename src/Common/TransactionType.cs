namespace Intel.DAL.Services.CommandsLibrary.Common {
  #region Intel.DAL.Services.CommandsLibrary.Common.TransactionType class
  /// <summary>
  /// The kind of PCI configuration transaction that a configuration cycle sends.
  /// </summary>
  public enum TransactionType {
    Type0,
    Type1
  }
  #endregion
}
