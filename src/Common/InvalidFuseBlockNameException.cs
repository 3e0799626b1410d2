/*
 * Exception for a bad fuse block name. The public constructor builds the message from the name and
 * passes it to the base class, and the protected constructor rebuilds an instance during
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Intel.DAL.Services.CommandsLibrary.Common {
  #region Intel.DAL.Services.CommandsLibrary.Common.InvalidFuseBlockNameException class
  /// <summary>
  /// Exception subclass for Invalid Fuse Block Name Exception errors.
  /// </summary>
  [Serializable]
  public class InvalidFuseBlockNameException : CommandsBaseException {
    private static string _GenerateMsg(string blockName) {
      // The name is wrapped in single quotes, so a null or empty name shows as ''.
      return string.Format("Bad fuse block name: '{0}'", blockName);
    }
    public InvalidFuseBlockNameException(string blockName)
      : base(_GenerateMsg(blockName)) {}
    protected InvalidFuseBlockNameException(SerializationInfo info, StreamingContext context)
      : base(info, context) {}
  }
  #endregion
}
