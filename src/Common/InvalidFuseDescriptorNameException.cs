/*
 * Exception for one or more bad fuse descriptor names, which arrive as a single caller-built
 * string and are placed in the message unquoted.
 */
using System;
using System.Runtime.Serialization;

namespace Intel.DAL.Services.CommandsLibrary.Common {
  #region Intel.DAL.Services.CommandsLibrary.Common.InvalidFuseDescriptorNameException class
  /// <summary>
  /// Exception subclass for Invalid Fuse Descriptor Name Exception errors.
  /// </summary>
  [Serializable]
  public class InvalidFuseDescriptorNameException : CommandsBaseException {
    private static string _GenerateMsg(string descriptorNames) {
      // For example, passing "x,y" gives "One or more bad fuse descriptor names: x,y".
      return string.Format("One or more bad fuse descriptor names: {0}", descriptorNames);
    }
    public InvalidFuseDescriptorNameException(string descriptorNames)
      : base(_GenerateMsg(descriptorNames)) {}
    /// <summary>
    /// Serialization constructor that [Serializable] needs, so the exception can be restored from
    /// its saved form.
    /// </summary>
    protected InvalidFuseDescriptorNameException(SerializationInfo info, StreamingContext context)
      : base(info, context) {}
  }
  #endregion
}
