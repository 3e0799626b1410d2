namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.PerfDiagCommands class
  /// <summary>
  /// The PerfDiag Commands class; its interface declares no command yet.
  /// </summary>
  public class PerfDiagCommands : IPerfDiagCommands {}
  #endregion
}
