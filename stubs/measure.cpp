// Stand-in for the instrument's native driver (not the real driver).
// Measurement: observations and containers, measurement parameters and settings, the measurement
// feature and its state listeners.
#include "objects.h"
#include <chrono>

using namespace bst;
using namespace ts;

static Container* g_last = nullptr;   // last measurement data (angles even when the distance failed)

namespace ts {
bst::IntVec* intVec(std::initializer_list<int> v) {
    auto* r = new IntVec();
    r->v = v;
    return r;
}
void notifyState(const char* list, int value) {
    auto* e = new Event();
    e->i[0] = value;
    notify(state().listeners[list], e);
}
static Observation* obs(int type, double a = 0, double b = 0) {
    auto* o = new Observation();
    o->type = type; o->a = a; o->b = b;
    return o;
}
Container* makeObservations(bool withDistance, bool& distanceValid) {
    Instrument& s = state();
    auto* c = new Container();
    bool coarse = s.measMode == 1;
    Observation* a = obs(OT_ANGLE);
    // The compensator corrects the vertical reading for the tilt along the line of sight.
    a->angles = Angles(readHz(), s.compensatorEnabled ? s.v : s.v + s.tiltSighting - s.tiltOffsetSighting);
    c->obs.push_back(a);
    double ap = coarse ? 15e-6 : 4.7e-6;                      // angle precision (rad)
    c->obs.push_back(obs(OT_ANGLE_PRECISION, ap, ap));
    c->obs.push_back(obs(OT_ANGLE_ACCURACY, 4.85e-6, 4.85e-6)); // 1" instrument
    c->obs.push_back(obs(OT_TILT, s.tiltTrunnion - s.tiltOffsetTrunnion, s.tiltSighting - s.tiltOffsetSighting));
    double now = std::chrono::duration<double>(std::chrono::system_clock::now().time_since_epoch()).count();
    c->obs.push_back(obs(OT_TIME, now));
    distanceValid = true;
    if (withDistance) {
        distanceValid = isAimed() && s.tiltState != 1;
        if (distanceValid) {
            double d = slopeDistance();
            c->obs.push_back(obs(OT_DISTANCE, d));
            c->obs.push_back(obs(OT_DISTANCE_PRECISION, coarse ? 10 * s.distancePrecision : s.distancePrecision));
            c->obs.push_back(obs(OT_DISTANCE_ACCURACY, 0.001 + 1.5e-6 * d));
        }
    }
    return c;
}
} // namespace ts

#define OBS_GET(N, F, TYPE) EXPORT void* CSharp_ITSObservationProxy_##N(void* p) { \
    return p && H<Observation>(p)->type == TYPE ? p : nullptr; }
#define OBS_D(N, EXPR) EXPORT double CSharp_##N(void* p) { TS_NEED(p, 0.0); auto* o = H<Observation>(p); return EXPR; }

// observations
OBS_GET(getAngleObservation, angles, OT_ANGLE)
OBS_GET(getAnglePrecisionObservation, a, OT_ANGLE_PRECISION)
OBS_GET(getAngleAccuracyObservation, a, OT_ANGLE_ACCURACY)
OBS_GET(getDistanceObservation, a, OT_DISTANCE)
OBS_GET(getDistancePrecisionObservation, a, OT_DISTANCE_PRECISION)
OBS_GET(getDistanceAccuracyObservation, a, OT_DISTANCE_ACCURACY)
OBS_GET(getTiltObservation, a, OT_TILT)
OBS_GET(getTimeObservation, a, OT_TIME)
EXPORT int CSharp_ITSObservationProxy_getObservationType(void* p) { TS_NEED(p, 0); return H<Observation>(p)->type; }
EXPORT void* CSharp_ITSObservationProxy_clone(void* p) {   // the caller owns the copy
    TS_NEED(p, nullptr);
    return H<Observation>(p)->copy();
}
EXPORT void* CSharp_IAngleObservationProxy_getAngles(void* p) { TS_NEED(p, nullptr); return &H<Observation>(p)->angles; }
OBS_D(IAnglePrecisionObservationProxy_getHorizontalAnglePrecision, o->a)
OBS_D(IAnglePrecisionObservationProxy_getVerticalAnglePrecision, o->b)
OBS_D(IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy, o->a)
OBS_D(IAngleAccuracyObservationProxy_getVerticalAngleAccuracy, o->b)
OBS_D(IDistanceObservationProxy_getSlopeDistance, o->a)
OBS_D(IDistancePrecisionObservationProxy_getSlopeDistancePrecision, o->a)
OBS_D(IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy, o->a)
OBS_D(ITiltObservationProxy_getTrunnion, o->a)
OBS_D(ITiltObservationProxy_getSighting, o->b)
OBS_D(ITimeObservationProxy_getTimeUtc, o->a)
DEL(ITSObservationProxy) DEL(IAngleObservationProxy) DEL(IAnglePrecisionObservationProxy)
DEL(IAngleAccuracyObservationProxy) DEL(IDistanceObservationProxy) DEL(IDistancePrecisionObservationProxy)
DEL(IDistanceAccuracyObservationProxy) DEL(ITiltObservationProxy) DEL(ITimeObservationProxy)

// containers
EXPORT void* CSharp_new_TSObservationContainerProxy__SWIG_0(void* vec) {
    auto* c = new Container();
    if (vec)
        for (void* o : H<PtrVec>(vec)->v)
            if (o) c->obs.push_back(H<Observation>(o)->copy());
    return c;
}
EXPORT void* CSharp_new_TSObservationContainerProxy__SWIG_1() { return new Container(); }
EXPORT void* CSharp_new_TSObservationContainerProxy__SWIG_2(void* other) {
    TS_NEED(other, nullptr);
    return H<Container>(other)->copy();
}
EXPORT void* CSharp_TSObservationContainerProxy_getObservations(void* p) {
    TS_NEED(p, nullptr);
    auto* v = new PtrVec();
    for (auto* o : H<Container>(p)->obs) v->v.push_back(o);
    return v;
}
DEL(TSObservationContainerProxy)

// measurement parameters and settings
EXPORT int CSharp_IMeasurementParameterProxy_getMeasurementParameterType(void* p) { TS_NEED(p, 0); return H<MeasParam>(p)->type; }
EXPORT void* CSharp_IMeasurementParameterProxy_getMeasurementParameterMode(void* p) { return p && H<MeasParam>(p)->type == 1 ? p : nullptr; }
EXPORT void* CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(void* p) { return p && H<MeasParam>(p)->type == 0 ? p : nullptr; }
EXPORT int CSharp_IMeasurementParameterModeProxy_getMode(void* p) { TS_NEED(p, 0); return H<MeasParam>(p)->mode; }
EXPORT void CSharp_IMeasurementParameterModeProxy_setMode(void* p, int m) {
    TS_NEED(p, );
    if (m < 0 || m > 1) { raiseArg(ARGUMENT_OUT_OF_RANGE, "measurement mode not supported", "mode"); return; }
    H<MeasParam>(p)->mode = m;
}
EXPORT bool CSharp_IMeasurementParameterModeProxy_isMeasurementModeSupported(void* p, int m) { return m == 0 || m == 1; }
EXPORT void* CSharp_IMeasurementParameterModeProxy_listSupportedMeasurementModes(void* p) { return intVec({0, 1}); }
DEL(IMeasurementParameterProxy) DEL(IMeasurementParameterModeProxy)

EXPORT void* CSharp_new_MeasurementSettingsProxy__SWIG_0(int type) {
    auto* s = new MeasSettings();
    s->type = type;
    return s;
}
EXPORT void* CSharp_new_MeasurementSettingsProxy__SWIG_1(int type, void* params) {
    auto* s = new MeasSettings();
    s->type = type;
    if (params) s->params = H<PtrVec>(params)->v;
    return s;
}
EXPORT int CSharp_MeasurementSettingsProxy_getMeasurementType(void* p) { TS_NEED(p, 0); return H<MeasSettings>(p)->type; }
EXPORT void* CSharp_MeasurementSettingsProxy_getMeasurementParameter(void* p) {
    TS_NEED(p, nullptr);
    auto* v = new PtrVec();
    v->v = H<MeasSettings>(p)->params;
    return v;
}
DEL(MeasurementSettingsProxy)

// measurement feature
static Feature* meas(void* p) {
    Feature* f = ts::feature(p, IT_MEAS);
    if (!f) raiseArg(ARGUMENT_NULL, "not a measurement interface", "self");
    return f;
}
EXPORT void* CSharp_IBrasatecMeasurementProxy_getBrasatecMeasurement(void* i) { return ts::feature(i, IT_MEAS); }
EXPORT void CSharp_delete_IBrasatecMeasurementProxy(void* p) {}   // owned by the sensor
EXPORT void CSharp_IBrasatecMeasurementProxy_addMeasurementStateChangedListener(void* p, void* l) {
    if (meas(p)) addListener(state().listeners["measurementState"], l);
}
EXPORT void CSharp_IBrasatecMeasurementProxy_removeMeasurementStateChangedListener(void* p, void* l) {
    if (meas(p)) removeListener(state().listeners["measurementState"], l);
}
EXPORT int CSharp_IBrasatecMeasurementProxy_getMeasurementState(void* p) { return state().measState; }
EXPORT void* CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementTypes(void* p) { return intVec({0, 1}); }
EXPORT bool CSharp_IBrasatecMeasurementProxy_isMeasurementTypeSupported(void* p, int t) { return t == 0 || t == 1; }
EXPORT void* CSharp_IBrasatecMeasurementProxy_listSupportedMeasurementParameterTypes(void* p, int t) {
    return t == 1 ? intVec({0, 1}) : intVec({1});
}
EXPORT bool CSharp_IBrasatecMeasurementProxy_isMeasurementParameterSupported(void* p, int t, int param) {
    return param == 1 || (t == 1 && param == 0);
}
EXPORT void* CSharp_IBrasatecMeasurementProxy_createMeasurementParameter(void* p, int type) {
    if (type < 0 || type > 1) { raiseArg(ARGUMENT_OUT_OF_RANGE, "measurement parameter type not supported", "type"); return nullptr; }
    auto* m = new MeasParam();
    m->type = type;
    m->mode = state().measMode;
    m->precision = state().distancePrecision;
    return m;
}
EXPORT void* CSharp_IBrasatecMeasurementProxy_measure(void* p, void* settings) {
    if (!meas(p)) return nullptr;
    TS_NEED_CONN(nullptr);
    TS_NEED(settings, nullptr);
    Instrument& s = state();
    if (s.measState != 1) { raise(INVALID_OPERATION, "a measurement is already running"); return nullptr; }
    auto* ms = H<MeasSettings>(settings);
    if (ms->type < 0 || ms->type > 1) { raiseArg(ARGUMENT_OUT_OF_RANGE, "measurement type not supported", "settings"); return nullptr; }
    int oldMode = s.measMode;
    double oldPrec = s.distancePrecision;
    for (void* q : ms->params) {
        if (!q) continue;
        auto* mp = H<MeasParam>(q);
        if (mp->type == 1) s.measMode = mp->mode; else s.distancePrecision = mp->precision;
    }
    s.measState = 0;
    notifyState("measurementState", 0);
    bool valid = true;
    Container* c = makeObservations(ms->type == 1, valid);
    s.measMode = oldMode;
    s.distancePrecision = oldPrec;
    delete g_last;
    g_last = c->copy();
    s.measState = 1;
    notifyState("measurementState", 1);
    if (!valid) {
        delete c;
        raiseInvalidMeasurement(false, false, true);
        return nullptr;
    }
    return c;
}
EXPORT void CSharp_IBrasatecMeasurementProxy_cancelMeasure(void* p) {
    if (!meas(p)) return;
    TS_NEED_CONN();
    // measurements complete synchronously: nothing is running to cancel
}
EXPORT void* CSharp_IBrasatecMeasurementProxy_getLastMeasurementData(void* p) {
    if (!meas(p)) return nullptr;
    return g_last ? g_last->copy() : new Container();
}
