namespace Intel.DAL.Services.CommandsLibrary.Orange {
  #region Intel.DAL.Services.CommandsLibrary.Orange.ICommandSets class
  /// <summary>
  /// Base of the command-set factory; it has no members of its own.
  /// </summary>
  public interface ICommandSets {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.Orange.ICrbCommands class
  /// <summary>
  /// Base of the CRB commands; it has no members of its own.
  /// </summary>
  public interface ICrbCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.Orange.IGeneralCommands class
  /// <summary>
  /// Base of the general commands; it has no members of its own.
  /// </summary>
  public interface IGeneralCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.Orange.IVmcsCommands class
  /// <summary>
  /// Base of the VMCS commands; it has no members of its own.
  /// </summary>
  public interface IVmcsCommands {}
  #endregion
}
