// Stand-in for the instrument's native driver (not the real driver).
// Common library: driver, sensor and interface objects, the one instrument state, spherical angles,
// link quality listeners and the Common exception callback.
#include "instrument.h"
#include <set>

namespace bst {

static Instrument g_state;
static std::set<void*> g_listeners;
static ListenerList g_linkQualityListeners;
typedef void (*CommonExcCb)(int, const char*);
static CommonExcCb g_commonExc = nullptr;

Instrument& state() { return g_state; }
void listenerAlive(void* l, bool alive) { if (alive) g_listeners.insert(l); else g_listeners.erase(l); }
bool isListenerAlive(void* l) { return l && g_listeners.count(l) != 0; }

double norm2pi(double a) {
    a = std::fmod(a, 2 * PI);
    return a < 0 ? a + 2 * PI : a;
}
double slopeDistance() {
    const Instrument& s = g_state;
    return std::sqrt(s.tx * s.tx + s.ty * s.ty + s.tz * s.tz);
}
void targetAngles(int face, double& hz, double& v) {
    const Instrument& s = g_state;
    hz = norm2pi(std::atan2(s.tx, s.ty));
    v = std::acos(s.tz / slopeDistance());
    if (face == 1) { hz = norm2pi(hz + PI); v = 2 * PI - v; }
}
static double angDiff(double a, double b) {
    double d = norm2pi(a - b);
    return d > PI ? 2 * PI - d : d;
}
bool isAimed() {
    const Instrument& s = g_state;
    for (int f = 0; f < 2; ++f) {
        double hz, v;
        targetAngles(f, hz, v);
        if (angDiff(s.hz, hz) * std::sin(std::min(v, 2 * PI - v)) <= s.aimTolerance &&
            angDiff(s.v, v) <= s.aimTolerance)
            return true;
    }
    return false;
}

void raiseCommon(int moduleId, const char* message) {
    g_state.lastError = str(message);
    if (g_commonExc) g_commonExc(moduleId, message ? message : "");
}
void addLinkQualityListener(void* l) { addListener(g_linkQualityListeners, l); }
void removeLinkQualityListener(void* l) { removeListener(g_linkQualityListeners, l); }
void setLinkQuality(int quality) {
    if (quality == g_state.linkQuality) return;
    g_state.linkQuality = quality;
    auto* e = new Event();
    e->i[0] = quality;
    notify(g_linkQualityListeners, e);
}

Sensor::~Sensor() {
    for (auto* f : ifaces) delete f;
}

struct Driver : Obj {};

} // namespace bst

using namespace bst;

typedef void (*CommonExcCb)(int, const char*);
EXPORT void SWIGRegisterBrasatecExceptionCallback_BrimetoBrasatecCommon(CommonExcCb cb) { g_commonExc = cb; }

EXPORT void* CSharp_new_IDriverProxy() { return new Driver(); }
EXPORT void CSharp_delete_IDriverProxy(void* p) { del(p); }
EXPORT char* CSharp_IDriverProxy_getBrimetoId(void* p) { return dup("BrasatecTotalStation-Stand-in"); }
EXPORT void* CSharp_IDriverProxy_createSensor(void* p) { return new Sensor(); }
EXPORT void CSharp_delete_ISensorProxy(void* p) { del(p); }

EXPORT void CSharp_ISensorProxy_connect(void* p) {
    if (!p) { raiseCommon(0, "null sensor"); return; }
    if (g_state.connected) return;
    g_state.connected = true;
    setLinkQuality(100);
}
EXPORT void CSharp_ISensorProxy_disconnect(void* p) {
    if (!p) { raiseCommon(0, "null sensor"); return; }
    if (!g_state.connected) return;
    g_state.connected = false;
    g_state.trackingState = 3;
    g_state.searchState = 1;
    g_state.measState = 1;
    g_state.locked = false;
    setLinkQuality(0);
}
EXPORT unsigned int CSharp_ISensorProxy_isConnected(void* p) { return p && g_state.connected ? 1u : 0u; }
EXPORT unsigned int CSharp_ISensorProxy_isSupported(void* p, int type) { return type >= 0 && type < IT_COUNT ? 1u : 0u; }
EXPORT void* CSharp_ISensorProxy_getInterface(void* p, int type) {
    if (!p) { raiseCommon(0, "null sensor"); return nullptr; }
    if (type < 0 || type >= IT_COUNT) { raiseCommon(0, "interface type not supported"); return nullptr; }
    auto* s = H<Sensor>(p);
    if (!s->ifaces[type]) {
        s->ifaces[type] = new Feature();
        s->ifaces[type]->type = type;
        s->ifaces[type]->sensor = s;
    }
    return s->ifaces[type];
}

EXPORT void CSharp_delete_BrasatecExceptionProxy(void* p) { del(p); }

// spherical angles
EXPORT void* CSharp_new_SphericalAnglesProxy(double hz, double v) { return new Angles(hz, v); }
EXPORT void CSharp_delete_SphericalAnglesProxy(void* p) { del(p); }
EXPORT double CSharp_SphericalAnglesProxy_getHorizontalAngle(void* p) { return p ? H<Angles>(p)->hz : 0.0; }
EXPORT double CSharp_SphericalAnglesProxy_getVerticalAngle(void* p) { return p ? H<Angles>(p)->v : 0.0; }
