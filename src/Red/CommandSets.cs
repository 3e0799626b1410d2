/*
 * Hands out the command objects over one target, building a new object on every call with no
 * caching. Only the CRB and VMCS objects receive the target root; the rest are built with no
 * arguments. The general commands instead take the node to act on in each call.
 */
using Intel.DAL.Services.TargetTopology;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.CommandSets class
  /// <summary>
  /// The factory of the command classes, over a target.
  /// </summary>
  public class CommandSets : ICommandSets {
    /// <summary>
    /// The root passed to every CrbCommands and VmcsCommands built here, so they all walk the same
    /// tree.
    /// </summary>
    private readonly LNode _target;
    /// <summary>
    /// Create the factory over a target, the root node of its topology.
    /// </summary>
    public CommandSets(LNode target) {
      _target = target;
    }
    public IAsmDasmCommands GetAsmDasmCommands() => new AsmDasmCommands();
    public IAuthorizationCommands GetAuthorizationCommands() => new AuthorizationCommands();
    public ICacheCommands GetCacheCommands() => new CacheCommands();
    public IConfigureCommands GetConfigureCommands() => new ConfigureCommands();
    /// <summary>
    /// Objects from separate calls share no state beyond the target they are given.
    /// </summary>
    public ICrbCommands GetCrbCommands() => new CrbCommands(_target);
    public IDebugPortCommands GetDebugPortCommands() => new DebugPortCommands();
    public IExecutionCommands GetExecutionCommands() => new ExecutionCommands();
    public IGeneralCommands GetGeneralCommands() => new GeneralCommands();
    public IGdxcCommands GetGdxcCommands() => new GdxcCommands();
    public IHooksCommands GetHooksCommands() => new HooksCommands();
    public IPerfDiagCommands GetPerfDiagCommands() => new PerfDiagCommands();
    public ISourceDebugCommands GetSourceDebugCommands() => new SourceDebugCommands();
    public IScanCommands GetScanCommands() => new ScanCommands();
    public ISessionCommands GetSessionCommands() => new SessionCommands();
    public ITraceCommands GetTraceCommands() => new TraceCommands();
    public IVmcsCommands GetVmcsCommands() => new VmcsCommands(_target);
    public ISECommands GetSECommands() => new SECommands();
  }
  #endregion
}
