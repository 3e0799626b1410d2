namespace Intel.DAL.Services.CommandsLibrary {
  #region Intel.DAL.Services.CommandsLibrary.ICommandSets class
  /// <summary>
  /// Base of the command-set factory; no member is declared yet.
  /// </summary>
  public interface ICommandSets {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ICrbCommands class
  /// <summary>
  /// Base of the CRB commands; no member is declared yet.
  /// </summary>
  public interface ICrbCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IGeneralCommands class
  /// <summary>
  /// Base of the general commands; no member is declared yet.
  /// </summary>
  public interface IGeneralCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IVmcsCommands class
  /// <summary>
  /// Base of the VMCS commands; no member is declared yet.
  /// </summary>
  public interface IVmcsCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IAsmDasmCommands class
  /// <summary>
  /// The ASM/DASM commands; no member is declared yet.
  /// </summary>
  public interface IAsmDasmCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IAuthorizationCommands class
  /// <summary>
  /// The Authorization commands; no member is declared yet.
  /// </summary>
  public interface IAuthorizationCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ICacheCommands class
  /// <summary>
  /// The Cache commands; no member is declared yet.
  /// </summary>
  public interface ICacheCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IConfigureCommands class
  /// <summary>
  /// The Configure commands; no member is declared yet.
  /// </summary>
  public interface IConfigureCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IDebugPortCommands class
  /// <summary>
  /// The Debug Port commands; no member is declared yet.
  /// </summary>
  public interface IDebugPortCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IExecutionCommands class
  /// <summary>
  /// The Execution commands; no member is declared yet.
  /// </summary>
  public interface IExecutionCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IGdxcCommands class
  /// <summary>
  /// The GDXC commands; no member is declared yet.
  /// </summary>
  public interface IGdxcCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IHooksCommands class
  /// <summary>
  /// The Hooks commands; no member is declared yet.
  /// </summary>
  public interface IHooksCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IPerfDiagCommands class
  /// <summary>
  /// The PerfDiag commands; no member is declared yet.
  /// </summary>
  public interface IPerfDiagCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ISourceDebugCommands class
  /// <summary>
  /// The Source Debug commands; no member is declared yet.
  /// </summary>
  public interface ISourceDebugCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.IScanCommands class
  /// <summary>
  /// The Scan commands; no member is declared yet.
  /// </summary>
  public interface IScanCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ISessionCommands class
  /// <summary>
  /// The Session commands; no member is declared yet.
  /// </summary>
  public interface ISessionCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ITraceCommands class
  /// <summary>
  /// The Trace commands; no member is declared yet.
  /// </summary>
  public interface ITraceCommands {}
  #endregion
  #region Intel.DAL.Services.CommandsLibrary.ISECommands class
  /// <summary>
  /// The SE commands; no member is declared yet.
  /// </summary>
  public interface ISECommands {}
  #endregion
}
