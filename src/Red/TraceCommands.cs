namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.TraceCommands class
  /// <summary>
  /// The Trace Commands class; its interface declares no command yet.
  /// </summary>
  public class TraceCommands : ITraceCommands {}
  #endregion
}
