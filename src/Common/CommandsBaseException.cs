using System;
using System.Runtime.Serialization;

namespace Intel.DAL.Services.CommandsLibrary.Common {
  #region Intel.DAL.Services.CommandsLibrary.Common.CommandsBaseException class
  /// <summary>
  /// Base class of the exceptions that the commands throw.
  /// </summary>
  [Serializable]
  public class CommandsBaseException : Exception {
    public CommandsBaseException(string message)
      : base(message) {}
    /// <summary>
    /// Required so serialization can rebuild the exception.
    /// </summary>
    protected CommandsBaseException(SerializationInfo info, StreamingContext context)
      : base(info, context) {}
  }
  #endregion
}
