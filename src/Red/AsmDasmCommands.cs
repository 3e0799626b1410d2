namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.AsmDasmCommands class
  /// <summary>
  /// The ASM/DASM Commands class; its interface declares no command yet.
  /// </summary>
  public class AsmDasmCommands : IAsmDasmCommands {}
  #endregion
}
