/*
 * Checks the status registers and instrument message I/O. It covers how ConfigureServiceRequest
 * splits a mask between the status byte and standard event enable registers, and which registers
 * can be set. It also covers how written commands answer, set status bits and queue errors.
 */
using Xunit;

public unsafe class StatusTests : DriverTest {
  /// <summary>
  /// Register and sub-register indices for GetRegister and SetRegister.
  /// </summary>
  private const int StatusByte = 0, StandardEvent = 1, Condition = 0, Event = 1, Enable = 2;

  [Fact]
  public void ServiceRequestsSplitIntoTheTwoEnableRegisters() {
    int value;
    int mav = Code("VAL_SRQ_REASON_STB_MAV"), opc = Code("VAL_SRQ_REASON_ESR_OPC"), commandError = Code("VAL_SRQ_REASON_ESR_COMMAND_ERROR");
    // MAV goes to the status byte enable register and the command error bit to the standard event
    // one. A mask of 256 is refused.
    Assert.Equal(0, Module.CSharp_agu2121_ConfigureServiceRequest(vi, mav | commandError));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StatusByte, Enable, &value));
    Assert.Equal(mav, value);
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StandardEvent, Enable, &value));
    Assert.Equal(commandError, value);
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_ConfigureServiceRequest(vi, 256));
    Assert.Equal(0, Module.CSharp_agu2121_SetRegister(vi, StandardEvent, Enable, opc));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StandardEvent, Enable, &value));
    Assert.Equal(opc, value);
    // The condition register can't be set, and register 2 does not exist.
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_SetRegister(vi, StatusByte, Condition, 1));
    Assert.Equal(Code("ERROR_INVALID_VALUE"), Module.CSharp_agu2121_GetRegister(vi, 2, Event, &value));

    Assert.Equal(0, Module.CSharp_agu2121_WriteInstrumentData(vi, S("*OPC")));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StandardEvent, Event, &value));
    Assert.Equal(opc, value);
    Assert.Equal(0, Module.CSharp_agu2121_ClearStatus(vi));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StandardEvent, Event, &value));
    Assert.Equal(0, value);
  }

  [Fact]
  public void AQueryIsAnsweredInPartsAndAnUnknownCommandQueuesAnError() {
    sbyte* buffer = stackalloc sbyte[256];
    int actual, value, code;
    Assert.Equal(0, Module.CSharp_agu2121_WriteInstrumentData(vi, S("*idn? \n")));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StatusByte, Condition, &value));
    Assert.Equal(Code("VAL_SRQ_REASON_STB_MAV"), value);
    // The answer is read in two parts, 10 bytes and then the rest. The test terminates the joined
    // text itself, since only byte counts come back. Once all is read, MAV clears.
    Assert.Equal(0, Module.CSharp_agu2121_ReadInstrumentData(vi, 10, buffer, &actual));
    Assert.Equal(0, Module.CSharp_agu2121_ReadInstrumentData(vi, 200, buffer + actual, &value));
    buffer[actual + value] = 0;
    Assert.Equal((10, "Stand-in,AGU2121,TW00001234,1.0"), (actual, new string(buffer)));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StatusByte, Condition, &value));
    Assert.Equal(0, value);

    // An unknown command sets the command error bit and queues nothing to read. error_query takes
    // its -113 entry, SYST:ERR? answers with one more queued error, and then the queue is empty.
    Assert.Equal(0, Module.CSharp_agu2121_WriteInstrumentData(vi, S("MEAS?")));
    Assert.Equal(0, Module.CSharp_agu2121_GetRegister(vi, StandardEvent, Event, &value));
    Assert.Equal(Code("VAL_SRQ_REASON_ESR_COMMAND_ERROR"), value);
    Assert.Equal(0, Module.CSharp_agu2121_ReadInstrumentData(vi, 256, buffer, &actual));
    Assert.Equal(0, actual);
    Assert.Equal(0, Module.CSharp_agu2121_error_query(vi, &code, buffer));
    Assert.Equal((-113, "Undefined header"), (code, new string(buffer)));
    Assert.Equal(0, Module.CSharp_agu2121_WriteInstrumentData(vi, S("SYST:ERR?")));
    Assert.Equal(0, Module.CSharp_agu2121_ReadInstrumentData(vi, 255, buffer, &actual));
    buffer[actual] = 0;
    Assert.Equal("-420,\"Query UNTERMINATED\"", new string(buffer));
    Assert.Equal(0, Module.CSharp_agu2121_error_query(vi, &code, buffer));
    Assert.Equal((0, "No error"), (code, new string(buffer)));
  }
}
