namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ScanCommands class
  /// <summary>
  /// The Scan Commands class; its interface declares no command yet.
  /// </summary>
  public class ScanCommands : IScanCommands {}
  #endregion
}
