// Stand-in for the binary utilities library's BitData, which can't be had here.
namespace Intel.DAL.Common.BinaryUtilities {
  #region Intel.DAL.Common.BinaryUtilities.BitData class
  /// <summary>
  /// Stand-in: a value of a fixed number of bits, up to 64.
  /// </summary>
  public class BitData {
    /// <summary>
    /// Make a value of numBits bits; the bits of value above them are dropped.
    /// </summary>
    public BitData(uint numBits, ulong value) {
      NumBits = numBits;
      Value = numBits < 64 ? value & ((1UL << (int)numBits) - 1) : value;
    }
    /// <summary>
    /// The number of bits.
    /// </summary>
    public uint NumBits { get; }
    /// <summary>
    /// The value.
    /// </summary>
    public ulong Value { get; }
    /// <summary>
    /// The value in hex, a digit for every four bits.
    /// </summary>
    public override string ToString() {
      return "0x" + Value.ToString("X" + (NumBits + 3) / 4);
    }
  }
  #endregion
}
