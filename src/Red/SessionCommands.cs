namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.SessionCommands class
  /// <summary>
  /// The Session Commands class; its interface declares no command yet.
  /// </summary>
  public class SessionCommands : ISessionCommands {}
  #endregion
}
