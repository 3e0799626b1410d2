using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ICommandSets class
  /// <summary>
  /// This class contains factory methods for obtaining instances of all command classes.
  /// </summary>
  public interface ICommandSets : Orange.ICommandSets, CommandsLibrary.ICommandSets {
    //
    // More specialized versions of the generic methods.
    //
    /// <summary>
    /// Get an instance of the ASM/DASM Commands class.
    /// </summary>
    /// <returns>An instance of the ASM/DASM Commands class.</returns>
    IAsmDasmCommands GetAsmDasmCommands();
    /// <summary>
    /// Get an instance of the Authorization Commands class.
    /// </summary>
    /// <returns>An instance of the Authorization Commands class.</returns>
    IAuthorizationCommands GetAuthorizationCommands();
    /// <summary>
    /// Get an instance of the Cache Commands class.
    /// </summary>
    /// <returns>An instance of the Cache Commands class.</returns>
    ICacheCommands GetCacheCommands();
    /// <summary>
    /// Get an instance of the Configure Commands class.
    /// </summary>
    /// <returns>An instance of the Configure Commands class.</returns>
    IConfigureCommands GetConfigureCommands();
    /// <summary>
    /// Get an instance of the CR Break control Commands class.
    /// </summary>
    /// <returns>An instance of the CR Break control Commands class.</returns>
    ICrbCommands GetCrbCommands();
    /// <summary>
    /// Get an instance of the Debug Port Commands class.
    /// </summary>
    /// <returns>An instance of the Debug Port Commands class.</returns>
    IDebugPortCommands GetDebugPortCommands();
    /// <summary>
    /// Get an instance of the Execution Commands class.
    /// </summary>
    /// <returns>An instance of the Execution Commands class.</returns>
    IExecutionCommands GetExecutionCommands();
    /// <summary>
    /// Get an instance of the General Commands class.
    /// </summary>
    /// <returns>An instance of the General Commands class.</returns>
    IGeneralCommands GetGeneralCommands();
    /// <summary>
    /// Get an instance of the GDXC Commands class.
    /// </summary>
    /// <returns>An instance of the GDXC Commands class.</returns>
    IGdxcCommands GetGdxcCommands();
    /// <summary>
    /// Get an instance of the Hooks Commands class.
    /// </summary>
    /// <returns>An instance of the Hooks Commands class.</returns>
    IHooksCommands GetHooksCommands();
    /// <summary>
    /// Get an instance of the PerfDiag Commands class.
    /// </summary>
    /// <returns>An instance of the PerfDiag Commands class.</returns>
    IPerfDiagCommands GetPerfDiagCommands();
    /// <summary>
    /// Get an instance of the Source Debug Commands class.
    /// </summary>
    /// <returns>An instance of the Source Debug Commands class.</returns>
    ISourceDebugCommands GetSourceDebugCommands();
    /// <summary>
    /// Get an instance of the Scan Commands class.
    /// </summary>
    /// <returns>An instance of the Scan Commands class.</returns>
    IScanCommands GetScanCommands();
    /// <summary>
    /// Get an instance of the Session Commands class.
    /// </summary>
    /// <returns>An instance of the Session Commands class.</returns>
    ISessionCommands GetSessionCommands();
    /// <summary>
    /// Get an instance of the Trace Commands class.
    /// </summary>
    /// <returns>An instance of the Trace Commands class.</returns>
    ITraceCommands GetTraceCommands();
    /// <summary>
    /// Get an instance of the VMCS Commands class.
    /// </summary>
    /// <returns>An instance of the VMCS Commands class.</returns>
    IVmcsCommands GetVmcsCommands();
    /// <summary>
    /// Get an instance of the SE Commands class.
    /// </summary>
    /// <returns>An instance of the SE Commands class.</returns>
    ISECommands GetSECommands();
  }
  #endregion
}
