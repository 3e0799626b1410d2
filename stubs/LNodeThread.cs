// Stand-in for the target topology service's LNodeThread, which is not here.
namespace Intel.DAL.Services.TargetTopology {
  #region Intel.DAL.Services.TargetTopology.LNodeThread class
  /// <summary>
  /// Stand-in: a thread of the target.
  /// </summary>
  public class LNodeThread : LNode {
    public LNodeThread(string name)
      : base(name) {}
  }
  #endregion
}
