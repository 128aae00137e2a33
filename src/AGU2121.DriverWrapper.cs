using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Static bridge over the native driver. Each extern below has a CSharp_ wrapper that passes its
/// arguments through unchanged and returns the driver's status code as is. Nothing here throws on a
/// bad status, so callers must test every returned int themselves.
/// </summary>
internal class Module {
  /// <summary>
  /// The library is bound by an absolute path, so the driver must be installed at exactly that
  /// location. It is the 64-bit build, so the host process must also run as 64-bit. If the file is
  /// absent or of the other bitness, the first call to any extern throws DllNotFoundException or
  /// BadImageFormatException rather than returning a status.
  /// </summary>
  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_init")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_init(sbyte* p0, ushort p1, ushort p2, uint* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_InitWithOptions")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_InitWithOptions(sbyte* p0, ushort p1, ushort p2, sbyte* p3, uint* p4);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_close")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_close(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViBoolean")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViBoolean(uint p0, sbyte* p1, uint p2, ushort p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViInt32")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViInt32(uint p0, sbyte* p1, uint p2, int p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViReal64")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViReal64(uint p0, sbyte* p1, uint p2, double p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViSession(uint p0, sbyte* p1, uint p2, uint p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetAttributeViString")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_SetAttributeViString(uint p0, sbyte* p1, uint p2, sbyte* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViBoolean")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViBoolean(uint p0, sbyte* p1, uint p2, ushort* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViInt32")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViInt32(uint p0, sbyte* p1, uint p2, int* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViReal64")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViReal64(uint p0, sbyte* p1, uint p2, double* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViSession(uint p0, sbyte* p1, uint p2, uint* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetAttributeViString")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetAttributeViString(uint p0, sbyte* p1, uint p2, int p3, sbyte* p4);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_self_test")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_self_test(uint p0, short* p1, sbyte* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_reset")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_reset(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ResetWithDefaults")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ResetWithDefaults(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_Disable")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_Disable(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_revision_query")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_revision_query(uint p0, sbyte* p1, sbyte* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_error_query")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_error_query(uint p0, int* p1, sbyte* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_error_message")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_error_message(uint p0, int p1, sbyte* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetError")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetError(uint p0, int* p1, int p2, sbyte* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ClearError")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ClearError(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_LockSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_LockSession(uint p0, ushort* p1);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_UnlockSession")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_UnlockSession(uint p0, ushort* p1);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_InvalidateAllAttributes")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_InvalidateAllAttributes(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteBit(uint p0, sbyte* p1, int p2, int p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteByte(uint p0, sbyte* p1, int p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteWord(uint p0, sbyte* p1, int p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteLongWord(uint p0, sbyte* p1, int p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ClearStatus")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ClearStatus(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureServiceRequest")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_ConfigureServiceRequest(uint p0, int p1);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetRegister")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetRegister(uint p0, int p1, int p2, int* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_SetRegister")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_SetRegister(uint p0, int p1, int p2, int p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastBit(uint p0, sbyte* p1, int p2, int* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastByte(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastWord(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_QueryLastLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_QueryLastLongWord(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadBit")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadBit(uint p0, sbyte* p1, int p2, int* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadByte")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadByte(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadWord(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadLongWord")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadLongWord(uint p0, sbyte* p1, int* p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureDigitalFilterInterval")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureDigitalFilterInterval(uint p0, sbyte* p1, double p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureDigitalFilterEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureDigitalFilterEnabled(uint p0, sbyte* p1, ushort p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureEdgeDetection")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureEdgeDetection(uint p0, sbyte* p1, int p2, int p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureEdgeDetectionEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureEdgeDetectionEnabled(uint p0, sbyte* p1, ushort p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigurePowerupState")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigurePowerupState(uint p0, sbyte* p1, int p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogState")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogState(uint p0, sbyte* p1, int p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogTimeout")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogTimeout(uint p0, sbyte* p1, double p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ConfigureWatchdogEnabled")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ConfigureWatchdogEnabled(uint p0, sbyte* p1, ushort p2);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ResetWatchdog")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ResetWatchdog(uint p0, sbyte* p1);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_AbortWaitForEdgeDetectionEvent")]
  [SuppressUnmanagedCodeSecurity]
  public static extern int agu2121_AbortWaitForEdgeDetectionEvent(uint p0);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WaitForEdgeDetectionEvent")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WaitForEdgeDetectionEvent(uint p0, int p1, int p2, int* p3, int* p4);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetInputChannelName")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetInputChannelName(uint p0, int p1, int p2, sbyte* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_GetOutputChannelName")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_GetOutputChannelName(uint p0, int p1, int p2, sbyte* p3);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_WriteInstrumentData")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_WriteInstrumentData(uint p0, sbyte* p1);

  [DllImport("c:\\Program Files (x86)\\IVI Foundation\\IVI\\bin\\AgU2121_64.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="agu2121_ReadInstrumentData")]
  [SuppressUnmanagedCodeSecurity]
  public static extern unsafe int agu2121_ReadInstrumentData(uint p0, int p1, sbyte* p2, int* p3);

  /// <summary>
  /// The constant getters below return literals copied from the driver header. If the native
  /// driver's values change, they drift silently, because nothing checks them against the library.
  /// </summary>
  public static int CSharp_VI_SUCCESS_get() {
    return 0;
  }

  public static int CSharp_VI_NULL_get() {
    return 0;
  }

  public static int CSharp_VI_TRUE_get() {
    return 1;
  }

  public static int CSharp_VI_FALSE_get() {
    return 0;
  }

  /// <summary>
  /// Statuses follow a sign rule. 0 is success, negative values are errors and positive values are
  /// warnings. Test with "&lt; 0" for failure, not with "!= 0".
  /// </summary>
  public static int CSharp_AGU2121_SUCCESS_get() {
    return 0;
  }

  /// <summary>
  /// The error codes below are offsets from this base. For example, CANNOT_RECOVER equals the base
  /// itself (offset 0), and INVALID_PATHNAME is -1074135029, which is base + 11.
  /// </summary>
  public static int CSharp_AGU2121_INHERENT_ERROR_BASE_get() {
    return -1074135040;
  }

  /// <summary>
  /// The inherent warnings sit above this base. For example, WARN_NSUP_ID_QUERY is 1073348709,
  /// which is base + 101.
  /// </summary>
  public static int CSharp_AGU2121_INHERENT_WARN_BASE_get() {
    return 1073348608;
  }

  /// <summary>
  /// INPUT_CHANNEL_NAME_REQUIRED reuses this exact value (offset 0), and the instrument-specific
  /// errors count up from it to offset 11.
  /// </summary>
  public static int CSharp_AGU2121_SPECIFIC_ERROR_BASE_get() {
    return -1074118656;
  }

  /// <summary>
  /// WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO has the same value as this base.
  /// </summary>
  public static int CSharp_AGU2121_SPECIFIC_WARN_BASE_get() {
    return 1073364992;
  }

  /// <summary>
  /// Shared-component errors are offsets from this base. INVALID_SESSION_HANDLE is -1074130544,
  /// which is base + 400. CANNOT_CREATE_LOCK is base + 408 and CANNOT_CREATE_THREAD_LOCAL is base +
  /// 416.
  /// </summary>
  public static int CSharp_AGU2121_SHARED_COMPONENT_ERROR_BASE_get() {
    return -1074130944;
  }

  public static int CSharp_AGU2121_SHARED_COMPONENT_WARN_BASE_get() {
    return 1073352704;
  }

  /// <summary>
  /// WARN_UNKNOWN_STATUS_CODE has the same value as this base, so code that compares against either
  /// name sees the same number.
  /// </summary>
  public static int CSharp_AGU2121_VENDOR_SPECIFIC_WARN_BASE_get() {
    return 1073373184;
  }

  /// <summary>
  /// This is the same number as INHERENT_ERROR_BASE, so a switch on status values cannot list both
  /// as separate cases.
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

  public static int CSharp_AGU2121_ERROR_INVALID_SESSION_HANDLE_get() {
    return -1074130544;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_CREATE_LOCK_get() {
    return -1074130536;
  }

  public static int CSharp_AGU2121_ERROR_CANNOT_CREATE_THREAD_LOCAL_get() {
    return -1074130528;
  }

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
  /// Attribute ids are grouped by base. INHERENT is BASE_ATTR + 50000 = 1050000, INSTR_SPECIFIC is
  /// 1150000 and VENDOR_INHERENT_EXT is 1450000.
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
  /// RANGE_CHECK is INHERENT_ATTR_BASE + 2 = 1050002. The inherent attributes that follow are
  /// offsets from that same base.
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
  /// The wrappers hold no state and add no checks. Pointer arguments must stay pinned and valid
  /// until the call returns, and string arguments must be null-terminated 8-bit text.
  /// </summary>
  public static unsafe int CSharp_agu2121_init(sbyte* jarg1, ushort jarg2, ushort jarg3, uint* jarg4) {
    return agu2121_init(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_InitWithOptions(sbyte* jarg1, ushort jarg2, ushort jarg3, sbyte* jarg4, uint* jarg5) {
    return agu2121_InitWithOptions(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static int CSharp_agu2121_close(uint jarg1) {
    return agu2121_close(jarg1);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViBoolean(uint jarg1, sbyte* jarg2, uint jarg3, ushort jarg4) {
    return agu2121_SetAttributeViBoolean(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViInt32(uint jarg1, sbyte* jarg2, uint jarg3, int jarg4) {
    return agu2121_SetAttributeViInt32(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViReal64(uint jarg1, sbyte* jarg2, uint jarg3, double jarg4) {
    return agu2121_SetAttributeViReal64(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViSession(uint jarg1, sbyte* jarg2, uint jarg3, uint jarg4) {
    return agu2121_SetAttributeViSession(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_SetAttributeViString(uint jarg1, sbyte* jarg2, uint jarg3, sbyte* jarg4) {
    return agu2121_SetAttributeViString(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViBoolean(uint jarg1, sbyte* jarg2, uint jarg3, ushort* jarg4) {
    return agu2121_GetAttributeViBoolean(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViInt32(uint jarg1, sbyte* jarg2, uint jarg3, int* jarg4) {
    return agu2121_GetAttributeViInt32(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViReal64(uint jarg1, sbyte* jarg2, uint jarg3, double* jarg4) {
    return agu2121_GetAttributeViReal64(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_GetAttributeViSession(uint jarg1, sbyte* jarg2, uint jarg3, uint* jarg4) {
    return agu2121_GetAttributeViSession(jarg1, jarg2, jarg3, jarg4);
  }

  /// <summary>
  /// jarg4 must not exceed the real size of the jarg5 buffer.
  /// </summary>
  public static unsafe int CSharp_agu2121_GetAttributeViString(uint jarg1, sbyte* jarg2, uint jarg3, int jarg4, sbyte* jarg5) {
    return agu2121_GetAttributeViString(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static unsafe int CSharp_agu2121_self_test(uint jarg1, short* jarg2, sbyte* jarg3) {
    return agu2121_self_test(jarg1, jarg2, jarg3);
  }

  public static int CSharp_agu2121_reset(uint jarg1) {
    return agu2121_reset(jarg1);
  }

  public static int CSharp_agu2121_ResetWithDefaults(uint jarg1) {
    return agu2121_ResetWithDefaults(jarg1);
  }

  public static int CSharp_agu2121_Disable(uint jarg1) {
    return agu2121_Disable(jarg1);
  }

  public static unsafe int CSharp_agu2121_revision_query(uint jarg1, sbyte* jarg2, sbyte* jarg3) {
    return agu2121_revision_query(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_error_query(uint jarg1, int* jarg2, sbyte* jarg3) {
    return agu2121_error_query(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_error_message(uint jarg1, int jarg2, sbyte* jarg3) {
    return agu2121_error_message(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_GetError(uint jarg1, int* jarg2, int jarg3, sbyte* jarg4) {
    return agu2121_GetError(jarg1, jarg2, jarg3, jarg4);
  }

  public static int CSharp_agu2121_ClearError(uint jarg1) {
    return agu2121_ClearError(jarg1);
  }

  public static unsafe int CSharp_agu2121_LockSession(uint jarg1, ushort* jarg2) {
    return agu2121_LockSession(jarg1, jarg2);
  }

  public static unsafe int CSharp_agu2121_UnlockSession(uint jarg1, ushort* jarg2) {
    return agu2121_UnlockSession(jarg1, jarg2);
  }

  public static int CSharp_agu2121_InvalidateAllAttributes(uint jarg1) {
    return agu2121_InvalidateAllAttributes(jarg1);
  }

  public static int CSharp_AGU2121_VAL_TMO_IMMEDIATE_get() {
    return 0;
  }

  /// <summary>
  /// -1 means wait with no limit, and 0 (TMO_IMMEDIATE) means return at once.
  /// </summary>
  public static int CSharp_AGU2121_VAL_TMO_INFINITE_get() {
    return -1;
  }

  /// <summary>
  /// Register selectors are the p1 argument of GetRegister and SetRegister.
  /// </summary>
  public static int CSharp_AGU2121_VAL_STATUS_REGISTER_STATUS_BYTE_get() {
    return 0;
  }

  public static int CSharp_AGU2121_VAL_STATUS_REGISTER_STANDARD_EVENT_get() {
    return 1;
  }

  /// <summary>
  /// Sub-register selectors are the p2 argument of GetRegister and SetRegister.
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
  /// Service-request reasons are distinct powers of two, so OR them into one mask for
  /// ConfigureServiceRequest. For example, EDGE_DETECTION 2 | WATCHDOG_TIMEOUT 128 = 130.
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
  /// This value equals SPECIFIC_ERROR_BASE. The following codes step by 1 up to
  /// WAIT_FOR_EDGE_DETECTION_EVENT_FAILED at base + 11.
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

  /// <summary>
  /// These "IS_ENABLED" codes report a configuration call rejected while the named feature is on.
  /// The feature must be disabled before it is reconfigured.
  /// </summary>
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

  public static int CSharp_AGU2121_WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO_get() {
    return 1073364992;
  }

  public static int CSharp_AGU2121_WARN_UNKNOWN_STATUS_CODE_get() {
    return 1073373184;
  }

  /// <summary>
  /// INPUT_CHANNEL_COUNT is INSTR_SPECIFIC_ATTR_BASE + 0. The instrument attributes run
  /// consecutively up to WATCHDOG_ENABLED at base + 10.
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
  /// TIMEOUT_MILLISECONDS is VENDOR_INHERENT_EXT_ATTR_BASE + 2 = 1450002.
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

  public static unsafe int CSharp_agu2121_WriteBit(uint jarg1, sbyte* jarg2, int jarg3, int jarg4) {
    return agu2121_WriteBit(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_WriteByte(uint jarg1, sbyte* jarg2, int jarg3) {
    return agu2121_WriteByte(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_WriteWord(uint jarg1, sbyte* jarg2, int jarg3) {
    return agu2121_WriteWord(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_WriteLongWord(uint jarg1, sbyte* jarg2, int jarg3) {
    return agu2121_WriteLongWord(jarg1, jarg2, jarg3);
  }

  public static int CSharp_agu2121_ClearStatus(uint jarg1) {
    return agu2121_ClearStatus(jarg1);
  }

  public static int CSharp_agu2121_ConfigureServiceRequest(uint jarg1, int jarg2) {
    return agu2121_ConfigureServiceRequest(jarg1, jarg2);
  }

  public static unsafe int CSharp_agu2121_GetRegister(uint jarg1, int jarg2, int jarg3, int* jarg4) {
    return agu2121_GetRegister(jarg1, jarg2, jarg3, jarg4);
  }

  public static int CSharp_agu2121_SetRegister(uint jarg1, int jarg2, int jarg3, int jarg4) {
    return agu2121_SetRegister(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_QueryLastBit(uint jarg1, sbyte* jarg2, int jarg3, int* jarg4) {
    return agu2121_QueryLastBit(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_QueryLastByte(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_QueryLastByte(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_QueryLastWord(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_QueryLastWord(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_QueryLastLongWord(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_QueryLastLongWord(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ReadBit(uint jarg1, sbyte* jarg2, int jarg3, int* jarg4) {
    return agu2121_ReadBit(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_ReadByte(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_ReadByte(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ReadWord(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_ReadWord(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ReadLongWord(uint jarg1, sbyte* jarg2, int* jarg3) {
    return agu2121_ReadLongWord(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureDigitalFilterInterval(uint jarg1, sbyte* jarg2, double jarg3) {
    return agu2121_ConfigureDigitalFilterInterval(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureDigitalFilterEnabled(uint jarg1, sbyte* jarg2, ushort jarg3) {
    return agu2121_ConfigureDigitalFilterEnabled(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureEdgeDetection(uint jarg1, sbyte* jarg2, int jarg3, int jarg4) {
    return agu2121_ConfigureEdgeDetection(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_ConfigureEdgeDetectionEnabled(uint jarg1, sbyte* jarg2, ushort jarg3) {
    return agu2121_ConfigureEdgeDetectionEnabled(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigurePowerupState(uint jarg1, sbyte* jarg2, int jarg3) {
    return agu2121_ConfigurePowerupState(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogState(uint jarg1, sbyte* jarg2, int jarg3) {
    return agu2121_ConfigureWatchdogState(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogTimeout(uint jarg1, sbyte* jarg2, double jarg3) {
    return agu2121_ConfigureWatchdogTimeout(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ConfigureWatchdogEnabled(uint jarg1, sbyte* jarg2, ushort jarg3) {
    return agu2121_ConfigureWatchdogEnabled(jarg1, jarg2, jarg3);
  }

  public static unsafe int CSharp_agu2121_ResetWatchdog(uint jarg1, sbyte* jarg2) {
    return agu2121_ResetWatchdog(jarg1, jarg2);
  }

  public static int CSharp_agu2121_AbortWaitForEdgeDetectionEvent(uint jarg1) {
    return agu2121_AbortWaitForEdgeDetectionEvent(jarg1);
  }

  /// <summary>
  /// A timeout comes back as a positive warning code, not as a negative error.
  /// </summary>
  public static unsafe int CSharp_agu2121_WaitForEdgeDetectionEvent(uint jarg1, int jarg2, int jarg3, int* jarg4, int* jarg5) {
    return agu2121_WaitForEdgeDetectionEvent(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static unsafe int CSharp_agu2121_GetInputChannelName(uint jarg1, int jarg2, int jarg3, sbyte* jarg4) {
    return agu2121_GetInputChannelName(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_GetOutputChannelName(uint jarg1, int jarg2, int jarg3, sbyte* jarg4) {
    return agu2121_GetOutputChannelName(jarg1, jarg2, jarg3, jarg4);
  }

  public static unsafe int CSharp_agu2121_WriteInstrumentData(uint jarg1, sbyte* jarg2) {
    return agu2121_WriteInstrumentData(jarg1, jarg2);
  }

  public static unsafe int CSharp_agu2121_ReadInstrumentData(uint jarg1, int jarg2, sbyte* jarg3, int* jarg4) {
    return agu2121_ReadInstrumentData(jarg1, jarg2, jarg3, jarg4);
  }
}
