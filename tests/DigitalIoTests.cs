/*
 * Exercises the digital I/O calls on a session in which, as the assertions rely on, each output
 * DOn loops back to input DIn. It covers writes of each width, queries of the last written value,
 * refused values and channels, the input filter, edge detection with waits, the power-up state and
 * the watchdog. Some waits run on background threads and are released by output writes or by
 * aborts.
 */
using System.Threading;
using Xunit;

public unsafe class DigitalIoTests : DriverTest {
  [Fact]
  public void ChannelNamesAreGivenByOneBasedIndex() {
    sbyte* name = stackalloc sbyte[16];
    Assert.Equal(0, Module.CSharp_agu2121_GetInputChannelName(vi, 1, 16, name));
    Assert.Equal("DI1", new string(name));
    Assert.Equal(0, Module.CSharp_agu2121_GetOutputChannelName(vi, 2, 16, name));
    Assert.Equal("DO2", new string(name));
    // Indices are one-based with two channels of each kind, so 3 and 0 are both out of range.
    Assert.Equal(Code("ERROR_INPUT_CHANNEL_NOT_AVAILABLE"), Module.CSharp_agu2121_GetInputChannelName(vi, 3, 16, name));
    Assert.Equal(Code("ERROR_OUTPUT_CHANNEL_NOT_AVAILABLE"), Module.CSharp_agu2121_GetOutputChannelName(vi, 0, 16, name));
  }

  [Fact]
  public void WritesReplaceTheirBitsAndReadBackThroughTheLoopback() {
    int value;
    Assert.Equal(0, Module.CSharp_agu2121_WriteLongWord(vi, S("DO1"), 0x12345678));
    // WriteByte replaces only the low 8 bits, turning 0x12345678 into 0x123456AB. WriteBit then
    // sets bit 31 of DO2 on top of 0xBEEF, giving 0x8000BEEF on DI2.
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xAB));
    Assert.Equal(0, Module.CSharp_agu2121_WriteWord(vi, S("DO2"), 0xBEEF));
    Assert.Equal(0, Module.CSharp_agu2121_WriteBit(vi, S("DO2"), 31, 1));
    Assert.Equal(0, Module.CSharp_agu2121_QueryLastLongWord(vi, S("DO1"), &value));
    Assert.Equal(0x123456AB, value);
    Assert.Equal(0, Module.CSharp_agu2121_QueryLastWord(vi, S("DO1"), &value));
    Assert.Equal(0x56AB, value);
    // 0xAB is binary 10101011, so bit 1 is set.
    Assert.Equal(0, Module.CSharp_agu2121_QueryLastBit(vi, S("DO1"), 1, &value));
    Assert.Equal(1, value);
    Assert.Equal(0, Module.CSharp_agu2121_ReadLongWord(vi, S("DI2"), &value));
    // 0x8000BEEF exceeds int.MaxValue, so the expected value is its unchecked negative int form.
    Assert.Equal(unchecked((int)0x8000BEEF), value);
    Assert.Equal(0, Module.CSharp_agu2121_ReadByte(vi, S("DI1"), &value));
    Assert.Equal(0xAB, value);
    Assert.Equal(0, Module.CSharp_agu2121_ReadWord(vi, S("DI2"), &value));
    Assert.Equal(0xBEEF, value);
    Assert.Equal(0, Module.CSharp_agu2121_ReadBit(vi, S("DI2"), 30, &value));
    Assert.Equal(0, value);
  }

  [Fact]
  public void BadValuesAndChannelsWriteNothing() {
    int value;
    // 256 needs nine bits, a bit takes only 0 or 1, and -1 is negative for a word.
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 256));
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_WriteBit(vi, S("DO1"), 0, 2));
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_WriteWord(vi, S("DO1"), -1));
    Assert.Equal(Code("ERROR_INPUT_CHANNEL_NAME_NOT_ALLOWED"), Module.CSharp_agu2121_WriteLongWord(vi, S("DI1"), 1));
    Assert.Equal(Code("ERROR_OUTPUT_CHANNEL_NAME_REQUIRED"), Module.CSharp_agu2121_WriteLongWord(vi, null, 1));
    Assert.Equal(Code("ERROR_UNKNOWN_CHANNEL_NAME"), Module.CSharp_agu2121_WriteLongWord(vi, S("DO3"), 1));
    Assert.Equal(Code("ERROR_OUTPUT_CHANNEL_NAME_NOT_ALLOWED"), Module.CSharp_agu2121_ReadLongWord(vi, S("DO1"), &value));
    // No refused write reached DO1, so DI1 still reads 0.
    Assert.Equal(0, Module.CSharp_agu2121_ReadLongWord(vi, S("DI1"), &value));
    Assert.Equal(0, value);
  }

  [Fact]
  public void TheFilterIntervalIsRefusedWhileTheFilterIsEnabled() {
    double interval;
    uint id = (uint)Code("ATTR_DIGITAL_FILTER_INTERVAL");
    // The interval can be set while the filter is off. Once the filter is enabled, both setters
    // refuse a new value for DI2, which keeps 0.002, while DI1 is unaffected.
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureDigitalFilterInterval(vi, S("DI2"), 0.002));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureDigitalFilterEnabled(vi, S("DI2"), 1));
    Assert.Equal(Code("ERROR_DIGITAL_FILTER_IS_ENABLED"), Module.CSharp_agu2121_ConfigureDigitalFilterInterval(vi, S("DI2"), 0.5));
    Assert.Equal(Code("ERROR_DIGITAL_FILTER_IS_ENABLED"), Module.CSharp_agu2121_SetAttributeViReal64(vi, S("DI2"), id, 0.5));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureDigitalFilterInterval(vi, S("DI1"), 0.5));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViReal64(vi, S("DI2"), id, &interval));
    Assert.Equal(0.002, interval);
  }

  [Fact]
  public void EdgesInTheMasksAreTakenByAWait() {
    int[] results = new int[2];
    int actual, condition;
    // The first mask is for rising edges and the second for falling ones. Changing them is refused
    // once detection is enabled.
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureEdgeDetection(vi, S("DI1"), 0x1, 0x2));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureEdgeDetectionEnabled(vi, S("DI1"), 1));
    Assert.Equal(Code("ERROR_EDGE_DETECTION_IS_ENABLED"), Module.CSharp_agu2121_ConfigureEdgeDetection(vi, S("DI1"), 0x4, 0));
    fixed (int* taken = results) {
      // Nothing has changed yet, so a 50 ms wait times out with a warning and no results.
      Assert.Equal(Code("WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO"), Module.CSharp_agu2121_WaitForEdgeDetectionEvent(vi, 50, 2, taken, &actual));
      Assert.Equal(0, actual);
      Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0x3));  // rising 0x3, of which 0x1 is watched
      // Register 0, sub-register 0 is the status byte condition, which shows the pending edge.
      Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, 0, 0, &condition));
      Assert.Equal(Code("VAL_SRQ_REASON_STB_EDGE_DETECTION"), condition);
      Assert.Equal(0, Module.CSharp_agu2121_WaitForEdgeDetectionEvent(vi, 0, 2, taken, &actual));
      // Taking the event fills both results and clears the condition bit, so the next wait times
      // out.
      Assert.Equal((2, 0x1, 0), (actual, results[0], results[1]));
      Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, 0, 0, &condition));
      Assert.Equal(0, condition);
      Assert.Equal(Code("WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO"), Module.CSharp_agu2121_WaitForEdgeDetectionEvent(vi, 0, 2, taken, &actual));
    }

    (int, int) result = (-1, -1);
    // The sleep gives the unlimited wait time to block before the falling write wakes it. Join
    // bounds the test if the wait never returns.
    var wait = new Thread(() => result = WaitWithNoLimit(vi)) { IsBackground = true };
    wait.Start();
    Thread.Sleep(100);
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0));  // falling 0x3, of which 0x2 is watched
    Assert.True(wait.Join(5000));
    Assert.Equal((0, 0x2), result);

    wait = new Thread(() => result = WaitWithNoLimit(vi)) { IsBackground = true };
    wait.Start();
    // Aborts are repeated every 50 ms, for up to 100 tries, until the thread finishes.
    for (int tries = 0; tries < 100 && !wait.Join(50); tries++) {  // an abort before the wait starts does nothing
      Assert.Equal(0, Module.CSharp_agu2121_AbortWaitForEdgeDetectionEvent(vi));
    }
    Assert.False(wait.IsAlive);
    Assert.Equal(Code("ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED"), result.Item1);

    Assert.Equal(0, Module.CSharp_agu2121_ConfigureEdgeDetectionEnabled(vi, S("DI1"), 0));
    // With detection disabled, an unlimited wait fails at once, so it can run on the test thread.
    Assert.Equal(Code("ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED"), WaitWithNoLimit(vi).Item1);
  }

  /// <summary>
  /// Waits with -1 for two results and returns the status with the first result.
  /// </summary>
  private static (int, int) WaitWithNoLimit(uint session) {
    int* results = stackalloc int[2];
    int actual;
    int status = Module.CSharp_agu2121_WaitForEdgeDetectionEvent(session, -1, 2, results, &actual);
    return (status, results[0]);
  }

  [Fact]
  public void ThePowerUpStateIsKeptWithoutChangingTheOutput() {
    int value;
    // The power-up state is stored in the channel attribute while the current output stays 0.
    // Input channels refuse it.
    Assert.Equal(0, Module.CSharp_agu2121_ConfigurePowerupState(vi, S("DO2"), 0x55));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViInt32(vi, S("DO2"), (uint)Code("ATTR_POWERUP_STATE"), &value));
    Assert.Equal(0x55, value);
    Assert.Equal(0, Module.CSharp_agu2121_QueryLastLongWord(vi, S("DO2"), &value));
    Assert.Equal(0, value);
    Assert.Equal(Code("ERROR_INPUT_CHANNEL_NAME_NOT_ALLOWED"), Module.CSharp_agu2121_ConfigurePowerupState(vi, S("DI2"), 1));
  }

  [Fact]
  public void AWatchdogTimeoutSetsItsStateAndBlocksWritesUntilReset() {
    int value, condition;
    // Sets state 0x0F and a 0.5 s timeout and then enables the watchdog; once enabled, the timeout
    // can no longer change.
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureWatchdogState(vi, S("DO1"), 0x0F));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureWatchdogTimeout(vi, S("DO1"), 0.5));
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureWatchdogEnabled(vi, S("DO1"), 1));
    Assert.Equal(Code("ERROR_WATCHDOG_IS_ENABLED"), Module.CSharp_agu2121_ConfigureWatchdogTimeout(vi, S("DO1"), 9));
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xF0));
    // After 800 ms without a write the watchdog has fired. DO1 writes fail, DI1 shows the watchdog
    // state 0x0F, and the status byte reports the timeout.
    Thread.Sleep(800);
    Assert.Equal(Code("ERROR_WATCHDOG_HAS_TIMEOUTED"), Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xF0));
    Assert.Equal(0, Module.CSharp_agu2121_ReadByte(vi, S("DI1"), &value));
    Assert.Equal(0x0F, value);
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, 0, 0, &condition));
    Assert.Equal(Code("VAL_SRQ_REASON_STB_WATCHDOG_TIMEOUT"), condition);
    // Only DO1 is blocked, because DO2's watchdog was never enabled.
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO2"), 0xF0));

    // ResetWatchdog lifts the block and clears the condition bit.
    Assert.Equal(0, Module.CSharp_agu2121_ResetWatchdog(vi, S("DO1")));
    Assert.Equal(0, Module.CSharp_agu2121_WriteByte(vi, S("DO1"), 0xF0));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, 0, 0, &condition));
    Assert.Equal(0, condition);
  }
}
