// Stand-in for the access-control engine's native client library (acxbase) and the engine
// server behind it, which cannot be had here. It keeps the session, its errors, one store of
// records for the whole process (a table per object type, a record per id, each record a map
// of field name to text), queries over it, one PegaSys system with fixed settings and the
// status of its cards, and a low-address allocator for the blocks whose addresses the module
// keeps in 32-bit slots.
// It commands no device and signs nobody in for real: any non-empty user name logs on.
//
// Native objects: the caller allocates 8 bytes (Module1.NativeObjectSize) and builds them in
// place with their NativeXConstruct; the interface takes the 4156 bytes the module gives it.
#include <sys/mman.h>
#include <algorithm>
#include <cstdint>
#include <cstdio>
#include <cstring>
#include <ctime>
#include <map>
#include <mutex>
#include <set>
#include <string>
#include <vector>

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

// --- store
typedef std::u16string Text;
typedef std::map<Text, Text> Fields;

struct Record {
  Fields fields;
  long long created = 0, updated = 0;
  int number = 0;
};

struct Table {
  const char16_t* name;
  const char16_t* idColumn;
  std::map<Text, Record> records;
  int numbers = 0;
  std::set<Text> written;  // every field name ever written to one of its objects
};

Table g_tables[] = {
    {u"PERSONS", u"PERSID"},        {u"VISITORS", u"PERSID"},
    {u"CARDS", u"CARDID"},          {u"COMPANIES", u"COMPANYID"},
    {u"AUTHORIZATIONS", u"AUTHID"}, {u"TIMEMODELS", u"TMID"},
    {u"DAYMODELSAC", u"DMID"},      {u"SPECIALDAYS", u"SDID"},
    {u"SACARDS", u"SACARDID"},      {u"SACARDSTATUS", u"SACARDSTATUSID"},
    {u"SADOORS", u"SADOORID"},      {u"SAGROUPS", u"SAGROUPID"},
    {u"SADOORGROUPS", u"SADOORGROUPID"}, {u"SAGROUPSPERAUTH", u"SAGROUPPERAUTHID"},
    {u"SAAUTHPERPERSON", u"SAAUTHPERPERSONID"}};
enum TableIndex { kPersons, kVisitors, kCards, kCompanies, kAuthorizations, kTimeModels,
                  kDayModels, kSpecialDays, kSaCards, kSaCardStatus, kSaDoors, kSaGroups,
                  kSaDoorGroups, kSaGroupsPerAuth, kSaAuthPerPerson };
unsigned g_lastId = 0;

// a native object: the session it was built for and, for records, a working copy
struct Native {
  Session* session;
  virtual ~Native() = default;
};

struct Object : Native {
  Table* table;
  Text id;  // of its record, empty before Load or Create
  Fields fields;
  int status = 0, number = 0;
  long long created = 0, updated = 0, deleted = 0;
};

struct Cell {
  Text text;
  bool null;
};

struct QueryState : Native {
  Table* table = nullptr;
  std::vector<Text> columns;
  std::vector<std::vector<Cell>> rows;
  size_t next = 0;
};

template <class T>
T* native(void* p) { return static_cast<T*>(*static_cast<Native**>(p)); }

void* build(void* p, void* base, Native* n) {
  n->session = session(base);
  *static_cast<Native**>(p) = n;
  return p;
}

void* construct(void* p, void* base, TableIndex table) {
  Object* o = new Object();
  o->table = &g_tables[table];
  return build(p, base, o);
}

Text text(const char16_t* s) { return s ? Text(s) : Text(); }

Text field(const Fields& fields, const Text& name) {
  auto it = fields.find(name);
  return it == fields.end() ? Text() : it->second;
}

// 0 when the session is logged on, else the failure
int loggedOff(Native* n) { return n->session->loggedOn ? kOk : fail(n->session, kNotLoggedOn); }

Record* record(Object* o) {
  auto it = o->table->records.find(o->id);
  return o->id.empty() || it == o->table->records.end() ? nullptr : &it->second;
}

void take(Object* o, const Text& id, const Record& r) {
  o->id = id;
  o->fields = r.fields;
  o->status = 0;
  o->number = r.number;
  o->created = r.created;
  o->updated = r.updated;
  o->deleted = 0;
}

Text trim(const Text& s) {
  size_t b = s.find_first_not_of(u' '), e = s.find_last_not_of(u' ');
  return b == Text::npos ? Text() : s.substr(b, e - b + 1);
}

std::vector<Text> split(const Text& s, const Text& separator) {
  std::vector<Text> parts;
  size_t from = 0, at;
  while ((at = s.find(separator, from)) != Text::npos) {
    parts.push_back(trim(s.substr(from, at - from)));
    from = at + separator.size();
  }
  parts.push_back(trim(s.substr(from)));
  return parts;
}

// a field of a working copy: an empty text unsets it; the name stays a column of the table
void put(Table& t, Fields& fields, const Text& name, const Text& value) {
  t.written.insert(name);
  if (value.empty()) fields.erase(name);
  else fields[name] = value;
}

// the engine keeps a PegaSys card's status under the card's id, written with the card and gone
// with it: LASTMODIFIED the local time of that write, LASTVALIDUNTIL the card's VALIDUNTIL;
// LASTCODED stays unset, as no coding device is here
void keepCardStatus(Object* o) {
  if (o->table != &g_tables[kSaCards]) return;
  Table& t = g_tables[kSaCardStatus];
  Record* card = record(o);
  if (!card) {
    t.records.erase(o->id);
    return;
  }
  std::time_t now = card->updated ? card->updated : card->created;
  std::tm local = {};
  localtime_r(&now, &local);
  char modified[20];
  std::strftime(modified, sizeof modified, "%Y-%m-%d %H:%M:%S", &local);
  Record& r = t.records[o->id];
  r.created = card->created;
  r.updated = card->updated;
  put(t, r.fields, t.idColumn, o->id);
  put(t, r.fields, u"LASTMODIFIED", Text(modified, modified + std::strlen(modified)));
  put(t, r.fields, u"LASTVALIDUNTIL", field(card->fields, u"VALIDUNTIL"));
}

// the id column first, then every field name ever written, in name order
std::vector<Text> columnsOf(const Table& t) {
  std::vector<Text> names(1, t.idColumn);
  for (const Text& name : t.written)
    if (name != t.idColumn) names.push_back(name);
  return names;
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

void* NativeAuthorizationsConstruct(void* p, void* base) { GUARD; return construct(p, base, kAuthorizations); }
void* NativeCompaniesConstruct(void* p, void* base) { GUARD; return construct(p, base, kCompanies); }

void NativeBasicsDestroy(void* p) {
  GUARD;
  delete native<Native>(p);
}

int ObjectLoad(void* p, const char16_t* id) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  auto it = o->table->records.find(text(id));
  if (it == o->table->records.end()) return fail(o->session, kInvalidId);
  take(o, it->first, it->second);
  return kOk;
}

const char16_t* NativeBasicsGetField(void* p, const char16_t* name) {
  GUARD;
  Object* o = native<Object>(p);
  auto it = o->fields.find(text(name));
  return it == o->fields.end() ? u"" : it->second.c_str();
}

int NativeBasicsSetField(void* p, const char16_t* name, const char16_t* value) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  put(*o->table, o->fields, text(name), text(value));
  return kOk;
}

int NativeBasicsCreate(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  auto& records = o->table->records;
  Text id = field(o->fields, o->table->idColumn);
  if (!id.empty() && records.count(id)) return fail(o->session, kInvalidParameter);
  while (id.empty() || records.count(id)) {
    char hex[9];
    std::snprintf(hex, sizeof hex, "%08X", ++g_lastId);
    id.assign(hex, hex + 8);
  }
  o->fields[o->table->idColumn] = id;
  Record& r = records[id];
  r.fields = o->fields;
  r.created = std::time(nullptr);
  r.number = ++o->table->numbers;
  take(o, id, r);
  keepCardStatus(o);
  return kOk;
}

int NativeBasicsUpdate(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  Record* r = record(o);
  if (!r) return fail(o->session, kInvalidId);
  o->fields[o->table->idColumn] = o->id;
  r->fields = o->fields;
  o->updated = r->updated = std::time(nullptr);
  keepCardStatus(o);
  return kOk;
}

int NativeBasicsDelete(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  if (!record(o)) return fail(o->session, kInvalidId);
  o->table->records.erase(o->id);
  keepCardStatus(o);
  o->id.clear();
  o->status = 1;
  o->deleted = std::time(nullptr);
  return kOk;
}

int ObjectStatus(void* p) { GUARD; return native<Object>(p)->status; }
int ObjectNumber(void* p) { GUARD; return native<Object>(p)->number; }
short ObjectZero16(void*) { GUARD; return 0; }
long long ObjectCreated(void* p) { GUARD; return native<Object>(p)->created; }
long long ObjectUpdated(void* p) { GUARD; return native<Object>(p)->updated; }
long long ObjectDeleted(void* p) { GUARD; return native<Object>(p)->deleted; }

#define ALIAS(target) __attribute__((alias(#target)))
int NativeAuthorizationsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativeAuthorizationsGetInt32(void*) ALIAS(ObjectNumber);
short NativeAuthorizationsGetInt16A(void*) ALIAS(ObjectZero16);
short NativeAuthorizationsGetInt16B(void*) ALIAS(ObjectZero16);
short NativeAuthorizationsGetInt16C(void*) ALIAS(ObjectZero16);
long long NativeAuthorizationsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeAuthorizationsGetInt64B(void*) ALIAS(ObjectUpdated);
int NativeCompaniesLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativeCompaniesGetInt32(void*) ALIAS(ObjectStatus);
short NativeCompaniesGetInt16A(void*) ALIAS(ObjectZero16);
short NativeCompaniesGetInt16B(void*) ALIAS(ObjectZero16);
short NativeCompaniesGetInt16C(void*) ALIAS(ObjectZero16);
long long NativeCompaniesGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeCompaniesGetInt64B(void*) ALIAS(ObjectUpdated);
long long NativeCompaniesGetInt64C(void*) ALIAS(ObjectDeleted);

void* NativeCardsConstruct(void* p, void* base) { GUARD; return construct(p, base, kCards); }
void* NativeDayModelsConstruct(void* p, void* base) { GUARD; return construct(p, base, kDayModels); }
void* NativePersonsConstruct(void* p, void* base) { GUARD; return construct(p, base, kPersons); }
void* NativeSpecialDaysConstruct(void* p, void* base) { GUARD; return construct(p, base, kSpecialDays); }
void* NativeTimeModelsConstruct(void* p, void* base) { GUARD; return construct(p, base, kTimeModels); }

int NativeCardsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativeCardsGetInt32(void*) ALIAS(ObjectStatus);
short NativeCardsGetInt16A(void*) ALIAS(ObjectZero16);
short NativeCardsGetInt16B(void*) ALIAS(ObjectZero16);
short NativeCardsGetInt16C(void*) ALIAS(ObjectZero16);
long long NativeCardsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeCardsGetInt64B(void*) ALIAS(ObjectUpdated);
long long NativeCardsGetInt64C(void*) ALIAS(ObjectDeleted);
int NativeDayModelsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
short NativeDayModelsGetInt16A(void*) ALIAS(ObjectZero16);
short NativeDayModelsGetInt16B(void*) ALIAS(ObjectZero16);
long long NativeDayModelsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeDayModelsGetInt64B(void*) ALIAS(ObjectUpdated);
int NativePersonsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePersonsGetInt32(void*) ALIAS(ObjectStatus);
short NativePersonsGetInt16A(void*) ALIAS(ObjectZero16);
short NativePersonsGetInt16B(void*) ALIAS(ObjectZero16);
short NativePersonsGetInt16C(void*) ALIAS(ObjectZero16);
long long NativePersonsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativePersonsGetInt64B(void*) ALIAS(ObjectUpdated);
long long NativePersonsGetInt64C(void*) ALIAS(ObjectDeleted);
int NativeSpecialDaysLoad(void*, const char16_t*) ALIAS(ObjectLoad);
short NativeSpecialDaysGetInt16A(void*) ALIAS(ObjectZero16);
short NativeSpecialDaysGetInt16B(void*) ALIAS(ObjectZero16);
long long NativeSpecialDaysGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeSpecialDaysGetInt64B(void*) ALIAS(ObjectUpdated);
int NativeTimeModelsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativeTimeModelsGetInt32A(void*) ALIAS(ObjectNumber);
short NativeTimeModelsGetInt16A(void*) ALIAS(ObjectZero16);
short NativeTimeModelsGetInt16B(void*) ALIAS(ObjectZero16);
long long NativeTimeModelsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeTimeModelsGetInt64B(void*) ALIAS(ObjectUpdated);

// the type of the special date: the first number of its SDATE text "type;day;month;year"
int NativeSpecialDaysGetInt32(void* p) {
  GUARD;
  Text sdate = field(native<Object>(p)->fields, u"SDATE");
  int type = 0;
  for (size_t i = 0; i < sdate.size() && sdate[i] >= u'0' && sdate[i] <= u'9'; ++i) type = type * 10 + (sdate[i] - u'0');
  return type;
}

// a copy of the text from the low region, for a string holder's 32-bit slot
int lowCopy(const Text& s) {
  char16_t* copy = static_cast<char16_t*>(allocate((s.size() + 1) * sizeof(char16_t)));
  std::copy(s.begin(), s.end(), copy);
  return int(reinterpret_cast<intptr_t>(copy));
}

// --- persons and visitors: custom fields are fields of the working copy
int NativeHumansGetCustomField(void* p, const char16_t* name, int* value) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  *value = lowCopy(field(o->fields, text(name)));
  return kOk;
}

int NativeHumansSetCustomField(void*, const char16_t*, const char16_t*) ALIAS(NativeBasicsSetField);

// the stand-in keeps a person's PIN in PERSCODE
int NativePersonsClearPin(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  o->fields.erase(u"PERSCODE");
  if (Record* r = record(o)) r->fields.erase(u"PERSCODE");
  return kOk;
}

int NativePersonsRemoveAllCards(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  if (!record(o)) return fail(o->session, kInvalidId);
  for (auto& card : g_tables[kCards].records)
    if (field(card.second.fields, u"PERSID") == o->id) card.second.fields.erase(u"PERSID");
  return kOk;
}

// no picture is stored here, so there is none to drop
int NativePersonsDeletePicture(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  return record(o) ? kOk : fail(o->session, kInvalidId);
}

// --- time models keep their day-model ids in DAYMODELS, a comma list
std::vector<Text> dayModels(Object* o) {
  Text list = field(o->fields, u"DAYMODELS");
  return list.empty() ? std::vector<Text>() : split(list, u",");
}

void setDayModels(Object* o, const std::vector<Text>& ids) {
  Text list;
  for (const Text& id : ids) list += (list.empty() ? u"" : u",") + id;
  put(*o->table, o->fields, u"DAYMODELS", list);
}

int NativeTimeModelsGetInt32B(void* p) {
  GUARD;
  return int(dayModels(native<Object>(p)).size());
}

int NativeTimeModelsAddDayModel(void* p, const char16_t* dmId) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  if (!g_tables[kDayModels].records.count(text(dmId))) return fail(o->session, kInvalidId);
  std::vector<Text> ids = dayModels(o);
  ids.push_back(dmId);
  setDayModels(o, ids);
  return kOk;
}

int NativeTimeModelsRemoveLastDayModel(void* p) {
  GUARD;
  Object* o = native<Object>(p);
  if (int code = loggedOff(o)) return code;
  std::vector<Text> ids = dayModels(o);
  if (ids.empty()) return fail(o->session, kInvalidParameter);
  ids.pop_back();
  setDayModels(o, ids);
  return kOk;
}

void* NativeVisitorsConstruct(void* p, void* base) { GUARD; return construct(p, base, kVisitors); }

int NativeVisitorsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativeVisitorsGetInt32(void*) ALIAS(ObjectStatus);
short NativeVisitorsGetInt16A(void*) ALIAS(ObjectZero16);
short NativeVisitorsGetInt16B(void*) ALIAS(ObjectZero16);
short NativeVisitorsGetInt16C(void*) ALIAS(ObjectZero16);
short NativeVisitorsGetInt16D(void*) ALIAS(ObjectZero16);
long long NativeVisitorsGetInt64A(void*) ALIAS(ObjectCreated);
long long NativeVisitorsGetInt64B(void*) ALIAS(ObjectUpdated);
long long NativeVisitorsGetInt64C(void*) ALIAS(ObjectDeleted);
int NativeVisitorsDeletePicture(void*) ALIAS(NativePersonsDeletePicture);
int NativeVisitorsRemoveAllCards(void*) ALIAS(NativePersonsRemoveAllCards);

// --- device commands: checked and accepted; no device is commanded
void* NativeCommandsConstruct(void* p, void* base) { GUARD; return build(p, base, new Native()); }

int NativeCommandsExecuteAction(void* p, int macNo, int action) {
  GUARD;
  Native* n = native<Native>(p);
  if (int code = loggedOff(n)) return code;
  return macNo >= 1 && action >= 0 && action <= 3 ? kOk : fail(n->session, kInvalidParameter);
}

// --- PegaSys: the stand-in's one PegaSys system, and its objects' records
const int kPegaSysMaxLsDoors = 16, kPegaSysMaxDoors = 256, kPegaSysMaxGroups = 64;
const char16_t kPegaSysSystemId[] = u"PEGASYS1";

void* NativePegaSysConstruct(void* p, void* base) { GUARD; return build(p, base, new Native()); }
int NativePegaSysGetInt32A(void*) { GUARD; return kPegaSysMaxLsDoors; }
int NativePegaSysGetInt32B(void*) { GUARD; return kPegaSysMaxDoors; }
int NativePegaSysGetInt32C(void*) { GUARD; return kPegaSysMaxGroups; }

int* NativePegaSysGetString(void*, int* value) {
  GUARD;
  *value = lowCopy(kPegaSysSystemId);
  return value;
}

void* NativePegaSysCardConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaCards); }
void* NativePegaSysCardStatusConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaCardStatus); }
void* NativePegaSysDoorsConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaDoors); }
void* NativePegaSysGroupsConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaGroups); }
void* NativePegaSysDoorGroupsConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaDoorGroups); }
void* NativePegaSysGroupsPerAuthConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaGroupsPerAuth); }
void* NativePegaSysAuthPerPersonConstruct(void* p, void* base) { GUARD; return construct(p, base, kSaAuthPerPerson); }

int NativePegaSysCardLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysCardStatusLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysDoorsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysGroupsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysDoorGroupsLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysGroupsPerAuthLoad(void*, const char16_t*) ALIAS(ObjectLoad);
int NativePegaSysAuthPerPersonLoad(void*, const char16_t*) ALIAS(ObjectLoad);
long long NativePegaSysCardGetInt64A(void*) ALIAS(ObjectCreated);
long long NativePegaSysCardGetInt64B(void*) ALIAS(ObjectUpdated);

// --- queries: one table; columns "*" or a list; where clauses COLUMN = 'text' joined by AND;
// order by one column, ascending
void* NativeQueryConstruct(void* p, void* base) { GUARD; return build(p, base, new QueryState()); }

void NativeQueryClose(void* p) {
  GUARD;
  QueryState* q = native<QueryState>(p);
  q->table = nullptr;
  q->columns.clear();
  q->rows.clear();
  q->next = 0;
}

int NativeQueryExecute(void* p, const char16_t* columns, const char16_t* table,
                       const char16_t* where, const char16_t* orderBy) {
  GUARD;
  QueryState* q = native<QueryState>(p);
  if (int code = loggedOff(q)) return code;
  NativeQueryClose(p);
  Table* t = nullptr;
  for (Table& candidate : g_tables)
    if (trim(text(table)) == candidate.name) t = &candidate;
  if (!t) return fail(q->session, kInvalidParameter);
  std::vector<Text> known = columnsOf(*t);
  auto unknown = [&](const Text& c) { return std::find(known.begin(), known.end(), c) == known.end(); };
  std::vector<Text> selected = trim(text(columns)) == u"*" ? known : split(text(columns), u",");
  Text order = trim(text(orderBy));
  if (std::any_of(selected.begin(), selected.end(), unknown) || (!order.empty() && unknown(order)))
    return fail(q->session, kInvalidParameter);
  std::vector<std::pair<Text, Text>> conditions;
  if (!trim(text(where)).empty()) {
    for (const Text& clause : split(text(where), u" AND ")) {
      size_t eq = clause.find(u'=');
      Text value = eq == Text::npos ? Text() : trim(clause.substr(eq + 1));
      if (value.size() < 2 || value.front() != u'\'' || value.find(u'\'', 1) != value.size() - 1 ||
          unknown(trim(clause.substr(0, eq))))
        return fail(q->session, kInvalidParameter);
      conditions.emplace_back(trim(clause.substr(0, eq)), value.substr(1, value.size() - 2));
    }
  }

  typedef std::pair<const Text, Record> Entry;
  auto cell = [&](const Entry& r, const Text& c) {
    auto it = r.second.fields.find(c);
    return c == t->idColumn ? Cell{r.first, false}
                            : it == r.second.fields.end() ? Cell{Text(), true} : Cell{it->second, false};
  };
  std::vector<const Entry*> matches;
  for (const Entry& r : t->records)
    if (std::all_of(conditions.begin(), conditions.end(), [&](const std::pair<Text, Text>& c) {
          Cell found = cell(r, c.first);
          return !found.null && found.text == c.second;
        }))
      matches.push_back(&r);
  if (!order.empty())
    std::stable_sort(matches.begin(), matches.end(),
                     [&](const Entry* a, const Entry* b) { return cell(*a, order).text < cell(*b, order).text; });
  q->table = t;
  q->columns = selected;
  for (const Entry* r : matches) {
    std::vector<Cell> row;
    for (const Text& c : selected) row.push_back(cell(*r, c));
    q->rows.push_back(row);
  }
  return kOk;
}

bool NativeQueryFetchNext(void* p) {
  GUARD;
  QueryState* q = native<QueryState>(p);
  if (q->next >= q->rows.size()) return false;
  ++q->next;
  return true;
}

int NativeQueryGetColumnCount(void* p) {
  GUARD;
  return int(native<QueryState>(p)->columns.size());
}

struct ColumnValue {
  const char16_t* value;
  bool isNull;
};

struct ColumnDescription {
  const char16_t* tableName;
  const char16_t* columnName;
  bool isNullable;
};

int NativeQueryGetColumnValue(void* p, int column, ColumnValue* value) {
  GUARD;
  QueryState* q = native<QueryState>(p);
  if (q->next == 0 || column < 0 || size_t(column) >= q->columns.size())
    return fail(q->session, kInvalidParameter);
  const Cell& cell = q->rows[q->next - 1][column];
  value->value = cell.text.c_str();
  value->isNull = cell.null;
  return kOk;
}

int NativeQueryGetColumnDescription(void* p, int column, ColumnDescription* description) {
  GUARD;
  QueryState* q = native<QueryState>(p);
  if (column < 0 || size_t(column) >= q->columns.size()) return fail(q->session, kInvalidParameter);
  description->tableName = q->table->name;
  description->columnName = q->columns[column].c_str();
  description->isNullable = q->columns[column] != q->table->idColumn;
  return kOk;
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
