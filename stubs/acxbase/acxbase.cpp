// Stand-in for the access-control engine's native client library (acxbase) and the engine
// server behind it, which cannot be had here. It keeps the session, its errors and a
// low-address allocator for the blocks whose addresses the module keeps in 32-bit slots.
// It commands no device and signs nobody in for real: any non-empty user name logs on.
#include <sys/mman.h>
#include <cstdint>
#include <cstring>
#include <ctime>
#include <mutex>
#include <string>

namespace {

enum Code { kOk = 0, kNotLoggedOn = 1, kInvalidId = 2, kInvalidParameter = 3, kLogonFailed = 4 };

const char16_t* const kErrorTexts[] = {u"no error", u"not logged on", u"invalid id",
                                       u"invalid parameter", u"logon failed",
                                       u"authorized twice failed"};
const char16_t kClientId[] = u"00000001";
const char16_t kCommonClientId[] = u"FFFFFFFF";

// every entry point holds it: finalizers call in from another thread
std::recursive_mutex g_mutex;
#define GUARD std::lock_guard<std::recursive_mutex> guard(g_mutex)

// --- allocator: one region below 2 GiB, blocks by size class, given back to a free list
const size_t kRegionSize = size_t(256) << 20;
const int kClasses = 28;
char* g_region = nullptr;
size_t g_used = 0;
void* g_free[kClasses] = {};

void* allocate(size_t size) {
  if (!g_region) {
    for (uintptr_t hint = 0x10000000; hint + kRegionSize <= 0x80000000u && !g_region; hint += kRegionSize) {
      void* p = mmap(reinterpret_cast<void*>(hint), kRegionSize, PROT_READ | PROT_WRITE,
                     MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
      if (p == reinterpret_cast<void*>(hint)) g_region = static_cast<char*>(p);
      else if (p != MAP_FAILED) munmap(p, kRegionSize);
    }
    if (!g_region) return nullptr;
  }
  int cls = 0;
  while ((size_t(16) << cls) < size + 16) ++cls;
  char* block = static_cast<char*>(g_free[cls]);
  if (block) {
    g_free[cls] = *reinterpret_cast<void**>(block + 16);
  } else {
    if (g_used + (size_t(16) << cls) > kRegionSize) return nullptr;
    block = g_region + g_used;
    g_used += size_t(16) << cls;
  }
  *reinterpret_cast<int*>(block) = cls;
  std::memset(block + 16, 0, size);
  return block + 16;
}

void release(void* p) {
  if (!p) return;
  char* block = static_cast<char*>(p) - 16;
  int cls = *reinterpret_cast<int*>(block);
  *reinterpret_cast<void**>(p) = g_free[cls];
  g_free[cls] = block;
}

// --- session
struct Session {
  bool loggedOn = false;
  bool events = false;
  int lastError = kOk;
};

Session* session(void* base) { return *static_cast<Session**>(base); }

int fail(Session* s, int code) {
  s->lastError = code;
  return code;
}

}  // namespace

extern "C" {

void* AllocateMemory(unsigned size) {
  GUARD;
  return allocate(size);
}

void FreeMemory(void* block) {
  GUARD;
  release(block);
}

void* NativeInterfaceConstruct(void* base) {
  GUARD;
  *static_cast<Session**>(base) = new Session();
  return base;
}

void NativeInterfaceDestroy(void* base) {
  GUARD;
  delete session(base);
}

int NativeInterfaceLogon(void* base, const char16_t* user, const char16_t*, const char16_t*) {
  GUARD;
  Session* s = session(base);
  if (!user || !*user) return fail(s, kLogonFailed);
  s->loggedOn = true;
  s->events = true;
  return kOk;
}

int NativeInterfaceLogoff(void* base) {
  GUARD;
  Session* s = session(base);
  if (!s->loggedOn) return fail(s, kNotLoggedOn);
  s->loggedOn = false;
  return kOk;
}

int NativeInterfaceReportError(void* base, int code) {
  GUARD;
  return fail(session(base), code);
}

int NativeInterfaceGetLastErrorCode(void* base) {
  GUARD;
  return session(base)->lastError;
}

const char16_t* NativeInterfaceGetErrorText(void*, int code) {
  GUARD;
  if (code < 0 || code >= int(sizeof kErrorTexts / sizeof *kErrorTexts)) return u"unknown error";
  return kErrorTexts[code];
}

bool NativeInterfaceIsLoggedOn(void* base) {
  GUARD;
  return session(base)->loggedOn;
}

const char16_t* NativeInterfaceGetClientId(void* base, const char16_t*) {
  GUARD;
  return session(base)->loggedOn ? kClientId : u"";
}

const char16_t* NativeInterfaceGetCommonClientId(void*) {
  GUARD;
  return kCommonClientId;
}

// the visitor-management licence is never granted here
bool NativeInterfaceIsVisitorManagementLicenseKey(void*) {
  GUARD;
  return false;
}

bool NativeInterfaceDisconnectEventLog(void* base) {
  GUARD;
  Session* s = session(base);
  bool running = s->events;
  s->events = false;
  return running;
}

// local time, as _mktime64 and _localtime64_s give it
long long MakeTime64(int year, int month, int day, int hour, int minute, int second) {
  GUARD;
  std::tm t = {};
  t.tm_year = year - 1900;
  t.tm_mon = month - 1;
  t.tm_mday = day;
  t.tm_hour = hour;
  t.tm_min = minute;
  t.tm_sec = second;
  t.tm_isdst = -1;
  return std::mktime(&t);
}

void SplitTime64(long long time, int* year, int* month, int* day, int* hour, int* minute, int* second) {
  GUARD;
  std::time_t value = time;
  std::tm t = {};
  localtime_r(&value, &t);
  *year = t.tm_year + 1900;
  *month = t.tm_mon + 1;
  *day = t.tm_mday;
  *hour = t.tm_hour;
  *minute = t.tm_min;
  *second = t.tm_sec;
}

}  // extern "C"
