// Stand-in for the instrument's native driver (not the real driver).
// Object families of the measurement, servo, search, target and tracking entry points. Each family
// is one struct with all fields; derived-type getters return the same pointer when the type fits.
#pragma once
#include "instrument.h"

namespace ts {

// TSObservationTypeProxy
enum { OT_ANGLE = 0, OT_DISTANCE = 1, OT_ANGLE_PRECISION = 2, OT_DISTANCE_PRECISION = 3, OT_ANGLE_ACCURACY = 4,
       OT_DISTANCE_ACCURACY = 5, OT_TILT = 6, OT_TIME = 7 };

struct Observation : bst::Obj {
    int type = 0;
    bst::Angles angles;            // OT_ANGLE (returned non-owned by getAngles)
    double a = 0, b = 0;           // hz/v precision or accuracy, distance (a), trunnion/sighting, time (a)
    Observation* copy() const {
        auto* o = new Observation();
        o->type = type; o->angles = angles; o->a = a; o->b = b;
        return o;
    }
};

struct Container : bst::Obj {     // TSObservationContainerProxy: owns its observations
    std::vector<Observation*> obs;
    ~Container() override { for (auto* o : obs) delete o; }
    Container* copy() const {
        auto* c = new Container();
        for (auto* o : obs) c->obs.push_back(o->copy());
        return c;
    }
};

struct MeasParam : bst::Obj {     // IMeasurementParameterProxy (+ mode / distance precision)
    int type = 0;                 // MeasurementParameterTypeProxy: 0 distance precision, 1 mode
    int mode = 0;
    double precision = 0.001;
};

struct MeasSettings : bst::Obj {
    int type = 1;
    std::vector<void*> params;    // MeasParam handles (not owned)
};

struct TurnParam : bst::Obj {     // ITurnToParameterProxy family
    int type = 0;                 // 0 angles, 1 horizontal, 2 vertical
    double hz = 0, v = bst::PI / 2;
};

struct TurnFeature : bst::Obj {   // ITurnToFeatureProxy family
    int type = 0;                 // 0 speed, 1 dual speed, 2 servo focus
    double speed = 1.0, hzSpeed = 1.0, vSpeed = 1.0, slopeDistance = 10.0;
};

struct TurnSettings : bst::Obj {
    void* param = nullptr;        // TurnParam (not owned)
    std::vector<void*> features;  // TurnFeature handles (not owned)
};

struct JoyTurn : bst::Obj {       // IJoystickTurnProxy family
    int type = 0;                 // 0 variable direction, 1 preset direction
    int preset = 0;               // DirectionPresetProxy; 8 stop
    double speed = 0.0;           // preset speed, or horizontal speed of a variable direction turn
    double vSpeed = 0.0;          // vertical speed of a variable direction turn
};

struct SearchParam : bst::Obj {   // ISearchParameterProxy family
    int type = 0;                 // SearchParameterTypeProxy
    double hz = 0, v = 0, hzStart = 0, hzStop = 2 * bst::PI;
    int mode = 0, view = 0, targetMode = 0;
};

struct Target : bst::Obj {        // ITargetProxy family
    int type = 3;                 // TargetTypeProxy
    int checkIdMode = 0, lockMode = 0, workingMode = 2, laserMode = 0, targetId = 1;
    double drMin = 0.0, drMax = 1000.0, ghplDistance = 0.0, size = 0.0625;
    bool weakSignal = false, laserPointer = false;
};

struct AimParam : bst::Obj {      // ITargetAimingParameterProxy family
    int type = 0;
    double followTime = 1.0;
};

struct TrackException : bst::Obj {   // InvalidTrackingObservationsExceptionProxy
    bool tilt = false, distance = false, lost = false;
    std::string message;
    int code = 0;
};

struct ObsEvent : bst::Event {    // events carrying a container (owned) and angles
    Container* container = nullptr;
    TrackException* exception = nullptr;
    bst::Angles angles;
    ~ObsEvent() override { delete container; delete exception; }
};

// shared by the measurement, servo, search, target and tracking files
Container* makeObservations(bool withDistance, bool& distanceValid);   // read the instrument now
void setAngles(double hz, double v);           // move the telescope (reading coordinates), notify
double readHz();                               // horizontal reading incl. adjustment
void notifyState(const char* list, int value); // Event{i[0]=value} to the named listener list
bst::IntVec* intVec(std::initializer_list<int> v);

} // namespace ts
