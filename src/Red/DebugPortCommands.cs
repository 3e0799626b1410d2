namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.DebugPortCommands class
  /// <summary>
  /// The Debug Port Commands class; its interface declares no command yet.
  /// </summary>
  public class DebugPortCommands : IDebugPortCommands {}
  #endregion
}
