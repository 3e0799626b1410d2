namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ExecutionCommands class
  /// <summary>
  /// The Execution Commands class; its interface declares no command yet.
  /// </summary>
  public class ExecutionCommands : IExecutionCommands {}
  #endregion
}
