// Stand-in for the instrument's native driver (not the real driver).
// Shared C++ API of the stand-in: the one instrument state (kept in the Common library), handle and
// listener helpers, error helpers and the vector types.
#pragma once
#include <algorithm>
#include <cmath>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <vector>

// Exported C entry points (P/Invoke targets). Everything else is hidden (-fvisibility=hidden).
#define EXPORT extern "C" __attribute__((visibility("default")))
// C++ API of the Common library used by the TotalStation library (exported for the linker only).
#define BST_API __attribute__((visibility("default")))

namespace bst {

constexpr double PI = 3.14159265358979323846;

// BrasatecInterfaceTypeProxy
enum IfaceType {
    IT_IDLE_ANGLES = 0, IT_FACE = 1, IT_JOYSTICK = 2, IT_MEAS = 3, IT_SEARCH = 4, IT_SEARCH_MULTI = 5,
    IT_SERVO = 6, IT_SERVO_FOCUS = 7, IT_TARGETS = 8, IT_TRACKING = 9, IT_TRACK_LIGHT = 10, IT_TILT = 11,
    IT_INFO = 12, IT_WEATHERCORRECTION = 13, IT_PRESSURE = 14, IT_TILTCOMPENSATOR = 15, IT_RETICLE = 16,
    IT_TARGET_AIMING = 17, IT_STARTUP = 18, IT_CALIBRATION = 19, IT_CORRECTIONS = 20,
    IT_RADIOCONFIGURATION = 21, IT_VISION = 22, IT_SCANNER = 23, IT_DISPLAY = 24, IT_STATUSLIGHT = 25,
    IT_LASERPLUMMET = 26, IT_HORIZONTALANGLEADJUSTMENT = 27, IT_COMMUNICATION_QUALITY = 28, IT_COUNT = 29
};

// Base of every heap object handed out as a handle. Single inheritance with Obj first, so a pointer
// to a derived object is also a valid pointer to each of its bases (upcast entry points return it).
// `kind` is free for the owning file to tag object families (no dynamic_cast across libraries).
struct Obj {
    int kind = 0;
    virtual ~Obj() = default;
};

template <class T> inline T* H(void* p) { return static_cast<T*>(static_cast<Obj*>(p)); }
inline void del(void* p) { delete static_cast<Obj*>(p); }

// malloc'd copy for `string` returns (.NET frees it).
inline char* dup(const std::string& s) { return strdup(s.c_str()); }
inline std::string str(const char* s) { return s ? std::string(s) : std::string(); }

// ---- listeners (SWIG director objects) -------------------------------------------------------
// cb[0] is the director callback void(void* self, void* event) set by *_director_connect; the
// button listener uses cb[0..2] as void(void* self, int button). Live listeners are registered in
// the Common library so a deleted listener is never called back.
BST_API void listenerAlive(void* l, bool alive);
BST_API bool isListenerAlive(void* l);

struct Listener : Obj {
    void* cb[3] = {nullptr, nullptr, nullptr};
    Listener() { listenerAlive(this, true); }
    ~Listener() override { listenerAlive(this, false); }
};
using ListenerList = std::vector<void*>;
typedef void (*EventCb)(void*, void*);
typedef void (*IntCb)(void*, int);

inline void addListener(ListenerList& l, void* x) {
    if (x && std::find(l.begin(), l.end(), x) == l.end()) l.push_back(x);
}
inline void removeListener(ListenerList& l, void* x) { l.erase(std::remove(l.begin(), l.end(), x), l.end()); }

// Calls cb[slot](listener, evt) on each live listener, then frees evt (managed wraps it owner=false).
template <class E> void notify(const ListenerList& l, E* evt, int slot = 0) {
    ListenerList copy = l;
    for (void* x : copy)
        if (isListenerAlive(x)) {
            auto* li = static_cast<Listener*>(static_cast<Obj*>(x));
            if (li->cb[slot]) reinterpret_cast<EventCb>(li->cb[slot])(li, evt);
        }
    delete evt;
}
inline void notifyInt(const ListenerList& l, int slot, int value) {
    ListenerList copy = l;
    for (void* x : copy)
        if (isListenerAlive(x)) {
            auto* li = static_cast<Listener*>(static_cast<Obj*>(x));
            if (li->cb[slot]) reinterpret_cast<IntCb>(li->cb[slot])(li, value);
        }
}

// Generic event object: each event family documents which fields its getters read.
struct Event : Obj {
    int i[4] = {0, 0, 0, 0};
    double d[8] = {0, 0, 0, 0, 0, 0, 0, 0};
    void* p[2] = {nullptr, nullptr};
    std::string s;
};

// ---- vectors ---------------------------------------------------------------------------------
// Enum vectors (XxxTypeVector, IntVectorTS, ...) are IntVec; object vectors hold non-owning
// pointers to handles (element proxies are wrapped owner=false).
struct IntVec : Obj { std::vector<int> v; };
struct PtrVec : Obj { std::vector<void*> v; };

// SphericalAnglesProxy (Common library entry points new/get/delete): horizontal and vertical angle.
struct Angles : Obj {
    double hz = 0.0, v = 0.0;
    Angles() = default;
    Angles(double h, double vv) : hz(h), v(vv) {}
};

// ---- sensor / interfaces ---------------------------------------------------------------------
struct Sensor;
// The object CSharp_ISensorProxy_getInterface returns; it is also the feature object the
// getBrasatecX(interface) entry points return (owned by the sensor).
struct Feature : Obj {
    int type = 0;
    Sensor* sensor = nullptr;
    std::map<std::string, void*> objs;   // per-feature objects (parameters, settings) owned by it
    ~Feature() override { for (auto& kv : objs) del(kv.second); }
};
struct Sensor : Obj {
    Feature* ifaces[IT_COUNT] = {};
    ~Sensor() override;
};

// ---- the one instrument -----------------------------------------------------------------------
// Angles in radians; Hz clockwise from the instrument's zero direction (+y), V zenith angle
// (0 = up, pi/2 = horizontal). Distances in metres. Enum fields hold the proxy enum ints.
struct Instrument {
    bool connected = false;
    int linkQuality = 100;                 // percent
    std::string lastError;

    // telescope
    double hz = 0.0, v = PI / 2;
    int face = 0;                          // InstrumentFaceProxy: 0 face 1, 1 face 2
    int turnToState = 1;                   // TurnToStateProxy: 1 not turning
    int turningState = 3;                  // TurningStateProxy: 3 not turning
    double turnSpeedHz = 1.0, turnSpeedV = 1.0;   // rad/s
    double hzAdjustment = 0.0;             // horizontal angle adjustment (added to the reading)
    double idleHz = 0.0, idleV = PI / 2;   // idle angles
    bool idleAnglesSet = false;
    double focus = 0.5;                    // servo focus position 0..1

    // target: one target at a fixed position relative to the instrument centre
    double tx = 72.0, ty = 96.0, tz = 1.5; // 120.009 m slope distance
    int targetType = 3;                    // TargetTypeProxy (TT_Prism)
    int targetId = 1;
    double prismConstant = -0.0344;        // metres
    double aimTolerance = 0.0005;          // radians (~ 1.7')
    void* currentTarget = nullptr;         // handle last set via setTarget (not owned)

    // measurement
    int measState = 1;                     // MeasurementStateProxy: 1 not measuring
    int measMode = 0;                      // MeasurementModeProxy
    int measType = 1;                      // MeasurementTypeProxy: angles and distance
    double distancePrecision = 0.001;

    // search / tracking
    int searchState = 1;                   // SearchStateProxy: 1 not searching
    double searchHzRange = 2 * PI, searchVRange = PI / 4;
    int trackingState = 3;                 // TrackingStateProxy: 3 not tracking
    bool locked = false;                   // target lock (target aiming)
    int trackLightState = 1;               // TrackLightStateProxy: 0 on, 1 off

    // tilt (radians) and compensator
    double tiltTrunnion = 0.00002, tiltSighting = -0.00003;
    int tiltState = 0;                     // TiltStateProxy: 0 ok
    bool compensatorEnabled = true;
    double tiltRange = 0.0012;

    // calibration values (radians)
    double collimationHz = 0.00001, collimationV = -0.000015;
    double trunnionAxisError = 0.000008;
    double trackerCollimationHz = 0.00002, trackerCollimationV = 0.00001;
    double ghplCollimationHz = 0.0, ghplCollimationV = 0.0;
    double tiltOffsetTrunnion = 0.0, tiltOffsetSighting = 0.0;
    int calibrationState = 0;

    // lights, display, radio, startup, environment
    int statusLight = 0, reticleLevel = 0, laserPlummetState = 0, laserPlummetIntensity = 0;
    bool displayIllumination = false;
    int radioMode = 0, radioChannel = 1, radioNetwork = 0;
    double temperature = 20.0, pressure = 1013.25, ppm = 0.0;

    // fixed constants
    std::string serialNumber = "STANDIN-0001";
    std::string firmwareVersion = "1.0.0-standin";
    std::string instrumentName = "Stand-in total station";

    // listener lists by name (e.g. "turnToState", "tiltChanged") and free-form extra values for
    // feature files that need more state without changing this struct.
    std::map<std::string, ListenerList> listeners;
    std::map<std::string, double> num;
    std::map<std::string, std::string> text;
};

BST_API Instrument& state();

// geometry helpers (Common)
BST_API double norm2pi(double a);
BST_API double slopeDistance();                       // instrument centre to target
BST_API void targetAngles(int face, double& hz, double& v);   // angles pointing at the target
BST_API bool isAimed();                               // telescope points at the target (either face)

// errors through the Common exception callback (moduleId 0 = Common)
BST_API void raiseCommon(int moduleId, const char* message);
// link quality: set and call the ILinkQualityListenerProxy listeners
BST_API void addLinkQualityListener(void* l);
BST_API void removeLinkQualityListener(void* l);
BST_API void setLinkQuality(int quality);

} // namespace bst

// ---- TotalStation library helpers (defined in core.cpp, hidden) --------------------------------
namespace ts {
enum Exc { APPLICATION, ARITHMETIC, DIVIDE_BY_ZERO, INDEX_OUT_OF_RANGE, INVALID_CAST, INVALID_OPERATION,
           IO, NULL_REFERENCE, OUT_OF_MEMORY, OVERFLOW_, SYSTEM };
enum ArgExc { ARGUMENT, ARGUMENT_NULL, ARGUMENT_OUT_OF_RANGE };
void raise(Exc kind, const char* message);
void raiseArg(ArgExc kind, const char* message, const char* paramName);
void raiseInvalidMeasurement(bool hzInvalid, bool vInvalid, bool distInvalid);
void raiseInvalidTracking(bool hzInvalid, bool vInvalid, bool distInvalid);
void raiseDriver(const char* message);      // Common callback with this module's id
bool requireConnected();                    // raises invalidOperation "not connected" if not
bst::Feature* feature(void* iface, int type);   // iface if it is of that type, else 0
bst::Feature* feat(void* iface, int type);      // the same, raising an argument error when it is not
} // namespace ts

// Common shapes for entry points.
#define DEL(N) EXPORT void CSharp_delete_##N(void* p) { bst::del(p); }
#define FEATURE_NODEL(N) EXPORT void CSharp_delete_##N(void* p) {}   /* owned by the sensor */
#define TS_NEED_CONN(ret) do { if (!ts::requireConnected()) return ret; } while (0)
#define TS_NEED(p, ret) do { if (!(p)) { ts::raiseArg(ts::ARGUMENT_NULL, "null handle", #p); return ret; } } while (0)

// ---- vector entry point macros ------------------------------------------------------------------
#define BST_VEC_ARG(p, ret) do { if (!(p)) { ts::raiseArg(ts::ARGUMENT_NULL, "null vector", "self"); return ret; } } while (0)
#define BST_VEC_IDX(cond, ret) do { if (!(cond)) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return ret; } } while (0)

// Read-only enum vector: new_N, delete_N, N_size, N_getitem. NEWNAME is the new entry point suffix.
#define BST_INT_VECTOR(N, NEWNAME)                                                                   \
    EXPORT void* CSharp_##NEWNAME() { return new bst::IntVec(); }                                     \
    EXPORT void CSharp_delete_##N(void* p) { bst::del(p); }                                           \
    EXPORT unsigned int CSharp_##N##_size(void* p) { BST_VEC_ARG(p, 0); return (unsigned)bst::H<bst::IntVec>(p)->v.size(); } \
    EXPORT int CSharp_##N##_getitem(void* p, int i) {                                                 \
        BST_VEC_ARG(p, 0); auto& v = bst::H<bst::IntVec>(p)->v;                                       \
        BST_VEC_IDX(i >= 0 && i < (int)v.size(), 0); return v[i]; }

// Full SWIG vector of (non-owned) element pointers. GETITEM/GETCOPY name the two element getters.
#define BST_PTR_VECTOR(N, GETITEM, GETCOPY)                                                           \
    static std::vector<void*>* N##_v(void* p) { return p ? &bst::H<bst::PtrVec>(p)->v : nullptr; }   \
    EXPORT void* CSharp_new_##N##__SWIG_0() { return new bst::PtrVec(); }                             \
    EXPORT void* CSharp_new_##N##__SWIG_1(void* o) {                                                  \
        if (!o) { ts::raiseArg(ts::ARGUMENT_NULL, "null vector", "other"); return nullptr; }           \
        auto* r = new bst::PtrVec(); r->v = *N##_v(o); return r; }                                     \
    EXPORT void* CSharp_new_##N##__SWIG_2(int c) {                                                    \
        if (c < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "capacity must be >= 0", "capacity"); return nullptr; } \
        auto* r = new bst::PtrVec(); r->v.reserve(c); return r; }                                      \
    EXPORT void CSharp_delete_##N(void* p) { bst::del(p); }                                           \
    EXPORT void CSharp_##N##_Clear(void* p) { BST_VEC_ARG(p, ); N##_v(p)->clear(); }                   \
    EXPORT void CSharp_##N##_Add(void* p, void* x) { BST_VEC_ARG(p, ); N##_v(p)->push_back(x); }       \
    EXPORT unsigned int CSharp_##N##_size(void* p) { BST_VEC_ARG(p, 0); return (unsigned)N##_v(p)->size(); } \
    EXPORT unsigned int CSharp_##N##_capacity(void* p) { BST_VEC_ARG(p, 0); return (unsigned)N##_v(p)->capacity(); } \
    EXPORT void CSharp_##N##_reserve(void* p, unsigned int n) { BST_VEC_ARG(p, ); N##_v(p)->reserve(n); } \
    EXPORT void* CSharp_##N##_##GETCOPY(void* p, int i) {                                             \
        BST_VEC_ARG(p, nullptr); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i < (int)v.size(), nullptr); return v[i]; } \
    EXPORT void* CSharp_##N##_##GETITEM(void* p, int i) {                                             \
        BST_VEC_ARG(p, nullptr); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i < (int)v.size(), nullptr); return v[i]; } \
    EXPORT void CSharp_##N##_setitem(void* p, int i, void* x) {                                       \
        BST_VEC_ARG(p, ); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i < (int)v.size(), ); v[i] = x; } \
    EXPORT void CSharp_##N##_AddRange(void* p, void* o) {                                             \
        BST_VEC_ARG(p, ); BST_VEC_ARG(o, ); auto src = *N##_v(o); N##_v(p)->insert(N##_v(p)->end(), src.begin(), src.end()); } \
    EXPORT void* CSharp_##N##_GetRange(void* p, int i, int n) {                                       \
        BST_VEC_ARG(p, nullptr); auto& v = *N##_v(p);                                                 \
        if (i < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return nullptr; } \
        if (n < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "count must be >= 0", "count"); return nullptr; } \
        if (i > (int)v.size() || i + n > (int)v.size()) { ts::raiseArg(ts::ARGUMENT, "invalid range", "index"); return nullptr; } \
        auto* r = new bst::PtrVec(); r->v.assign(v.begin() + i, v.begin() + i + n); return r; }       \
    EXPORT void CSharp_##N##_Insert(void* p, int i, void* x) {                                        \
        BST_VEC_ARG(p, ); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i <= (int)v.size(), ); v.insert(v.begin() + i, x); } \
    EXPORT void CSharp_##N##_InsertRange(void* p, int i, void* o) {                                   \
        BST_VEC_ARG(p, ); BST_VEC_ARG(o, ); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i <= (int)v.size(), ); \
        auto src = *N##_v(o); v.insert(v.begin() + i, src.begin(), src.end()); }                      \
    EXPORT void CSharp_##N##_RemoveAt(void* p, int i) {                                               \
        BST_VEC_ARG(p, ); auto& v = *N##_v(p); BST_VEC_IDX(i >= 0 && i < (int)v.size(), ); v.erase(v.begin() + i); } \
    EXPORT void CSharp_##N##_RemoveRange(void* p, int i, int n) {                                     \
        BST_VEC_ARG(p, ); auto& v = *N##_v(p);                                                        \
        if (i < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return; } \
        if (n < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "count must be >= 0", "count"); return; } \
        if (i > (int)v.size() || i + n > (int)v.size()) { ts::raiseArg(ts::ARGUMENT, "invalid range", "index"); return; } \
        v.erase(v.begin() + i, v.begin() + i + n); }                                                   \
    EXPORT void* CSharp_##N##_Repeat(void* x, int n) {                                                \
        if (n < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "count must be >= 0", "count"); return nullptr; } \
        auto* r = new bst::PtrVec(); r->v.assign(n, x); return r; }                                    \
    EXPORT void CSharp_##N##_Reverse__SWIG_0(void* p) { BST_VEC_ARG(p, ); std::reverse(N##_v(p)->begin(), N##_v(p)->end()); } \
    EXPORT void CSharp_##N##_Reverse__SWIG_1(void* p, int i, int n) {                                 \
        BST_VEC_ARG(p, ); auto& v = *N##_v(p);                                                        \
        if (i < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return; } \
        if (n < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "count must be >= 0", "count"); return; } \
        if (i > (int)v.size() || i + n > (int)v.size()) { ts::raiseArg(ts::ARGUMENT, "invalid range", "index"); return; } \
        std::reverse(v.begin() + i, v.begin() + i + n); }                                             \
    EXPORT void CSharp_##N##_SetRange(void* p, int i, void* o) {                                      \
        BST_VEC_ARG(p, ); BST_VEC_ARG(o, ); auto& v = *N##_v(p); auto src = *N##_v(o);               \
        if (i < 0) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return; } \
        if (i + src.size() > v.size()) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "index plus count too large", "index"); return; } \
        std::copy(src.begin(), src.end(), v.begin() + i); }                                            \
    EXPORT bool CSharp_##N##_Contains(void* p, void* x) {                                             \
        BST_VEC_ARG(p, false); auto& v = *N##_v(p); return std::find(v.begin(), v.end(), x) != v.end(); } \
    EXPORT int CSharp_##N##_IndexOf(void* p, void* x) {                                               \
        BST_VEC_ARG(p, -1); auto& v = *N##_v(p); auto it = std::find(v.begin(), v.end(), x);          \
        return it == v.end() ? -1 : (int)(it - v.begin()); }                                           \
    EXPORT int CSharp_##N##_LastIndexOf(void* p, void* x) {                                           \
        BST_VEC_ARG(p, -1); auto& v = *N##_v(p); auto it = std::find(v.rbegin(), v.rend(), x);        \
        return it == v.rend() ? -1 : (int)(v.rend() - it) - 1; }                                       \
    EXPORT bool CSharp_##N##_Remove(void* p, void* x) {                                               \
        BST_VEC_ARG(p, false); auto& v = *N##_v(p); auto it = std::find(v.begin(), v.end(), x);       \
        return it == v.end() ? false : (v.erase(it), true); }

