using Intel.DAL.Services.CommandsLibrary.Common;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.IServiceCommandsLibrary class
  /// <summary>
  /// This class is the entry-point for the services of the CommandsLibrary class library. It contains methods
  ///   to open and close the library as well as the factory class to obtain the command classes.
  /// </summary>
  public interface IServiceCommandsLibrary : Common.ICmdLibControl {
    /// <summary>
    /// Gets command sets
    /// </summary>
    ICommandSets CommandSets { get; }
  }
  #endregion
}
