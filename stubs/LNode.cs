// Stand-in for the target topology service and for the debug target's device behind each node,
// which are not here.
using System.Collections.Generic;

using Intel.DAL.Common.BinaryUtilities;

namespace Intel.DAL.Services.TargetTopology {
  #region Intel.DAL.Services.TargetTopology.LNode class
  /// <summary>
  /// Stand-in: a node of the debug target's topology, and the device behind it, which keeps its
  ///   registers by name.
  /// </summary>
  public class LNode {
    private readonly Dictionary<string, BitData> _registers = new Dictionary<string, BitData>();
    public LNode(string name, params LNode[] children) {
      Name = name;
      Children = new List<LNode>(children);
    }
    public string Name { get; }
    public List<LNode> Children { get; }
    /// <summary>
    /// The device's fuse blocks and their fuse names, set up by whoever builds the target.
    /// </summary>
    public Dictionary<string, List<string>> FuseMap { get; } = new Dictionary<string, List<string>>();
    /// <summary>
    /// The fuse procedures that the device ran, in order.
    /// </summary>
    public List<string> ProceduresRun { get; } = new List<string>();
    /// <summary>
    /// Read a register at numBits bits; a register that nothing has written reads zero.
    /// </summary>
    public BitData Read(string register, uint numBits) {
      return new BitData(numBits, _registers.TryGetValue(register, out var value) ? value.Value : 0);
    }
    public void Write(string register, BitData value) {
      _registers[register] = value;
    }
    public void RunProcedure(string procedure) {
      ProceduresRun.Add(procedure);
    }
  }
  #endregion
}
