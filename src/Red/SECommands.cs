namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.SECommands class
  /// <summary>
  /// The SE Commands class; its interface declares no command yet.
  /// </summary>
  public class SECommands : ISECommands {}
  #endregion
}
