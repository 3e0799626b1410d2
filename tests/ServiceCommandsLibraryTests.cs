using Xunit;

namespace Intel.DAL.Services.CommandsLibrary.Tests {
  #region Intel.DAL.Services.CommandsLibrary.Tests.ServiceCommandsLibraryTests class
  /// <summary>
  /// Tests of opening and closing the library and of its command-set factory.
  /// </summary>
  public class ServiceCommandsLibraryTests : TargetTests {
    [Fact]
    public void OpenGivesEveryCommandSetAndCloseDropsThem() {
      var sets = Sets;
      Assert.All(new object[] {
        sets.GetAsmDasmCommands(), sets.GetAuthorizationCommands(), sets.GetCacheCommands(), sets.GetConfigureCommands(),
        sets.GetCrbCommands(), sets.GetDebugPortCommands(), sets.GetExecutionCommands(), sets.GetGeneralCommands(),
        sets.GetGdxcCommands(), sets.GetHooksCommands(), sets.GetPerfDiagCommands(), sets.GetSourceDebugCommands(),
        sets.GetScanCommands(), sets.GetSessionCommands(), sets.GetTraceCommands(), sets.GetVmcsCommands(),
        sets.GetSECommands() }, Assert.NotNull);
      Library.Close();
      // After Close, CommandSets reads null, so the Sets shortcut in the base class returns null
      // as well.
      Assert.Null(Library.CommandSets);
    }
  }
  #endregion
}
