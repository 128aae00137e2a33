/*
 * Covers session-wide calls: Disable versus reset, self test and revision query, the error kept
 * for GetError and ClearError, and error_message for unknown codes and handles.
 */
using Xunit;

public unsafe class InstrumentTests : DriverTest {
  [Fact]
  public void ResetRestoresChannelDefaultsAndDisableOnlyClearsOutputs() {
    int value;
    double timeout;
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xFF));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureWatchdogTimeout(vi, S("DO1"), 3.0));
    Assert.Equal(0, Module.CSharp_agu2121_SetAttributeViInt32(vi, S(""), (uint)Code("ATTR_TIMEOUT_MILLISECONDS"), 100));
    // Disable clears the outputs, so DO1 reads back 0, but keeps configuration such as the 3.0 s
    // watchdog timeout.
    Assert.Equal(0, Module.CSharp_agu2121_Disable(vi));
    Assert.Equal(0, Module.CSharp_agu2121_QueryLastByte(vi, S("DO1"), &value));
    Assert.Equal(0, value);
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViReal64(vi, S("DO1"), (uint)Code("ATTR_WATCHDOG_TIMEOUT"), &timeout));
    Assert.Equal(3.0, timeout);

    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xFF));
    // reset clears outputs and restores the default timeout of 1.0, yet the session's 100 ms I/O
    // timeout survives.
    Assert.Equal(0, Module.CSharp_agu2121_reset(vi));
    Assert.Equal(0, Module.CSharp_agu2121_ReadByte(vi, S("DI1"), &value));
    Assert.Equal(0, value);
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViReal64(vi, S("DO1"), (uint)Code("ATTR_WATCHDOG_TIMEOUT"), &timeout));
    Assert.Equal(1.0, timeout);
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViInt32(vi, S(""), (uint)Code("ATTR_TIMEOUT_MILLISECONDS"), &value));
    Assert.Equal(100, value);
  }

  [Fact]
  public void SelfTestPassesAndRevisionsAreReported() {
    short result = -1;
    sbyte* message = stackalloc sbyte[256], firmware = stackalloc sbyte[256];
    Assert.Equal(0, Module.CSharp_agu2121_self_test(vi, &result, message));
    Assert.Equal((0, "Self test passed"), (result, new string(message)));
    Assert.Equal(0, Module.CSharp_agu2121_revision_query(vi, message, firmware));
    Assert.Equal(("1.0", "1.0"), (new string(message), new string(firmware)));
    Assert.Equal(Code("ERROR_NULL_POINTER"), Module.CSharp_agu2121_self_test(vi, null, message));
  }

  [Fact]
  public void AFailingCallIsReportedOnceByGetError() {
    int code;
    sbyte* text = stackalloc sbyte[256];
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_WriteBit(vi, S("DO1"), 32, 1));
    // A size of 0 with no buffer returns the needed size, which is the description length plus
    // one, and keeps the error. Reading with that size clears it, so the next GetError gives code
    // 0 and empty text.
    int size = Module.CSharp_agu2121_GetError(vi, &code, 0, null);
    Assert.Equal(Code("ERROR_INVALID_VALUE"), code);
    Assert.Equal(0, Module.CSharp_agu2121_GetError(vi, &code, size, text));
    Assert.Equal(Code("ERROR_INVALID_VALUE"), code);
    string description = new string(text);
    Assert.Equal(size, description.Length + 1);
    Assert.Equal(0, Module.CSharp_agu2121_error_message(vi, code, text));
    Assert.Equal(new string(text), description);
    Assert.Equal(0, Module.CSharp_agu2121_GetError(vi, &code, 256, text));
    Assert.Equal((0, ""), (code, new string(text)));

    uint session;
    // A failed init has no session, so its error is kept under handle 0, and ClearError on vi
    // leaves it there. GetError consumes it, so a second failed init sets it again before
    // ClearError(0) is checked.
    Module.CSharp_agu2121_init(S(""), 0, 0, &session);
    Assert.Equal(0, Module.CSharp_agu2121_ClearError(vi));
    Assert.Equal(0, Module.CSharp_agu2121_GetError(0, &code, 256, text));
    Assert.Equal(Code("ERROR_RESOURCE_UNKNOWN"), code);
    Module.CSharp_agu2121_init(S(""), 0, 0, &session);
    Assert.Equal(0, Module.CSharp_agu2121_ClearError(0));
    Assert.Equal(0, Module.CSharp_agu2121_GetError(0, &code, 256, text));
    Assert.Equal(0, code);
  }

  [Fact]
  public void AnUnknownStatusCodeGetsAWarningAndAPlainText() {
    sbyte* text = stackalloc sbyte[256];
    // 12345 is no known status and gets a warning with generic text. An invalid handle is refused
    // even for status 0.
    Assert.Equal(Code("WARN_UNKNOWN_STATUS_CODE"), Module.CSharp_agu2121_error_message(vi, 12345, text));
    Assert.Equal("Unknown status code", new string(text));
    Assert.Equal(Code("ERROR_INVALID_SESSION_HANDLE"), Module.CSharp_agu2121_error_message(uint.MaxValue, 0, text));
  }
}
