// Stand-in for the instrument's native driver (not the real driver).
// Status lights (per-light state and brightness), reticle and laser plummet brightness, radio configuration.
#include "objects.h"

using namespace bst;
using namespace ts;

static const int KIND_LIGHT = 0x534C, KIND_RADIO = 0x5243;
static const int LIGHT_TYPES = 4;                  // StatusLightTypeProxy: red, green, blue, yellow
static const int LIGHT_STATES = 7;                 // StatusLightStateProxy: Off .. OnIfUnLocked
static const int CHANNEL_MIN = 1, CHANNEL_MAX = 16, NETWORK_MIN = 0, NETWORK_MAX = 255;


namespace {
struct LightCfg : Obj {           // IStatusLightConfigurationProxy
    int type = 0, lightState = 0, brightness = 100;
    LightCfg() { kind = KIND_LIGHT; }
};
struct RadioCfg : Obj {           // IRadioConfigurationTSProxy
    int mode = 0, channel = CHANNEL_MIN, network = NETWORK_MIN;
    RadioCfg() { kind = KIND_RADIO; }
};
} // namespace

static bool inRange(int v, int lo, int hi, const char* what, const char* param) {
    if (v >= lo && v <= hi) return true;
    raiseArg(ARGUMENT_OUT_OF_RANGE, (std::string(what) + " out of range " + std::to_string(lo) + ".." + std::to_string(hi)).c_str(), param);
    return false;
}
template <class T> static T* typed(void* p, int kind) {
    if (!p) { raiseArg(ARGUMENT_NULL, "null handle", "self"); return nullptr; }
    if (H<Obj>(p)->kind != kind) { raise(INVALID_CAST, "handle of another type"); return nullptr; }
    return H<T>(p);
}

// ---- status light -----------------------------------------------------------------------------
// instrument state: num["statusLight.<type>.state"] / ".brightness"; statusLight = bit mask of lit lights
static std::string lightKey(int type, const char* field) { return "statusLight." + std::to_string(type) + "." + field; }
static void readLight(LightCfg* c) {
    auto& num = state().num;
    auto s = num.find(lightKey(c->type, "state")), b = num.find(lightKey(c->type, "brightness"));
    c->lightState = s == num.end() ? 0 : (int)s->second;
    c->brightness = b == num.end() ? 100 : (int)b->second;
}
static void writeLight(const LightCfg* c) {
    Instrument& s = state();
    s.num[lightKey(c->type, "state")] = c->lightState;
    s.num[lightKey(c->type, "brightness")] = c->brightness;
    if (c->lightState != 0) s.statusLight |= 1 << c->type;
    else s.statusLight &= ~(1 << c->type);
}

EXPORT int CSharp_IStatusLightConfigurationProxy_getLightType(void* p) { auto* c = typed<LightCfg>(p, KIND_LIGHT); return c ? c->type : 0; }
EXPORT void* CSharp_IStatusLightConfigurationProxy_listSupportedStatusLightStates(void* p) {
    if (!typed<LightCfg>(p, KIND_LIGHT)) return nullptr;
    return intVec({0, 1, 2, 3, 4, 5, 6});
}
EXPORT bool CSharp_IStatusLightConfigurationProxy_isSupported(void* p, int s) { return s >= 0 && s < LIGHT_STATES; }
EXPORT int CSharp_IStatusLightConfigurationProxy_getLightState(void* p) { auto* c = typed<LightCfg>(p, KIND_LIGHT); return c ? c->lightState : 0; }
EXPORT void CSharp_IStatusLightConfigurationProxy_setLightState(void* p, int s) {
    auto* c = typed<LightCfg>(p, KIND_LIGHT);
    if (c && inRange(s, 0, LIGHT_STATES - 1, "status light state", "state")) c->lightState = s;
}
EXPORT int CSharp_IStatusLightConfigurationProxy_getBrightness(void* p) { auto* c = typed<LightCfg>(p, KIND_LIGHT); return c ? c->brightness : 0; }
EXPORT void CSharp_IStatusLightConfigurationProxy_setBrightness(void* p, int b) {
    auto* c = typed<LightCfg>(p, KIND_LIGHT);
    if (c && inRange(b, 0, 100, "brightness", "brightness")) c->brightness = b;
}
DEL(IStatusLightConfigurationProxy)
BST_INT_VECTOR(StatusLightTypeVector, new_StatusLightTypeVector)
BST_INT_VECTOR(StatusLightStateVector, new_StatusLightStateVector)

EXPORT void* CSharp_IBrasatecStatusLightProxy_getBrasatecStatusLight(void* i) { return ts::feature(i, IT_STATUSLIGHT); }
EXPORT void* CSharp_IBrasatecStatusLightProxy_SWIGUpcast(void* p) { return p; }
FEATURE_NODEL(IBrasatecStatusLightProxy)
EXPORT void* CSharp_IBrasatecStatusLightProxy_listSupportedStatusLightTypes(void* p) { return intVec({0, 1, 2, 3}); }
EXPORT bool CSharp_IBrasatecStatusLightProxy_isSupported(void* p, int t) { return t >= 0 && t < LIGHT_TYPES; }
EXPORT void* CSharp_IBrasatecStatusLightProxy_createStatusLightConfiguration(void* p, int type) {
    if (!feat(p, IT_STATUSLIGHT)) return nullptr;
    if (!inRange(type, 0, LIGHT_TYPES - 1, "status light type", "type")) return nullptr;
    auto* c = new LightCfg();
    c->type = type;
    readLight(c);
    return c;
}
EXPORT void* CSharp_IBrasatecStatusLightProxy_getStatusLightConfiguration(void* p) {
    Feature* f = feat(p, IT_STATUSLIGHT);
    if (!f) return nullptr;
    TS_NEED_CONN(nullptr);
    auto* v = new PtrVec();
    for (int t = 0; t < LIGHT_TYPES; t++) {   // the feature's own objects (handed out non-owned)
        void*& slot = f->objs["light" + std::to_string(t)];
        if (!slot) { auto* c = new LightCfg(); c->type = t; slot = c; }
        readLight(H<LightCfg>(slot));
        v->v.push_back(slot);
    }
    return v;
}
EXPORT void CSharp_IBrasatecStatusLightProxy_setStatusLightConfiguration(void* p, void* v) {
    if (!feat(p, IT_STATUSLIGHT)) return;
    TS_NEED_CONN();
    if (!v) { raiseArg(ARGUMENT_NULL, "null vector", "configuration"); return; }
    std::vector<LightCfg> apply;
    for (void* x : H<PtrVec>(v)->v) {   // validate all first: all or nothing
        auto* c = typed<LightCfg>(x, KIND_LIGHT);
        if (!c) return;
        if (!inRange(c->type, 0, LIGHT_TYPES - 1, "status light type", "configuration") ||
            !inRange(c->lightState, 0, LIGHT_STATES - 1, "status light state", "configuration") ||
            !inRange(c->brightness, 0, 100, "brightness", "configuration")) return;
        apply.push_back(*c);
    }
    for (auto& c : apply) writeLight(&c);
}

// ---- reticle ----------------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecReticleProxy_getBrasatecReticle(void* i) { return ts::feature(i, IT_RETICLE); }
EXPORT void* CSharp_IBrasatecReticleProxy_SWIGUpcast(void* p) { return p; }
FEATURE_NODEL(IBrasatecReticleProxy)
EXPORT int CSharp_IBrasatecReticleProxy_getReticleBrightness(void* p) {
    if (!feat(p, IT_RETICLE)) return 0;
    TS_NEED_CONN(0);
    return state().reticleLevel;
}
EXPORT void CSharp_IBrasatecReticleProxy_setReticleBrightness(void* p, int level) {
    if (!feat(p, IT_RETICLE)) return;
    TS_NEED_CONN();
    if (inRange(level, 0, 100, "reticle brightness", "level")) state().reticleLevel = level;
}

// ---- laser plummet ----------------------------------------------------------------------------
EXPORT void* CSharp_getBrasatecLaserPlummet(void* i) { return ts::feature(i, IT_LASERPLUMMET); }
EXPORT void* CSharp_IBrasatecLaserPlummetProxy_SWIGUpcast(void* p) { return p; }
FEATURE_NODEL(IBrasatecLaserPlummetProxy)
EXPORT int CSharp_IBrasatecLaserPlummetProxy_getBrightness(void* p) {
    if (!feat(p, IT_LASERPLUMMET)) return 0;
    TS_NEED_CONN(0);
    return state().laserPlummetState ? state().laserPlummetIntensity : 0;
}
EXPORT void CSharp_IBrasatecLaserPlummetProxy_setBrightness(void* p, int b) {
    if (!feat(p, IT_LASERPLUMMET)) return;
    TS_NEED_CONN();
    if (!inRange(b, 0, 100, "laser plummet brightness", "brightness")) return;
    state().laserPlummetIntensity = b;
    state().laserPlummetState = b > 0 ? 1 : 0;   // brightness 0 switches the laser off
}

// ---- radio configuration ----------------------------------------------------------------------
EXPORT int CSharp_IRadioConfigurationTSProxy_GetRadioMode(void* p) { auto* r = typed<RadioCfg>(p, KIND_RADIO); return r ? r->mode : 0; }
EXPORT int CSharp_IRadioConfigurationTSProxy_GetChannel(void* p) { auto* r = typed<RadioCfg>(p, KIND_RADIO); return r ? r->channel : 0; }
EXPORT int CSharp_IRadioConfigurationTSProxy_GetChannelMin(void* p) { return CHANNEL_MIN; }
EXPORT int CSharp_IRadioConfigurationTSProxy_GetChannelMax(void* p) { return CHANNEL_MAX; }
EXPORT void CSharp_IRadioConfigurationTSProxy_SetChannel(void* p, int c) {
    auto* r = typed<RadioCfg>(p, KIND_RADIO);
    if (r && inRange(c, CHANNEL_MIN, CHANNEL_MAX, "channel", "nChannel")) r->channel = c;
}
EXPORT int CSharp_IRadioConfigurationTSProxy_GetNetworkId(void* p) { auto* r = typed<RadioCfg>(p, KIND_RADIO); return r ? r->network : 0; }
EXPORT int CSharp_IRadioConfigurationTSProxy_GetNetworkIdMin(void* p) { return NETWORK_MIN; }
EXPORT int CSharp_IRadioConfigurationTSProxy_GetNetworkIdMax(void* p) { return NETWORK_MAX; }
EXPORT void CSharp_IRadioConfigurationTSProxy_SetNetworkId(void* p, int n) {
    auto* r = typed<RadioCfg>(p, KIND_RADIO);
    if (r && inRange(n, NETWORK_MIN, NETWORK_MAX, "network id", "nNetworkId")) r->network = n;
}
DEL(IRadioConfigurationTSProxy)

static void readRadio(RadioCfg* r) {
    const Instrument& s = state();
    r->mode = s.radioMode;
    r->channel = s.radioChannel;
    r->network = s.radioNetwork;
}
EXPORT void* CSharp_IBrasatecRadioConfigurationTSProxy_getBrasatecRadioConfiguration(void* i) { return ts::feature(i, IT_RADIOCONFIGURATION); }
EXPORT void* CSharp_IBrasatecRadioConfigurationTSProxy_SWIGUpcast(void* p) { return p; }
FEATURE_NODEL(IBrasatecRadioConfigurationTSProxy)
EXPORT void* CSharp_IBrasatecRadioConfigurationTSProxy_listSupportedRadioModes(void* p) { return intVec({0, 1}); }
EXPORT bool CSharp_IBrasatecRadioConfigurationTSProxy_isSupported(void* p, int m) { return m == 0 || m == 1; }
EXPORT void* CSharp_IBrasatecRadioConfigurationTSProxy_createRadioConfiguration(void* p, int mode) {
    if (!feat(p, IT_RADIOCONFIGURATION)) return nullptr;
    if (!inRange(mode, 0, 1, "radio mode", "mode")) return nullptr;
    auto* r = new RadioCfg();
    readRadio(r);   // starts from the current channel and network
    r->mode = mode;
    return r;
}
EXPORT void* CSharp_IBrasatecRadioConfigurationTSProxy_getRadioConfiguration(void* p) {
    Feature* f = feat(p, IT_RADIOCONFIGURATION);
    if (!f) return nullptr;
    TS_NEED_CONN(nullptr);
    void*& slot = f->objs["radio"];   // owned by the feature (handed out non-owned)
    if (!slot) slot = new RadioCfg();
    readRadio(H<RadioCfg>(slot));
    return slot;
}
EXPORT void CSharp_IBrasatecRadioConfigurationTSProxy_setRadioConfiguration(void* p, void* c) {
    if (!feat(p, IT_RADIOCONFIGURATION)) return;
    TS_NEED_CONN();
    if (!c) { raiseArg(ARGUMENT_NULL, "null radio configuration", "radioConfiguration"); return; }
    auto* r = typed<RadioCfg>(c, KIND_RADIO);
    if (!r || !inRange(r->mode, 0, 1, "radio mode", "radioConfiguration") ||
        !inRange(r->channel, CHANNEL_MIN, CHANNEL_MAX, "channel", "radioConfiguration") ||
        !inRange(r->network, NETWORK_MIN, NETWORK_MAX, "network id", "radioConfiguration")) return;
    Instrument& s = state();
    s.radioMode = r->mode;
    s.radioChannel = r->channel;
    s.radioNetwork = r->network;
}
