// Stand-in for the instrument's native driver (not the real driver).
// Targets (the target family and the targets feature), tracking, track light and target aiming.
#include "objects.h"

using namespace bst;
using namespace ts;

#define T_I(N, F) EXPORT int CSharp_##N(void* p) { TS_NEED(p, 0); return H<Target>(p)->F; }
#define T_D(N, F) EXPORT double CSharp_##N(void* p) { TS_NEED(p, 0.0); return H<Target>(p)->F; }

static bool inRange(double x, double lo, double hi, const char* name) {
    if (x >= lo && x <= hi) return true;
    raiseArg(ARGUMENT_OUT_OF_RANGE, "value out of range", name);
    return false;
}

// ---- target family: a getter returns the handle when its type belongs to that interface --------
static bool typeIn(void* p, std::initializer_list<int> types) {
    if (!p) return false;
    int t = H<Target>(p)->type;
    return std::find(types.begin(), types.end(), t) != types.end();
}
#define T_AS(N, ...) EXPORT void* CSharp_ITargetProxy_get##N(void* p) { return typeIn(p, {__VA_ARGS__}) ? p : nullptr; }
T_AS(DirectReflexTarget, 0, 1, 2)
T_AS(DirectReflexHighPowerLaserTarget, 1)
T_AS(DirectReflexAdvancedTarget, 2)
T_AS(PrismTarget, 3)
T_AS(PrismIdTarget, 4)
T_AS(PrismAdvancedTarget, 5)
T_AS(Brimeto360Target, 6, 7)
T_AS(Brimeto360PassiveTarget, 7)
T_AS(Brimeto360MiniTarget, -1)          // no target type of its own
T_AS(BrimetoMultiTrackTarget, 8, 9, 10)
T_AS(BrimetoMultiTrackPassiveTarget, 9)
T_AS(BrimetoMultiTrackMachineControlTarget, 10)
T_AS(PrismFinelockTarget, 11)
T_AS(PrismFinelockLongRangeTarget, 12)
T_AS(PrismLongRangeTarget, 13)
T_AS(GreenHighPowerLaserTarget, 14)
T_AS(BrimetoActiveTrack360Target, 15)
T_AS(PrismWithSizeTarget, 16)
T_AS(ReflectiveFoilStickerTarget, 17)
T_AS(CateyeStickerTarget, 18)
T_AS(Prism360DegreeTarget, 19)
T_AS(Cateye360DegreeTarget, 20)
T_I(ITargetProxy_getTargetType, type)

T_I(IBrimeto360Target_getCheckIdMode, checkIdMode)
EXPORT bool CSharp_IBrimeto360Target_isCheckIdModeSupported(void* p, int m) { return m >= 0 && m <= 2; }
EXPORT void* CSharp_IBrimeto360Target_listSupportedCheckIdModes(void* p) { return intVec({0, 1, 2}); }
EXPORT void CSharp_IBrimeto360Target_setCheckIdMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 2, "checkIdMode")) H<Target>(p)->checkIdMode = m; }
T_I(IBrimetoMultiTrackTargetProxy_getCheckIdMode, checkIdMode)
EXPORT bool CSharp_IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(void* p, int m) { return m == 0 || m == 1; }
EXPORT void* CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(void* p) { return intVec({0, 1}); }
EXPORT void CSharp_IBrimetoMultiTrackTargetProxy_setCheckIdMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 1, "checkIdMode")) H<Target>(p)->checkIdMode = m; }

static const double DR_MIN_LIMIT = 0.5, DR_MAX_LIMIT = 1000.0;
T_D(IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin, drMin)
T_D(IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax, drMax)
EXPORT double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(void* p) { return DR_MIN_LIMIT; }
EXPORT double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(void* p) { return DR_MAX_LIMIT; }
EXPORT void CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(void* p, double d) {
    TS_NEED(p, ); if (inRange(d, DR_MIN_LIMIT, H<Target>(p)->drMax, "min")) H<Target>(p)->drMin = d;
}
EXPORT void CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(void* p, double d) {
    TS_NEED(p, ); if (inRange(d, H<Target>(p)->drMin, DR_MAX_LIMIT, "max")) H<Target>(p)->drMax = d;
}
EXPORT bool CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(void* p) { TS_NEED(p, false); return H<Target>(p)->weakSignal; }
EXPORT void CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal(void* p, bool b) { TS_NEED(p, ); H<Target>(p)->weakSignal = b; }
EXPORT double CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(void* p) { return 0.0; }
EXPORT bool CSharp_IDirectReflexTargetProxy_getLaserPointerActive(void* p) { TS_NEED(p, false); return H<Target>(p)->laserPointer; }
EXPORT void CSharp_IDirectReflexTargetProxy_setLaserPointerActive(void* p, bool b) { TS_NEED(p, ); H<Target>(p)->laserPointer = b; }

T_D(IGreenHighPowerLaserTargetProxy_getDistance, ghplDistance)
EXPORT void CSharp_IGreenHighPowerLaserTargetProxy_setDistance(void* p, double d) { TS_NEED(p, ); if (inRange(d, 0, DR_MAX_LIMIT, "distance")) H<Target>(p)->ghplDistance = d; }
T_I(IGreenHighPowerLaserTargetProxy_getLaserMode, laserMode)
EXPORT void CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 2, "laserMode")) H<Target>(p)->laserMode = m; }
EXPORT int CSharp_IGreenHighPowerLaserTargetProxy_getState(void* p) { return 0; }   // GPLS_Ok

T_I(IPrism360DegreeTargetProxy_getTargetLockMode, lockMode)
EXPORT bool CSharp_IPrism360DegreeTargetProxy_isTargetLockModeSupported(void* p, int m) { return m == 0 || m == 1; }
EXPORT void* CSharp_IPrism360DegreeTargetProxy_listSupportedTargetLockModes(void* p) { return intVec({0, 1}); }
EXPORT void CSharp_IPrism360DegreeTargetProxy_setTargetLockMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 1, "lockMode")) H<Target>(p)->lockMode = m; }

EXPORT int CSharp_IPrismAdvancedTargetProxy_getState(void* p) { return state().locked ? 0 : 1; }   // TargetStateProxy
T_I(IPrismAdvancedTargetProxy_getWorkingMode, workingMode)
EXPORT bool CSharp_IPrismAdvancedTargetProxy_isWorkingModeSupported(void* p, int m) { return m >= 0 && m <= 2; }
EXPORT void* CSharp_IPrismAdvancedTargetProxy_listSupportedWorkingModes(void* p) { return intVec({0, 1, 2}); }
EXPORT void CSharp_IPrismAdvancedTargetProxy_setWorkingMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 2, "workingMode")) H<Target>(p)->workingMode = m; }

T_I(IPrismIdTargetProxy_getTargetId, targetId)
EXPORT bool CSharp_IPrismIdTargetProxy_isTargetIdSupported(void* p, int id) { return id >= 1 && id <= 8; }
EXPORT void* CSharp_IPrismIdTargetProxy_listSupportedTargetIds(void* p) { return intVec({1, 2, 3, 4, 5, 6, 7, 8}); }
EXPORT void CSharp_IPrismIdTargetProxy_setTargetId(void* p, int id) { TS_NEED(p, ); if (inRange(id, 1, 8, "targetId")) H<Target>(p)->targetId = id; }

T_D(IPrismWithSizeTargetProxy_getTargetSize, size)
EXPORT void CSharp_IPrismWithSizeTargetProxy_setTargetSize(void* p, double s) { TS_NEED(p, ); if (inRange(s, 0.001, 1.0, "targetSize")) H<Target>(p)->size = s; }

DEL(ITargetProxy) DEL(IDirectReflexTargetProxy) DEL(IDirectReflexHighPowerLaserTargetProxy) DEL(IDirectReflexAdvancedTargetProxy)
DEL(IPrismTargetProxy) DEL(IPrismIdTargetProxy) DEL(IPrismAdvancedTargetProxy) DEL(IBrimeto360Target)
DEL(IBrimeto360PassiveTarget) DEL(IBrimeto360MiniTarget) DEL(IBrimetoMultiTrackTargetProxy)
DEL(IBrimetoMultiTrackPassiveTarget) DEL(IBrimetoMultiTrackMachineControlTarget) DEL(IPrismFinelockTargetProxy)
DEL(IPrismFinelockLongRangeTargetProxy) DEL(IPrismLongRangeTargetProxy) DEL(IGreenHighPowerLaserTargetProxy)
DEL(IBrimetoActiveTrack360Target) DEL(IPrismWithSizeTargetProxy) DEL(IReflectiveFoilStickerTargetProxy)
DEL(ICateyeStickerTargetProxy) DEL(IPrism360DegreeTargetProxy) DEL(ICateye360DegreeTargetProxy)

// ---- targets feature ------------------------------------------------------------------------
static Target g_current;               // the current target (returned non-owned)

// additive constants (m) by target type; reflectorless and tape targets have none
static double prismConstant(int type) {
    switch (type) {
    case 3: case 4: case 5: case 11: case 12: case 13: case 16: return -0.0344;
    case 6: case 7: case 15: case 19: return -0.0113;
    case 8: case 9: case 10: return 0.0;
    default: return 0.0;
    }
}
EXPORT void* CSharp_IBrasatecTargetsProxy_getBrasatecTargets(void* i) { return ts::feature(i, IT_TARGETS); }
EXPORT void CSharp_delete_IBrasatecTargetsProxy(void* p) {}
EXPORT void CSharp_IBrasatecTargetsProxy_addTargetChangedListener(void* p, void* l) { if (feat(p, IT_TARGETS)) addListener(state().listeners["targetChanged"], l); }
EXPORT void CSharp_IBrasatecTargetsProxy_removeTargetChangedListener(void* p, void* l) { if (feat(p, IT_TARGETS)) removeListener(state().listeners["targetChanged"], l); }
EXPORT bool CSharp_IBrasatecTargetsProxy_isTargetSupported(void* p, int t) { return t >= 0 && t <= 20; }
EXPORT void* CSharp_IBrasatecTargetsProxy_listSupportedTargetTypes(void* p) {
    auto* v = new IntVec();
    for (int t = 0; t <= 20; ++t) v->v.push_back(t);
    return v;
}
EXPORT void* CSharp_IBrasatecTargetsProxy_createTarget(void* p, int type) {
    if (type < 0 || type > 20) { raiseArg(ARGUMENT_OUT_OF_RANGE, "target type not supported", "type"); return nullptr; }
    auto* t = new Target();
    t->type = type;
    return t;
}
EXPORT void* CSharp_IBrasatecTargetsProxy_getCurrentTarget(void* p) {
    if (!feat(p, IT_TARGETS)) return nullptr;
    TS_NEED_CONN(nullptr);
    g_current.type = state().targetType;
    g_current.targetId = state().targetId;
    return &g_current;
}
EXPORT void CSharp_IBrasatecTargetsProxy_setTarget(void* p, void* target) {
    if (!feat(p, IT_TARGETS)) return;
    TS_NEED_CONN();
    TS_NEED(target, );
    Instrument& s = state();
    g_current = *H<Target>(target);
    s.targetType = g_current.type;
    s.targetId = g_current.targetId;
    s.prismConstant = prismConstant(g_current.type);
    s.currentTarget = target;
    if (s.targetType < 3) s.locked = false;     // reflectorless targets cannot be locked
    auto* e = new Event();
    e->i[0] = s.targetType;
    e->p[0] = &g_current;
    notify(s.listeners["targetChanged"], e);
}

// ---- tracking -------------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecTrackingProxy_getBrasatecTracking(void* i) { return ts::feature(i, IT_TRACKING); }
EXPORT void CSharp_delete_IBrasatecTrackingProxy(void* p) {}
EXPORT void CSharp_IBrasatecTrackingProxy_addTrackingStateChangedListener(void* p, void* l) { if (feat(p, IT_TRACKING)) addListener(state().listeners["trackingState"], l); }
EXPORT void CSharp_IBrasatecTrackingProxy_removeTrackingStateChangedListener(void* p, void* l) { if (feat(p, IT_TRACKING)) removeListener(state().listeners["trackingState"], l); }
EXPORT void CSharp_IBrasatecTrackingProxy_addTrackingObservationsListener(void* p, void* l) { if (feat(p, IT_TRACKING)) addListener(state().listeners["trackingObservations"], l); }
EXPORT void CSharp_IBrasatecTrackingProxy_removeTrackingObservationsListener(void* p, void* l) { if (feat(p, IT_TRACKING)) removeListener(state().listeners["trackingObservations"], l); }
EXPORT int CSharp_IBrasatecTrackingProxy_getTrackingState(void* p) { return state().trackingState; }
EXPORT bool CSharp_IBrasatecTrackingProxy_isTrackingModeSupported(void* p, int m) { return m >= 0 && m <= 2; }
EXPORT void* CSharp_IBrasatecTrackingProxy_listSupportedTrackingModes(void* p) { return intVec({0, 1, 2}); }
// Declared twice by the bindings (with and without a tracking mode) under one entry point: the mode
// argument is not read, so both forms behave the same.
EXPORT bool CSharp_IBrasatecTrackingProxy_isTargetSupported(void* p, void* target) { return target && H<Target>(target)->type >= 3; }
EXPORT void CSharp_IBrasatecTrackingProxy_startTracking(void* p) {
    if (!feat(p, IT_TRACKING)) return;
    TS_NEED_CONN();
    Instrument& s = state();
    if (s.trackingState == 1) return;
    if (s.targetType < 3) { raise(INVALID_OPERATION, "the current target cannot be tracked"); return; }
    if (!s.locked && !isAimed()) { raise(INVALID_OPERATION, "no target locked"); return; }
    s.locked = true;
    s.trackingState = 0;
    notifyState("trackingState", 0);
    s.trackingState = 1;
    notifyState("trackingState", 1);
    bool ok;
    auto* e = new ObsEvent();
    e->container = makeObservations(true, ok);
    if (!ok) {
        e->exception = new TrackException();
        e->exception->lost = true;
        e->exception->message = "target lost";
    }
    notify(s.listeners["trackingObservations"], e);
}
EXPORT void CSharp_IBrasatecTrackingProxy_stopTracking(void* p) {
    if (!feat(p, IT_TRACKING)) return;
    TS_NEED_CONN();
    Instrument& s = state();
    if (s.trackingState == 3) return;
    s.trackingState = 2;
    notifyState("trackingState", 2);
    s.trackingState = 3;
    notifyState("trackingState", 3);
}

// ---- track light ----------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecTrackLightProxy_getBrasatecTrackLight(void* i) { return ts::feature(i, IT_TRACK_LIGHT); }
EXPORT void CSharp_delete_IBrasatecTrackLightProxy(void* p) {}
EXPORT int CSharp_IBrasatecTrackLightProxy_getTrackLightState(void* p) { return state().trackLightState; }
EXPORT bool CSharp_IBrasatecTrackLightProxy_isTrackLightStateSupported(void* p, int s) { return s == 0 || s == 1; }
EXPORT void* CSharp_IBrasatecTrackLightProxy_listSupportedTrackLightStates(void* p) { return intVec({0, 1}); }
EXPORT void CSharp_IBrasatecTrackLightProxy_setTrackLightState(void* p, int st) {
    if (!feat(p, IT_TRACK_LIGHT)) return;
    TS_NEED_CONN();
    if (!inRange(st, 0, 1, "state")) return;
    state().trackLightState = st;
}

// ---- target aiming --------------------------------------------------------------------------
EXPORT int CSharp_ITargetAimingParameterProxy_Type(void* p) { TS_NEED(p, 0); return H<AimParam>(p)->type; }
EXPORT void* CSharp_ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(void* p) { return p && H<AimParam>(p)->type == 0 ? p : nullptr; }
EXPORT int CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(void* p) { TS_NEED(p, 0); return H<AimParam>(p)->type; }
EXPORT double CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(void* p) { TS_NEED(p, 0.0); return H<AimParam>(p)->followTime; }
EXPORT void CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(void* p, double t) {
    TS_NEED(p, );
    if (inRange(t, 0, 60, "lostTargetFollowTime")) H<AimParam>(p)->followTime = t;
}
DEL(ITargetAimingParameterProxy) DEL(ITargetAimingParameterLostTargetFollowTimeProxy)

static AimParam* aimParam(Feature* f) {   // the feature's parameter (owned by the feature, kept in objs)
    void*& slot = f->objs["lostTargetFollowTime"];
    if (!slot) slot = new AimParam();
    return H<AimParam>(slot);
}
EXPORT void* CSharp_IBrasatecTargetAimingProxy_getTargetAiming(void* i) { return ts::feature(i, IT_TARGET_AIMING); }
EXPORT void CSharp_delete_IBrasatecTargetAimingProxy(void* p) {}
EXPORT bool CSharp_IBrasatecTargetAimingProxy_isSupported(void* p, int t) { return t == 0; }
EXPORT void* CSharp_IBrasatecTargetAimingProxy_listSupportedParameterTypes(void* p) { return intVec({0}); }
EXPORT void* CSharp_IBrasatecTargetAimingProxy_getTargetAimingParameter(void* p, int type) {
    Feature* f = feat(p, IT_TARGET_AIMING);
    if (!f) return nullptr;
    if (type != 0) { raiseArg(ARGUMENT_OUT_OF_RANGE, "target aiming parameter type not supported", "type"); return nullptr; }
    AimParam* a = aimParam(f);
    a->followTime = state().num.count("lostTargetFollowTime") ? state().num["lostTargetFollowTime"] : a->followTime;
    return a;
}
EXPORT void CSharp_IBrasatecTargetAimingProxy_setTargetAimingParameter(void* p, void* param) {
    Feature* f = feat(p, IT_TARGET_AIMING);
    if (!f) return;
    TS_NEED_CONN();
    TS_NEED(param, );
    auto* a = H<AimParam>(param);
    if (a->type != 0) { raiseArg(ARGUMENT_OUT_OF_RANGE, "target aiming parameter type not supported", "targetAimingParameter"); return; }
    aimParam(f)->followTime = a->followTime;
    state().num["lostTargetFollowTime"] = a->followTime;
}
