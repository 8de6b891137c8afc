// Stand-in for the instrument's native driver (not the real driver).
// TotalStation library core: exception/string/module/invalid-observation callback registration and
// the error helpers every feature file uses.
#include "instrument.h"

using namespace bst;

typedef void (*ExcCb)(const char*);
typedef void (*ArgExcCb)(const char*, const char*);
typedef void (*InvalidCb)(int, int, int);
typedef char* (*StringCb)(const char*);

static ExcCb g_exc[11] = {};
static ArgExcCb g_argExc[3] = {};
static InvalidCb g_invalidMeasurement = nullptr, g_invalidTracking = nullptr;
static StringCb g_string = nullptr;
static int g_moduleId = 0;

namespace ts {
void raise(Exc kind, const char* message) {
    state().lastError = str(message);
    if (g_exc[kind]) g_exc[kind](message ? message : "");
}
void raiseArg(ArgExc kind, const char* message, const char* paramName) {
    state().lastError = str(message);
    if (g_argExc[kind]) g_argExc[kind](message ? message : "", paramName ? paramName : "");
}
void raiseInvalidMeasurement(bool h, bool v, bool d) {
    state().lastError = "invalid measurement";
    if (g_invalidMeasurement) g_invalidMeasurement(h, v, d);
}
void raiseInvalidTracking(bool h, bool v, bool d) {
    state().lastError = "invalid tracking observations";
    if (g_invalidTracking) g_invalidTracking(h, v, d);
}
void raiseDriver(const char* message) { raiseCommon(g_moduleId, message); }
bool requireConnected() {
    if (state().connected) return true;
    raise(INVALID_OPERATION, "not connected");
    return false;
}
Feature* feature(void* iface, int type) {
    if (!iface) return nullptr;
    Feature* f = H<Feature>(iface);
    return f->type == type ? f : nullptr;
}
Feature* feat(void* iface, int type) {
    Feature* f = feature(iface, type);
    if (!f) raiseArg(ARGUMENT_NULL, "interface handle of another type", "self");
    return f;
}
} // namespace ts

EXPORT void SWIGRegisterExceptionCallbacks_BrimetoBrasatecTotalStation(
    ExcCb application, ExcCb arithmetic, ExcCb divideByZero, ExcCb indexOutOfRange, ExcCb invalidCast,
    ExcCb invalidOperation, ExcCb io, ExcCb nullReference, ExcCb outOfMemory, ExcCb overflow, ExcCb system) {
    ExcCb all[11] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast, invalidOperation,
                     io, nullReference, outOfMemory, overflow, system};
    std::copy(all, all + 11, g_exc);
}
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecTotalStation(ArgExcCb argument, ArgExcCb argumentNull,
                                                                             ArgExcCb argumentOutOfRange) {
    g_argExc[0] = argument;
    g_argExc[1] = argumentNull;
    g_argExc[2] = argumentOutOfRange;
}
EXPORT void SWIGRegisterStringCallback_BrimetoBrasatecTotalStation(StringCb cb) { g_string = cb; }
EXPORT void BrasatecInvalidMeasurementExceptionRegisterCallback(InvalidCb cb) { g_invalidMeasurement = cb; }
EXPORT void BrasatecInvalidTrackingObservationsExceptionRegisterCallback(InvalidCb cb) { g_invalidTracking = cb; }
EXPORT void SetModuleTypeIdentifier_BrimetoBrasatecTotalStation(int id) { g_moduleId = id; }
