using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.VmcsCommands class
  /// <summary>
  /// The VMCS commands, run on the threads of a target.
  /// </summary>
  public class VmcsCommands : IVmcsCommands {
    private readonly LNode _target;
    /// <summary>
    /// Create the commands over a target, the root node of its topology.
    /// </summary>
    public VmcsCommands(LNode target) {
      _target = target;
    }
    public string VmcsinfoAll(string infoKind) => Report.AllThreads(_target, thread => Vmcsinfo(thread, infoKind));
    public BitData Vmcsinfo(IThread thread, string infoKind) => thread.Read("VMCS " + infoKind, 64);
  }
  #endregion
}
