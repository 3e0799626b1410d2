using System;
using System.Collections.Generic;

using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.CommandsLibrary.Common;
using Intel.DAL.Services.TargetTopology;

using IChipset = Intel.DAL.Services.TargetTopology.LNodeChipset;

namespace Intel.DAL.Services.CommandsLibrary.Red {
  #region Intel.DAL.Services.CommandsLibrary.Red.IGeneralCommands class
  /// <summary>
  /// This class contains all general command methods
  /// </summary>
  public interface IGeneralCommands:Orange.IGeneralCommands, CommandsLibrary.IGeneralCommands {
    #region General Commands
    /// <summary>
    /// Turn off clocks to all blocks in the device.
    /// </summary>
    /// <param name="device">caller specified device</param>
    void Allclkdis(LNode device);
    /// <summary>
    /// Turn on clocks to all blocks in the device.
    /// </summary>
    /// <param name="device">caller specified device</param>
    void Allclken(LNode device);
    /// <summary>
    /// Stall a thread execution by holding one or more of the signal(s) vIEFI, vIsuspend, vIRr or vRes
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    void Alstall(LNodeThread thread);
    /// <summary>
    /// Stall a thread execution by holding one or more of the signal(s) vIEFI, vIsuspend, vIRr or vRes
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <param name="tapData">TAP data</param>
    void Alstall(LNodeThread thread, uint tapData);
    /// <summary>
    /// Unstalls a thread
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    void Alunstall(LNodeThread thread);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData CbotapstatusRaw(LNode device);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>A printable report string about CboTapStatus</returns>
    string Cbotapstatus(LNode device);
    /// <summary>
    /// Read Clock Control data
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData Clockctrl(LNode device);
    /// <summary>
    /// Read Clock Control data
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="clockLocation">string specified clock location</param>
    /// <returns>data</returns>
    BitData Clockctrl(LNode device, string clockLocation);
    /// <summary>
    /// Write Clock Control data
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="clockLocation">string specified clock location</param>
    /// <param name="newValue">New value</param>
    void Clockctrl(LNode device, string clockLocation, ulong newValue);
    /// <summary>
    /// Write Clock Control data
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="clockLocation">string specified clock location</param>
    /// <param name="newValue">New value</param>
    void Clockctrl(LNode device, string clockLocation, BitData newValue);
    /// <summary>
    /// Configuration Cycle
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="transactionType">Transaction Type</param>
    /// <param name="registerAddress">Register Address</param>
    /// <param name="pciBusNumber">PCI Bus Number</param>
    /// <param name="pciDeviceNumber">PCI Device Number</param>
    /// <param name="pciFunctionNumber">PCI Function Number</param>
    /// <param name="byteEnable">Byte Enable</param>
    /// <returns>configuration data</returns>
    BitData Cscfg(IChipset device, TransactionType transactionType, uint registerAddress, uint pciBusNumber, uint pciDeviceNumber, uint pciFunctionNumber, uint byteEnable, uint? unitNumber, uint? peerTargetID);
    /// <summary>
    /// Configuration Cycle
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="transactionType">Transaction Type</param>
    /// <param name="registerAddress">Register Address</param>
    /// <param name="pciBusNumber">PCI Bus Number</param>
    /// <param name="pciDeviceNumber">PCI Device Number</param>
    /// <param name="pciFunctionNumber">PCI Function Number</param>
    /// <param name="byteEnable">Byte Enable</param>
    /// <param name="newValue">New value</param>
    void Cscfg(IChipset device,
      TransactionType transactionType,
      uint registerAddress,
      uint pciBusNumber,
      uint pciDeviceNumber,
      uint pciFunctionNumber,
      uint byteEnable,
      uint newValue,
      uint? unitNumber,
      uint? peerTargetID);
    /// <summary>
    /// Configuration Cycle
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="transactionType">Transaction Type</param>
    /// <param name="registerAddress">Register Address</param>
    /// <param name="pciBusNumber">PCI Bus Number</param>
    /// <param name="pciDeviceNumber">PCI Device Number</param>
    /// <param name="pciFunctionNumber">PCI Function Number</param>
    /// <param name="byteEnable">Byte Enable</param>
    /// <param name="newValue">New value</param>
    void Cscfg(
      IChipset device,
      TransactionType transactionType,
      uint registerAddress,
      uint pciBusNumber,
      uint pciDeviceNumber,
      uint pciFunctionNumber,
      uint byteEnable,
      BitData newValue,
      uint? unitNumber,
      uint? peerTargetID);
    #region read fuse version 1.6 new functions
    /// <summary>
    /// Get target info about fuse block names and fuse names
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <returns>Dictionary, key are block names, value are list of fuse names</returns>
    Dictionary<string, List<string>> FuseInfo(LNode device);
    /// <summary>
    /// physically read fuse data in the fusebox
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <returns>List of BitData, the order is caller specified fuse name list</returns>
    List<BitData> FuseReadPhysical(LNode device, string blockName, List<string> fuseNameList);
    /// <summary>
    /// via execution of fuse block pre-write procedures,physically write fuse data in the fusebox
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <param name="fuseDataList">list of BitData, the order is caller specified fuse name list</param>
    void FusePreWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList);
    /// <summary>
    /// physically write fuse data in the fusebox
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <param name="fuseDataList">list of BitData, the order should match fuse name list</param>
    void FuseWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList);
    /// <summary>
    /// via execution of fuse block post-write procedures,physically write fuse data in the fusebox
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <param name="fuseDataList">list of BitData, the order is caller specified fuse name list</param>
    void FusePostWritePhysical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList);
    /// <summary>
    /// read fuse data via fuse shadow
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <returns>List of BitData, the order is caller specified fuse name list</returns>
    List<BitData> FuseReadLogical(LNode device, string blockName, List<string> fuseNameList);
    /// <summary>
    /// write fuse data via fuse shadow
    /// </summary>
    /// <param name="device">where to run ijtag</param>
    /// <param name="blockName">block name</param>
    /// <param name="fuseNameList">list of fuse names</param>
    /// <param name="fuseDataList">list of BitData, the order should match fuse name list</param> 
    void FuseWriteLogical(LNode device, string blockName, List<string> fuseNameList, List<BitData> fuseDataList);
    /// <summary>
    /// Configure the processor to execute a foreground probe after Reset
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="dataValue">Data Value</param>
    void Probemode(LNode device, uint dataValue);
    /// <summary>
    /// Configure the processor to execute a foreground probe after Reset
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="dataValue">Data Value</param>
    void Probemode(LNode device, BitData dataValue);
    /// <summary>
    /// Read PDR0 (path distance register) data
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <returns>Data</returns>
    BitData Readpdr0(LNodeThread thread);
    /// <summary>
    /// Read PDR1 (path distance register) data
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <returns>data</returns>
    BitData Readpdr1(LNodeThread thread);
    /// <summary>
    /// Read PDRH (path distance register) data
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <returns>data</returns>
    BitData Readpdrh(LNodeThread thread);
    /// <summary>
    /// Read PDRL (path distance register) data
    /// </summary>
    /// <param name="thread">caller specified thread</param>
    /// <returns>data</returns>
    BitData Readpdrl(LNodeThread thread);
    /// <summary>
    /// Write TapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void Tapconfig(LNode device, uint newValue);
    /// <summary>
    /// Write TapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void Tapconfig(LNode device, BitData newValue);
    /// <summary>
    /// Read CboTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData CboTapconfig(LNode device);
    /// <summary>
    /// Write CboTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void CboTapconfig(LNode device, uint newValue);
    /// <summary>
    /// Write CboTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void CboTapconfig(LNode device, BitData newValue);
    /// <summary>
    /// Read LaneReversalTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData LrTapconfig(LNodeUncore device);
    /// <summary>
    /// Write LaneReversalTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void LrTapconfig(LNodeUncore device, uint newValue);
    /// <summary>
    /// Write LaneReversalTapConfig for device
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <param name="newValue">New value</param>
    void LrTapconfig(LNodeUncore device, BitData newValue);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData TapstatusRaw(LNode device);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>A printable report string about TapStatus</returns>
    string Tapstatus(LNode device);
    /// <summary>
    /// Turn off clocks to all blocks in the device.
    /// </summary>
    /// <param name="device">caller specified device</param>
    void Uallclkdis(LNodeUncore device);
    /// <summary>
    /// Turn on clocks to all blocks in the device.
    /// </summary>
    /// <param name="device">caller specified device</param>
    void Uallclken(LNodeUncore device);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>data</returns>
    BitData UtapstatusRaw(LNode device);
    /// <summary>
    /// Read the tap status register.
    /// </summary>
    /// <param name="device">caller specified device</param>
    /// <returns>A printable report string about UTapStatus</returns>
    string Utapstatus(LNode device);
    #endregion
    #endregion
  }
  #endregion
}
