using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.IVmcsCommands class
  /// <summary>
  /// This class contains all command methods for VMCS
  /// </summary>
  public interface IVmcsCommands : Orange.IVmcsCommands, CommandsLibrary.IVmcsCommands {
    #region Vmcs Tap Commands
    /// <summary>
    /// Read VMCS Fields for All Threads
    /// </summary>
    /// <param name="infoKind">Categories of information</param>
    /// <returns>A printable report string about VMCS Info</returns>
    string VmcsinfoAll(string infoKind);
    /// <summary>
    /// Read VMCS Fields
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <param name="infoKind">Categories of information</param>
    /// <returns>Data</returns>
    BitData Vmcsinfo(IThread thread, string infoKind);
    #endregion
  }
  #endregion
}
