// Stand-in for the instrument's native driver (not the real driver).
// Servo and turn-to (parameters, features, settings), servo focus, face, horizontal angle
// adjustment, joystick and idle angles.
#include "objects.h"
#include <chrono>

using namespace bst;
using namespace ts;

static const double MAX_SPEED = 0.8;   // rad/s, turn and joystick limit



namespace ts {
double readHz() { return norm2pi(state().hz + state().hzAdjustment); }

void setAngles(double hzReading, double v) {
    Instrument& s = state();
    s.turnToState = 0;
    notifyState("turnToState", 0);
    s.turningState = 1;
    notifyState("turningState", 1);
    s.hz = norm2pi(hzReading - s.hzAdjustment);
    s.v = norm2pi(v);
    s.face = s.v > PI ? 1 : 0;
    if (s.locked && !isAimed()) {          // the target left the field of view
        s.locked = false;
        if (s.trackingState == 1) { s.trackingState = 3; notifyState("trackingState", 3); }
    }
    s.turningState = 3;
    notifyState("turningState", 3);
    s.turnToState = 1;
    notifyState("turnToState", 1);
    if (s.num["idleStreaming"] != 0) {
        auto* e = new ObsEvent();
        e->angles = Angles(readHz(), s.v);
        notify(s.listeners["idleAngles"], e);
    }
}
} // namespace ts

// ---- turn-to parameters ---------------------------------------------------------------------
EXPORT int CSharp_ITurnToParameter_getTurnToParameterType(void* p) { TS_NEED(p, 0); return H<TurnParam>(p)->type; }
EXPORT void* CSharp_ITurnToParameter_getTurnToParameterAngle(void* p) { return p && H<TurnParam>(p)->type == 0 ? p : nullptr; }
EXPORT void* CSharp_ITurnToParameter_getTurnToParameterHorizontalAngle(void* p) { return p && H<TurnParam>(p)->type == 1 ? p : nullptr; }
EXPORT void* CSharp_ITurnToParameter_getTurnToParameterVerticalAngle(void* p) { return p && H<TurnParam>(p)->type == 2 ? p : nullptr; }
EXPORT int CSharp_ITurnToParameterAngle_getTurnToParameterType(void* p) { TS_NEED(p, 0); return H<TurnParam>(p)->type; }
EXPORT void* CSharp_ITurnToParameterAngle_getAngles(void* p) { TS_NEED(p, nullptr); auto* t = H<TurnParam>(p); return new Angles(t->hz, t->v); }
EXPORT void CSharp_ITurnToParameterAngle_setAngles(void* p, void* a) {
    TS_NEED(p, ); TS_NEED(a, );
    H<TurnParam>(p)->hz = H<Angles>(a)->hz;
    H<TurnParam>(p)->v = H<Angles>(a)->v;
}
EXPORT int CSharp_ITurnToParameterHorizontalAngle_getTurnToParameterType(void* p) { TS_NEED(p, 0); return H<TurnParam>(p)->type; }
EXPORT double CSharp_ITurnToParameterHorizontalAngle_getHorizontalAngle(void* p) { TS_NEED(p, 0.0); return H<TurnParam>(p)->hz; }
EXPORT void CSharp_ITurnToParameterHorizontalAngle_setHorizontalAngle(void* p, double a) { TS_NEED(p, ); H<TurnParam>(p)->hz = a; }
EXPORT int CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType(void* p) { TS_NEED(p, 0); return H<TurnParam>(p)->type; }
EXPORT double CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle(void* p) { TS_NEED(p, 0.0); return H<TurnParam>(p)->v; }
EXPORT void CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle(void* p, double a) { TS_NEED(p, ); H<TurnParam>(p)->v = a; }
DEL(ITurnToParameter) DEL(ITurnToParameterAngle) DEL(ITurnToParameterHorizontalAngle) DEL(ITurnToParameterVerticalAngleProxy)

// ---- turn-to features -----------------------------------------------------------------------
static bool speedOk(double s, const char* name) {
    if (s > 0 && s <= MAX_SPEED) return true;
    raiseArg(ARGUMENT_OUT_OF_RANGE, "speed out of range", name);
    return false;
}
EXPORT int CSharp_ITurnToFeatureProxy_getType(void* p) { TS_NEED(p, 0); return H<TurnFeature>(p)->type; }
EXPORT void* CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed(void* p) { return p && H<TurnFeature>(p)->type == 0 ? p : nullptr; }
EXPORT void* CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed(void* p) { return p && H<TurnFeature>(p)->type == 1 ? p : nullptr; }
EXPORT void* CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus(void* p) { return p && H<TurnFeature>(p)->type == 2 ? p : nullptr; }
EXPORT double CSharp_ITurnToFeatureSpeed_getSpeed(void* p) { TS_NEED(p, 0.0); return H<TurnFeature>(p)->speed; }
EXPORT double CSharp_ITurnToFeatureSpeed_getMaximumSpeed(void* p) { return MAX_SPEED; }
EXPORT void CSharp_ITurnToFeatureSpeed_setSpeed(void* p, double s) { TS_NEED(p, ); if (speedOk(s, "speed")) H<TurnFeature>(p)->speed = s; }
EXPORT double CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(void* p) { TS_NEED(p, 0.0); return H<TurnFeature>(p)->hzSpeed; }
EXPORT double CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(void* p) { TS_NEED(p, 0.0); return H<TurnFeature>(p)->vSpeed; }
EXPORT double CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed(void* p) { return MAX_SPEED; }
EXPORT void CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(void* p, double s) { TS_NEED(p, ); if (speedOk(s, "speed")) H<TurnFeature>(p)->hzSpeed = s; }
EXPORT void CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(void* p, double s) { TS_NEED(p, ); if (speedOk(s, "speed")) H<TurnFeature>(p)->vSpeed = s; }
EXPORT double CSharp_ITurnToFeatureServoFocus_getSlopeDistance(void* p) { TS_NEED(p, 0.0); return H<TurnFeature>(p)->slopeDistance; }
EXPORT void CSharp_ITurnToFeatureServoFocus_setSlopeDistance(void* p, double d) {
    TS_NEED(p, );
    if (d <= 0) { raiseArg(ARGUMENT_OUT_OF_RANGE, "slope distance must be positive", "slopeDistance"); return; }
    H<TurnFeature>(p)->slopeDistance = d;
}
DEL(ITurnToFeatureProxy) DEL(ITurnToFeatureSpeed) DEL(ITurnToFeatureDualSpeedProxy) DEL(ITurnToFeatureServoFocus)

// ---- turn-to settings -----------------------------------------------------------------------
EXPORT void* CSharp_new_TurnToSettingsProxy__SWIG_0(void* param) {
    auto* s = new TurnSettings();
    s->param = param;
    return s;
}
EXPORT void* CSharp_new_TurnToSettingsProxy__SWIG_1(void* param, void* features) {
    auto* s = new TurnSettings();
    s->param = param;
    if (features) s->features = H<PtrVec>(features)->v;
    return s;
}
EXPORT void* CSharp_TurnToSettingsProxy_getParameter(void* p) { TS_NEED(p, nullptr); return H<TurnSettings>(p)->param; }
EXPORT void* CSharp_TurnToSettingsProxy_getFeatures(void* p) {
    TS_NEED(p, nullptr);
    auto* v = new PtrVec();
    v->v = H<TurnSettings>(p)->features;
    return v;
}
DEL(TurnToSettingsProxy)

// ---- servo feature --------------------------------------------------------------------------
static void turnTo(void* p, void* param, const std::vector<void*>& features) {
    if (!feat(p, IT_SERVO)) return;
    TS_NEED_CONN();
    TS_NEED(param, );
    Instrument& s = state();
    if (s.searchState == 0) { raise(INVALID_OPERATION, "a search is running"); return; }
    for (void* f : features) {
        if (!f) continue;
        auto* tf = H<TurnFeature>(f);
        if (tf->type == 0) { s.turnSpeedHz = s.turnSpeedV = tf->speed; }
        else if (tf->type == 1) { s.turnSpeedHz = tf->hzSpeed; s.turnSpeedV = tf->vSpeed; }
        else s.num["focusDistance"] = tf->slopeDistance;
    }
    auto* t = H<TurnParam>(param);
    double hz = readHz(), v = s.v;
    if (t->type == 0 || t->type == 1) hz = t->hz;
    if (t->type == 0 || t->type == 2) v = t->v;
    if (!(v > 0 && v < 2 * PI) || std::fabs(v - PI) < 1e-9) {
        raiseArg(ARGUMENT_OUT_OF_RANGE, "vertical angle out of range", "parameter");
        return;
    }
    setAngles(hz, v);
}
EXPORT void* CSharp_IBrasatecServoProxy_getBrasatecServo(void* i) { return ts::feature(i, IT_SERVO); }
FEATURE_NODEL(IBrasatecServoProxy)
EXPORT void CSharp_IBrasatecServoProxy_addTurnToStateChangedListener(void* p, void* l) { if (feat(p, IT_SERVO)) addListener(state().listeners["turnToState"], l); }
EXPORT void CSharp_IBrasatecServoProxy_removeTurnToStateChangedListener(void* p, void* l) { if (feat(p, IT_SERVO)) removeListener(state().listeners["turnToState"], l); }
EXPORT int CSharp_IBrasatecServoProxy_getTurnToState(void* p) { return state().turnToState; }
EXPORT void* CSharp_IBrasatecServoProxy_listSupportedTurnToParameterTypes(void* p) { return intVec({0, 1, 2}); }
EXPORT bool CSharp_IBrasatecServoProxy_isTurnToParameterSupported(void* p, int t) { return t >= 0 && t <= 2; }
EXPORT void* CSharp_IBrasatecServoProxy_listSupportedTurnToFeatureTypes(void* p, int t) { return intVec({0, 1, 2}); }
EXPORT bool CSharp_IBrasatecServoProxy_isTurnToFeatureSupported(void* p, int t, int f) { return t >= 0 && t <= 2 && f >= 0 && f <= 2; }
EXPORT void* CSharp_IBrasatecServoProxy_createTurnToParameter(void* p, int type) {
    if (type < 0 || type > 2) { raiseArg(ARGUMENT_OUT_OF_RANGE, "turn-to parameter type not supported", "type"); return nullptr; }
    auto* t = new TurnParam();
    t->type = type;
    t->hz = readHz();
    t->v = state().v;
    return t;
}
EXPORT void* CSharp_IBrasatecServoProxy_createTurnToFeature(void* p, int type) {
    if (type < 0 || type > 2) { raiseArg(ARGUMENT_OUT_OF_RANGE, "turn-to feature type not supported", "type"); return nullptr; }
    auto* f = new TurnFeature();
    f->type = type;
    f->speed = f->hzSpeed = state().turnSpeedHz;
    f->vSpeed = state().turnSpeedV;
    return f;
}
EXPORT void CSharp_IBrasatecServoProxy_turnTo__SWIG_0(void* p, void* param) { turnTo(p, param, {}); }
EXPORT void CSharp_IBrasatecServoProxy_turnTo__SWIG_1(void* p, void* settings) {
    TS_NEED(settings, );
    turnTo(p, H<TurnSettings>(settings)->param, H<TurnSettings>(settings)->features);
}
EXPORT void CSharp_IBrasatecServoProxy_cancelTurnTo(void* p) {
    if (!feat(p, IT_SERVO)) return;
    TS_NEED_CONN();
    // turns complete synchronously: nothing is running to cancel
}

// ---- servo focus ----------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecServoFocusProxy_getBrasatecServoFocus(void* i) { return ts::feature(i, IT_SERVO_FOCUS); }
FEATURE_NODEL(IBrasatecServoFocusProxy)
EXPORT void CSharp_IBrasatecServoFocusProxy_SetFocusDistance(void* p, double d) {
    if (!feat(p, IT_SERVO_FOCUS)) return;
    TS_NEED_CONN();
    if (d <= 0) { raiseArg(ARGUMENT_OUT_OF_RANGE, "focus distance must be positive", "distance"); return; }
    state().num["focusDistance"] = d;
}

// ---- face -----------------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecFaceProxy_getBrasatecFace(void* i) { return ts::feature(i, IT_FACE); }
FEATURE_NODEL(IBrasatecFaceProxy)
EXPORT int CSharp_IBrasatecFaceProxy_getFace(void* p) { if (!feat(p, IT_FACE)) return 0; return state().face; }
EXPORT bool CSharp_IBrasatecFaceProxy_isInstrumentFaceSupported(void* p, int f) { return f == 0 || f == 1; }
EXPORT void* CSharp_IBrasatecFaceProxy_listSupportedInstrumentFaces(void* p) { return intVec({0, 1}); }
EXPORT void CSharp_IBrasatecFaceProxy_changeFace(void* p) {
    if (!feat(p, IT_FACE)) return;
    TS_NEED_CONN();
    Instrument& s = state();
    bool wasLocked = s.locked;
    setAngles(readHz() + PI, 2 * PI - s.v);
    s.locked = wasLocked && isAimed();
}

// ---- horizontal angle adjustment ------------------------------------------------------------
EXPORT void* CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getBrasatecHorizontalAngleAdjustment(void* i) { return ts::feature(i, IT_HORIZONTALANGLEADJUSTMENT); }
FEATURE_NODEL(IBrasatecHorizontalAngleAdjustmentProxy)
EXPORT double CSharp_IBrasatecHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(void* p) {
    if (!feat(p, IT_HORIZONTALANGLEADJUSTMENT)) return 0.0;
    return state().hzAdjustment;
}
EXPORT void CSharp_IBrasatecHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(void* p, double o) {
    if (!feat(p, IT_HORIZONTALANGLEADJUSTMENT)) return;
    TS_NEED_CONN();
    state().hzAdjustment = o;
}

// ---- joystick -------------------------------------------------------------------------------
static std::chrono::steady_clock::time_point g_joyStart;
static JoyTurn g_joyTurn;
static bool g_joyActive = false;

EXPORT void* CSharp_getBrasatecJoystick(void* i) { return ts::feature(i, IT_JOYSTICK); }
FEATURE_NODEL(IBrasatecJoystickProxy)
EXPORT void CSharp_IBrasatecJoystickProxy_addTurningStateChangedListener(void* p, void* l) { if (feat(p, IT_JOYSTICK)) addListener(state().listeners["turningState"], l); }
EXPORT void CSharp_IBrasatecJoystickProxy_removeTurningStateChangedListener(void* p, void* l) { if (feat(p, IT_JOYSTICK)) removeListener(state().listeners["turningState"], l); }
EXPORT int CSharp_IBrasatecJoystickProxy_getTurningState(void* p) { return state().turningState; }
EXPORT void* CSharp_IBrasatecJoystickProxy_listSupportedTurnTypes(void* p) { return intVec({0, 1}); }
EXPORT bool CSharp_IBrasatecJoystickProxy_isTurnTypeSupported(void* p, int t) { return t == 0 || t == 1; }
EXPORT void* CSharp_IBrasatecJoystickProxy_createTurn(void* p, int type) {
    if (type != 0 && type != 1) { raiseArg(ARGUMENT_OUT_OF_RANGE, "joystick turn type not supported", "type"); return nullptr; }
    auto* t = new JoyTurn();
    t->type = type;
    return t;
}
EXPORT void CSharp_IBrasatecJoystickProxy_startJoystick(void* p, void* turn) {
    if (!feat(p, IT_JOYSTICK)) return;
    TS_NEED_CONN();
    TS_NEED(turn, );
    g_joyTurn = *H<JoyTurn>(turn);
    g_joyStart = std::chrono::steady_clock::now();
    g_joyActive = true;
    state().turningState = 0;
    notifyState("turningState", 0);
    state().turningState = 1;
    notifyState("turningState", 1);
}
EXPORT void CSharp_IBrasatecJoystickProxy_stopJoystick(void* p) {
    if (!feat(p, IT_JOYSTICK)) return;
    TS_NEED_CONN();
    if (!g_joyActive) return;
    g_joyActive = false;
    Instrument& s = state();
    s.turningState = 2;
    notifyState("turningState", 2);
    // move by speed * elapsed time in the preset direction (0 up, clockwise in steps of 45 degrees, 8
    // stop), or by the horizontal and vertical speeds of a variable direction turn (vertical up)
    double t = std::chrono::duration<double>(std::chrono::steady_clock::now() - g_joyStart).count();
    double dir = g_joyTurn.preset * PI / 4, stop = g_joyTurn.preset == 8 ? 0.0 : 1.0;
    double dHz = g_joyTurn.type == 1 ? stop * g_joyTurn.speed * std::sin(dir) : g_joyTurn.speed;
    double dUp = g_joyTurn.type == 1 ? stop * g_joyTurn.speed * std::cos(dir) : g_joyTurn.vSpeed;
    double hz = readHz() + dHz * t, v = s.v - dUp * t * (s.face == 0 ? 1 : -1);
    v = std::min(std::max(v, 0.01), 2 * PI - 0.01);
    setAngles(hz, v);
}
EXPORT int CSharp_IJoystickTurnPresetDirectionProxy_getDirectionPreset(void* p) { TS_NEED(p, 0); return H<JoyTurn>(p)->preset; }
EXPORT void CSharp_IJoystickTurnPresetDirectionProxy_setDirectionPreset(void* p, int d) {
    TS_NEED(p, );
    if (d < 0 || d > 8) { raiseArg(ARGUMENT_OUT_OF_RANGE, "direction preset not supported", "directionPreset"); return; }
    H<JoyTurn>(p)->preset = d;
}
EXPORT double CSharp_IJoystickTurnPresetDirectionProxy_getSpeed(void* p) { TS_NEED(p, 0.0); return H<JoyTurn>(p)->speed; }
EXPORT double CSharp_IJoystickTurnPresetDirectionProxy_getMaximumSpeed(void* p) { return MAX_SPEED; }
EXPORT void CSharp_IJoystickTurnPresetDirectionProxy_setSpeed(void* p, double s) {
    TS_NEED(p, );
    if (s < 0 || s > MAX_SPEED) { raiseArg(ARGUMENT_OUT_OF_RANGE, "speed out of range", "speed"); return; }
    H<JoyTurn>(p)->speed = s;
}
DEL(IJoystickTurnPresetDirectionProxy)

// ---- idle angles ----------------------------------------------------------------------------
EXPORT void* CSharp_getBrasatecIdleAngles(void* i) { return ts::feature(i, IT_IDLE_ANGLES); }
FEATURE_NODEL(IBrasatecIdleAnglesProxy)
EXPORT void CSharp_IBrasatecIdleAnglesProxy_addIdleAnglesChangedListener(void* p, void* l) { if (feat(p, IT_IDLE_ANGLES)) addListener(state().listeners["idleAngles"], l); }
EXPORT void CSharp_IBrasatecIdleAnglesProxy_removeIdleAnglesChangedListener(void* p, void* l) { if (feat(p, IT_IDLE_ANGLES)) removeListener(state().listeners["idleAngles"], l); }
EXPORT void CSharp_IBrasatecIdleAnglesProxy_addStreamingStateChangedListener(void* p, void* l) { if (feat(p, IT_IDLE_ANGLES)) addListener(state().listeners["idleStreaming"], l); }
EXPORT void CSharp_IBrasatecIdleAnglesProxy_removeStreamingStateChangedListener(void* p, void* l) { if (feat(p, IT_IDLE_ANGLES)) removeListener(state().listeners["idleStreaming"], l); }
EXPORT int CSharp_IBrasatecIdleAnglesProxy_getStreamingState(void* p) { return state().num["idleStreaming"] != 0 ? 1 : 0; }
EXPORT void* CSharp_IBrasatecIdleAnglesProxy_getIdleAngles(void* p) {
    if (!feat(p, IT_IDLE_ANGLES)) return nullptr;
    TS_NEED_CONN(nullptr);
    return new Angles(readHz(), state().v);
}
// The streaming-state listeners are Common objects without a callback here; only the list is kept.
EXPORT void CSharp_IBrasatecIdleAnglesProxy_startStreamingIdleAngles(void* p) {
    if (!feat(p, IT_IDLE_ANGLES)) return;
    TS_NEED_CONN();
    state().num["idleStreaming"] = 1;
    auto* e = new ObsEvent();
    e->angles = Angles(readHz(), state().v);
    notify(state().listeners["idleAngles"], e);
}
EXPORT void CSharp_IBrasatecIdleAnglesProxy_stopStreamingIdleAngles(void* p) {
    if (!feat(p, IT_IDLE_ANGLES)) return;
    state().num["idleStreaming"] = 0;
}
