// Stand-in for the target topology service's LNodeChipset, which is not here.
namespace Intel.DAL.Services.TargetTopology {
  #region Intel.DAL.Services.TargetTopology.LNodeChipset class
  /// <summary>
  /// Stand-in: a chipset of the target.
  /// </summary>
  public class LNodeChipset : LNode {
    public LNodeChipset(string name)
      : base(name) {}
  }
  #endregion
}
