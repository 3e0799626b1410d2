namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.HooksCommands class
  /// <summary>
  /// The Hooks Commands class; its interface declares no command yet.
  /// </summary>
  public class HooksCommands : IHooksCommands {}
  #endregion
}
