/*
 * Checks the handles given by init and InitWithOptions, that failed opens leave the handle at 0,
 * option string parsing errors, and LockSession and UnlockSession across threads.
 */
using System.Threading;
using Xunit;

public unsafe class SessionTests : DriverTest {
  [Fact]
  public void SessionsOpenWithDistinctHandlesAndCloseForGood() {
    uint first, second;
    Assert.Equal(0, Module.CSharp_agu2121_init(S(Resource), 1, 0, &first));
    Assert.Equal(0, Module.CSharp_agu2121_InitWithOptions(S(Resource), 0, 1, S("Simulate=true, Cache=0"), &second));
    Assert.NotEqual(0u, first);
    Assert.NotEqual(0u, second);
    Assert.NotEqual(first, second);
    Assert.NotEqual(vi, first);

    Assert.Equal(0, Module.CSharp_agu2121_close(first));
    // A closed handle is refused by every call, while the other session still works.
    Assert.Equal(Code("ERROR_INVALID_SESSION_HANDLE"), Module.CSharp_agu2121_close(first));
    Assert.Equal(Code("ERROR_INVALID_SESSION_HANDLE"), Module.CSharp_agu2121_reset(first));
    Assert.Equal(0, Module.CSharp_agu2121_reset(second));
    Assert.Equal(0, Module.CSharp_agu2121_close(second));
  }

  [Fact]
  public void AnEmptyResourceNameOpensNoSession() {
    // Starting at 7 shows that the failed call writes 0 instead of leaving the handle untouched.
    uint session = 7;
    Assert.Equal(Code("ERROR_RESOURCE_UNKNOWN"), Module.CSharp_agu2121_init(S(""), 0, 0, &session));
    Assert.Equal(0u, session);
  }

  [Theory]
  [InlineData("=1", "ERROR_MISSING_OPTION_NAME")]
  [InlineData("Cache", "ERROR_MISSING_OPTION_VALUE")]
  [InlineData("Simulate=1,Cache=", "ERROR_MISSING_OPTION_VALUE")]
  [InlineData("Colour=1", "ERROR_BAD_OPTION_NAME")]
  [InlineData("RangeCheck=maybe", "ERROR_BAD_OPTION_VALUE")]
  public void ABadOptionStringOpensNoSession(string options, string error) {
    uint session = 7;
    Assert.Equal(Code(error), Module.CSharp_agu2121_InitWithOptions(S(Resource), 0, 0, S(options), &session));
    Assert.Equal(0u, session);
  }

  [Fact]
  public void ASecondThreadWaitsForTheSessionLockUntilItIsReleased() {
    ushort held = 0, again = 0;
    // The lock stays held until both levels are released. The other thread stays blocked after the
    // first UnlockSession and finishes only after the second.
    Assert.Equal(0, Module.CSharp_agu2121_LockSession(vi, &held));
    Assert.Equal(1, held);
    Assert.Equal(0, Module.CSharp_agu2121_LockSession(vi, &held));  // already held: no second level
    Assert.Equal(0, Module.CSharp_agu2121_LockSession(vi, &again));  // a second level of the same thread

    int result = -1;
    var other = new Thread(() => result = LockAndUnlock(vi)) { IsBackground = true };
    other.Start();
    Assert.False(other.Join(200));
    Assert.Equal(0, Module.CSharp_agu2121_UnlockSession(vi, &again));
    Assert.Equal(0, again);
    Assert.False(other.Join(200));
    Assert.Equal(0, Module.CSharp_agu2121_UnlockSession(vi, &held));
    Assert.Equal(0, held);
    Assert.True(other.Join(5000));
    Assert.Equal(0, result);
  }

  /// <summary>
  /// Locks and unlocks once, returning the lock's failure status or else the unlock's status.
  /// </summary>
  private static int LockAndUnlock(uint session) {
    ushort held = 0;
    int status = Module.CSharp_agu2121_LockSession(session, &held);
    return status != 0 ? status : Module.CSharp_agu2121_UnlockSession(session, &held);
  }
}
