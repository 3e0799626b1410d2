using System.Collections.Generic;
using System.Linq;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Xunit;

namespace Intel.DAL.Services.CommandsLibrary.Tests {
  #region Intel.DAL.Services.CommandsLibrary.Tests.GeneralCommandsTests class
  /// <summary>
  /// Tests of the general commands.
  /// </summary>
  public class GeneralCommandsTests : TargetTests {
    /// <summary>
    /// Looked up from the open library on each access.
    /// </summary>
    private Red.IGeneralCommands General => Sets.GetGeneralCommands();
    /// <summary>
    /// Wraps each value as 8-bit data, the form the fuse write commands take.
    /// </summary>
    private static List<BitData> Data(params ulong[] values) => values.Select(value => new BitData(8, value)).ToList();
    /// <summary>
    /// Unwraps the results to plain numbers so whole sequences can be compared as numbers.
    /// </summary>
    private static ulong[] Values(IEnumerable<BitData> data) => data.Select(value => value.Value).ToArray();

    [Fact]
    public void ClocksAreTurnedOffAndOn() {
      General.Allclkdis(Chipset);
      General.Uallclkdis(Uncore);
      General.Allclken(Chipset);
      Assert.Equal(0UL, Chipset.Read("ALLCLKDIS", 1).Value);
      // Allclken undid Allclkdis on the chipset, while the uncore's Uallclkdis stays set.
      Assert.Equal(1UL, Uncore.Read("ALLCLKDIS", 1).Value);
    }

    [Fact]
    public void AlstallHoldsTheSignalsThatTapDataSelects() {
      var signals = new[] { "vIEFI", "vIsuspend", "vIRr", "vRes" };
      string held() => string.Concat(signals.Select(signal => Thread0.Read(signal, 1).Value));
      // Bit i of the mask selects signals[i]: 0b0101 sets bits 0 and 2, so vIEFI and vIRr are
      // held, giving "1010".
      General.Alstall(Thread0, 0b0101);
      Assert.Equal("1010", held());
      // With no mask, every signal is held.
      General.Alstall(Thread0);
      Assert.Equal("1111", held());
      General.Alunstall(Thread0);
      Assert.Equal("0000", held());
    }

    [Fact]
    public void TapStatusIsReadRawAndAsAReport() {
      Uncore.Write("TAPSTATUS", new BitData(32, 0x5A));
      Uncore.Write("CBOTAPSTATUS", new BitData(32, 0x6B));
      Uncore.Write("UTAPSTATUS", new BitData(32, 0x7C));
      Assert.Equal(0x5AUL, General.TapstatusRaw(Uncore).Value);
      Assert.Equal("uncore: 0x0000005A", General.Tapstatus(Uncore));
      Assert.Equal("uncore: 0x0000006B", General.Cbotapstatus(Uncore));
      Assert.Equal("uncore: 0x0000007C", General.Utapstatus(Uncore));
    }

    [Fact]
    public void ClockctrlIsReadAndWrittenPerLocation() {
      Uncore.Write("CLOCKCTRL", new BitData(64, 9));
      General.Clockctrl(Uncore, "core", 0x123456789UL);
      Assert.Equal(0x123456789UL, General.Clockctrl(Uncore, "core").Value);
      Assert.Equal(0UL, General.Clockctrl(Uncore, "ring").Value);
      // The location registers are separate from the plain CLOCKCTRL register: "ring" was never
      // written and reads 0, while the call without a location still returns the 9 written
      // directly.
      Assert.Equal(9UL, General.Clockctrl(Uncore).Value);
    }

    [Fact]
    public void CscfgWritesAndReadsOnlyTheEnabledBytes() {
      General.Cscfg(Chipset, TransactionType.Type0, 0x40, 0, 3, 1, 0xF, 0x11223344u, null, null);
      // Enable 0b0101 writes only bytes 0 and 2, so 0xDD and 0xBB replace 0x44 and 0x22, leaving
      // 0x11BB33DD.
      General.Cscfg(Chipset, TransactionType.Type0, 0x40, 0, 3, 1, 0b0101, 0xAABBCCDDu, null, null);
      Assert.Equal(0x11BB33DDUL, General.Cscfg(Chipset, TransactionType.Type0, 0x40, 0, 3, 1, 0xF, null, null).Value);
      // Reading with enable 0b0010 returns byte 1 alone, kept in its position, so 0x33 becomes
      // 0x3300.
      Assert.Equal(0x3300UL, General.Cscfg(Chipset, TransactionType.Type0, 0x40, 0, 3, 1, 0b0010, null, null).Value);
      // Changing the next-to-last argument from null to 1 reads 0, so that read does not reach the
      // configuration written above.
      Assert.Equal(0UL, General.Cscfg(Chipset, TransactionType.Type0, 0x40, 0, 3, 1, 0xF, 1, null).Value);
    }

    [Fact]
    public void FusesAreWrittenPhysicallyWithTheProceduresAndLogically() {
      Chipset.FuseMap["blockA"] = new List<string> { "f0", "f1" };
      Assert.Equal(new[] { "f0", "f1" }, General.FuseInfo(Chipset)["blockA"]);
      General.FusePreWritePhysical(Chipset, "blockA", new List<string> { "f0" }, Data(1));
      General.FusePostWritePhysical(Chipset, "blockA", new List<string> { "f1" }, Data(2));
      General.FuseWriteLogical(Chipset, "blockA", new List<string> { "f0" }, Data(9));
      // Each physical write ran its named procedure, and the logical write ran none.
      Assert.Equal(new[] { "blockA pre-write", "blockA post-write" }, Chipset.ProceduresRun);
      // The results follow the order of the requested names, not the order in the map.
      Assert.Equal(new ulong[] { 2, 1 }, Values(General.FuseReadPhysical(Chipset, "blockA", new List<string> { "f1", "f0" })));
      // The logical write is kept apart from the physical ones: f0 holds 9, and f1, written only
      // physically, reads 0.
      Assert.Equal(new ulong[] { 9, 0 }, Values(General.FuseReadLogical(Chipset, "blockA", new List<string> { "f0", "f1" })));
    }

    [Fact]
    public void BadFuseNamesThrowWithTheirNamesAndRunNoProcedure() {
      Chipset.FuseMap["blockA"] = new List<string> { "f0" };
      var block = Assert.Throws<InvalidFuseBlockNameException>(
        () => General.FuseReadLogical(Chipset, "blockB", new List<string> { "f0" }));
      Assert.Equal("Bad fuse block name: 'blockB'", block.Message);
      var fuses = Assert.Throws<InvalidFuseDescriptorNameException>(
        () => General.FusePreWritePhysical(Chipset, "blockA", new List<string> { "x", "f0", "y" }, Data(1, 2, 3)));
      // Only the unknown names are listed, in the order given. The empty procedure log below shows
      // that the names are checked before the pre-write procedure runs.
      Assert.Equal("One or more bad fuse descriptor names: x, y", fuses.Message);
      Assert.Empty(Chipset.ProceduresRun);
    }

    [Fact]
    public void ProbemodeSetsTheDevicesProbeMode() {
      General.Probemode(Chipset, 1u);
      Assert.Equal(1UL, Chipset.Read("PROBEMODE", 32).Value);
    }

    [Fact]
    public void PathDistanceRegistersAreRead() {
      Thread1.Write("PDR0", new BitData(64, 1));
      Thread1.Write("PDR1", new BitData(64, 2));
      Thread1.Write("PDRH", new BitData(64, 3));
      Thread1.Write("PDRL", new BitData(64, 4));
      Assert.Equal(new ulong[] { 1, 2, 3, 4 }, Values(new[] {
        General.Readpdr0(Thread1), General.Readpdr1(Thread1), General.Readpdrh(Thread1), General.Readpdrl(Thread1) }));
    }

    [Fact]
    public void TapConfigsAreWritten() {
      General.Tapconfig(Chipset, 3u);
      General.CboTapconfig(Uncore, 4u);
      General.LrTapconfig(Uncore, 5u);
      Assert.Equal(3UL, Chipset.Read("TAPCONFIG", 32).Value);
      Assert.Equal(4UL, General.CboTapconfig(Uncore).Value);
      Assert.Equal(5UL, General.LrTapconfig(Uncore).Value);
    }
  }
  #endregion
}
