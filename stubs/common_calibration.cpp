// Stand-in for the instrument's native driver (not the real driver).
// Common library: calibration feature, calibration containers (steps, requirements, parameters, step listeners) and the calibration run.
#include "calibration.h"

using namespace bst;
using namespace cal;

namespace {

const double DEG = PI / 180;

double wrapPi(double a) {                // to (-pi, pi]
    a = norm2pi(a);
    return a > PI ? a - 2 * PI : a;
}
// the instrument's actual errors, which a calibration finds (num["cal.true.*"] overrides the default)
double actual(const char* key, double def) {
    auto& n = state().num;
    auto it = n.find(std::string("cal.true.") + key);
    return it == n.end() ? def : it->second;
}

Container* makeContainer(int type) {
    auto* c = new Container(type);
    const int kinds[] = {ST_STEP, ST_SUBSTEP, ST_STEP, ST_SUBSTEP, ST_STEP};   // face 1, measure, face 2, measure, store
    for (int i = 0; i < 5; ++i) c->steps.push_back(new Step(kinds[i], i));
    const double level[2] = {70 * DEG, 110 * DEG};                          // telescope near horizontal
    switch (type) {
    case CT_TRUNNION:                                                         // steep sight, face 1 zenith
        c->requirements.push_back(new Requirement(RQ_VERTICAL, 20 * DEG, 70 * DEG));
        c->requirements.push_back(new Requirement(RQ_SLOPEDISTANCE, 5.0, 1000.0));
        break;
    case CT_COMPENSATOR:
        c->requirements.push_back(new Requirement(RQ_VERTICAL, level[0], level[1]));
        break;
    default:
        c->requirements.push_back(new Requirement(RQ_VERTICAL, level[0], level[1]));
        c->requirements.push_back(new Requirement(RQ_SLOPEDISTANCE, 20.0,
            type == CT_COLLIMATION ? 1000.0 : type == CT_GHPL ? 300.0 : 500.0));
    }
    if (type == CT_AUTOLOCK_AUTO || type == CT_AUTOLOCK) c->parameters.push_back(new Parameter(PT_IGNORE_WARNING));
    return c;
}

Container* self(void* p) {
    auto* c = as<Container>(p, F_CONTAINER);
    if (!c) raiseCommon(0, "null or invalid calibration handle");
    return c;
}

void stepChanged(Container* c, Step* s) {   // the step stays owned by the container (no notify/delete)
    ListenerList copy = c->listeners;
    for (void* x : copy)
        if (isListenerAlive(x)) {
            auto* li = static_cast<Listener*>(static_cast<Obj*>(x));
            if (li->cb[0]) reinterpret_cast<EventCb>(li->cb[0])(li, s);
        }
}

// Readings of one face pointing at (hz, v): the sighted line deviates by the collimation-type
// error (ch, cv) and, for the optical line, the trunnion axis error.
void reading(int type, double hz, double v, double& hzR, double& vR) {
    double ch, cv, ti = 0;
    if (type == CT_AUTOLOCK_AUTO || type == CT_AUTOLOCK) {
        ch = actual("trackerCollimationHz", 0.000022); cv = actual("trackerCollimationV", 0.000008);
    } else if (type == CT_GHPL) {
        ch = actual("ghplCollimationHz", 0.00004); cv = actual("ghplCollimationV", -0.000025);
    } else {
        ch = actual("collimationHz", 0.000012); cv = actual("collimationV", -0.000013);
        ti = actual("trunnionAxisError", 0.00001);
    }
    hzR = norm2pi(hz + ch / std::sin(v) + ti / std::tan(v));
    vR = v + cv;
}

void run(Container* c, void* params) {
    Instrument& s = state();
    if (!s.connected) { raiseCommon(0, "not connected"); return; }
    if (s.calibrationState != 0) { raiseCommon(0, "a calibration is already running"); return; }
    bool ignore = false;
    if (params)
        for (void* p : H<PtrVec>(params)->v) {
            auto* par = as<Parameter>(p, F_PARAMETER);
            if (par && par->type == PT_IGNORE_WARNING) ignore = true;
        }
    double vNow = s.v > PI ? 2 * PI - s.v : s.v, dist = slopeDistance();
    std::string warn;
    char buf[160];
    for (auto* r : c->requirements) {
        double x = r->type == RQ_VERTICAL ? vNow : dist;
        if (x >= r->min && x <= r->max) continue;
        if (r->type == RQ_VERTICAL)
            snprintf(buf, sizeof buf, "vertical angle %.4f rad not in [%.4f, %.4f]", vNow, r->min, r->max);
        else
            snprintf(buf, sizeof buf, "slope distance %.3f m not in [%.3f, %.3f]", dist, r->min, r->max);
        warn += (warn.empty() ? "" : "; ") + std::string(buf);
    }
    if (!warn.empty() && !ignore) { raiseCommon(0, ("calibration requirement not met: " + warn).c_str()); return; }
    if (c->type == CT_TRUNNION && std::fabs(std::cos(vNow)) < 0.1) {
        raiseCommon(0, "telescope too close to horizontal for a trunnion axis calibration");
        return;
    }
    if (c->type == CT_COMPENSATOR && (std::fabs(s.tiltTrunnion) > s.tiltRange || std::fabs(s.tiltSighting) > s.tiltRange)) {
        raiseCommon(0, "instrument not levelled: tilt out of the compensator range");
        return;
    }

    // sighting direction in face 1: the target, or the current direction (trunnion, compensator)
    double hz0, v0;
    if (c->type == CT_TRUNNION || c->type == CT_COMPENSATOR) {
        hz0 = s.v > PI ? norm2pi(s.hz + PI) : s.hz;
        v0 = vNow;
    } else {
        targetAngles(0, hz0, v0);
    }
    const double oldHz = s.hz, oldV = s.v;
    const int oldFace = s.face;
    const double zT = actual("tiltZeroTrunnion", 0.000005), zS = actual("tiltZeroSighting", -0.000004);
    double hzR[2] = {0, 0}, vR[2] = {0, 0}, tT[2] = {0, 0}, tS[2] = {0, 0};
    s.calibrationState = 1;
    for (int f = 0; f < 2; ++f) {
        stepChanged(c, c->steps[2 * f]);                  // turn to face f
        s.hz = f ? norm2pi(hz0 + PI) : hz0;
        s.v = f ? 2 * PI - v0 : v0;
        s.face = f;
        stepChanged(c, c->steps[2 * f + 1]);              // measure in face f
        reading(c->type, s.hz, s.v, hzR[f], vR[f]);
        double actualT = s.tiltTrunnion - zT, actualS = s.tiltSighting - zS;   // readings hold the sensor zero
        tT[f] = (f ? -actualT : actualT) + zT;
        tS[f] = (f ? -actualS : actualS) + zS;
    }
    stepChanged(c, c->steps[4]);                          // compute and store
    s.hz = oldHz; s.v = oldV; s.face = oldFace;
    s.calibrationState = 0;

    double e = wrapPi(hzR[0] - hzR[1] + PI) / 2;          // hz deviation of face 1
    double idx = (vR[0] + vR[1] - 2 * PI) / 2;            // v deviation
    double v = vR[0] - idx;
    Error* err = nullptr;
    switch (c->type) {
    case CT_AUTOLOCK_AUTO:
    case CT_AUTOLOCK:
        s.trackerCollimationHz = e * std::sin(v);
        s.trackerCollimationV = idx;
        err = new Error(ER_TRACKER, s.trackerCollimationHz, s.trackerCollimationV);
        break;
    case CT_COLLIMATION:
        s.collimationHz = (e - s.trunnionAxisError / std::tan(v)) * std::sin(v);
        s.collimationV = idx;
        err = new Error(ER_OPTICAL, s.collimationHz, s.collimationV);
        break;
    case CT_TRUNNION:
        s.trunnionAxisError = (e - s.collimationHz / std::sin(v)) * std::tan(v);
        err = new Error(ER_TRUNNION, s.trunnionAxisError, 0.0);
        break;
    case CT_COMPENSATOR:
        s.tiltOffsetTrunnion = (tT[0] + tT[1]) / 2;
        s.tiltOffsetSighting = (tS[0] + tS[1]) / 2;
        err = new Error(ER_TILT_OFFSET, s.tiltOffsetTrunnion, s.tiltOffsetSighting);
        break;
    default:
        s.ghplCollimationHz = e * std::sin(v);
        s.ghplCollimationV = idx;
        err = new Error(ER_GHPL, s.ghplCollimationHz, s.ghplCollimationV);
    }
    c->results.push_back(new Result(c->type, err));
}

IntVec* ints(const std::vector<int>& v) {
    auto* r = new IntVec();
    r->v = v;
    return r;
}
bool vecArg(void* p) {
    if (!p) raiseCommon(0, "null vector");
    return p != nullptr;
}
bool idxArg(bool ok) {
    if (!ok) raiseCommon(0, "index out of range");
    return ok;
}

} // namespace

// ---- vectors --------------------------------------------------------------------------------
#define CAL_INT_VECTOR(N)                                                                           \
    EXPORT void CSharp_delete_##N(void* p) { del(p); }                                              \
    EXPORT unsigned int CSharp_##N##_size(void* p) { return vecArg(p) ? (unsigned)H<IntVec>(p)->v.size() : 0u; } \
    EXPORT int CSharp_##N##_getitem(void* p, int i) {                                               \
        if (!vecArg(p)) return 0;                                                                   \
        auto& v = H<IntVec>(p)->v;                                                                  \
        return idxArg(i >= 0 && i < (int)v.size()) ? v[i] : 0; }
#define CAL_PTR_VECTOR(N)                                                                           \
    EXPORT void CSharp_delete_##N(void* p) { del(p); }                                              \
    EXPORT unsigned int CSharp_##N##_size(void* p) { return vecArg(p) ? (unsigned)H<PtrVec>(p)->v.size() : 0u; } \
    EXPORT void* CSharp_##N##_getitem(void* p, int i) {                                             \
        if (!vecArg(p)) return nullptr;                                                             \
        auto& v = H<PtrVec>(p)->v;                                                                  \
        return idxArg(i >= 0 && i < (int)v.size()) ? v[i] : nullptr; }

CAL_INT_VECTOR(CalibrationTypeVector)
CAL_INT_VECTOR(CalibrationRequirementTypeVector)
CAL_INT_VECTOR(CalibrationParameterTypeVector)
CAL_PTR_VECTOR(ICalibrationStepVector)
CAL_PTR_VECTOR(CalibrationParameterVector)
EXPORT void* CSharp_new_CalibrationParameterVector() { return new PtrVec(); }
EXPORT void CSharp_CalibrationParameterVector_Add(void* p, void* x) {
    if (!vecArg(p)) return;
    if (!as<Parameter>(x, F_PARAMETER)) { raiseCommon(0, "null or invalid calibration parameter"); return; }
    H<PtrVec>(p)->v.push_back(x);
}

// ---- steps, requirements, parameters, results (owned by their container) --------------------
EXPORT int CSharp_ICalibrationStepProxy_getType(void* p) {
    auto* s = as<Step>(p, F_STEP);
    if (!s) { raiseCommon(0, "null or invalid calibration step"); return 0; }
    return s->type;
}
EXPORT void CSharp_delete_ICalibrationStepProxy(void* p) {}
EXPORT int CSharp_ICalibrationRequirementProxy_getType(void* p) {
    auto* r = as<Requirement>(p, F_REQUIREMENT);
    if (!r) { raiseCommon(0, "null or invalid calibration requirement"); return 0; }
    return r->type;
}
EXPORT void CSharp_delete_ICalibrationRequirementProxy(void* p) {}
EXPORT void CSharp_delete_ICalibrationParameterProxy(void* p) {}
EXPORT void CSharp_delete_ICalibrationResultProxy(void* p) {}

// ---- step changed listener (director) -------------------------------------------------------
EXPORT void* CSharp_new_ICalibrationStepChangedListenerProxy() { return new Listener(); }
EXPORT void CSharp_delete_ICalibrationStepChangedListenerProxy(void* p) { del(p); }
EXPORT void CSharp_ICalibrationStepChangedListenerProxy_director_connect(void* p, void* cb) { if (p) H<Listener>(p)->cb[0] = cb; }
EXPORT void CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged(void* p, void* step) {}

// ---- calibration container ------------------------------------------------------------------
EXPORT void CSharp_delete_ICalibrationContainerProxy(void* p) {}   // kept by the calibration feature
EXPORT int CSharp_ICalibrationContainerProxy_getType(void* p) {
    auto* c = self(p);
    return c ? c->type : 0;
}
EXPORT void* CSharp_ICalibrationContainerProxy_getSteps(void* p) {
    auto* c = self(p);
    if (!c) return nullptr;
    auto* v = new PtrVec();
    v->v.assign(c->steps.begin(), c->steps.end());
    return v;
}
EXPORT void* CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(void* p) {
    auto* c = self(p);
    if (!c) return nullptr;
    auto* v = new IntVec();
    for (auto* x : c->parameters) v->v.push_back(x->type);
    return v;
}
EXPORT void* CSharp_ICalibrationContainerProxy_createParameter(void* p, int type) {
    auto* c = self(p);
    if (!c) return nullptr;
    for (auto* x : c->parameters)
        if (x->type == type) return x;
    raiseCommon(0, "calibration parameter type not supported by this calibration");
    return nullptr;
}
EXPORT void* CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(void* p) {
    auto* c = self(p);
    if (!c) return nullptr;
    auto* v = new IntVec();
    for (auto* x : c->requirements) v->v.push_back(x->type);
    return v;
}
EXPORT void* CSharp_ICalibrationContainerProxy_getCalibrationRequirement(void* p, int type) {
    auto* c = self(p);
    if (!c) return nullptr;
    for (auto* x : c->requirements)
        if (x->type == type) return x;
    raiseCommon(0, "calibration requirement type not supported by this calibration");
    return nullptr;
}
EXPORT void CSharp_ICalibrationContainerProxy_runCalibrationBlocking(void* p, void* params) {
    if (auto* c = self(p)) run(c, params);
}
EXPORT void CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener(void* p, void* l) {
    auto* c = self(p);
    if (!c) return;
    if (!l) { raiseCommon(0, "null listener"); return; }
    addListener(c->listeners, l);
}
EXPORT void CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener(void* p, void* l) {
    if (auto* c = self(p)) removeListener(c->listeners, l);
}
EXPORT void CSharp_ICalibrationContainerProxy_removeAllCalibrationStepChangedListener(void* p) {
    if (auto* c = self(p)) c->listeners.clear();
}

// ---- calibration feature --------------------------------------------------------------------
static Feature* calFeature(void* p) {
    Feature* f = p ? H<Feature>(p) : nullptr;
    if (!f || f->type != IT_CALIBRATION) { raiseCommon(0, "null or invalid calibration interface"); return nullptr; }
    return f;
}
EXPORT void* CSharp_IBrasatecCalibrationProxy_getBrasatecCalibration(void* iface) {
    return iface && H<Feature>(iface)->type == IT_CALIBRATION ? iface : nullptr;
}
EXPORT void* CSharp_IBrasatecCalibrationProxy_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_delete_IBrasatecCalibrationProxy(void* p) {}   // owned by the sensor
EXPORT void* CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes(void* p) {
    if (!calFeature(p)) return nullptr;
    return ints({CT_AUTOLOCK_AUTO, CT_AUTOLOCK, CT_COLLIMATION, CT_TRUNNION, CT_COMPENSATOR, CT_GHPL});
}
EXPORT void* CSharp_IBrasatecCalibrationProxy_getCalibration(void* p, int type) {
    Feature* f = calFeature(p);
    if (!f) return nullptr;
    if (type < 0 || type >= CT_COUNT) { raiseCommon(0, "calibration type not supported"); return nullptr; }
    void*& slot = f->objs["calibration." + std::to_string(type)];
    if (!slot) slot = makeContainer(type);
    return slot;
}
