namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.AuthorizationCommands class
  /// <summary>
  /// The Authorization Commands class; its interface declares no command yet.
  /// </summary>
  public class AuthorizationCommands : IAuthorizationCommands {}
  #endregion
}
