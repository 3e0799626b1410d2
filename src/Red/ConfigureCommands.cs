namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ConfigureCommands class
  /// <summary>
  /// The Configure Commands class; its interface declares no command yet.
  /// </summary>
  public class ConfigureCommands : IConfigureCommands {}
  #endregion
}
