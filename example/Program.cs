/*
 * Builds a small target tree, seeds a few registers and a fuse block, opens the library over it,
 * then runs the CRB, general and VMCS commands and prints each result. Registers are matched by
 * their exact name strings, so the seeded "TAPSTATUS" and "VMCS guest" values are what Tapstatus
 * and Vmcsinfo(thread1, "guest") read back. Open must run before CommandSets is used, because the
 * property is null until then.
 */
using System;
using System.Collections.Generic;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.CommandsLibrary.Red;
using Intel.DAL.Services.TargetTopology;

namespace Intel.DAL.Services.CommandsLibrary.Example {
  #region Intel.DAL.Services.CommandsLibrary.Example.Program class
  /// <summary>
  /// Builds a stand-in target, opens the library over it and runs a few commands of each command set.
  /// </summary>
  public static class Program {
    public static void Main() {
      var thread0 = new LNodeThread("thread0");
      var thread1 = new LNodeThread("thread1");
      var uncore = new LNodeUncore("uncore");
      var chipset = new LNodeChipset("chipset");
      chipset.FuseMap["blockA"] = new List<string> { "f0", "f1" };
      // Values that only the device sets.
      uncore.Write("TAPSTATUS", new BitData(32, 0x1F));
      thread1.Write("VMCS guest", new BitData(64, 0xC0DE));

      var library = new ServiceCommandsLibrary(new LNode("target", new LNode("socket0", thread0, thread1, uncore), chipset));
      library.Open();
      var crb = library.CommandSets.GetCrbCommands();
      var general = library.CommandSets.GetGeneralCommands();
      var vmcs = library.CommandSets.GetVmcsCommands();

      crb.CrbAll(0x10, 0xABCDu);
      // Both threads get the write, so this prints thread0 and then thread1, each as 0x0000ABCD.
      Console.WriteLine("CrbAll(0x10) after writing 0xABCD:\n" + crb.CrbAll(0x10));
      general.Cscfg(chipset, TransactionType.Type0, 0x40, 0, 3, 0, 0xF, 0x1234A0A0u, null, null);
      // byteEnable 0b0011 makes the mask 0x0000FFFF, so of the 0x1234A0A0 written above this
      // prints 0x0000A0A0.
      Console.WriteLine("Cscfg 0:3.0 0x40, low two bytes: " +
        general.Cscfg(chipset, TransactionType.Type0, 0x40, 0, 3, 0, 0b0011, null, null));
      general.FuseWriteLogical(chipset, "blockA", new List<string> { "f1" }, new List<BitData> { new BitData(8, 0x5A) });
      // f0 was never written and reads zero; f1 reads back at 64 bits as 0x000000000000005A.
      Console.WriteLine("Fuse shadow blockA f0, f1: " +
        string.Join(", ", general.FuseReadLogical(chipset, "blockA", new List<string> { "f0", "f1" })));
      Console.WriteLine("Tapstatus: " + general.Tapstatus(uncore));
      Console.WriteLine("Vmcsinfo(thread1, guest): " + vmcs.Vmcsinfo(thread1, "guest"));
      try {
        general.FuseReadPhysical(chipset, "blockZ", new List<string> { "f0" });
      } catch (InvalidFuseBlockNameException e) {
        Console.WriteLine("Caught: " + e.Message);
      }
      library.Close();
    }
  }
  #endregion
}
