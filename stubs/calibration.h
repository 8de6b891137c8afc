// Stand-in for the instrument's native driver (not the real driver).
// Calibration objects: created and run in the Common library, cast to their kinds in the TotalStation one.
#pragma once
#include "instrument.h"

namespace cal {

// Obj::kind of each calibration object family
enum Family { F_CONTAINER = 0x3CA100, F_STEP, F_REQUIREMENT, F_PARAMETER, F_RESULT, F_ERROR };
// CalibrationTypeProxy
enum { CT_AUTOLOCK_AUTO = 0, CT_AUTOLOCK = 1, CT_COLLIMATION = 2, CT_TRUNNION = 3, CT_COMPENSATOR = 4, CT_GHPL = 5,
       CT_COUNT = 6 };
// CalibrationRequirementTypeProxy, CalibrationParameterTypeProxy, CalibrationStepTypeProxy
enum { RQ_VERTICAL = 0, RQ_SLOPEDISTANCE = 1 };
enum { PT_IGNORE_WARNING = 0 };
enum { ST_STEP = 0, ST_SUBSTEP = 1 };
// CorrectionValueTypeProxy (kind of an instrument error); ER_NONE: plain IInstrumentErrorProxy
enum { ER_NONE = -1, ER_OPTICAL = 0, ER_TRUNNION = 1, ER_TRACKER = 2, ER_GHPL = 3, ER_TILT_OFFSET = 4, ER_COUNT = 5 };

struct Step : bst::Obj {
    int type = ST_STEP, index = 0;
    Step(int t, int i) : type(t), index(i) { kind = F_STEP; }
};
struct Requirement : bst::Obj {          // vertical angle (rad, face 1 zenith) or slope distance (m) range
    int type = RQ_VERTICAL;
    double min = 0, max = 0;
    Requirement(int t, double lo, double hi) : type(t), min(lo), max(hi) { kind = F_REQUIREMENT; }
};
struct Parameter : bst::Obj {
    int type = PT_IGNORE_WARNING;
    explicit Parameter(int t) : type(t) { kind = F_PARAMETER; }
};
// Instrument error: a = hz angle / trunnion axis angle / tilt trunnion, b = v angle / tilt sighting.
// kept: owned by a feature or result (delete entry points leave it); else owned by the managed side.
struct Error : bst::Obj {
    int type = ER_NONE;
    double a = 0, b = 0;
    bool kept = true;
    Error(int t, double x, double y, bool k = true) : type(t), a(x), b(y), kept(k) { kind = F_ERROR; }
};
struct Result : bst::Obj {               // outcome of one run: calibration type and the error it found
    int type = 0;
    Error* error = nullptr;
    Result(int t, Error* e) : type(t), error(e) { kind = F_RESULT; }
    ~Result() override { delete error; }
};
// One calibration of a type; kept in the calibration feature's objs and owning everything it hands out.
struct Container : bst::Obj {
    int type = 0;
    std::vector<Step*> steps;
    std::vector<Requirement*> requirements;
    std::vector<Parameter*> parameters;  // one per supported parameter type
    std::vector<Result*> results;        // one per completed run, the last is the current one
    bst::ListenerList listeners;         // ICalibrationStepChangedListenerProxy
    explicit Container(int t) : type(t) { kind = F_CONTAINER; }
    ~Container() override {
        for (auto* s : steps) delete s;
        for (auto* r : requirements) delete r;
        for (auto* p : parameters) delete p;
        for (auto* r : results) delete r;
    }
};

// p as a T of the given family, else nullptr
template <class T> inline T* as(void* p, int family) {
    if (!p) return nullptr;
    auto* o = static_cast<bst::Obj*>(p);
    return o->kind == family ? static_cast<T*>(o) : nullptr;
}
inline Container* container(void* p, int type) {
    auto* c = as<Container>(p, F_CONTAINER);
    return c && c->type == type ? c : nullptr;
}

} // namespace cal
