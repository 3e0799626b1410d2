using System;
using System.Collections.Generic;
using System.Linq;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.Report class
  /// <summary>
  /// Finds the threads of a target and builds the printable reports of the commands.
  /// </summary>
  internal static class Report {
    /// <summary>
    /// A line with the node's name and the value in hex.
    /// </summary>
    public static string Line(LNode node, BitData value) => node.Name + ": " + value;
    /// <summary>
    /// A line per thread of the target, in topology order, with the value that read gives.
    /// </summary>
    public static string AllThreads(LNode target, Func<IThread, BitData> read) =>
      string.Join(Environment.NewLine, Threads(target).Select(thread => Line(thread, read(thread))));
    /// <summary>
    /// The threads under a node, in topology order.
    /// </summary>
    public static IEnumerable<IThread> Threads(LNode node) =>
      node is IThread thread ? new[] { thread } : node.Children.SelectMany(Threads);
  }
  #endregion
}
