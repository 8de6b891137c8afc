// Stand-in for the instrument's native driver (not the real driver).
// Tilt (level, listeners, events), tilt compensator, joystick turns, distance precision parameter,
// target/tracking/aiming enum vectors and the target changed event.
#include "objects.h"

using namespace bst;
using namespace ts;

#define UPCAST(N) EXPORT void* CSharp_##N##_SWIGUpcast(void* p) { return p; }


// ---- level tilt (LevelTiltProxy): TiltStateProxy and the two tilt components (radians) ---------
struct LevelTilt : Obj {
    int st = 0;
    double trunnion = 0, sighting = 0;
    LevelTilt() = default;
    LevelTilt(int s, double t, double si) : st(s), trunnion(t), sighting(si) {}
};

// TS_Unknown with the compensator off, TS_OutOfRange beyond the sensor range (raw readings), else
// the stored state (which may say needs calibration/check).
static int tiltStateNow() {
    Instrument& s = state();
    if (!s.compensatorEnabled) return 2;
    if (std::fabs(s.tiltTrunnion) > s.tiltRange || std::fabs(s.tiltSighting) > s.tiltRange) return 1;
    return s.tiltState == 1 || s.tiltState == 2 ? 0 : s.tiltState;
}
// Updates the stored state and calls the tilt state listeners when it changed.
static void refreshTilt() {
    Instrument& s = state();
    int st = tiltStateNow();
    if (st == s.tiltState) return;
    s.tiltState = st;
    notifyState("tiltState", st);
}
static LevelTilt readTilt() {
    refreshTilt();
    const Instrument& s = state();
    return LevelTilt(s.tiltState, s.tiltTrunnion - s.tiltOffsetTrunnion, s.tiltSighting - s.tiltOffsetSighting);
}

EXPORT void* CSharp_new_LevelTiltProxy__SWIG_0(int st, double t, double si) {
    if (st < 0 || st > 4) { raiseArg(ARGUMENT_OUT_OF_RANGE, "tilt state not defined", "state"); return nullptr; }
    return new LevelTilt(st, t, si);
}
EXPORT void* CSharp_new_LevelTiltProxy__SWIG_1() { return new LevelTilt(); }
EXPORT void* CSharp_new_LevelTiltProxy__SWIG_2(void* o) { TS_NEED(o, nullptr); return new LevelTilt(*H<LevelTilt>(o)); }
DEL(LevelTiltProxy)
EXPORT int CSharp_LevelTiltProxy_getTiltState(void* p) { TS_NEED(p, 0); return H<LevelTilt>(p)->st; }
EXPORT void CSharp_LevelTiltProxy_setTiltState(void* p, int st) {
    TS_NEED(p, );
    if (st < 0 || st > 4) { raiseArg(ARGUMENT_OUT_OF_RANGE, "tilt state not defined", "tiltState"); return; }
    H<LevelTilt>(p)->st = st;
}
EXPORT double CSharp_LevelTiltProxy_getTrunnion(void* p) { TS_NEED(p, 0.0); return H<LevelTilt>(p)->trunnion; }
EXPORT void CSharp_LevelTiltProxy_setTrunnion(void* p, double t) { TS_NEED(p, ); H<LevelTilt>(p)->trunnion = t; }
EXPORT double CSharp_LevelTiltProxy_getSighting(void* p) { TS_NEED(p, 0.0); return H<LevelTilt>(p)->sighting; }
EXPORT void CSharp_LevelTiltProxy_setSighting(void* p, double s) { TS_NEED(p, ); H<LevelTilt>(p)->sighting = s; }

// ---- tilt events: Event i[0] state, d[0] trunnion, d[1] sighting -------------------------------
EXPORT void* CSharp_TiltChangedEvent_getTilt(void* p) {   // managed side owns the returned copy
    TS_NEED(p, nullptr);
    auto* e = H<Event>(p);
    return new LevelTilt(e->i[0], e->d[0], e->d[1]);
}
DEL(TiltChangedEvent)
EXPORT int CSharp_TiltStateChangedEvent_getTiltState(void* p) { TS_NEED(p, 0); return H<Event>(p)->i[0]; }
DEL(TiltStateChangedEvent)

// ---- tilt listeners (directors) ----------------------------------------------------------------
#define TILT_LISTENER(N, METHOD, LIST)                                                             \
    EXPORT void* CSharp_new_##N() { return new Listener(); }                                       \
    EXPORT void CSharp_delete_##N(void* p) { removeListener(state().listeners[LIST], p); del(p); }  \
    EXPORT void CSharp_##N##_director_connect(void* p, void* cb) { if (p) H<Listener>(p)->cb[0] = cb; } \
    EXPORT void CSharp_##N##_##METHOD(void* p, void* evt) {}
TILT_LISTENER(ITiltChangedListenerProxy, tiltChanged, "tiltChanged")
TILT_LISTENER(ITiltStateChangedListenerProxy, tiltStateChanged, "tiltState")

// ---- tilt feature --------------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecTiltProxy_getBrasatecTilt(void* i) { return ts::feature(i, IT_TILT); }
EXPORT void CSharp_delete_IBrasatecTiltProxy(void* p) {}   // owned by the sensor
UPCAST(IBrasatecTiltProxy)
#define TILT_LIST(ADD, REM, LIST)                                                                  \
    EXPORT void CSharp_IBrasatecTiltProxy_##ADD(void* p, void* l) { if (feat(p, IT_TILT)) addListener(state().listeners[LIST], l); } \
    EXPORT void CSharp_IBrasatecTiltProxy_##REM(void* p, void* l) { if (feat(p, IT_TILT)) removeListener(state().listeners[LIST], l); }
TILT_LIST(addTiltChangedListener, removeTiltChangedListener, "tiltChanged")
TILT_LIST(addTiltStateChangedListener, removeTiltStateChangedListener, "tiltState")
// The streaming-state listeners are Common objects without a callback here; only the list is kept.
TILT_LIST(addStreamingStateChangedListener, removeStreamingStateChangedListener, "tiltStreaming")
EXPORT int CSharp_IBrasatecTiltProxy_getStreamingState(void* p) { return state().num["tiltStreaming"] != 0 ? 1 : 0; }
EXPORT void* CSharp_IBrasatecTiltProxy_listSupportedTiltStates(void* p) { return intVec({0, 1, 2, 3}); }
EXPORT bool CSharp_IBrasatecTiltProxy_isTiltStateSupported(void* p, int st) { return st >= 0 && st <= 3; }
EXPORT void* CSharp_IBrasatecTiltProxy_getTilt(void* p) {   // kept by the feature (managed wraps it non-owned)
    Feature* f = feat(p, IT_TILT);
    if (!f) return nullptr;
    TS_NEED_CONN(nullptr);
    void*& slot = f->objs["tilt"];
    if (!slot) slot = new LevelTilt();
    *H<LevelTilt>(slot) = readTilt();
    return slot;
}
EXPORT void CSharp_IBrasatecTiltProxy_startStreamingTiltValues(void* p) {
    if (!feat(p, IT_TILT)) return;
    TS_NEED_CONN();
    state().num["tiltStreaming"] = 1;
    LevelTilt t = readTilt();   // the first streamed value
    auto* e = new Event();
    e->i[0] = t.st; e->d[0] = t.trunnion; e->d[1] = t.sighting;
    notify(state().listeners["tiltChanged"], e);
}
EXPORT void CSharp_IBrasatecTiltProxy_stopStreamingTiltValues(void* p) {
    if (!feat(p, IT_TILT)) return;
    state().num["tiltStreaming"] = 0;
}

// ---- tilt compensator -------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecTiltCompensatorProxy_getBrasatecTiltCompensator(void* i) { return ts::feature(i, IT_TILTCOMPENSATOR); }
EXPORT void CSharp_delete_IBrasatecTiltCompensatorProxy(void* p) {}
UPCAST(IBrasatecTiltCompensatorProxy)
EXPORT bool CSharp_IBrasatecTiltCompensatorProxy_getEnabled(void* p) {
    if (!feat(p, IT_TILTCOMPENSATOR)) return false;
    return state().compensatorEnabled;
}
EXPORT void CSharp_IBrasatecTiltCompensatorProxy_setEnabled(void* p, bool on) {
    if (!feat(p, IT_TILTCOMPENSATOR)) return;
    TS_NEED_CONN();
    state().compensatorEnabled = on;
    refreshTilt();
}

// ---- joystick turns: JoyTurn type 0 variable direction (speed = horizontal), 1 preset ------------
static const double JOY_MAX_SPEED = 0.8;        // rad/s, same limit as the preset turn
EXPORT void* CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection(void* p) { return p && H<JoyTurn>(p)->type == 1 ? p : nullptr; }
EXPORT void* CSharp_IJoystickTurnProxy_getJoystickTurnVariableDirection(void* p) { return p && H<JoyTurn>(p)->type == 0 ? p : nullptr; }
EXPORT void CSharp_delete_IJoystickTurnProxy(void* p) { del(p); }
EXPORT void CSharp_delete_IJoystickTurnVariableDirectionProxy(void* p) { del(p); }
UPCAST(IJoystickTurnVariableDirectionProxy)
static bool speedOk(double s, const char* name) {
    if (std::fabs(s) <= JOY_MAX_SPEED) return true;
    raiseArg(ARGUMENT_OUT_OF_RANGE, "speed exceeds the maximum speed", name);
    return false;
}
EXPORT double CSharp_IJoystickTurnVariableDirectionProxy_getMaximumSpeed(void* p) { return JOY_MAX_SPEED; }
EXPORT double CSharp_IJoystickTurnVariableDirectionProxy_getHorizontalSpeed(void* p) { TS_NEED(p, 0.0); return H<JoyTurn>(p)->speed; }
EXPORT double CSharp_IJoystickTurnVariableDirectionProxy_getVerticalSpeed(void* p) {
    TS_NEED(p, 0.0);
    return H<JoyTurn>(p)->vSpeed;
}
EXPORT void CSharp_IJoystickTurnVariableDirectionProxy_setHorizontalSpeed(void* p, double s) {
    TS_NEED(p, );
    if (speedOk(s, "horizontalSpeed")) H<JoyTurn>(p)->speed = s;
}
EXPORT void CSharp_IJoystickTurnVariableDirectionProxy_setVerticalSpeed(void* p, double s) {
    TS_NEED(p, );
    if (speedOk(s, "verticalSpeed")) H<JoyTurn>(p)->vSpeed = s;
}

// ---- distance precision parameter (MeasParam type 0, precision in metres) -----------------------
static const double PREC_MIN = 0.0005, PREC_MAX = 0.05;
UPCAST(IMeasurementParameterDistancePrecisionProxy)
DEL(IMeasurementParameterDistancePrecisionProxy)
EXPORT double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(void* p) { TS_NEED(p, 0.0); return H<MeasParam>(p)->precision; }
EXPORT double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(void* p) { return PREC_MIN; }
EXPORT double CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(void* p) { return PREC_MAX; }
EXPORT void CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(void* p, double sd) {
    TS_NEED(p, );
    if (!(sd >= PREC_MIN && sd <= PREC_MAX)) { raiseArg(ARGUMENT_OUT_OF_RANGE, "standard deviation out of range", "standardDeviation"); return; }
    H<MeasParam>(p)->precision = sd;
}

// ---- enum vectors and the target changed event --------------------------------------------------
BST_INT_VECTOR(TiltStateVector, new_TiltStateVector)
BST_INT_VECTOR(TargetTypeVector, new_TargetTypeVector)
BST_INT_VECTOR(TrackingModeVector, new_TrackingModeVector)
BST_INT_VECTOR(TargetAimingParameterTypeVector, new_TargetAimingParameterTypeVector)
DEL(TargetChangedEvent)
