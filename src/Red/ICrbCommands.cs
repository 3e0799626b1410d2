using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.TargetTopology;

using IThread = Intel.DAL.Services.TargetTopology.LNodeThread;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.ICrbCommands class
  /// <summary>
  /// This class contains all command methods for CRB access
  /// </summary>
  public interface ICrbCommands : Orange.ICrbCommands, CommandsLibrary.ICrbCommands {
    #region Registers commands
    #region Shared state Commands
    /// <summary>
    /// Read CRB for all Threads
    /// </summary>
    /// <param name="register">register No.</param>
    /// <returns>A printable report string about CRB.</returns>
    string CrbAll(uint register);
    /// <summary>
    /// Write CRB for all Threads
    /// </summary>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value when write.</param>
    void CrbAll(uint register, uint newValue);
    /// <summary>
    /// Write CRB for all Threads
    /// </summary>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value when write.</param>
    void CrbAll(uint register, BitData newValue);
    /// <summary>
    /// Read CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">Register No.</param>
    /// <returns>Return CR</returns>
    BitData Crb(IThread thread, uint register);
    /// <summary>
    /// Write CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">register No.</param>
    /// <param name="newValue">New value.</param>
    void Crb(IThread thread, uint register, uint newValue);
    /// <summary>
    /// Write CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value.</param>
    void Crb(IThread thread, uint register, BitData newValue);

    /// <summary>
    /// Read 64-bit CRB for all Threads
    /// </summary>
    /// <param name="register">Register No.</param>
    /// <returns>A printable report string about CRB.</returns>
    string Crb64All(uint register);
    /// <summary>
    /// Write 64-bit CRB for all Threads
    /// </summary>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Crb64All(uint register, ulong newValue);
    /// <summary>
    /// Write 64-bit CRB for all Threads
    /// </summary>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value.</param>
    void Crb64All(uint register, BitData newValue);
    /// <summary>
    /// Read 64-bit CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">Register No.</param>
    /// <returns>Return CR</returns>
    BitData Crb64(IThread thread, uint register);
    /// <summary>
    /// Write 64-bit CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Crb64(IThread thread, uint register, ulong newValue);
    /// <summary>
    /// Write 64-bit CRB for a Thread
    /// </summary>
    /// <param name="thread">caller specified Thread</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value.</param>
    void Crb64(IThread thread, uint register, BitData newValue);

    /// <summary>
    /// Read PDATA for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <returns>data</returns>
    BitData Pcudata(LNode device, uint register);
    /// <summary>
    /// Write PDATA for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Pcudata(LNode device, uint register, uint newValue);
    /// <summary>
    /// Write PDATA for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Pcudata(LNode device, uint register, BitData newValue);
    /// <summary>
    /// Read Uncore CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <returns>Data</returns>
    BitData Ucrb(LNode device, uint register);
    /// <summary>
    /// Write Uncore CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Ucrb(LNode device, uint register, uint newValue);
    /// <summary>
    /// Write Uncore CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Ucrb(LNode device, uint register, BitData newValue);
    /// <summary>
    /// Read Uncore 64-bit CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <returns>Data</returns>
    BitData Ucrb64(LNode device, uint register);
    /// <summary>
    /// Write Uncore 64-bit CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Ucrb64(LNode device, uint register, ulong newValue);
    /// <summary>
    /// Write Uncore 64-bit CRB for a device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Ucrb64(LNode device, uint register, BitData newValue);
    /// <summary>
    /// Read VCUDATA CRs
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <returns>Data</returns>
    BitData Vcudata(LNode device, uint register);
    /// <summary>
    /// Write VCUDATA CRs
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Vcudata(LNode device, uint register, uint newValue);
    /// <summary>
    /// Write VCUDATA CRs
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="register">Register No.</param>
    /// <param name="newValue">New value</param>
    void Vcudata(LNode device, uint register, BitData newValue);
    #endregion
    #endregion
  }
  #endregion
}
