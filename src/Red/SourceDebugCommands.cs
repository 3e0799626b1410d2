namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.SourceDebugCommands class
  /// <summary>
  /// The Source Debug Commands class; its interface declares no command yet.
  /// </summary>
  public class SourceDebugCommands : ISourceDebugCommands {}
  #endregion
}
