// Stand-in for the target topology service's LNodeUncore, which is not here.
namespace Intel.DAL.Services.TargetTopology {
  #region Intel.DAL.Services.TargetTopology.LNodeUncore class
  /// <summary>
  /// Stand-in: an uncore of the target.
  /// </summary>
  public class LNodeUncore : LNode {
    public LNodeUncore(string name)
      : base(name) {}
  }
  #endregion
}
