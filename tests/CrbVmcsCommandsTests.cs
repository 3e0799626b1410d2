using Intel.DAL.Common.BinaryUtilities;
using Xunit;

namespace Intel.DAL.Services.CommandsLibrary.Tests {
  #region Intel.DAL.Services.CommandsLibrary.Tests.CrbVmcsCommandsTests class
  /// <summary>
  /// Tests of the CRB and VMCS commands.
  /// </summary>
  public class CrbVmcsCommandsTests : TargetTests {
    private static readonly string NL = System.Environment.NewLine;

    [Fact]
    public void CrbReadsAThreadsRegisterAt32And64Bits() {
      var crb = Sets.GetCrbCommands();
      crb.Crb64(Thread0, 0x10, 0x123456789UL);
      crb.Crb(Thread1, 0x10, 7u);
      Assert.Equal(0x123456789UL, crb.Crb64(Thread0, 0x10).Value);
      // The 32-bit read keeps only the low half, so 0x123456789 comes back as 0x23456789.
      Assert.Equal(0x23456789UL, crb.Crb(Thread0, 0x10).Value);
      Assert.Equal(7UL, crb.Crb64(Thread1, 0x10).Value);
    }

    [Fact]
    public void CrbAllWritesEveryThreadAndReportsThemInTopologyOrder() {
      var crb = Sets.GetCrbCommands();
      crb.CrbAll(0x20, 0xABu);
      // Each report line is the thread name and the value, in 8 hex digits for 32-bit commands or
      // 16 for 64-bit ones.
      Assert.Equal("thread0: 0x000000AB" + NL + "thread1: 0x000000AB", crb.CrbAll(0x20));
      crb.Crb64All(0x21, 1UL << 40);
      Assert.Equal("thread0: 0x0000010000000000" + NL + "thread1: 0x0000010000000000", crb.Crb64All(0x21));
    }

    [Fact]
    public void DeviceRegistersAreKeptApart() {
      var crb = Sets.GetCrbCommands();
      crb.Pcudata(Uncore, 1, 0x11u);
      crb.Ucrb64(Uncore, 1, 0x100000022UL);
      crb.Vcudata(Uncore, 1, 0x33u);
      Assert.Equal(0x11UL, crb.Pcudata(Uncore, 1).Value);
      // Ucrb returns the low 32 bits of what Ucrb64 wrote, while Pcudata and Vcudata at the same
      // index keep their own values.
      Assert.Equal(0x22UL, crb.Ucrb(Uncore, 1).Value);
      Assert.Equal(0x100000022UL, crb.Ucrb64(Uncore, 1).Value);
      Assert.Equal(0x33UL, crb.Vcudata(Uncore, 1).Value);
    }

    [Fact]
    public void VmcsinfoReadsTheThreadsFieldsAndReportsEveryThread() {
      var vmcs = Sets.GetVmcsCommands();
      Thread1.Write("VMCS guest", new BitData(64, 0x42));
      Assert.Equal(0x42UL, vmcs.Vmcsinfo(Thread1, "guest").Value);
      Assert.Equal("thread0: 0x0000000000000000" + NL + "thread1: 0x0000000000000042", vmcs.VmcsinfoAll("guest"));
    }
  }
  #endregion
}
