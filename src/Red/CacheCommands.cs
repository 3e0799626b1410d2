namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.CacheCommands class
  /// <summary>
  /// The Cache Commands class; its interface declares no command yet.
  /// </summary>
  public class CacheCommands : ICacheCommands {}
  #endregion
}
