/* Stand-in for the native instrument driver (AgU2121_64.dll) that src/AGU2121.DriverWrapper.cs binds,
 * and for the digital I/O instrument behind it; neither can be had here. It exports the 56 functions
 * under the wrapper's extern names and keeps the instrument in memory: two input channels DI1, DI2
 * wired in loopback to the two output channels DO1, DO2, their attributes, edge detection, watchdog,
 * status registers, error queue and direct command path. The build compiles it with gcc into each
 * project's output folder under the file name that the DllImport names. */
#define _GNU_SOURCE
#include <ctype.h>
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

typedef uint32_t ViSession;
typedef uint32_t ViAttr;
typedef uint16_t ViBoolean;
typedef int16_t ViInt16;
typedef int32_t ViInt32;
typedef int32_t ViStatus;
typedef double ViReal64;

/* The wrapper's status codes, each with the short text that error_message gives for it. */
#define STATUS_CODES(X) \
  X(SUCCESS, 0, "Success") \
  X(ERROR_CANNOT_RECOVER, -1074135040, "Unrecoverable failure") \
  X(ERROR_INSTRUMENT_STATUS, -1074135039, "Instrument reported an error") \
  X(ERROR_CANNOT_OPEN_FILE, -1074135038, "Cannot open file") \
  X(ERROR_READING_FILE, -1074135037, "Error reading file") \
  X(ERROR_WRITING_FILE, -1074135036, "Error writing file") \
  X(ERROR_INVALID_PATHNAME, -1074135029, "Invalid path name") \
  X(ERROR_INVALID_ATTRIBUTE, -1074135028, "Attribute id not recognized") \
  X(ERROR_ATTR_NOT_WRITEABLE, -1074135027, "Attribute is read-only") \
  X(ERROR_ATTR_NOT_READABLE, -1074135026, "Attribute is write-only") \
  X(ERROR_INVALID_VALUE, -1074135024, "Invalid value") \
  X(ERROR_FUNCTION_NOT_SUPPORTED, -1074135023, "Function not supported") \
  X(ERROR_ATTRIBUTE_NOT_SUPPORTED, -1074135022, "Attribute not supported") \
  X(ERROR_VALUE_NOT_SUPPORTED, -1074135021, "Value not supported") \
  X(ERROR_TYPES_DO_NOT_MATCH, -1074135019, "Attribute is of another type") \
  X(ERROR_NOT_INITIALIZED, -1074135011, "Session not initialized") \
  X(ERROR_UNKNOWN_CHANNEL_NAME, -1074135008, "Unknown channel name") \
  X(ERROR_TOO_MANY_OPEN_FILES, -1074135005, "Too many open files") \
  X(ERROR_CHANNEL_NAME_REQUIRED, -1074134972, "Channel name required") \
  X(ERROR_CHANNEL_NAME_NOT_ALLOWED, -1074134971, "Channel name not allowed") \
  X(ERROR_MISSING_OPTION_NAME, -1074134967, "Option name missing") \
  X(ERROR_MISSING_OPTION_VALUE, -1074134966, "Option value missing") \
  X(ERROR_BAD_OPTION_NAME, -1074134965, "Unknown option name") \
  X(ERROR_BAD_OPTION_VALUE, -1074134964, "Invalid option value") \
  X(ERROR_OUT_OF_MEMORY, -1074134954, "Out of memory") \
  X(ERROR_OPERATION_PENDING, -1074134953, "Operation pending") \
  X(ERROR_NULL_POINTER, -1074134952, "Null pointer") \
  X(ERROR_UNEXPECTED_RESPONSE, -1074134951, "Unexpected response from the instrument") \
  X(ERROR_FILE_NOT_FOUND, -1074134949, "File not found") \
  X(ERROR_INVALID_FILE_FORMAT, -1074134948, "Invalid file format") \
  X(ERROR_STATUS_NOT_AVAILABLE, -1074134947, "Instrument status not available") \
  X(ERROR_ID_QUERY_FAILED, -1074134946, "Identification query failed") \
  X(ERROR_RESET_FAILED, -1074134945, "Reset failed") \
  X(ERROR_RESOURCE_UNKNOWN, -1074134944, "Unknown resource name") \
  X(ERROR_CANNOT_CHANGE_SIMULATION_STATE, -1074134942, "Cannot change simulation state") \
  X(ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, -1074134941, "Invalid number of levels in selector") \
  X(ERROR_INVALID_RANGE_IN_SELECTOR, -1074134940, "Invalid range in selector") \
  X(ERROR_UNKNOWN_NAME_IN_SELECTOR, -1074134939, "Unknown name in selector") \
  X(ERROR_BADLY_FORMED_SELECTOR, -1074134938, "Badly formed selector") \
  X(ERROR_UNKNOWN_PHYSICAL_IDENTIFIER, -1074134937, "Unknown physical identifier") \
  X(ERROR_INVALID_SESSION_HANDLE, -1074130544, "Invalid session handle") \
  X(ERROR_CANNOT_CREATE_LOCK, -1074130536, "Cannot create lock") \
  X(ERROR_CANNOT_CREATE_THREAD_LOCAL, -1074130528, "Cannot create thread local storage") \
  X(WARN_NSUP_ID_QUERY, 1073348709, "Identification query not supported") \
  X(WARN_NSUP_RESET, 1073348710, "Reset not supported") \
  X(WARN_NSUP_SELF_TEST, 1073348711, "Self test not supported") \
  X(WARN_NSUP_ERROR_QUERY, 1073348712, "Error query not supported") \
  X(WARN_NSUP_REV_QUERY, 1073348713, "Revision query not supported") \
  X(ERROR_INPUT_CHANNEL_NAME_REQUIRED, -1074118656, "Input channel name required") \
  X(ERROR_OUTPUT_CHANNEL_NAME_REQUIRED, -1074118655, "Output channel name required") \
  X(ERROR_INPUT_CHANNEL_NAME_NOT_ALLOWED, -1074118654, "Input channel name not allowed") \
  X(ERROR_OUTPUT_CHANNEL_NAME_NOT_ALLOWED, -1074118653, "Output channel name not allowed") \
  X(ERROR_INPUT_CHANNEL_NOT_AVAILABLE, -1074118652, "Input channel not available") \
  X(ERROR_OUTPUT_CHANNEL_NOT_AVAILABLE, -1074118651, "Output channel not available") \
  X(ERROR_DIGITAL_FILTER_IS_ENABLED, -1074118650, "Digital filter is enabled") \
  X(ERROR_EDGE_DETECTION_IS_ENABLED, -1074118649, "Edge detection is enabled") \
  X(ERROR_WATCHDOG_IS_ENABLED, -1074118648, "Watchdog is enabled") \
  X(ERROR_WATCHDOG_HAS_TIMEOUTED, -1074118647, "Watchdog has timed out") \
  X(ERROR_EDGE_DETECTION_EVENT_IS_ENABLED, -1074118646, "Edge detection event is enabled") \
  X(ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED, -1074118645, "Wait for edge detection event failed") \
  X(WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO, 1073364992, "Wait for edge detection event timed out") \
  X(WARN_UNKNOWN_STATUS_CODE, 1073373184, "Unknown status code")

#define X(name, value, text) name = value,
enum { STATUS_CODES(X) };
#undef X
#define X(name, value, text) {value, text},
static const struct { ViStatus code; const char *text; } messages[] = { STATUS_CODES(X) };
#undef X

enum { STB_MAV = 1, STB_EDGE_DETECTION = 2, ESR_OPC = 4, ESR_QUERY_ERROR = 8, ESR_COMMAND_ERROR = 64,
       STB_WATCHDOG_TIMEOUT = 128, STB_BITS = 131, ESR_BITS = 124 };

typedef union { ViInt32 i; ViReal64 r; const char *s; } Value;

enum { NONE, IN, OUT };  /* the channels an attribute is kept for */
#define CHANNELS 2
static const char *const channel_names[][CHANNELS] = {[IN] = {"DI1", "DI2"}, [OUT] = {"DO1", "DO2"}};

enum { RANGE_CHECK, QUERY_INSTRUMENT_STATUS, CACHE, SIMULATE, RECORD_COERCIONS, DRIVER_SETUP, INTERCHANGE_CHECK,
       SPECIFIC_DRIVER_PREFIX, IO_RESOURCE_DESCRIPTOR, LOGICAL_NAME, SUPPORTED_INSTRUMENT_MODELS, GROUP_CAPABILITIES,
       INSTRUMENT_FIRMWARE_REVISION, INSTRUMENT_MANUFACTURER, INSTRUMENT_MODEL, SPECIFIC_DRIVER_VENDOR,
       SPECIFIC_DRIVER_DESCRIPTION, CLASS_SPEC_MAJOR_VERSION, CLASS_SPEC_MINOR_VERSION, SPECIFIC_DRIVER_REVISION,
       INPUT_CHANNEL_COUNT, OUTPUT_CHANNEL_COUNT, DIGITAL_FILTER_INTERVAL, DIGITAL_FILTER_ENABLED,
       EDGE_DETECTION_MASK_POSITIVE, EDGE_DETECTION_MASK_NEGATIVE, EDGE_DETECTION_ENABLED, POWERUP_STATE,
       WATCHDOG_STATE, WATCHDOG_TIMEOUT, WATCHDOG_ENABLED, TIMEOUT_MILLISECONDS, TRACE_ENABLED,
       ASYNC_EVENTS_ENABLED, SERIAL_NUMBER, ATTR_COUNT };

/* Each attribute: id, type (Boolean, Int32, Real64, String), writable, channel kind, default. */
static const struct { ViAttr id; char type, writable, kind; Value def; } attrs[ATTR_COUNT] = {
  [RANGE_CHECK] = {1050002, 'B', 1, NONE, {.i = 1}},
  [QUERY_INSTRUMENT_STATUS] = {1050003, 'B', 1, NONE, {.i = 0}},
  [CACHE] = {1050004, 'B', 1, NONE, {.i = 1}},
  [SIMULATE] = {1050005, 'B', 0, NONE, {.i = 0}},
  [RECORD_COERCIONS] = {1050006, 'B', 1, NONE, {.i = 0}},
  [DRIVER_SETUP] = {1050007, 'S', 0, NONE, {.s = ""}},
  [INTERCHANGE_CHECK] = {1050021, 'B', 1, NONE, {.i = 0}},
  [SPECIFIC_DRIVER_PREFIX] = {1050302, 'S', 0, NONE, {.s = "AGU2121"}},
  [IO_RESOURCE_DESCRIPTOR] = {1050304, 'S', 0, NONE, {.s = ""}},
  [LOGICAL_NAME] = {1050305, 'S', 0, NONE, {.s = ""}},
  [SUPPORTED_INSTRUMENT_MODELS] = {1050327, 'S', 0, NONE, {.s = "AGU2121"}},
  [GROUP_CAPABILITIES] = {1050401, 'S', 0, NONE, {.s = ""}},
  [INSTRUMENT_FIRMWARE_REVISION] = {1050510, 'S', 0, NONE, {.s = "1.0"}},
  [INSTRUMENT_MANUFACTURER] = {1050511, 'S', 0, NONE, {.s = "Stand-in"}},
  [INSTRUMENT_MODEL] = {1050512, 'S', 0, NONE, {.s = "AGU2121"}},
  [SPECIFIC_DRIVER_VENDOR] = {1050513, 'S', 0, NONE, {.s = "Stand-in"}},
  [SPECIFIC_DRIVER_DESCRIPTION] = {1050514, 'S', 0, NONE, {.s = "Stand-in for the AGU2121 driver and instrument"}},
  [CLASS_SPEC_MAJOR_VERSION] = {1050515, 'I', 0, NONE, {.i = 0}},
  [CLASS_SPEC_MINOR_VERSION] = {1050516, 'I', 0, NONE, {.i = 0}},
  [SPECIFIC_DRIVER_REVISION] = {1050551, 'S', 0, NONE, {.s = "1.0"}},
  [INPUT_CHANNEL_COUNT] = {1150000, 'I', 0, NONE, {.i = CHANNELS}},
  [OUTPUT_CHANNEL_COUNT] = {1150001, 'I', 0, NONE, {.i = CHANNELS}},
  [DIGITAL_FILTER_INTERVAL] = {1150002, 'R', 1, IN, {.r = 0}},
  [DIGITAL_FILTER_ENABLED] = {1150003, 'B', 1, IN, {.i = 0}},
  [EDGE_DETECTION_MASK_POSITIVE] = {1150004, 'I', 1, IN, {.i = 0}},
  [EDGE_DETECTION_MASK_NEGATIVE] = {1150005, 'I', 1, IN, {.i = 0}},
  [EDGE_DETECTION_ENABLED] = {1150006, 'B', 1, IN, {.i = 0}},
  [POWERUP_STATE] = {1150007, 'I', 1, OUT, {.i = 0}},
  [WATCHDOG_STATE] = {1150008, 'I', 1, OUT, {.i = 0}},
  [WATCHDOG_TIMEOUT] = {1150009, 'R', 1, OUT, {.r = 1.0}},
  [WATCHDOG_ENABLED] = {1150010, 'B', 1, OUT, {.i = 0}},
  [TIMEOUT_MILLISECONDS] = {1450002, 'I', 1, NONE, {.i = 5000}},
  [TRACE_ENABLED] = {1450003, 'B', 1, NONE, {.i = 0}},
  [ASYNC_EVENTS_ENABLED] = {1450004, 'B', 1, NONE, {.i = 0}},
  [SERIAL_NUMBER] = {1450005, 'S', 0, NONE, {.s = ""}},
};

/* Closed sessions stay in the list, marked closed, so that a wait or lock under way in another
 * thread never touches freed memory; their strings and response are freed. */
typedef struct Session {
  ViSession handle;
  int closed;
  Value val[ATTR_COUNT][CHANNELS];
  uint32_t latch[CHANNELS], pending[CHANNELS];
  int timed_out[CHANNELS];
  double watchdog_start[CHANNELS];
  int event[2], enable[2];  /* per register: status byte, standard event */
  struct { ViInt32 code; const char *text; } queue[10];
  int queued;
  char *response;
  size_t response_read;
  ViStatus error;
  int waiting, aborts;
  pthread_mutex_t lock;  /* LockSession's recursive lock */
  struct Session *next;
} Session;

static pthread_mutex_t mutex = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed;  /* broadcast on new edges, an abort or a close */
static Session *sessions;
static ViSession last_handle;
static ViStatus process_error;

__attribute__((constructor)) static void start(void) {
  pthread_condattr_t a;
  pthread_condattr_init(&a);
  pthread_condattr_setclock(&a, CLOCK_MONOTONIC);
  pthread_cond_init(&changed, &a);
}

static double now(void) {
  struct timespec t;
  clock_gettime(CLOCK_MONOTONIC, &t);
  return t.tv_sec + t.tv_nsec / 1e9;
}

static const char *message(ViStatus code) {
  for (size_t i = 0; i < sizeof messages / sizeof *messages; i++)
    if (messages[i].code == code) return messages[i].text;
  return NULL;
}

/* The sized-text rule: returns the needed size where the buffer is 0 or too small, else 0. */
static ViStatus sized(const char *text, ViInt32 bufSize, char *buf) {
  ViInt32 needed = (ViInt32)strlen(text) + 1;
  if (bufSize <= 0) return needed;
  if (!buf) return ERROR_NULL_POINTER;
  if (bufSize < needed) {
    memcpy(buf, text, bufSize - 1);
    buf[bufSize - 1] = 0;
    return needed;
  }
  memcpy(buf, text, needed);
  return 0;
}

static ViStatus channel(const char *name, int kind, int *ch) {
  int other = kind == IN ? OUT : IN;
  *ch = 0;
  if (!name) name = "";
  if (kind == NONE) return *name ? ERROR_CHANNEL_NAME_NOT_ALLOWED : SUCCESS;
  if (!*name) return kind == IN ? ERROR_INPUT_CHANNEL_NAME_REQUIRED : ERROR_OUTPUT_CHANNEL_NAME_REQUIRED;
  for (*ch = 0; *ch < CHANNELS; ++*ch)
    if (!strcmp(name, channel_names[kind][*ch])) return SUCCESS;
  for (int i = 0; i < CHANNELS; i++)
    if (!strcmp(name, channel_names[other][i]))
      return kind == IN ? ERROR_OUTPUT_CHANNEL_NAME_NOT_ALLOWED : ERROR_INPUT_CHANNEL_NAME_NOT_ALLOWED;
  return ERROR_UNKNOWN_CHANNEL_NAME;
}

/* Every output latch change goes through here, so the matching input sees its edges. */
static void set_latch(Session *s, int ch, uint32_t value) {
  uint32_t old = s->latch[ch], edges;
  s->latch[ch] = value;
  if (!s->val[EDGE_DETECTION_ENABLED][ch].i) return;
  edges = (~old & value & (uint32_t)s->val[EDGE_DETECTION_MASK_POSITIVE][ch].i) |
          (old & ~value & (uint32_t)s->val[EDGE_DETECTION_MASK_NEGATIVE][ch].i);
  if (!edges) return;
  s->pending[ch] |= edges;
  s->event[0] |= STB_EDGE_DETECTION;
  pthread_cond_broadcast(&changed);
}

static double watchdog_expiry(Session *s, int ch) {
  if (!s->val[WATCHDOG_ENABLED][ch].i || s->timed_out[ch]) return INFINITY;
  return s->watchdog_start[ch] + s->val[WATCHDOG_TIMEOUT][ch].r;
}

static void check_watchdogs(Session *s) {
  for (int ch = 0; ch < CHANNELS; ch++) {
    if (now() < watchdog_expiry(s, ch)) continue;
    set_latch(s, ch, (uint32_t)s->val[WATCHDOG_STATE][ch].i);
    s->timed_out[ch] = 1;
    s->event[0] |= STB_WATCHDOG_TIMEOUT;
  }
}

/* Every call on a session starts here, under the mutex, and ends in end(). */
static ViStatus begin(ViSession vi, Session **found) {
  Session *s;
  pthread_mutex_lock(&mutex);
  for (s = sessions; s && (s->handle != vi || s->closed); s = s->next);
  *found = s;
  if (!s) return ERROR_INVALID_SESSION_HANDLE;
  check_watchdogs(s);
  return SUCCESS;
}

static ViStatus end(Session *s, ViStatus status) {
  if (status < 0) *(s ? &s->error : &process_error) = status;
  pthread_mutex_unlock(&mutex);
  return status;
}

static void set_defaults(Session *s, int channels_only) {
  for (int a = 0; a < ATTR_COUNT; a++)
    if (!channels_only || attrs[a].kind != NONE)
      for (int ch = 0; ch < CHANNELS; ch++) s->val[a][ch] = attrs[a].def;
}

static void drop_response(Session *s) {
  free(s->response);
  s->response = NULL;
  s->response_read = 0;
}

static void set_outputs_to_zero(Session *s) {
  for (int ch = 0; ch < CHANNELS; ch++) set_latch(s, ch, 0);
}

static void reset_session(Session *s) {
  set_outputs_to_zero(s);
  set_defaults(s, 1);
  memset(s->pending, 0, sizeof s->pending);
  memset(s->timed_out, 0, sizeof s->timed_out);
  drop_response(s);
}

static void free_strings(Session *s) {
  free((char *)s->val[DRIVER_SETUP][0].s);
  free((char *)s->val[IO_RESOURCE_DESCRIPTOR][0].s);
  free((char *)s->val[SERIAL_NUMBER][0].s);
}

/* The fourth "::" field of a USB resource name, else "". */
static char *serial_of(const char *resource) {
  const char *p = resource, *next;
  if (strncmp(resource, "USB", 3)) return strdup("");
  for (int field = 1; field < 4; field++) {
    if (!(p = strstr(p, "::"))) return strdup("");
    p += 2;
  }
  next = strstr(p, "::");
  return strndup(p, next ? (size_t)(next - p) : strlen(p));
}

static const struct { const char *name; int attr; } options[] = {
  {"RangeCheck", RANGE_CHECK}, {"QueryInstrStatus", QUERY_INSTRUMENT_STATUS}, {"Cache", CACHE},
  {"Simulate", SIMULATE}, {"RecordCoercions", RECORD_COERCIONS}, {"InterchangeCheck", INTERCHANGE_CHECK},
  {"DriverSetup", DRIVER_SETUP}};

static int matches(const char *text, size_t length, const char *word) {
  return length == strlen(word) && !strncasecmp(text, word, length);
}

static void trim(const char **text, size_t *length) {
  while (*length && isspace((unsigned char)**text)) ++*text, --*length;
  while (*length && isspace((unsigned char)(*text)[*length - 1])) --*length;
}

/* "Name=Value" items, comma-separated; DriverSetup takes the rest of the string as is. */
static ViStatus apply_options(Session *s, const char *p) {
  for (size_t item; *p; p += item + (p[item] == ',')) {
    const char *eq, *name = p, *value;
    size_t name_length, value_length;
    size_t o = 0;
    item = strcspn(p, ",");
    eq = memchr(p, '=', item);
    name_length = eq ? (size_t)(eq - p) : item;
    trim(&name, &name_length);
    if (!name_length) {
      if (eq) return ERROR_MISSING_OPTION_NAME;
      continue;
    }
    while (o < sizeof options / sizeof *options && !matches(name, name_length, options[o].name)) o++;
    if (o == sizeof options / sizeof *options) return ERROR_BAD_OPTION_NAME;
    if (!eq) return ERROR_MISSING_OPTION_VALUE;
    value = eq + 1;
    if (options[o].attr == DRIVER_SETUP) {
      if (!*value) return ERROR_MISSING_OPTION_VALUE;
      free((char *)s->val[DRIVER_SETUP][0].s);
      s->val[DRIVER_SETUP][0].s = strdup(value);
      return SUCCESS;
    }
    value_length = p + item - value;
    trim(&value, &value_length);
    if (!value_length) return ERROR_MISSING_OPTION_VALUE;
    if (matches(value, value_length, "1") || matches(value, value_length, "true"))
      s->val[options[o].attr][0].i = 1;
    else if (matches(value, value_length, "0") || matches(value, value_length, "false"))
      s->val[options[o].attr][0].i = 0;
    else
      return ERROR_BAD_OPTION_VALUE;
  }
  return SUCCESS;
}

ViStatus agu2121_InitWithOptions(const char *resource, ViBoolean idQuery, ViBoolean reset, const char *optionString,
                                 ViSession *vi) {
  ViStatus status = SUCCESS;
  Session *s;
  pthread_mutex_lock(&mutex);
  if (!vi) return end(NULL, ERROR_NULL_POINTER);
  *vi = 0;
  if (!resource || !*resource) return end(NULL, ERROR_RESOURCE_UNKNOWN);
  s = calloc(1, sizeof *s);
  set_defaults(s, 0);
  s->val[DRIVER_SETUP][0].s = strdup("");
  s->val[IO_RESOURCE_DESCRIPTOR][0].s = strdup(resource);
  s->val[SERIAL_NUMBER][0].s = serial_of(resource);
  if ((status = apply_options(s, optionString ? optionString : ""))) {
    free_strings(s);
    free(s);
    return end(NULL, status);
  }
  pthread_mutexattr_t recursive;
  pthread_mutexattr_init(&recursive);
  pthread_mutexattr_settype(&recursive, PTHREAD_MUTEX_RECURSIVE);
  pthread_mutex_init(&s->lock, &recursive);
  s->handle = *vi = ++last_handle;
  s->next = sessions;
  sessions = s;
  if (reset) reset_session(s);
  return end(s, SUCCESS);
}

ViStatus agu2121_init(const char *resource, ViBoolean idQuery, ViBoolean reset, ViSession *vi) {
  return agu2121_InitWithOptions(resource, idQuery, reset, "", vi);
}

ViStatus agu2121_close(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) {
    s->closed = 1;
    free_strings(s);
    drop_response(s);
    pthread_cond_broadcast(&changed);
  }
  return end(s, status);
}

/* Attributes */

static ViStatus find_attribute(const char *name, ViAttr id, char type, int *a, int *ch) {
  for (*a = 0; *a < ATTR_COUNT && attrs[*a].id != id; ++*a);
  if (*a == ATTR_COUNT) return ERROR_INVALID_ATTRIBUTE;
  if (attrs[*a].type != type) return ERROR_TYPES_DO_NOT_MATCH;
  return channel(name, attrs[*a].kind, ch);
}

static ViStatus set_attribute(Session *s, const char *name, ViAttr id, char type, Value v) {
  int a, ch;
  ViStatus status = find_attribute(name, id, type, &a, &ch);
  if (status) return status;
  if (!attrs[a].writable) return ERROR_ATTR_NOT_WRITEABLE;
  if (a == DIGITAL_FILTER_INTERVAL && s->val[DIGITAL_FILTER_ENABLED][ch].i) return ERROR_DIGITAL_FILTER_IS_ENABLED;
  if ((a == EDGE_DETECTION_MASK_POSITIVE || a == EDGE_DETECTION_MASK_NEGATIVE) && s->val[EDGE_DETECTION_ENABLED][ch].i)
    return ERROR_EDGE_DETECTION_IS_ENABLED;
  if ((a == WATCHDOG_STATE || a == WATCHDOG_TIMEOUT) && s->val[WATCHDOG_ENABLED][ch].i) return ERROR_WATCHDOG_IS_ENABLED;
  if (type == 'B') v.i = v.i != 0;
  if (a == WATCHDOG_ENABLED) {
    if (v.i) s->watchdog_start[ch] = now();
    else s->timed_out[ch] = 0;
  }
  s->val[a][ch] = v;
  return SUCCESS;
}

static ViStatus set(ViSession vi, const char *name, ViAttr id, char type, Value v) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) status = set_attribute(s, name, id, type, v);
  return end(s, status);
}

/* Looks the attribute up for a Get call; *v is its value on success. */
static ViStatus get(ViSession vi, const char *name, ViAttr id, char type, const void *result, Session **s, Value *v) {
  int a, ch;
  ViStatus status = begin(vi, s);
  if (!status && !result) status = ERROR_NULL_POINTER;
  if (!status) status = find_attribute(name, id, type, &a, &ch);
  if (!status) *v = (*s)->val[a][ch];
  return status;
}

ViStatus agu2121_SetAttributeViBoolean(ViSession vi, const char *name, ViAttr id, ViBoolean value) {
  return set(vi, name, id, 'B', (Value){.i = value});
}

ViStatus agu2121_SetAttributeViInt32(ViSession vi, const char *name, ViAttr id, ViInt32 value) {
  return set(vi, name, id, 'I', (Value){.i = value});
}

ViStatus agu2121_SetAttributeViReal64(ViSession vi, const char *name, ViAttr id, ViReal64 value) {
  return set(vi, name, id, 'R', (Value){.r = value});
}

ViStatus agu2121_SetAttributeViSession(ViSession vi, const char *name, ViAttr id, ViSession value) {
  return set(vi, name, id, 'V', (Value){.i = (ViInt32)value});
}

ViStatus agu2121_SetAttributeViString(ViSession vi, const char *name, ViAttr id, const char *value) {
  return set(vi, name, id, 'S', (Value){.s = value});
}

ViStatus agu2121_GetAttributeViBoolean(ViSession vi, const char *name, ViAttr id, ViBoolean *value) {
  Session *s;
  Value v;
  ViStatus status = get(vi, name, id, 'B', value, &s, &v);
  if (!status) *value = (ViBoolean)v.i;
  return end(s, status);
}

ViStatus agu2121_GetAttributeViInt32(ViSession vi, const char *name, ViAttr id, ViInt32 *value) {
  Session *s;
  Value v;
  ViStatus status = get(vi, name, id, 'I', value, &s, &v);
  if (!status) *value = v.i;
  return end(s, status);
}

ViStatus agu2121_GetAttributeViReal64(ViSession vi, const char *name, ViAttr id, ViReal64 *value) {
  Session *s;
  Value v;
  ViStatus status = get(vi, name, id, 'R', value, &s, &v);
  if (!status) *value = v.r;
  return end(s, status);
}

ViStatus agu2121_GetAttributeViSession(ViSession vi, const char *name, ViAttr id, ViSession *value) {
  Session *s;
  Value v;
  ViStatus status = get(vi, name, id, 'V', value, &s, &v);
  return end(s, status);
}

ViStatus agu2121_GetAttributeViString(ViSession vi, const char *name, ViAttr id, ViInt32 bufSize, char *value) {
  Session *s;
  Value v;
  ViStatus status = get(vi, name, id, 'S', "", &s, &v);
  if (!status) status = sized(v.s, bufSize, value);
  return end(s, status);
}

ViStatus agu2121_InvalidateAllAttributes(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  return end(s, status);
}

/* Reset, self-test, revisions */

ViStatus agu2121_reset(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) reset_session(s);
  return end(s, status);
}

ViStatus agu2121_ResetWithDefaults(ViSession vi) {
  return agu2121_reset(vi);
}

ViStatus agu2121_Disable(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) set_outputs_to_zero(s);
  return end(s, status);
}

ViStatus agu2121_self_test(ViSession vi, ViInt16 *result, char *text) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (!result || !text)) status = ERROR_NULL_POINTER;
  if (!status) {
    *result = 0;
    strcpy(text, "Self test passed");
  }
  return end(s, status);
}

ViStatus agu2121_revision_query(ViSession vi, char *driverRevision, char *firmwareRevision) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (!driverRevision || !firmwareRevision)) status = ERROR_NULL_POINTER;
  if (!status) {
    strcpy(driverRevision, s->val[SPECIFIC_DRIVER_REVISION][0].s);
    strcpy(firmwareRevision, s->val[INSTRUMENT_FIRMWARE_REVISION][0].s);
  }
  return end(s, status);
}

/* Error reporting */

ViStatus agu2121_error_message(ViSession vi, ViStatus code, char *text) {
  Session *s = NULL;
  const char *known = message(code);
  ViStatus status = vi ? begin(vi, &s) : (pthread_mutex_lock(&mutex), SUCCESS);
  if (!status && !text) status = ERROR_NULL_POINTER;
  if (!status) {
    strcpy(text, known ? known : "Unknown status code");
    if (!known) status = WARN_UNKNOWN_STATUS_CODE;
  }
  return end(s, status);
}

/* Reads the session's error, or the process's where vi is no open session. A size query (bufSize 0)
 * leaves the error in place so that it can be read with a buffer of that size. */
ViStatus agu2121_GetError(ViSession vi, ViStatus *code, ViInt32 bufSize, char *description) {
  Session *s;
  ViStatus status, *error;
  begin(vi, &s);
  error = s ? &s->error : &process_error;
  if (!code) return end(s, ERROR_NULL_POINTER);
  *code = *error;
  status = sized(*error ? message(*error) : "", bufSize, description);
  if (status >= 0 && bufSize > 0) *error = SUCCESS;
  return end(s, status);
}

ViStatus agu2121_ClearError(ViSession vi) {
  Session *s;
  begin(vi, &s);
  *(s ? &s->error : &process_error) = SUCCESS;
  return end(s, SUCCESS);
}

/* Session locks: taken outside the mutex, so that a thread waiting for one blocks no other call. */

ViStatus agu2121_LockSession(ViSession vi, ViBoolean *callerHasLock) {
  Session *s;
  ViStatus status = end(NULL, begin(vi, &s));
  if (status || (callerHasLock && *callerHasLock)) return status;
  pthread_mutex_lock(&s->lock);
  if (callerHasLock) *callerHasLock = 1;
  return SUCCESS;
}

ViStatus agu2121_UnlockSession(ViSession vi, ViBoolean *callerHasLock) {
  Session *s;
  ViStatus status = end(NULL, begin(vi, &s));
  if (status || (callerHasLock && !*callerHasLock)) return status;
  pthread_mutex_unlock(&s->lock);
  if (callerHasLock) *callerHasLock = 0;
  return SUCCESS;
}

/* Channels and digital I/O */

static ViStatus channel_name(ViSession vi, int kind, ViInt32 index, ViInt32 bufSize, char *name, ViStatus missing) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (index < 1 || index > CHANNELS)) status = missing;
  if (!status) status = sized(channel_names[kind][index - 1], bufSize, name);
  return end(s, status);
}

ViStatus agu2121_GetInputChannelName(ViSession vi, ViInt32 index, ViInt32 bufSize, char *name) {
  return channel_name(vi, IN, index, bufSize, name, ERROR_INPUT_CHANNEL_NOT_AVAILABLE);
}

ViStatus agu2121_GetOutputChannelName(ViSession vi, ViInt32 index, ViInt32 bufSize, char *name) {
  return channel_name(vi, OUT, index, bufSize, name, ERROR_OUTPUT_CHANNEL_NOT_AVAILABLE);
}

/* Replaces the bits of the output latch from bit on that max covers; max 0 is the whole long word. */
static ViStatus write_bits(ViSession vi, const char *name, ViInt32 bit, ViInt32 max, ViInt32 value) {
  Session *s;
  int ch;
  ViStatus status = begin(vi, &s);
  if (!status) status = channel(name, OUT, &ch);
  if (!status && (bit < 0 || bit > 31 || (max && (value < 0 || value > max)))) status = ERROR_INVALID_VALUE;
  if (!status && s->timed_out[ch]) status = ERROR_WATCHDOG_HAS_TIMEOUTED;
  if (!status) {
    uint32_t mask = max ? (uint32_t)max << bit : 0xFFFFFFFFu;
    set_latch(s, ch, (s->latch[ch] & ~mask) | ((uint32_t)value << bit & mask));
  }
  return end(s, status);
}

/* Reads the bits from bit on under mask of an output latch, or of an input, which is its output's. */
static ViStatus read_bits(ViSession vi, const char *name, int kind, ViInt32 bit, uint32_t mask, ViInt32 *value) {
  Session *s;
  int ch;
  ViStatus status = begin(vi, &s);
  if (!status && !value) status = ERROR_NULL_POINTER;
  if (!status) status = channel(name, kind, &ch);
  if (!status && (bit < 0 || bit > 31)) status = ERROR_INVALID_VALUE;
  if (!status) *value = (ViInt32)(s->latch[ch] >> bit & mask);
  return end(s, status);
}

ViStatus agu2121_WriteBit(ViSession vi, const char *out, ViInt32 bit, ViInt32 value) {
  return write_bits(vi, out, bit, 1, value);
}

ViStatus agu2121_WriteByte(ViSession vi, const char *out, ViInt32 value) {
  return write_bits(vi, out, 0, 0xFF, value);
}

ViStatus agu2121_WriteWord(ViSession vi, const char *out, ViInt32 value) {
  return write_bits(vi, out, 0, 0xFFFF, value);
}

ViStatus agu2121_WriteLongWord(ViSession vi, const char *out, ViInt32 value) {
  return write_bits(vi, out, 0, 0, value);
}

ViStatus agu2121_QueryLastBit(ViSession vi, const char *out, ViInt32 bit, ViInt32 *value) {
  return read_bits(vi, out, OUT, bit, 1, value);
}

ViStatus agu2121_QueryLastByte(ViSession vi, const char *out, ViInt32 *value) {
  return read_bits(vi, out, OUT, 0, 0xFF, value);
}

ViStatus agu2121_QueryLastWord(ViSession vi, const char *out, ViInt32 *value) {
  return read_bits(vi, out, OUT, 0, 0xFFFF, value);
}

ViStatus agu2121_QueryLastLongWord(ViSession vi, const char *out, ViInt32 *value) {
  return read_bits(vi, out, OUT, 0, 0xFFFFFFFFu, value);
}

ViStatus agu2121_ReadBit(ViSession vi, const char *in, ViInt32 bit, ViInt32 *value) {
  return read_bits(vi, in, IN, bit, 1, value);
}

ViStatus agu2121_ReadByte(ViSession vi, const char *in, ViInt32 *value) {
  return read_bits(vi, in, IN, 0, 0xFF, value);
}

ViStatus agu2121_ReadWord(ViSession vi, const char *in, ViInt32 *value) {
  return read_bits(vi, in, IN, 0, 0xFFFF, value);
}

ViStatus agu2121_ReadLongWord(ViSession vi, const char *in, ViInt32 *value) {
  return read_bits(vi, in, IN, 0, 0xFFFFFFFFu, value);
}

/* Filter, edge detection, power-up state and watchdog: the same attributes as SetAttribute sets. */

static ViStatus configure(ViSession vi, const char *name, int a, Value v) {
  return set(vi, name, attrs[a].id, attrs[a].type, v);
}

ViStatus agu2121_ConfigureDigitalFilterInterval(ViSession vi, const char *in, ViReal64 interval) {
  return configure(vi, in, DIGITAL_FILTER_INTERVAL, (Value){.r = interval});
}

ViStatus agu2121_ConfigureDigitalFilterEnabled(ViSession vi, const char *in, ViBoolean enabled) {
  return configure(vi, in, DIGITAL_FILTER_ENABLED, (Value){.i = enabled});
}

ViStatus agu2121_ConfigureEdgeDetection(ViSession vi, const char *in, ViInt32 positive, ViInt32 negative) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) status = set_attribute(s, in, attrs[EDGE_DETECTION_MASK_POSITIVE].id, 'I', (Value){.i = positive});
  if (!status) status = set_attribute(s, in, attrs[EDGE_DETECTION_MASK_NEGATIVE].id, 'I', (Value){.i = negative});
  return end(s, status);
}

ViStatus agu2121_ConfigureEdgeDetectionEnabled(ViSession vi, const char *in, ViBoolean enabled) {
  return configure(vi, in, EDGE_DETECTION_ENABLED, (Value){.i = enabled});
}

ViStatus agu2121_ConfigurePowerupState(ViSession vi, const char *out, ViInt32 state) {
  return configure(vi, out, POWERUP_STATE, (Value){.i = state});
}

ViStatus agu2121_ConfigureWatchdogState(ViSession vi, const char *out, ViInt32 state) {
  return configure(vi, out, WATCHDOG_STATE, (Value){.i = state});
}

ViStatus agu2121_ConfigureWatchdogTimeout(ViSession vi, const char *out, ViReal64 timeout) {
  return configure(vi, out, WATCHDOG_TIMEOUT, (Value){.r = timeout});
}

ViStatus agu2121_ConfigureWatchdogEnabled(ViSession vi, const char *out, ViBoolean enabled) {
  return configure(vi, out, WATCHDOG_ENABLED, (Value){.i = enabled});
}

ViStatus agu2121_ResetWatchdog(ViSession vi, const char *out) {
  Session *s;
  int ch;
  ViStatus status = begin(vi, &s);
  if (!status) status = channel(out, OUT, &ch);
  if (!status) {
    s->watchdog_start[ch] = now();
    s->timed_out[ch] = 0;
  }
  return end(s, status);
}

/* Edge detection events: the wait gives up the mutex while it sleeps, waking on new edges, an abort,
 * a close, its own time limit or the next watchdog expiry. */

ViStatus agu2121_WaitForEdgeDetectionEvent(ViSession vi, ViInt32 maxTimeMilliseconds, ViInt32 arraySize,
                                           ViInt32 *results, ViInt32 *actualSize) {
  Session *s;
  ViStatus status = begin(vi, &s);
  double deadline = maxTimeMilliseconds < 0 ? INFINITY : now() + maxTimeMilliseconds / 1000.0;
  int aborts;
  if (!status && (!actualSize || (!results && arraySize > 0))) status = ERROR_NULL_POINTER;
  if (status) return end(s, status);
  *actualSize = 0;
  aborts = s->aborts;
  s->waiting++;
  for (;;) {
    double wake = deadline;
    int enabled = 0, pending = 0;
    for (int ch = 0; ch < CHANNELS; ch++) {
      enabled |= s->val[EDGE_DETECTION_ENABLED][ch].i;
      pending |= s->pending[ch] != 0;
      wake = fmin(wake, watchdog_expiry(s, ch));
    }
    if (s->closed) status = ERROR_INVALID_SESSION_HANDLE;
    else if (s->aborts != aborts) status = ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED;
    else if (pending) {
      for (int ch = 0; ch < CHANNELS; ch++) {
        if (ch < arraySize) results[ch] = (ViInt32)s->pending[ch];
        s->pending[ch] = 0;
      }
      *actualSize = CHANNELS;
    } else if (!enabled) status = ERROR_WAIT_FOR_EDGE_DETECTION_EVENT_FAILED;
    else if (now() >= deadline) status = WARN_WAIT_FOR_EDGE_DETECTION_EVENT_TMO;
    else {
      if (isinf(wake)) pthread_cond_wait(&changed, &mutex);
      else {
        struct timespec t = {(time_t)wake, (long)((wake - floor(wake)) * 1e9)};
        pthread_cond_timedwait(&changed, &mutex, &t);
      }
      if (!s->closed) check_watchdogs(s);
      continue;
    }
    break;
  }
  s->waiting--;
  return end(s, status);
}

ViStatus agu2121_AbortWaitForEdgeDetectionEvent(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && s->waiting) {
    s->aborts++;
    pthread_cond_broadcast(&changed);
  }
  return end(s, status);
}

/* Status registers and service requests */

static int condition(Session *s, int reg) {
  int bits = 0;
  if (reg) return 0;
  if (s->response) bits |= STB_MAV;
  for (int ch = 0; ch < CHANNELS; ch++) {
    if (s->pending[ch]) bits |= STB_EDGE_DETECTION;
    if (s->timed_out[ch]) bits |= STB_WATCHDOG_TIMEOUT;
  }
  return bits;
}

ViStatus agu2121_GetRegister(ViSession vi, ViInt32 reg, ViInt32 sub, ViInt32 *value) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && !value) status = ERROR_NULL_POINTER;
  if (!status && (reg < 0 || reg > 1 || sub < 0 || sub > 2)) status = ERROR_INVALID_VALUE;
  if (!status) *value = sub == 0 ? condition(s, reg) : sub == 1 ? s->event[reg] : s->enable[reg];
  return end(s, status);
}

ViStatus agu2121_SetRegister(ViSession vi, ViInt32 reg, ViInt32 sub, ViInt32 value) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (reg < 0 || reg > 1 || sub != 2)) status = ERROR_INVALID_VALUE;
  if (!status) s->enable[reg] = value;
  return end(s, status);
}

ViStatus agu2121_ConfigureServiceRequest(ViSession vi, ViInt32 reasons) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (reasons & ~(STB_BITS | ESR_BITS))) status = ERROR_INVALID_VALUE;
  if (!status) {
    s->enable[0] = reasons & STB_BITS;
    s->enable[1] = reasons & ESR_BITS;
  }
  return end(s, status);
}

static void clear_status(Session *s) {
  s->event[0] = s->event[1] = 0;
  s->queued = 0;
}

ViStatus agu2121_ClearStatus(ViSession vi) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status) clear_status(s);
  return end(s, status);
}

/* The instrument's error queue and direct I/O */

static void queue_error(Session *s, ViInt32 code, const char *text, int standard_event) {
  if (s->queued < 10) {
    s->queue[s->queued].code = code;
    s->queue[s->queued++].text = text;
  }
  s->event[1] |= standard_event;
}

static ViInt32 take_error(Session *s, const char **text) {
  ViInt32 code;
  if (!s->queued) {
    *text = "No error";
    return 0;
  }
  code = s->queue[0].code;
  *text = s->queue[0].text;
  memmove(s->queue, s->queue + 1, --s->queued * sizeof *s->queue);
  return code;
}

ViStatus agu2121_error_query(ViSession vi, ViInt32 *code, char *text) {
  Session *s;
  const char *taken;
  ViStatus status = begin(vi, &s);
  if (!status && (!code || !text)) status = ERROR_NULL_POINTER;
  if (!status) {
    *code = take_error(s, &taken);
    strcpy(text, taken);
  }
  return end(s, status);
}

static void respond(Session *s, char *response) {
  drop_response(s);
  s->response = response;
  s->event[0] |= STB_MAV;
}

ViStatus agu2121_WriteInstrumentData(ViSession vi, const char *command) {
  Session *s;
  ViStatus status = begin(vi, &s);
  size_t length;
  char *response;
  if (status) return end(s, status);
  if (!command) command = "";
  length = strlen(command);
  while (length && isspace((unsigned char)command[length - 1])) length--;
  if (matches(command, length, "*IDN?")) {
    if (asprintf(&response, "Stand-in,AGU2121,%s,1.0", s->val[SERIAL_NUMBER][0].s) >= 0) respond(s, response);
  } else if (matches(command, length, "SYST:ERR?")) {
    const char *text;
    ViInt32 code = take_error(s, &text);
    if (asprintf(&response, "%d,\"%s\"", code, text) >= 0) respond(s, response);
  } else if (matches(command, length, "*RST")) reset_session(s);
  else if (matches(command, length, "*CLS")) clear_status(s);
  else if (matches(command, length, "*OPC")) s->event[1] |= ESR_OPC;
  else queue_error(s, -113, "Undefined header", ESR_COMMAND_ERROR);
  return end(s, SUCCESS);
}

ViStatus agu2121_ReadInstrumentData(ViSession vi, ViInt32 bufSize, char *buf, ViInt32 *actual) {
  Session *s;
  ViStatus status = begin(vi, &s);
  if (!status && (!actual || (!buf && bufSize > 0))) status = ERROR_NULL_POINTER;
  if (!status && !s->response) {
    *actual = 0;
    queue_error(s, -420, "Query UNTERMINATED", ESR_QUERY_ERROR);
  } else if (!status) {
    size_t left = strlen(s->response + s->response_read), n = bufSize < 0 ? 0 : (size_t)bufSize;
    if (n > left) n = left;
    if (n) memcpy(buf, s->response + s->response_read, n);
    s->response_read += n;
    *actual = (ViInt32)n;
    if (n == left) drop_response(s);
  }
  return end(s, status);
}
