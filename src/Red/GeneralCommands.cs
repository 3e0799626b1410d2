/*
 * Runs one-off register commands on whichever node the caller passes, and holds no target of its
 * own. Most members read or write a single register with a fixed name. Alstall spreads a mask over
 * four one-bit signals, and Cscfg does a byte-masked read-modify-write. The fuse commands check
 * the block and fuse names against the node's FuseMap, then read or write FUSEBOX registers
 * (physical) or FUSESHADOW registers (logical). The physical pre-write and post-write forms run a
 * named procedure on the node before or after writing.
 */
using System.Collections.Generic;
using System.Linq;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.TargetTopology;

using IChipset = Intel.DAL.Services.TargetTopology.LNodeChipset;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.GeneralCommands class
  /// <summary>
  /// The general commands, run on the devices of a target.
  /// </summary>
  public class GeneralCommands : IGeneralCommands {
    /// <summary>
    /// The signals that Alstall holds, one bit of its TAP data each, from bit 0 up.
    /// </summary>
    private static readonly string[] _StallSignals = { "vIEFI", "vIsuspend", "vIRr", "vRes" };

    public void Allclkdis(LNode device) => device.Write("ALLCLKDIS", new BitData(1, 1));
    /// <summary>
    /// Allclken has no register of its own: it writes 0 to ALLCLKDIS, the bit that Allclkdis sets
    /// to 1.
    /// </summary>
    public void Allclken(LNode device) => device.Write("ALLCLKDIS", new BitData(1, 0));
    public void Alstall(LNodeThread thread) => Alstall(thread, 0xF);
    public void Alstall(LNodeThread thread, uint tapData) {
      for (int bit = 0; bit < _StallSignals.Length; bit++) {
        // The one-bit BitData keeps only the lowest bit after the shift. So 0b0101 sets vIEFI and
        // vIRr and clears vIsuspend and vRes, and bits above 3 are ignored.
        thread.Write(_StallSignals[bit], new BitData(1, tapData >> bit));
      }
    }
    public void Alunstall(LNodeThread thread) => Alstall(thread, 0);
    public BitData CbotapstatusRaw(LNode device) => device.Read("CBOTAPSTATUS", 32);
    public string Cbotapstatus(LNode device) => Report.Line(device, CbotapstatusRaw(device));
    public BitData Clockctrl(LNode device) => device.Read("CLOCKCTRL", 64);
    /// <summary>
    /// A location gives a separate register name, "CLOCKCTRL " plus the location, not a field of
    /// the plain CLOCKCTRL register.
    /// </summary>
    public BitData Clockctrl(LNode device, string clockLocation) => device.Read("CLOCKCTRL " + clockLocation, 64);
    public void Clockctrl(LNode device, string clockLocation, ulong newValue) =>
      Clockctrl(device, clockLocation, new BitData(64, newValue));
    public void Clockctrl(LNode device, string clockLocation, BitData newValue) =>
      device.Write("CLOCKCTRL " + clockLocation, newValue);

    /// <summary>
    /// A null unitNumber or peerTargetID formats as empty. So bus 0, device 3, function 0, register
    /// 0x40 gives "CSCFG Type0 0:3.0 0x40" plus two trailing spaces, and any difference in these
    /// fields names another register.
    /// </summary>
    private static string _CscfgName(TransactionType transactionType, uint registerAddress, uint pciBusNumber,
      uint pciDeviceNumber, uint pciFunctionNumber, uint? unitNumber, uint? peerTargetID) =>
      string.Format("CSCFG {0} {1:X}:{2:X}.{3:X} 0x{4:X} {5} {6}", transactionType, pciBusNumber, pciDeviceNumber,
        pciFunctionNumber, registerAddress, unitNumber, peerTargetID);
    /// <summary>
    /// The bits of the bytes that byteEnable enables, bit i of it for byte i.
    /// </summary>
    private static ulong _ByteMask(uint byteEnable) {
      ulong mask = 0;
      // Only bits 0 to 3 of byteEnable count: 0b0011 gives 0x0000FFFF, 0xF gives 0xFFFFFFFF and 0
      // gives 0.
      for (int i = 0; i < 4; i++) {
        if ((byteEnable >> i & 1) != 0) {
          mask |= 0xFFUL << 8 * i;
        }
      }
      return mask;
    }
    public BitData Cscfg(IChipset device, TransactionType transactionType, uint registerAddress, uint pciBusNumber, uint pciDeviceNumber, uint pciFunctionNumber, uint byteEnable, uint? unitNumber, uint? peerTargetID) {
      string name = _CscfgName(transactionType, registerAddress, pciBusNumber, pciDeviceNumber, pciFunctionNumber, unitNumber, peerTargetID);
      // Disabled bytes come back as zero, not as the register's contents.
      return new BitData(32, device.Read(name, 32).Value & _ByteMask(byteEnable));
    }
    public void Cscfg(IChipset device, TransactionType transactionType, uint registerAddress, uint pciBusNumber,
      uint pciDeviceNumber, uint pciFunctionNumber, uint byteEnable, uint newValue, uint? unitNumber, uint? peerTargetID) =>
      Cscfg(device, transactionType, registerAddress, pciBusNumber, pciDeviceNumber, pciFunctionNumber, byteEnable,
        new BitData(32, newValue), unitNumber, peerTargetID);
    public void Cscfg(IChipset device, TransactionType transactionType, uint registerAddress, uint pciBusNumber,
      uint pciDeviceNumber, uint pciFunctionNumber, uint byteEnable, BitData newValue, uint? unitNumber, uint? peerTargetID) {
      string name = _CscfgName(transactionType, registerAddress, pciBusNumber, pciDeviceNumber, pciFunctionNumber, unitNumber, peerTargetID);
      ulong mask = _ByteMask(byteEnable);
      // & binds tighter than |, so old bytes outside the mask are kept and newValue fills the
      // enabled ones. For example, old 0x1234A0A0 with byteEnable 0b0001 and newValue 0xFF stores
      // 0x1234A0FF. With byteEnable 0 the old value is written back unchanged.
      device.Write(name, new BitData(32, device.Read(name, 32).Value & ~mask | newValue.Value & mask));
    }

    /// <summary>
    /// Returns the node's own dictionary, so changes made through it change what the fuse commands
    /// accept.
    /// </summary>
    public Dictionary<string, List<string>> FuseInfo(LNode device) => device.FuseMap;
    /// <summary>
    /// The register names of the fuses in the fusebox or in the fuse shadow, after checking the block
    ///   and fuse names against the device's fuse map.
    /// </summary>
    private static List<string> _FuseNames(LNode device, string store, string blockName, List<string> fuseNameList) {
      // The null check comes first, so a null block name gives InvalidFuseBlockNameException just
      // like an unknown one.
      if (blockName == null || !device.FuseMap.TryGetValue(blockName, out var fuses)) {
        throw new InvalidFuseBlockNameException(blockName);
      }
      // Every unknown fuse name is gathered into one exception, joined by commas. This check comes
      // before any register access, so a bad name means nothing is read, written or run.
      var badNames = fuseNameList.Where(fuse => !fuses.Contains(fuse)).ToList();
      if (badNames.Count > 0) {
        throw new InvalidFuseDescriptorNameException(string.Join(", ", badNames));
      }
      // For example "FUSESHADOW blockA.f1". FUSEBOX and FUSESHADOW names differ, so logical and
      // physical writes reach separate registers.
      return fuseNameList.Select(fuse => string.Format("{0} {1}.{2}", store, blockName, fuse)).ToList();
    }
    private static void _WriteFuses(LNode device, List<string> names, List<BitData> fuseDataList) {
      // Pairs names and values by index, and extra values are never written. fuseDataList needs at
      // least as many entries as there are names; with fewer, the indexer throws after the earlier
      // writes are done.
      for (int i = 0; i < names.Count; i++) {
        device.Write(names[i], fuseDataList[i]);
      }
    }
    public List<BitData> FuseReadPhysical(LNode device, string blockName, List<string> fuseNameList) =>
      _FuseNames(device, "FUSEBOX", blockName, fuseNameList).Select(name => device.Read(name, 64)).ToList();
    public void FusePreWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList) {
      var names = _FuseNames(device, "FUSEBOX", blockName, fuseNameList);
      // Runs after the name checks and before any write, and is named by block, as in "blockA
      // pre-write".
      device.RunProcedure(blockName + " pre-write");
      _WriteFuses(device, names, fuseDataList);
    }
    public void FuseWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList) =>
      _WriteFuses(device, _FuseNames(device, "FUSEBOX", blockName, fuseNameList), fuseDataList);
    public void FusePostWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList) {
      FuseWritePhysical(device, blockName, fuseNameList, fuseDataList);
      // Runs only after every write succeeds; a failed name check or write skips it.
      device.RunProcedure(blockName + " post-write");
    }
    public List<BitData> FuseReadLogical(LNode device, string blockName, List<string> fuseNameList) =>
      _FuseNames(device, "FUSESHADOW", blockName, fuseNameList).Select(name => device.Read(name, 64)).ToList();
    public void FuseWriteLogical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList) =>
      _WriteFuses(device, _FuseNames(device, "FUSESHADOW", blockName, fuseNameList), fuseDataList);

    public void Probemode(LNode device, uint dataValue) => Probemode(device, new BitData(32, dataValue));
    public void Probemode(LNode device, BitData dataValue) => device.Write("PROBEMODE", dataValue);
    public BitData Readpdr0(LNodeThread thread) => thread.Read("PDR0", 64);
    public BitData Readpdr1(LNodeThread thread) => thread.Read("PDR1", 64);
    public BitData Readpdrh(LNodeThread thread) => thread.Read("PDRH", 64);
    public BitData Readpdrl(LNodeThread thread) => thread.Read("PDRL", 64);
    public void Tapconfig(LNode device, uint newValue) => Tapconfig(device, new BitData(32, newValue));
    public void Tapconfig(LNode device, BitData newValue) => device.Write("TAPCONFIG", newValue);
    public BitData CboTapconfig(LNode device) => device.Read("CBOTAPCONFIG", 32);
    public void CboTapconfig(LNode device, uint newValue) => CboTapconfig(device, new BitData(32, newValue));
    public void CboTapconfig(LNode device, BitData newValue) => device.Write("CBOTAPCONFIG", newValue);
    public BitData LrTapconfig(LNodeUncore device) => device.Read("LRTAPCONFIG", 32);
    public void LrTapconfig(LNodeUncore device, uint newValue) => LrTapconfig(device, new BitData(32, newValue));
    public void LrTapconfig(LNodeUncore device, BitData newValue) => device.Write("LRTAPCONFIG", newValue);
    public BitData TapstatusRaw(LNode device) => device.Read("TAPSTATUS", 32);
    public string Tapstatus(LNode device) => Report.Line(device, TapstatusRaw(device));
    /// <summary>
    /// Uncore-only forms of Allclkdis and Allclken, which write the same ALLCLKDIS register.
    /// </summary>
    public void Uallclkdis(LNodeUncore device) => Allclkdis(device);
    public void Uallclken(LNodeUncore device) => Allclken(device);
    public BitData UtapstatusRaw(LNode device) => device.Read("UTAPSTATUS", 32);
    public string Utapstatus(LNode device) => Report.Line(device, UtapstatusRaw(device));
  }
  #endregion
}
