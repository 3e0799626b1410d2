using Intel.DAL.Services.TargetTopology;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ServiceCommandsLibrary class
  /// <summary>
  /// The entry point of the library over a target: its command sets are there while it is open.
  /// </summary>
  public class ServiceCommandsLibrary : IServiceCommandsLibrary {
    private readonly LNode _target;
    /// <summary>
    /// Create the library over a target, the root node of its topology.
    /// </summary>
    public ServiceCommandsLibrary(LNode target) {
      _target = target;
    }
    public ICommandSets CommandSets { get; private set; }
    public void Open() => CommandSets = new CommandSets(_target);
    public void Close() => CommandSets = null;
  }
  #endregion
}
