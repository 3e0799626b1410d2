/*
 * Reads and writes registers on a thread or on any device node, naming each register as a kind
 * plus a hex number. The All forms find every thread under the target through Report.Threads. For
 * a read they build one report line per thread; for a write they store the same value in each
 * thread. Integer overloads wrap the value in a 32- or 64-bit BitData and forward to the BitData
 * overload.
 */
using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.CrbCommands class
  /// <summary>
  /// The CRB commands, run on the devices of a target.
  /// </summary>
  public class CrbCommands : ICrbCommands {
    private readonly LNode _target;
    /// <summary>
    /// Create the commands over a target, the root node of its topology.
    /// </summary>
    public CrbCommands(LNode target) {
      _target = target;
    }
    /// <summary>
    /// Hex is upper case and unpadded, so ("CRB", 0x1A) gives "CRB 0x1A". Crb and Crb64 build the
    /// same name, so they reach one register at two widths.
    /// </summary>
    private static string _Name(string kind, uint register) => string.Format("{0} 0x{1:X}", kind, register);

    public string CrbAll(uint register) => Report.AllThreads(_target, thread => Crb(thread, register));
    public void CrbAll(uint register, uint newValue) => CrbAll(register, new BitData(32, newValue));
    public void CrbAll(uint register, BitData newValue) {
      // Threads come in depth-first topology order, and the same BitData, which has no setters, is
      // stored in each.
      foreach (var thread in Report.Threads(_target)) {
        Crb(thread, register, newValue);
      }
    }
    public BitData Crb(IThread thread, uint register) => thread.Read(_Name("CRB", register), 32);
    public void Crb(IThread thread, uint register, uint newValue) => Crb(thread, register, new BitData(32, newValue));
    public void Crb(IThread thread, uint register, BitData newValue) => thread.Write(_Name("CRB", register), newValue);

    public string Crb64All(uint register) => Report.AllThreads(_target, thread => Crb64(thread, register));
    /// <summary>
    /// The 64-bit value is stored whole: after writing 0x100000002, Crb reads 0x00000002 while
    /// Crb64 reads 0x0000000100000002.
    /// </summary>
    public void Crb64All(uint register, ulong newValue) => CrbAll(register, new BitData(64, newValue));
    public void Crb64All(uint register, BitData newValue) => CrbAll(register, newValue);
    public BitData Crb64(IThread thread, uint register) => thread.Read(_Name("CRB", register), 64);
    public void Crb64(IThread thread, uint register, ulong newValue) => Crb(thread, register, new BitData(64, newValue));
    public void Crb64(IThread thread, uint register, BitData newValue) => Crb(thread, register, newValue);

    /// <summary>
    /// Each kind has its own prefix, so PCUDATA 0x10 and CRB 0x10 are distinct registers even on
    /// the same node.
    /// </summary>
    public BitData Pcudata(LNode device, uint register) => device.Read(_Name("PCUDATA", register), 32);
    public void Pcudata(LNode device, uint register, uint newValue) => Pcudata(device, register, new BitData(32, newValue));
    public void Pcudata(LNode device, uint register, BitData newValue) => device.Write(_Name("PCUDATA", register), newValue);
    public BitData Ucrb(LNode device, uint register) => device.Read(_Name("UCRB", register), 32);
    public void Ucrb(LNode device, uint register, uint newValue) => Ucrb(device, register, new BitData(32, newValue));
    public void Ucrb(LNode device, uint register, BitData newValue) => device.Write(_Name("UCRB", register), newValue);
    public BitData Ucrb64(LNode device, uint register) => device.Read(_Name("UCRB", register), 64);
    /// <summary>
    /// Shares the UCRB name with Ucrb, so a 32-bit Ucrb read returns only the low half of this
    /// value.
    /// </summary>
    public void Ucrb64(LNode device, uint register, ulong newValue) => Ucrb(device, register, new BitData(64, newValue));
    public void Ucrb64(LNode device, uint register, BitData newValue) => Ucrb(device, register, newValue);
    public BitData Vcudata(LNode device, uint register) => device.Read(_Name("VCUDATA", register), 32);
    public void Vcudata(LNode device, uint register, uint newValue) => Vcudata(device, register, new BitData(32, newValue));
    public void Vcudata(LNode device, uint register, BitData newValue) => device.Write(_Name("VCUDATA", register), newValue);
  }
  #endregion
}
