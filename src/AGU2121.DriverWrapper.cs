/*
 * Declares one native driver library's C-style exports as static extern methods and gives each one
 * a CSharp_-prefixed static method that forwards the same arguments and returns the native int
 * status unchanged. A second group of CSharp_..._get methods returns fixed integers: status codes,
 * attribute ids, and option and selector values for the calls. Nothing is stored between calls.
 * The only value that links them is the uint session argument named vi. init and InitWithOptions
 * take it by address, and every other entry point takes it by value. Strings and outputs cross as
 * raw pointers, so callers own, size and pin every buffer.
 */
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The class has no fields and no instance members, so nothing is shared in managed code between
/// calls. Every member is static, and because the class is internal, only this assembly can reach
/// the raw pointer signatures.
/// </summary>
internal class Module {
  /// <summary>
  /// Each extern names the DLL by absolute path. The runtime loads it on the first call that needs
  /// it, so a missing file shows up as DllNotFoundException at that call, not at startup. Cdecl
  /// must match the native export, because a mismatch unbalances the stack. resourceName must point
  /// to a null-terminated byte string. idQuery and reset are 16-bit booleans, and the VI_TRUE and
  /// VI_FALSE getters give 1 and 0 for them.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_init")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_init(sbyte* resourceName, ushort idQuery, ushort reset, uint* vi);

  /// <summary>
  /// Same shape as init, plus optionString, a second null-terminated byte string. sbyte* is passed
  /// as a raw address with no marshalling copy, so both strings must stay fixed until the call
  /// returns. One way is a single fixed statement over two byte arrays, each ending in a zero byte.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_InitWithOptions")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_InitWithOptions(sbyte* resourceName, ushort idQuery, ushort reset, sbyte* optionString, uint* vi);

  /// <summary>
  /// Takes only the session value and no pointers, so it can be called outside an unsafe context.
  /// After it returns, the same uint should not be passed to later calls as if it were still open.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_close")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_close(uint vi);

  /// <summary>
  /// The five setters differ only in the type of value: ushort for booleans, int, double, uint for
  /// a session value, and sbyte* for strings. attributeId is uint while the ATTR getters return
  /// int, so callers cast. For example, (uint)CSharp_AGU2121_ATTR_CACHE_get() gives 1050004. Every
  /// ATTR value listed is positive, so the cast keeps the number unchanged.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViBoolean")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViBoolean(uint vi, sbyte* channelName, uint attributeId, ushort value);

  /// <summary>
  /// No range check happens in managed code. An int value reaches the native call exactly as
  /// passed, and any rejection can only be seen in the returned status, where the negative codes
  /// below, such as INVALID_VALUE, are listed.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViInt32")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViInt32(uint vi, sbyte* channelName, uint attributeId, int value);

  /// <summary>
  /// The double travels by value under Cdecl. NaN, infinity and negative numbers are forwarded
  /// without any managed test.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViReal64")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViReal64(uint vi, sbyte* channelName, uint attributeId, double value);

  /// <summary>
  /// Here both the session argument and the value are uint, so swapping them compiles without
  /// error. The argument order is vi, channelName, attributeId, value, as in the other setters.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViSession(uint vi, sbyte* channelName, uint attributeId, uint value);

  /// <summary>
  /// value is a null-terminated byte string, not a C# string. Text converted to bytes needs a
  /// trailing zero byte, and it must stay fixed in memory until the call returns.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViString")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViString(uint vi, sbyte* channelName, uint attributeId, sbyte* value);

  /// <summary>
  /// The getters mirror the setters, with value passed by address, so the target needs writable
  /// storage that lives for the whole call, such as a local taken with &amp;. The ushort target has
  /// the same 16-bit boolean type as the setter's value.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViBoolean")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViBoolean(uint vi, sbyte* channelName, uint attributeId, ushort* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViInt32")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViInt32(uint vi, sbyte* channelName, uint attributeId, int* value);

  /// <summary>
  /// The double target must be a full 8-byte location. Passing the address of a smaller field would
  /// let the native side write past it.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViReal64")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViReal64(uint vi, sbyte* channelName, uint attributeId, double* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViSession(uint vi, sbyte* channelName, uint attributeId, uint* value);

  /// <summary>
  /// Unlike the other getters, this one takes bufferSize before the pointer. With stackalloc
  /// sbyte[256] as value, bufferSize is 256, counted in bytes.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViString")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViString(uint vi, sbyte* channelName, uint attributeId, int bufferSize, sbyte* value);

  /// <summary>
  /// testResult is a 16-bit short, and testMessage has no size argument. The message buffer must be
  /// large enough for whatever the native side writes, because nothing here tells it the length.
  /// revision_query, error_query and error_message follow the same rule.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_self_test")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_self_test(uint vi, short* testResult, sbyte* testMessage);

  /// <summary>
  /// reset, ResetWithDefaults and Disable each take only the session value and return a status.
  /// They differ only in the native entry point they reach.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_reset")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_reset(uint vi);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ResetWithDefaults")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ResetWithDefaults(uint vi);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_Disable")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_Disable(uint vi);

  /// <summary>
  /// driverRevision and firmwareRevision are two separate unsized byte buffers. Each needs its own
  /// allocation, big enough for the native reply.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_revision_query")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_revision_query(uint vi, sbyte* driverRevision, sbyte* firmwareRevision);

  /// <summary>
  /// errorCode is an int passed by address. errorMessage is another unsized byte buffer, so both
  /// targets must be writable for the whole call.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_error_query")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_error_query(uint vi, int* errorCode, sbyte* errorMessage);

  /// <summary>
  /// statusCode can be any int returned by the other calls. That includes the positive warning
  /// codes as well as the negative errors, since the getters list both.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_error_message")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_error_message(uint vi, int statusCode, sbyte* message);

  /// <summary>
  /// This is the sized counterpart of error_query. bufferSize bounds description, and errorCode is
  /// passed by address, so the call needs both a writable int and a buffer of at least bufferSize
  /// bytes.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetError")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetError(uint vi, int* errorCode, int bufferSize, sbyte* description);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ClearError")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ClearError(uint vi);

  /// <summary>
  /// LockSession and UnlockSession take the same ushort* callerHasLock. One local can be passed to
  /// a lock and its matching unlock.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_LockSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_LockSession(uint vi, ushort* callerHasLock);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_UnlockSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_UnlockSession(uint vi, ushort* callerHasLock);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_InvalidateAllAttributes")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_InvalidateAllAttributes(uint vi);

  /// <summary>
  /// Every write call takes an output channel string and an int value, whatever the width. WriteBit
  /// adds a bitIndex. WriteByte, WriteWord and WriteLongWord pass the whole int with no managed
  /// narrowing, so passing 0x1FF to WriteByte reaches the native side as 511.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteBit(uint vi, sbyte* outputChannel, int bitIndex, int value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteByte(uint vi, sbyte* outputChannel, int value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteWord(uint vi, sbyte* outputChannel, int value);

  /// <summary>
  /// value is a signed int, so a 32-bit pattern with the top bit set has to be passed as a negative
  /// number. For example, unchecked((int)0x80000000) is -2147483648.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteLongWord(uint vi, sbyte* outputChannel, int value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ClearStatus")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ClearStatus(uint vi);

  /// <summary>
  /// reasons is an int mask. The SRQ_REASON getters below give single-bit values that are combined
  /// into it.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureServiceRequest")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ConfigureServiceRequest(uint vi, int reasons);

  /// <summary>
  /// register and subRegister take the selector getters defined below. For example, 1
  /// (STANDARD_EVENT) with 2 (ENABLE) names that pair by the getters' names. The result comes back
  /// through the int pointer.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetRegister")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetRegister(uint vi, int register, int subRegister, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetRegister")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_SetRegister(uint vi, int register, int subRegister, int value);

  /// <summary>
  /// The QueryLast calls take an output channel name, while the Read calls below take an input
  /// channel. Both report through int*, with QueryLastBit adding a bitIndex like WriteBit.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastBit(uint vi, sbyte* outputChannel, int bitIndex, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastByte(uint vi, sbyte* outputChannel, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastWord(uint vi, sbyte* outputChannel, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastLongWord(uint vi, sbyte* outputChannel, int* value);

  /// <summary>
  /// The read calls mirror the write calls in width, but each result arrives through an int
  /// pointer, not a return value. The return value stays the status.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadBit(uint vi, sbyte* inputChannel, int bitIndex, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadByte(uint vi, sbyte* inputChannel, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadWord(uint vi, sbyte* inputChannel, int* value);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadLongWord(uint vi, sbyte* inputChannel, int* value);

  /// <summary>
  /// The interval is a double, forwarded as is. Its unit is not fixed anywhere in this class.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureDigitalFilterInterval")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureDigitalFilterInterval(uint vi, sbyte* inputChannel, double interval);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureDigitalFilterEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureDigitalFilterEnabled(uint vi, sbyte* inputChannel, ushort enabled);

  /// <summary>
  /// positiveMask and negativeMask are two separate int masks passed by value in that order.
  /// Swapping them compiles without error.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureEdgeDetection")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureEdgeDetection(uint vi, sbyte* inputChannel, int positiveMask, int negativeMask);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureEdgeDetectionEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureEdgeDetectionEnabled(uint vi, sbyte* inputChannel, ushort enabled);

  /// <summary>
  /// ConfigurePowerupState and ConfigureWatchdogState each take an output channel and an int state,
  /// forwarded unchanged.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigurePowerupState")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigurePowerupState(uint vi, sbyte* outputChannel, int state);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogState")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogState(uint vi, sbyte* outputChannel, int state);

  /// <summary>
  /// The timeout is a double, like the filter interval. ConfigureWatchdogEnabled below takes a
  /// ushort boolean instead.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogTimeout")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogTimeout(uint vi, sbyte* outputChannel, double timeout);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogEnabled(uint vi, sbyte* outputChannel, ushort enabled);

  /// <summary>
  /// Takes only a session and an output channel name, with no value.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ResetWatchdog")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ResetWatchdog(uint vi, sbyte* outputChannel);

  /// <summary>
  /// Takes only the session value, with no channel or buffer.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_AbortWaitForEdgeDetectionEvent")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_AbortWaitForEdgeDetectionEvent(uint vi);

  /// <summary>
  /// arraySize is the element count of results, not a byte count. actualSize is a separate int
  /// target. For example, results = stackalloc int[8] goes with arraySize 8. Only entries below
  /// both actualSize and arraySize lie inside that buffer.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WaitForEdgeDetectionEvent")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WaitForEdgeDetectionEvent(uint vi, int maxTimeMilliseconds, int arraySize, int* results, int* actualSize);

  /// <summary>
  /// index selects a channel, and bufferSize bounds the name buffer in bytes. GetOutputChannelName
  /// uses the same argument order.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetInputChannelName")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetInputChannelName(uint vi, int index, int bufferSize, sbyte* name);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetOutputChannelName")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetOutputChannelName(uint vi, int index, int bufferSize, sbyte* name);

  /// <summary>
  /// command is a null-terminated byte string with no length, so its end is found by the zero byte.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteInstrumentData")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteInstrumentData(uint vi, sbyte* command);

  /// <summary>
  /// Takes bufferSize before buffer and reports through actualSize, in the same pattern as
  /// WaitForEdgeDetectionEvent.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadInstrumentData")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadInstrumentData(uint vi, int bufferSize, sbyte* buffer, int* actualSize);

  /// <summary>
  /// The constant getters are methods that return literals, with no side effects. VI_SUCCESS and
  /// AGU2121_SUCCESS are both 0, so a status can be tested against either.
  /// </summary>
  public static int CSharp_VI_SUCCESS_get() {
    return 0;
  }

  public static int CSharp_VI_NULL_get() {
    return 0;
  }

  /// <summary>
  /// Pass these to the ushort boolean parameters with a cast. For example,
  /// (ushort)CSharp_VI_TRUE_get() gives 1.
  /// </summary>
  public static int CSharp_VI_TRUE_get() {
    return 1;
  }

  public static int CSharp_VI_FALSE_get() {
    return 0;
  }

  public static int CSharp_AGU2121_SUCCESS_get() {
    return 0;
  }

  /// <summary>
  /// Every error base is negative and every warning base positive. Among the codes listed, 0 is
  /// success, &lt; 0 an error and &gt; 0 a warning.
  /// </summary>
  public static int CSharp_AGU2121_INHERENT_ERROR_BASE_get() {
    return -1074135040;
  }

  public static int CSharp_AGU2121_INHERENT_WARN_BASE_get() {
    return 1073348608;
  }

  public static int CSharp_AGU2121_SPECIFIC_ERROR_BASE_get() {
    return -1074118656;
  }

  public static int CSharp_AGU2121_SPECIFIC_WARN_BASE_get() {
    return 1073364992;
  }

  public static int CSharp_AGU2121_SHARED_COMPONENT_ERROR_BASE_get() {
    return -1074130944;
  }

  public static int CSharp_AGU2121_SHARED_COMPONENT_WARN_BASE_get() {
    return 1073352704;
  }

  public static int CSharp_AGU2121_VENDOR_SPECIFIC_WARN_BASE_get() {
    return 1073373184;
  }

  /// <summary>
  /// Equal to INHERENT_ERROR_BASE, so this code sits at offset 0. The next one, INSTRUMENT_STATUS,
  /// is base + 1 = -1074135039.
  /// </summary>
  public static int CSharp_AGU2121_ERROR_CANNOT_RECOVER_get() {
    return -1074135040;
  }

  public static int CSharp_AGU2121_ERROR_INSTRUMENT_STATUS_get() {
    return -1074135039;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_OPEN_FILE_get() {
    return -1074135038;
  }

  public static int CSharp_AGU2121_ERROR_READING_FILE_get() {
    return -1074135037;
  }

  public static int CSharp_AGU2121_ERROR_WRITING_FILE_get() {
    return -1074135036;
  }

  /// <summary>
  /// The codes are not contiguous. WRITING_FILE is base + 4, while INVALID_PATHNAME is base + 11 =
  /// -1074135029. Compare against the getters rather than assume consecutive values.
  /// </summary>
  public static int CSharp_AGU2121_ERROR_INVALID_PATHNAME_get() {
    return -1074135029;
  }

  public static int CSharp_AGU2121_ERROR_INVALID_ATTRIBUTE_get() {
    return -1074135028;
  }

  public static int CSharp_AGU2121_ERROR_ATTR_NOT_WRITEABLE_get() {
    return -1074135027;
  }

  public static int CSharp_AGU2121_ERROR_ATTR_NOT_READABLE_get() {
    return -1074135026;
  }

  public static int CSharp_AGU2121_ERROR_INVALID_VALUE_get() {
    return -1074135024;
  }

  public static int CSharp_AGU2121_ERROR_FUNCTION_NOT_SUPPORTED_get() {
    return -1074135023;
  }

  public static int CSharp_AGU2121_ERROR_ATTRIBUTE_NOT_SUPPORTED_get() {
    return -1074135022;
  }

  public static int CSharp_AGU2121_ERROR_VALUE_NOT_SUPPORTED_get() {
    return -1074135021;
  }

  public static int CSharp_AGU2121_ERROR_TYPES_DO_NOT_MATCH_get() {
    return -1074135019;
  }

  public static int CSharp_AGU2121_ERROR_NOT_INITIALIZED_get() {
    return -1074135011;
  }

  public static int CSharp_AGU2121_ERROR_UNKNOWN_CHANNEL_NAME_get() {
    return -1074135008;
  }

  public static int CSharp_AGU2121_ERROR_TOO_MANY_OPEN_FILES_get() {
    return -1074135005;
  }

  public static int CSharp_AGU2121_ERROR_CHANNEL_NAME_REQUIRED_get() {
    return -1074134972;
  }

  public static int CSharp_AGU2121_ERROR_CHANNEL_NAME_NOT_ALLOWED_get() {
    return -1074134971;
  }

  public static int CSharp_AGU2121_ERROR_MISSING_OPTION_NAME_get() {
    return -1074134967;
  }

  public static int CSharp_AGU2121_ERROR_MISSING_OPTION_VALUE_get() {
    return -1074134966;
  }

  public static int CSharp_AGU2121_ERROR_BAD_OPTION_NAME_get() {
    return -1074134965;
  }

  public static int CSharp_AGU2121_ERROR_BAD_OPTION_VALUE_get() {
    return -1074134964;
  }

  public static int CSharp_AGU2121_ERROR_OUT_OF_MEMORY_get() {
    return -1074134954;
  }

  public static int CSharp_AGU2121_ERROR_OPERATION_PENDING_get() {
    return -1074134953;
  }

  public static int CSharp_AGU2121_ERROR_NULL_POINTER_get() {
    return -1074134952;
  }

  public static int CSharp_AGU2121_ERROR_UNEXPECTED_RESPONSE_get() {
    return -1074134951;
  }

  public static int CSharp_AGU2121_ERROR_FILE_NOT_FOUND_get() {
    return -1074134949;
  }

  public static int CSharp_AGU2121_ERROR_INVALID_FILE_FORMAT_get() {
    return -1074134948;
  }

  public static int CSharp_AGU2121_ERROR_STATUS_NOT_AVAILABLE_get() {
    return -1074134947;
  }

  public static int CSharp_AGU2121_ERROR_ID_QUERY_FAILED_get() {
    return -1074134946;
  }

  public static int CSharp_AGU2121_ERROR_RESET_FAILED_get() {
    return -1074134945;
  }

  public static int CSharp_AGU2121_ERROR_RESOURCE_UNKNOWN_get() {
    return -1074134944;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_CHANGE_SIMULATION_STATE_get() {
    return -1074134942;
  }

  public static int CSharp_AGU2121_ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR_get() {
    return -1074134941;
  }

  public static int CSharp_AGU2121_ERROR_INVALID_RANGE_IN_SELECTOR_get() {
    return -1074134940;
  }

  public static int CSharp_AGU2121_ERROR_UNKNOWN_NAME_IN_SELECTOR_get() {
    return -1074134939;
  }

  public static int CSharp_AGU2121_ERROR_BADLY_FORMED_SELECTOR_get() {
    return -1074134938;
  }

  public static int CSharp_AGU2121_ERROR_UNKNOWN_PHYSICAL_IDENTIFIER_get() {
    return -1074134937;
  }

  /// <summary>
  /// This code is SHARED_COMPONENT_ERROR_BASE + 400, since -1074130944 + 400 = -1074130544. The
  /// next two codes step by 8, to -1074130536 and -1074130528.
  /// </summary>
  public static int CSharp_AGU2121_ERROR_INVALID_SESSION_HANDLE_get() {
    return -1074130544;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_CREATE_LOCK_get() {
    return -1074130536;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_CREATE_THREAD_LOCAL_get() {
    return -1074130528;
  }

  /// <summary>
  /// Equal to INHERENT_WARN_BASE + 101, because 1073348608 + 101 = 1073348709. The following
  /// warnings count up by 1, to 1073348713.
  /// </summary>
  public static int CSharp_AGU2121_WARN_NSUP_ID_QUERY_get() {
    return 1073348709;
  }

  public static int CSharp_AGU2121_WARN_NSUP_RESET_get() {
    return 1073348710;
  }

  public static int CSharp_AGU2121_WARN_NSUP_SELF_TEST_get() {
    return 1073348711;
  }

  public static int CSharp_AGU2121_WARN_NSUP_ERROR_QUERY_get() {
    return 1073348712;
  }

  public static int CSharp_AGU2121_WARN_NSUP_REV_QUERY_get() {
    return 1073348713;
  }

  /// <summary>
  /// Attribute ids are a base plus an offset. The bases are 1000000, 1050000, 1150000 and 1450000,
  /// each a multiple of 50000.
  /// </summary>
  public static int CSharp_AGU2121_BASE_ATTR_get() {
    return 1000000;
  }

  public static int CSharp_AGU2121_INHERENT_ATTR_BASE_get() {
    return 1050000;
  }

  public static int CSharp_AGU2121_INSTR_SPECIFIC_ATTR_BASE_get() {
    return 1150000;
  }

  public static int CSharp_AGU2121_VENDOR_INHERENT_EXT_ATTR_BASE_get() {
    return 1450000;
  }

  /// <summary>
  /// RANGE_CHECK is INHERENT_ATTR_BASE + 2 = 1050002. The following ids through DRIVER_SETUP count
  /// up by 1.
  /// </summary>
  public static int CSharp_AGU2121_ATTR_RANGE_CHECK_get() {
    return 1050002;
  }

  public static int CSharp_AGU2121_ATTR_QUERY_INSTRUMENT_STATUS_get() {
    return 1050003;
  }

  public static int CSharp_AGU2121_ATTR_CACHE_get() {
    return 1050004;
  }

  public static int CSharp_AGU2121_ATTR_SIMULATE_get() {
    return 1050005;
  }

  public static int CSharp_AGU2121_ATTR_RECORD_COERCIONS_get() {
    return 1050006;
  }

  public static int CSharp_AGU2121_ATTR_DRIVER_SETUP_get() {
    return 1050007;
  }

  public static int CSharp_AGU2121_ATTR_INTERCHANGE_CHECK_get() {
    return 1050021;
  }

  /// <summary>
  /// SPECIFIC_DRIVER_PREFIX is INHERENT_ATTR_BASE + 302. The gaps after it are uneven: 304, 305,
  /// 327, 401 and so on.
  /// </summary>
  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_PREFIX_get() {
    return 1050302;
  }

  public static int CSharp_AGU2121_ATTR_IO_RESOURCE_DESCRIPTOR_get() {
    return 1050304;
  }

  public static int CSharp_AGU2121_ATTR_LOGICAL_NAME_get() {
    return 1050305;
  }

  public static int CSharp_AGU2121_ATTR_SUPPORTED_INSTRUMENT_MODELS_get() {
    return 1050327;
  }

  public static int CSharp_AGU2121_ATTR_GROUP_CAPABILITIES_get() {
    return 1050401;
  }

  public static int CSharp_AGU2121_ATTR_INSTRUMENT_FIRMWARE_REVISION_get() {
    return 1050510;
  }

  public static int CSharp_AGU2121_ATTR_INSTRUMENT_MANUFACTURER_get() {
    return 1050511;
  }

  public static int CSharp_AGU2121_ATTR_INSTRUMENT_MODEL_get() {
    return 1050512;
  }

  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_VENDOR_get() {
    return 1050513;
  }

  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_DESCRIPTION_get() {
    return 1050514;
  }

  /// <summary>
  /// The two class-spec version ids are adjacent, at offsets 515 and 516, and
  /// SPECIFIC_DRIVER_REVISION jumps to offset 551.
  /// </summary>
  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION_get() {
    return 1050515;
  }

  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION_get() {
    return 1050516;
  }

  public static int CSharp_AGU2121_ATTR_SPECIFIC_DRIVER_REVISION_get() {
    return 1050551;
  }

  /// <summary>
  /// Each CSharp_ wrapper below forwards every argument in the same order to its extern and returns
  /// the status unchanged. There is no null check, pinning, conversion or error mapping, so the
  /// pointer rules of each extern apply to its wrapper as well.
  /// </summary>
  public static unsafe int CSharp_agu2121_init(sbyte* resourceName, ushort idQuery, ushort reset, uint* vi) {
    return agu2121_init(resourceName, idQuery, reset, vi);
  }

  public static unsafe int CSharp_agu2121_InitWithOptions(sbyte* resourceName, ushort idQuery, ushort reset, sbyte* optionString, uint* vi) {
    return agu2121_InitWithOptions(resourceName, idQuery, reset, optionString, vi);
  }

  /// <summary>
  /// Forwards the session value alone, with no pointer, so this wrapper is not marked unsafe.
  /// </summary>
  public static int CSharp_agu2121_close(uint vi) {
    return agu2121_close(vi);
  }

  /// <summary>
  /// The attribute wrappers keep the uint attributeId. Int constants from the ATTR getters still
  /// need a cast here, as they do at the extern.
  /// </summary>
  public static unsafe int CSharp_agu2121_SetAttributeViBoolean(uint vi, sbyte* channelName, uint attributeId, ushort value) {
    return agu2121_SetAttributeViBoolean(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViInt32(uint vi, sbyte* channelName, uint attributeId, int value) {
    return agu2121_SetAttributeViInt32(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViReal64(uint vi, sbyte* channelName, uint attributeId, double value) {
    return agu2121_SetAttributeViReal64(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViSession(uint vi, sbyte* channelName, uint attributeId, uint value) {
    return agu2121_SetAttributeViSession(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViString(uint vi, sbyte* channelName, uint attributeId, sbyte* value) {
    return agu2121_SetAttributeViString(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViBoolean(uint vi, sbyte* channelName, uint attributeId, ushort* value) {
    return agu2121_GetAttributeViBoolean(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViInt32(uint vi, sbyte* channelName, uint attributeId, int* value) {
    return agu2121_GetAttributeViInt32(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViReal64(uint vi, sbyte* channelName, uint attributeId, double* value) {
    return agu2121_GetAttributeViReal64(vi, channelName, attributeId, value);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViSession(uint vi, sbyte* channelName, uint attributeId, uint* value) {
    return agu2121_GetAttributeViSession(vi, channelName, attributeId, value);
  }

  /// <summary>
  /// bufferSize must not exceed the real size of the value buffer.
  /// </summary>
  public static unsafe int CSharp_agu2121_GetAttributeViString(uint vi, sbyte* channelName, uint attributeId, int bufferSize, sbyte* value) {
    return agu2121_GetAttributeViString(vi, channelName, attributeId, bufferSize, value);
  }

  /// <summary>
  /// Forwards the unsized testMessage pointer as is, so the caller's buffer size is the only bound.
  /// </summary>
  public static unsafe int CSharp_agu2121_self_test(uint vi, short* testResult, sbyte* testMessage) {
    return agu2121_self_test(vi, testResult, testMessage);
  }

  public static int CSharp_agu2121_reset(uint vi) {
    return agu2121_reset(vi);
  }

  public static int CSharp_agu2121_ResetWithDefaults(uint vi) {
    return agu2121_ResetWithDefaults(vi);
  }

  public static int CSharp_agu2121_Disable(uint vi) {
    return agu2121_Disable(vi);
  }

  public static unsafe int CSharp_agu2121_revision_query(uint vi, sbyte* driverRevision, sbyte* firmwareRevision) {
    return agu2121_revision_query(vi, driverRevision, firmwareRevision);
  }

  public static unsafe int CSharp_agu2121_error_query(uint vi, int* errorCode, sbyte* errorMessage) {
    return agu2121_error_query(vi, errorCode, errorMessage);
  }

  public static unsafe int CSharp_agu2121_error_message(uint vi, int statusCode, sbyte* message) {
    return agu2121_error_message(vi, statusCode, message);
  }

  /// <summary>
  /// Forwards bufferSize and description without comparing them, so the two must agree before the
  /// call.
  /// </summary>
  public static unsafe int CSharp_agu2121_GetError(uint vi, int* errorCode, int bufferSize, sbyte* description) {
    return agu2121_GetError(vi, errorCode, bufferSize, description);
  }

  public static int CSharp_agu2121_ClearError(uint vi) {
    return agu2121_ClearError(vi);
  }

  /// <summary>
  /// Forwards the same callerHasLock pointer. Its target must stay valid until the call returns.
  /// </summary>
  public static unsafe int CSharp_agu2121_LockSession(uint vi, ushort* callerHasLock) {
    return agu2121_LockSession(vi, callerHasLock);
  }

  public static unsafe int CSharp_agu2121_UnlockSession(uint vi, ushort* callerHasLock) {
    return agu2121_UnlockSession(vi, callerHasLock);
  }

  public static int CSharp_agu2121_InvalidateAllAttributes(uint vi) {
    return agu2121_InvalidateAllAttributes(vi);
  }

  /// <summary>
  /// These are the only two timeout constants in the class. 0 and -1 are both ints, so they fit the
  /// int maxTimeMilliseconds argument without a cast.
  /// </summary>
  public static int CSharp_AGU2121_VAL_TMO_IMMEDIATE_get() {
    return 0;
  }

  public static int CSharp_AGU2121_VAL_TMO_INFINITE_get() {
    return -1;
  }

  /// <summary>
  /// Register selectors are the register argument of GetRegister and SetRegister.
  /// </summary>
  public static int CSharp_AGU2121_VAL_STATUS_REGISTER_STATUS_BYTE_get() {
    return 0;
  }

  /// <summary>
  /// Only two register selectors, 0 and 1, and three sub-register selectors, 0 to 2, are defined.
  /// </summary>
  public static int CSharp_AGU2121_VAL_STATUS_REGISTER_STANDARD_EVENT_get() {
    return 1;
  }

  /// <summary>
  /// Sub-register selectors are the subRegister argument of GetRegister and SetRegister.
  /// </summary>
  public static int CSharp_AGU2121_VAL_STATUS_SUB_REGISTER_CONDITION_get() {
    return 0;
  }

  public static int CSharp_AGU2121_VAL_STATUS_SUB_REGISTER_EVENT_get() {
    return 1;
  }

  public static int CSharp_AGU2121_VAL_STATUS_SUB_REGISTER_ENABLE_get() {
    return 2;
  }

  /// <summary>
  /// The SRQ reason values are distinct single bits from 1 to 128. OR-ing them gives the mask
  /// passed as reasons, and each reason stays separable. For example, EDGE_DETECTION |
  /// EXECUTION_ERROR = 2 | 32 = 34.
  /// </summary>
  public static int CSharp_AGU2121_VAL_SRQ_REASON_STB_MAV_get() {
    return 1;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_STB_EDGE_DETECTION_get() {
    return 2;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_ESR_OPC_get() {
    return 4;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_ESR_QUERY_ERROR_get() {
    return 8;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_ESR_DEVICE_ERROR_get() {
    return 16;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_ESR_EXECUTION_ERROR_get() {
    return 32;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_ESR_COMMAND_ERROR_get() {
    return 64;
  }

  public static int CSharp_AGU2121_VAL_SRQ_REASON_STB_WATCHDOG_TIMEOUT_get() {
    return 128;
  }

  /// <summary>
  /// Equal to SPECIFIC_ERROR_BASE. The instrument-specific errors count up by 1 from here, to
  /// WAIT_FOR_EDGE_DETECTION_EVENT_FAILED at base + 11 = -1074118645.
  /// </summary>
  public static int CSharp_AGU2121_ERROR_INPUT_CHANNEL_NAME_REQUIRED_get() {
    return -1074118656;
  }

  public static int CSharp_AGU2121_ERROR_OUTPUT_CHANNEL_NAME_REQUIRED_get() {
    return -1074118655;
  }

  public static int CSharp_AGU2121_ERROR_INPUT_CHANNEL_NAME_NOT_ALLOWED_get() {
    return -1074118654;
  }

  public static int CSharp_AGU2121_ERROR_OUTPUT_CHANNEL_NAME_NOT_ALLOWED_get() {
    return -1074118653;
  }

  public static int CSharp_AGU2121_ERROR_INPUT_CHANNEL_NOT_AVAILABLE_get() {
    return -1074118652;
  }

  public static int CSharp_AGU2121_ERROR_OUTPUT_CHANNEL_NOT_AVAILABLE_get() {
    return -1074118651;
  }

  public static int CSharp_AGU2121_ERROR_DIGITAL_FILTER_IS_ENABLED_get() {
    return -1074118650;
  }

  public static int CSharp_AGU2121_ERROR_EDGE_DETECTION_IS_ENABLED_get() {
    return -1074118649;
  }

  public static int CSharp_AGU2121_ERROR_WATCHDOG_IS_ENABLED_get() {
    return -1074118648;
  }

  public static int CSharp_AGU2121_ERROR_WATCHDOG_HAS_TIMEOUTED_get() {
    return -1074118647;
  }

  public static int CSharp_AGU2121_ERROR_EDGE_DETECTION_EVENT_IS_ENABLED_get() {
    return -1074118646;
  }

  public static int CSharp_AGU2121_ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED_get() {
    return -1074118645;
  }

  /// <summary>
  /// Equal to SPECIFIC_WARN_BASE, so a status with this value is positive, a warning rather than an
  /// error.
  /// </summary>
  public static int CSharp_AGU2121_WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO_get() {
    return 1073364992;
  }

  /// <summary>
  /// Equal to VENDOR_SPECIFIC_WARN_BASE, at offset 0.
  /// </summary>
  public static int CSharp_AGU2121_WARN_UNKNOWN_STATUS_CODE_get() {
    return 1073373184;
  }

  /// <summary>
  /// Equal to INSTR_SPECIFIC_ATTR_BASE. The instrument-specific attribute ids count up by 1 to
  /// WATCHDOG_ENABLED at 1150010, eleven ids in all.
  /// </summary>
  public static int CSharp_AGU2121_ATTR_INPUT_CHANNEL_COUNT_get() {
    return 1150000;
  }

  public static int CSharp_AGU2121_ATTR_OUTPUT_CHANNEL_COUNT_get() {
    return 1150001;
  }

  public static int CSharp_AGU2121_ATTR_DIGITAL_FILTER_INTERVAL_get() {
    return 1150002;
  }

  public static int CSharp_AGU2121_ATTR_DIGITAL_FILTER_ENABLED_get() {
    return 1150003;
  }

  public static int CSharp_AGU2121_ATTR_EDGE_DETECTION_MASK_POSITIVE_get() {
    return 1150004;
  }

  public static int CSharp_AGU2121_ATTR_EDGE_DETECTION_MASK_NEGATIVE_get() {
    return 1150005;
  }

  public static int CSharp_AGU2121_ATTR_EDGE_DETECTION_ENABLED_get() {
    return 1150006;
  }

  public static int CSharp_AGU2121_ATTR_POWERUP_STATE_get() {
    return 1150007;
  }

  public static int CSharp_AGU2121_ATTR_WATCHDOG_STATE_get() {
    return 1150008;
  }

  public static int CSharp_AGU2121_ATTR_WATCHDOG_TIMEOUT_get() {
    return 1150009;
  }

  public static int CSharp_AGU2121_ATTR_WATCHDOG_ENABLED_get() {
    return 1150010;
  }

  /// <summary>
  /// VENDOR_INHERENT_EXT_ATTR_BASE + 2. The ids up to SERIAL_NUMBER at + 5 count up by 1.
  /// </summary>
  public static int CSharp_AGU2121_ATTR_TIMEOUT_MILLISECONDS_get() {
    return 1450002;
  }

  public static int CSharp_AGU2121_ATTR_TRACE_ENABLED_get() {
    return 1450003;
  }

  public static int CSharp_AGU2121_ATTR_ASYNC_EVENTS_ENABLED_get() {
    return 1450004;
  }

  public static int CSharp_AGU2121_ATTR_SERIAL_NUMBER_get() {
    return 1450005;
  }

  /// <summary>
  /// Forwards bitIndex and value as plain ints, with no range check in managed code.
  /// </summary>
  public static unsafe int CSharp_agu2121_WriteBit(uint vi, sbyte* outputChannel, int bitIndex, int value) {
    return agu2121_WriteBit(vi, outputChannel, bitIndex, value);
  }

  public static unsafe int CSharp_agu2121_WriteByte(uint vi, sbyte* outputChannel, int value) {
    return agu2121_WriteByte(vi, outputChannel, value);
  }

  public static unsafe int CSharp_agu2121_WriteWord(uint vi, sbyte* outputChannel, int value) {
    return agu2121_WriteWord(vi, outputChannel, value);
  }

  public static unsafe int CSharp_agu2121_WriteLongWord(uint vi, sbyte* outputChannel, int value) {
    return agu2121_WriteLongWord(vi, outputChannel, value);
  }

  public static int CSharp_agu2121_ClearStatus(uint vi) {
    return agu2121_ClearStatus(vi);
  }

  public static int CSharp_agu2121_ConfigureServiceRequest(uint vi, int reasons) {
    return agu2121_ConfigureServiceRequest(vi, reasons);
  }

  /// <summary>
  /// Forwards the selector ints unchanged. Any int, not only the 0 to 2 from the selector getters,
  /// reaches the native call.
  /// </summary>
  public static unsafe int CSharp_agu2121_GetRegister(uint vi, int register, int subRegister, int* value) {
    return agu2121_GetRegister(vi, register, subRegister, value);
  }

  public static int CSharp_agu2121_SetRegister(uint vi, int register, int subRegister, int value) {
    return agu2121_SetRegister(vi, register, subRegister, value);
  }

  public static unsafe int CSharp_agu2121_QueryLastBit(uint vi, sbyte* outputChannel, int bitIndex, int* value) {
    return agu2121_QueryLastBit(vi, outputChannel, bitIndex, value);
  }

  public static unsafe int CSharp_agu2121_QueryLastByte(uint vi, sbyte* outputChannel, int* value) {
    return agu2121_QueryLastByte(vi, outputChannel, value);
  }

  public static unsafe int CSharp_agu2121_QueryLastWord(uint vi, sbyte* outputChannel, int* value) {
    return agu2121_QueryLastWord(vi, outputChannel, value);
  }

  public static unsafe int CSharp_agu2121_QueryLastLongWord(uint vi, sbyte* outputChannel, int* value) {
    return agu2121_QueryLastLongWord(vi, outputChannel, value);
  }

  public static unsafe int CSharp_agu2121_ReadBit(uint vi, sbyte* inputChannel, int bitIndex, int* value) {
    return agu2121_ReadBit(vi, inputChannel, bitIndex, value);
  }

  public static unsafe int CSharp_agu2121_ReadByte(uint vi, sbyte* inputChannel, int* value) {
    return agu2121_ReadByte(vi, inputChannel, value);
  }

  public static unsafe int CSharp_agu2121_ReadWord(uint vi, sbyte* inputChannel, int* value) {
    return agu2121_ReadWord(vi, inputChannel, value);
  }

  public static unsafe int CSharp_agu2121_ReadLongWord(uint vi, sbyte* inputChannel, int* value) {
    return agu2121_ReadLongWord(vi, inputChannel, value);
  }

  public static unsafe int CSharp_agu2121_ConfigureDigitalFilterInterval(uint vi, sbyte* inputChannel, double interval) {
    return agu2121_ConfigureDigitalFilterInterval(vi, inputChannel, interval);
  }

  public static unsafe int CSharp_agu2121_ConfigureDigitalFilterEnabled(uint vi, sbyte* inputChannel, ushort enabled) {
    return agu2121_ConfigureDigitalFilterEnabled(vi, inputChannel, enabled);
  }

  public static unsafe int CSharp_agu2121_ConfigureEdgeDetection(uint vi, sbyte* inputChannel, int positiveMask, int negativeMask) {
    return agu2121_ConfigureEdgeDetection(vi, inputChannel, positiveMask, negativeMask);
  }

  public static unsafe int CSharp_agu2121_ConfigureEdgeDetectionEnabled(uint vi, sbyte* inputChannel, ushort enabled) {
    return agu2121_ConfigureEdgeDetectionEnabled(vi, inputChannel, enabled);
  }

  public static unsafe int CSharp_agu2121_ConfigurePowerupState(uint vi, sbyte* outputChannel, int state) {
    return agu2121_ConfigurePowerupState(vi, outputChannel, state);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogState(uint vi, sbyte* outputChannel, int state) {
    return agu2121_ConfigureWatchdogState(vi, outputChannel, state);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogTimeout(uint vi, sbyte* outputChannel, double timeout) {
    return agu2121_ConfigureWatchdogTimeout(vi, outputChannel, timeout);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogEnabled(uint vi, sbyte* outputChannel, ushort enabled) {
    return agu2121_ConfigureWatchdogEnabled(vi, outputChannel, enabled);
  }

  public static unsafe int CSharp_agu2121_ResetWatchdog(uint vi, sbyte* outputChannel) {
    return agu2121_ResetWatchdog(vi, outputChannel);
  }

  public static int CSharp_agu2121_AbortWaitForEdgeDetectionEvent(uint vi) {
    return agu2121_AbortWaitForEdgeDetectionEvent(vi);
  }

  /// <summary>
  /// Forwards arraySize and results unchanged, so the element count must match the buffer passed
  /// with it.
  /// </summary>
  public static unsafe int CSharp_agu2121_WaitForEdgeDetectionEvent(uint vi, int maxTimeMilliseconds, int arraySize, int* results, int* actualSize) {
    return agu2121_WaitForEdgeDetectionEvent(vi, maxTimeMilliseconds, arraySize, results, actualSize);
  }

  public static unsafe int CSharp_agu2121_GetInputChannelName(uint vi, int index, int bufferSize, sbyte* name) {
    return agu2121_GetInputChannelName(vi, index, bufferSize, name);
  }

  public static unsafe int CSharp_agu2121_GetOutputChannelName(uint vi, int index, int bufferSize, sbyte* name) {
    return agu2121_GetOutputChannelName(vi, index, bufferSize, name);
  }

  public static unsafe int CSharp_agu2121_WriteInstrumentData(uint vi, sbyte* command) {
    return agu2121_WriteInstrumentData(vi, command);
  }

  /// <summary>
  /// Forwards bufferSize, buffer and actualSize unchanged. As with the other sized reads, the
  /// caller matches bufferSize to the real buffer.
  /// </summary>
  public static unsafe int CSharp_agu2121_ReadInstrumentData(uint vi, int bufferSize, sbyte* buffer, int* actualSize) {
    return agu2121_ReadInstrumentData(vi, bufferSize, buffer, actualSize);
  }
}
