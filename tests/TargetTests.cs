using Intel.DAL.Services.CommandsLibrary.Red;
using Intel.DAL.Services.TargetTopology;

namespace Intel.DAL.Services.CommandsLibrary.Tests {
  #region Intel.DAL.Services.CommandsLibrary.Tests.TargetTests class
  /// <summary>
  /// Builds a stand-in target (a socket with two threads and an uncore, and a chipset) and opens the
  ///   library over it, as a caller does.
  /// </summary>
  public abstract class TargetTests {
    protected readonly LNodeThread Thread0 = new LNodeThread("thread0");
    protected readonly LNodeThread Thread1 = new LNodeThread("thread1");
    protected readonly LNodeUncore Uncore = new LNodeUncore("uncore");
    protected readonly LNodeChipset Chipset = new LNodeChipset("chipset");
    protected readonly ServiceCommandsLibrary Library;
    protected TargetTests() {
      Library = new ServiceCommandsLibrary(new LNode("target", new LNode("socket0", Thread0, Thread1, Uncore), Chipset));
      Library.Open();
    }
    protected Red.ICommandSets Sets => Library.CommandSets;
  }
  #endregion
}
