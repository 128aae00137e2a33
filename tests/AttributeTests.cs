/*
 * Checks the typed attribute getters and setters on an open session. Values of each type
 * round-trip, and string getters report the needed size when the buffer is short. Misuse returns
 * specific status codes, and InitWithOptions options read back as attributes. Every status and
 * attribute constant that Module exposes must also be known to the driver.
 */
using System.Linq;
using Xunit;

public unsafe class AttributeTests : DriverTest {
  [Fact]
  public void AttributesOfEachTypeRoundTrip() {
    ushort boolean;
    int integer;
    double real;
    // Session-wide attributes are addressed with an empty channel name here and with a null one
    // below, and both are expected to succeed.
    Assert.Equal(0, Module.CSharp_agu2121_SetAttributeViBoolean(vi, S(""), (uint)Code("ATTR_RANGE_CHECK"), 0));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViBoolean(vi, S(""), (uint)Code("ATTR_RANGE_CHECK"), &boolean));
    Assert.Equal(0, boolean);
    Assert.Equal(0, Module.CSharp_agu2121_SetAttributeViInt32(vi, null, (uint)Code("ATTR_TIMEOUT_MILLISECONDS"), 250));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViInt32(vi, null, (uint)Code("ATTR_TIMEOUT_MILLISECONDS"), &integer));
    Assert.Equal(250, integer);
    Assert.Equal(0, Module.CSharp_agu2121_SetAttributeViReal64(vi, S("DO2"), (uint)Code("ATTR_WATCHDOG_TIMEOUT"), 2.5));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViReal64(vi, S("DO2"), (uint)Code("ATTR_WATCHDOG_TIMEOUT"), &real));
    Assert.Equal(2.5, real);
    // DO1 was never set, so it reads the default of 1.0, which shows that the 2.5 set on DO2 is
    // kept per channel.
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViReal64(vi, S("DO1"), (uint)Code("ATTR_WATCHDOG_TIMEOUT"), &real));
    Assert.Equal(1.0, real);
  }

  [Fact]
  public void AStringIsCutToAShortBufferAndItsSizeReturned() {
    uint serial = (uint)Code("ATTR_SERIAL_NUMBER");
    sbyte* buffer = stackalloc sbyte[32];
    // The serial "TW00001234" has 10 characters, so it needs 11 bytes with the terminator. With no
    // buffer the call returns 11. A 4-byte buffer gets 3 characters plus the terminator, and the
    // call still returns 11. A big enough buffer gets the full serial and status 0.
    Assert.Equal(11, Module.CSharp_agu2121_GetAttributeViString(vi, S(""), serial, 0, null));
    Assert.Equal(11, Module.CSharp_agu2121_GetAttributeViString(vi, S(""), serial, 4, buffer));
    Assert.Equal("TW0", new string(buffer));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViString(vi, S(""), serial, 32, buffer));
    Assert.Equal("TW00001234", new string(buffer));
  }

  [Fact]
  public void MisusedAttributesAreRefused() {
    ushort boolean;
    int integer;
    double real;
    uint session;
    Assert.Equal(Code("ERROR_ATTR_NOT_WRITEABLE"), Module.CSharp_agu2121_SetAttributeViBoolean(vi, S(""), (uint)Code("ATTR_SIMULATE"), 1));
    Assert.Equal(Code("ERROR_ATTR_NOT_WRITEABLE"), Module.CSharp_agu2121_SetAttributeViString(vi, S(""), (uint)Code("ATTR_LOGICAL_NAME"), S("x")));
    Assert.Equal(Code("ERROR_TYPES_DO_NOT_MATCH"), Module.CSharp_agu2121_GetAttributeViInt32(vi, S(""), (uint)Code("ATTR_CACHE"), &integer));
    Assert.Equal(Code("ERROR_INVALID_ATTRIBUTE"), Module.CSharp_agu2121_GetAttributeViSession(vi, S(""), (uint)Code("BASE_ATTR"), &session));
    // A channel name is refused for ATTR_CACHE, and the filter interval refuses an empty name
    // because it needs an input channel.
    Assert.Equal(Code("ERROR_CHANNEL_NAME_NOT_ALLOWED"), Module.CSharp_agu2121_GetAttributeViBoolean(vi, S("DI1"), (uint)Code("ATTR_CACHE"), &boolean));
    Assert.Equal(Code("ERROR_INPUT_CHANNEL_NAME_REQUIRED"), Module.CSharp_agu2121_GetAttributeViReal64(vi, S(""), (uint)Code("ATTR_DIGITAL_FILTER_INTERVAL"), &real));
    Assert.Equal(Code("ERROR_NULL_POINTER"), Module.CSharp_agu2121_GetAttributeViInt32(vi, S(""), (uint)Code("ATTR_TIMEOUT_MILLISECONDS"), null));
  }

  [Fact]
  public void TheOptionsOfInitWithOptionsReadBackAsAttributes() {
    uint session;
    ushort simulate, cache;
    sbyte* setup = stackalloc sbyte[64];
    // Option names match regardless of case. DriverSetup takes the rest of the string as its
    // value, commas and spaces included.
    Assert.Equal(0, Module.CSharp_agu2121_InitWithOptions(S("GPIB0::5::INSTR"), 0, 0, S("simulate=TRUE,Cache=0,DriverSetup=Model=x, Trace=1"), &session));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViBoolean(session, S(""), (uint)Code("ATTR_SIMULATE"), &simulate));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViBoolean(session, S(""), (uint)Code("ATTR_CACHE"), &cache));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViString(session, S(""), (uint)Code("ATTR_DRIVER_SETUP"), 64, setup));
    Assert.Equal((1, 0, "Model=x, Trace=1"), (simulate, cache, new string(setup)));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViString(session, S(""), (uint)Code("ATTR_IO_RESOURCE_DESCRIPTOR"), 64, setup));
    Assert.Equal("GPIB0::5::INSTR", new string(setup));
    Assert.Equal(0, Module.CSharp_agu2121_GetAttributeViString(session, S(""), (uint)Code("ATTR_SERIAL_NUMBER"), 64, setup));
    Assert.Equal("", new string(setup));
    Assert.Equal(0, Module.CSharp_agu2121_close(session));
  }

  [Fact]
  public void TheDriverKnowsEveryStatusCodeAndAttributeIdOfTheWrapper() {
    // Collects every generated constant getter on Module, such as
    // CSharp_AGU2121_ERROR_INVALID_VALUE_get, and strips the prefix and suffix to get names that
    // Code accepts.
    var getters = typeof(Module).GetMethods().Select(m => m.Name).Where(n => n.StartsWith("CSharp_AGU2121_") && n.EndsWith("_get"))
      .Select(n => n["CSharp_AGU2121_".Length..^"_get".Length]).ToList();
    sbyte* text = stackalloc sbyte[256];
    foreach (string name in getters.Where(n => n.StartsWith("ERROR_") || n.StartsWith("WARN_"))) {
      // Error codes must be negative and warnings not. error_message on session 0 must know each
      // one.
      Assert.Equal(name.StartsWith("ERROR_"), Code(name) < 0);
      Assert.True(0 == Module.CSharp_agu2121_error_message(0, Code(name), text), name);
      Assert.True(new string(text).Length > 0, name);
    }
    uint session;
    foreach (string name in getters.Where(n => n.StartsWith("ATTR_"))) {
      // Reading any id as a session handle must give a type mismatch rather than
      // ERROR_INVALID_ATTRIBUTE, which shows the driver knows the id.
      Assert.True(Code("ERROR_TYPES_DO_NOT_MATCH") == Module.CSharp_agu2121_GetAttributeViSession(vi, S(""), (uint)Code(name), &session), name);
    }
  }
}
