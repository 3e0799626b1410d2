namespace Intel.DAL.Services.CommandsLibrary.Common {
  #region Intel.DAL.Services.CommandsLibrary.Common.ICmdLibControl class
  /// <summary>
  /// This class contains the methods to open and close the library.
  /// </summary>
  public interface ICmdLibControl {
    /// <summary>
    /// Open the library and make its command sets ready.
    /// </summary>
    void Open();
    /// <summary>
    /// Close the library and drop its command sets.
    /// </summary>
    void Close();
  }
  #endregion
}
