using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

// The stand-in keeps one process error and wakes every wait on any edge: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens a session on a USB resource before each test and closes it after. S() hands a string to the
/// driver as NUL-terminated 8-bit text that stays valid until the test ends.
/// </summary>
public unsafe class DriverTest : IDisposable {
  protected const string Resource = "USB0::0x1234::0x5678::TW00001234::0::INSTR";
  protected readonly uint vi;
  private readonly List<IntPtr> texts = new List<IntPtr>();

  protected DriverTest() {
    uint session;
    Assert.Equal(0, Module.CSharp_agu2121_init(S(Resource), 1, 1, &session));
    vi = session;
  }

  public void Dispose() {
    Module.CSharp_agu2121_close(vi);
    foreach (IntPtr text in texts) {
      Marshal.FreeHGlobal(text);
    }
  }

  protected sbyte* S(string text) {
    IntPtr copy = Marshal.StringToHGlobalAnsi(text);
    texts.Add(copy);
    return (sbyte*)copy;
  }

  /// <summary>
  /// The wrapper's constant of that name, such as "ERROR_INVALID_VALUE" or "ATTR_CACHE".
  /// </summary>
  protected static int Code(string name) {
    return (int)typeof(Module).GetMethod($"CSharp_AGU2121_{name}_get").Invoke(null, null);
  }
}
