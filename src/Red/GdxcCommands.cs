namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.GdxcCommands class
  /// <summary>
  /// The GDXC Commands class; its interface declares no command yet.
  /// </summary>
  public class GdxcCommands : IGdxcCommands {}
  #endregion
}
