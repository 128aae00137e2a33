/*
 * Opens a driver session on the resource named by the first argument or a default, prints the
 * names of input and output channels 1 and 2, writes a word to DO1, reads DI1 back, prints both
 * and closes. Every status goes through Failed, which ends the program with exit code 1 on errors.
 */
using System;
using System.Text;

// The host's part: open a session, name the channels, write DO1, read it back on DI1, close.
internal static unsafe class Program {
  private static uint vi;

  private static int Main(string[] args) {
    string resource = args.Length > 0 ? args[0] : "USB0::0x1234::0x5678::EX000001::0::INSTR";
    uint session;
    fixed (byte* name = Text(resource)) {
      // If init fails, Failed describes the status with vi still zero, because vi is only set
      // afterwards.
      if (Failed(Module.CSharp_agu2121_init((sbyte*)name, 1, 1, &session))) return 1;
    }
    vi = session;
    sbyte* buffer = stackalloc sbyte[256];
    for (int i = 1; i <= 2; i++) {
      if (Failed(Module.CSharp_agu2121_GetInputChannelName(vi, i, 256, buffer))) return 1;
      string input = new string(buffer);
      if (Failed(Module.CSharp_agu2121_GetOutputChannelName(vi, i, 256, buffer))) return 1;
      Console.WriteLine($"input {i}: {input}, output {i}: {new string(buffer)}");
    }
    int written = 0x5A5A, read;
    fixed (byte* output = Text("DO1"), input = Text("DI1")) {
      if (Failed(Module.CSharp_agu2121_WriteWord(vi, (sbyte*)output, written))) return 1;
      if (Failed(Module.CSharp_agu2121_ReadWord(vi, (sbyte*)input, &read))) return 1;
    }
    Console.WriteLine($"wrote 0x{written:X4} to DO1, read 0x{read:X4} from DI1");
    return Failed(Module.CSharp_agu2121_close(vi)) ? 1 : 0;
  }

  private static byte[] Text(string s) => Encoding.ASCII.GetBytes(s + "\0");

  private static bool Failed(int status) {
    if (status == 0) return false;
    sbyte* message = stackalloc sbyte[256];
    Module.CSharp_agu2121_error_message(vi, status, message);
    Console.WriteLine($"status {status}: {new string(message)}");
    // A positive status is printed with its message but lets the program go on; only a negative
    // one counts as failure.
    return status < 0;
  }
}
