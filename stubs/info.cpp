// Stand-in for the instrument's native driver (not the real driver).
// Startup configuration, service infos, communication quality, temperature, pressure and the ppm
// correction parameter.
#include "objects.h"
#include <chrono>

using namespace bst;
using namespace ts;

#define UPCAST(N) EXPORT void* CSharp_##N##_SWIGUpcast(void* p) { return p; }

static double& counter(const char* name, double def) {   // state().num value, set to def on first use
    auto& n = state().num;
    auto it = n.find(name);
    return it != n.end() ? it->second : (n[name] = def);
}
static double nowEpoch() {
    return std::chrono::duration<double>(std::chrono::system_clock::now().time_since_epoch()).count();
}

// ---- startup configuration (StartupModeProxy 0..3, stored in num["startupMode"]) ----------------
BST_INT_VECTOR(StartupModeVector, new_StartupModeVector)
EXPORT void* CSharp_IBrasatecStartupConfigurationProxy_getBrasatecStartupConfiguration(void* i) { return ts::feature(i, IT_STARTUP); }
FEATURE_NODEL(IBrasatecStartupConfigurationProxy)
UPCAST(IBrasatecStartupConfigurationProxy)
EXPORT void* CSharp_IBrasatecStartupConfigurationProxy_listSupportedStartupModes(void* p) { return intVec({0, 1, 2, 3}); }
EXPORT int CSharp_IBrasatecStartupConfigurationProxy_getStartupMode(void* p) {
    if (!feat(p, IT_STARTUP)) return 0;
    return (int)counter("startupMode", 0);
}
EXPORT void CSharp_IBrasatecStartupConfigurationProxy_setStartupMode(void* p, int m) {
    if (!feat(p, IT_STARTUP)) return;
    TS_NEED_CONN();
    if (m < 0 || m > 3) { raiseArg(ARGUMENT_OUT_OF_RANGE, "startup mode not supported", "startupMode"); return; }
    counter("startupMode", 0) = m;
}

// ---- service infos: ServiceInfoTypeProxy; values computed from counters in state().num ---------
enum { SIT_NEXT_DATE, SIT_RUNTIME, SIT_RUNTIME_LEFT, SIT_SERVICE_REQUIRED, SIT_LASER_SERVICE, SIT_LASER_LOW, SIT_LASER_HIGH };
struct ServiceInfo : Obj { int type = -1; };
static const auto g_start = std::chrono::steady_clock::now();

static double runtimeSeconds() {   // stored runtime plus the time this session has run
    return counter("runtimeSeconds", 3600.0 * 1000) +
           std::floor(std::chrono::duration<double>(std::chrono::steady_clock::now() - g_start).count());
}
static double runtimeLeftHours() {
    double left = counter("serviceIntervalSeconds", 3600.0 * 2000) - runtimeSeconds();
    return left > 0 ? std::floor(left / 3600) : 0;
}
static double nextServiceDate() { return counter("nextServiceDate", std::floor(nowEpoch()) + 180 * 86400.0); }
static long long serviceValue(int type) {
    switch (type) {
    case SIT_NEXT_DATE: return (long long)nextServiceDate();
    case SIT_RUNTIME: return (long long)runtimeSeconds();
    case SIT_RUNTIME_LEFT: return (long long)runtimeLeftHours();
    case SIT_SERVICE_REQUIRED: return runtimeLeftHours() <= 0 || nowEpoch() >= nextServiceDate();
    case SIT_LASER_SERVICE: return counter("laserHighPowerSeconds", 3600.0 * 10) >= counter("laserHighPowerLimitSeconds", 3600.0 * 100);
    case SIT_LASER_LOW: return (long long)counter("laserLowPowerSeconds", 3600.0 * 200);
    case SIT_LASER_HIGH: return (long long)counter("laserHighPowerSeconds", 3600.0 * 10);
    }
    return 0;
}
static bool infoOf(void* p, std::initializer_list<int> types) {
    if (!p) { raiseArg(ARGUMENT_NULL, "null handle", "self"); return false; }
    int t = H<ServiceInfo>(p)->type;
    if (std::find(types.begin(), types.end(), t) != types.end()) return true;
    raise(INVALID_CAST, "service info of another value type");
    return false;
}
EXPORT void* CSharp_IBrasatecServiceInfoProxy_getBrasatecServiceInfo(void* i) { return ts::feature(i, IT_INFO); }
FEATURE_NODEL(IBrasatecServiceInfoProxy)
UPCAST(IBrasatecServiceInfoProxy)
EXPORT void* CSharp_IBrasatecServiceInfoProxy_getInfo(void* p, int type) {   // kept by the feature
    Feature* f = feat(p, IT_INFO);
    if (!f) return nullptr;
    TS_NEED_CONN(nullptr);
    if (type < SIT_NEXT_DATE || type > SIT_LASER_HIGH) { raiseArg(ARGUMENT_OUT_OF_RANGE, "service info type not supported", "serviceInfoType"); return nullptr; }
    void*& slot = f->objs["info" + std::to_string(type)];
    if (!slot) { auto* si = new ServiceInfo(); si->type = type; slot = si; }
    return slot;
}
EXPORT void* CSharp_new_IServiceInfoProxy() { return new ServiceInfo(); }
#define INFO_AS(N, TYPE) EXPORT void* CSharp_IServiceInfoProxy_get##N(void* p) { return p && H<ServiceInfo>(p)->type == TYPE ? p : nullptr; }
INFO_AS(NextServiceDateInfo, SIT_NEXT_DATE)
INFO_AS(RuntimeInfo, SIT_RUNTIME)
INFO_AS(RuntimeLeftInfo, SIT_RUNTIME_LEFT)
INFO_AS(ServiceRequiredInfo, SIT_SERVICE_REQUIRED)
INFO_AS(LaserNeedsServiceInfo, SIT_LASER_SERVICE)
INFO_AS(LaserLowPowerRuntimeInfo, SIT_LASER_LOW)
INFO_AS(LaserHighPowerRuntimeInfo, SIT_LASER_HIGH)
EXPORT bool CSharp_IBoolServiceInfo_getValue(void* p) {
    return infoOf(p, {SIT_SERVICE_REQUIRED, SIT_LASER_SERVICE}) && serviceValue(H<ServiceInfo>(p)->type) != 0;
}
EXPORT int CSharp_ILongServiceInfo_getValue(void* p) {
    if (!infoOf(p, {SIT_RUNTIME, SIT_RUNTIME_LEFT, SIT_LASER_LOW, SIT_LASER_HIGH})) return 0;
    long long v = serviceValue(H<ServiceInfo>(p)->type);
    return v > 0x7fffffffLL ? 0x7fffffff : (int)v;
}
EXPORT long long CSharp_ILongLongServiceInfo_getValue(void* p) {
    return infoOf(p, {SIT_NEXT_DATE}) ? serviceValue(H<ServiceInfo>(p)->type) : 0;
}
UPCAST(IBoolServiceInfo) UPCAST(ILongServiceInfo) UPCAST(ILongLongServiceInfo) UPCAST(INextServiceDateInfoProxy)
UPCAST(IRuntimeInfoProxy) UPCAST(IRuntimeLeftInfoProxy) UPCAST(IServiceRequiredInfoProxy)
UPCAST(ILaserNeedsServiceInfoProxy) UPCAST(ILaserLowPowerRuntimeInfoProxy) UPCAST(ILaserHighPowerRuntimeInfoProxy)
DEL(IServiceInfoProxy) DEL(IBoolServiceInfo) DEL(ILongServiceInfo) DEL(ILongLongServiceInfo) DEL(INextServiceDateInfoProxy)
DEL(IRuntimeInfoProxy) DEL(IRuntimeLeftInfoProxy) DEL(IServiceRequiredInfoProxy) DEL(ILaserNeedsServiceInfoProxy)
DEL(ILaserLowPowerRuntimeInfoProxy) DEL(ILaserHighPowerRuntimeInfoProxy)

// ---- communication quality: listeners are registered with the Common link quality list (called on
// connect/disconnect) and with listeners["linkQuality"] (called by a quality check) ---------------
EXPORT void* CSharp_new_ILinkQualityListenerProxy() { return new Listener(); }
EXPORT void CSharp_delete_ILinkQualityListenerProxy(void* p) {
    removeLinkQualityListener(p);
    removeListener(state().listeners["linkQuality"], p);
    del(p);
}
EXPORT void CSharp_ILinkQualityListenerProxy_director_connect(void* p, void* cb) { if (p) H<Listener>(p)->cb[0] = cb; }
EXPORT void CSharp_ILinkQualityListenerProxy_linkQuality(void* p, void* evt) {}
EXPORT void* CSharp_new_LinkQualityEventProxy(int q) { auto* e = new Event(); e->i[0] = q; return e; }   // Event i[0] = quality
EXPORT int CSharp_LinkQualityEventProxy_getQuality(void* p) { TS_NEED(p, 0); return H<Event>(p)->i[0]; }
DEL(LinkQualityEventProxy)

EXPORT void* CSharp_IBrasatecCommunicationQualityBetaProxy_getBrasatecCommunicationQualityBeta(void* i) { return ts::feature(i, IT_COMMUNICATION_QUALITY); }
FEATURE_NODEL(IBrasatecCommunicationQualityBetaProxy)
UPCAST(IBrasatecCommunicationQualityBetaProxy)
EXPORT void CSharp_IBrasatecCommunicationQualityBetaProxy_addLinkQualityListener(void* p, void* l) {
    if (!feat(p, IT_COMMUNICATION_QUALITY)) return;
    TS_NEED(l, );
    addLinkQualityListener(l);
    addListener(state().listeners["linkQuality"], l);
}
EXPORT void CSharp_IBrasatecCommunicationQualityBetaProxy_removeLinkQualityListener(void* p, void* l) {
    if (!feat(p, IT_COMMUNICATION_QUALITY)) return;
    removeLinkQualityListener(l);
    removeListener(state().listeners["linkQuality"], l);
}
// Reports the current link quality to the listeners (the link answers at once, within any timeout).
EXPORT void CSharp_IBrasatecCommunicationQualityBetaProxy_checkCommunicationQuality(void* p, double timeout) {
    if (!feat(p, IT_COMMUNICATION_QUALITY)) return;
    TS_NEED_CONN();
    if (!(timeout > 0)) { raiseArg(ARGUMENT_OUT_OF_RANGE, "timeout must be > 0", "timeout"); return; }
    auto* e = new Event();
    e->i[0] = std::min(std::max(state().linkQuality, 0), 100);
    notify(state().listeners["linkQuality"], e);
}

// ---- temperature (deg C), pressure (hPa) and ppm correction ----------------------------------------
static const double CARRIER_WAVELENGTH = 0.658e-6;   // m, red EDM laser
// Group refractive index of air (wavelength in micrometres, t in deg C, p in hPa, dry air).
static double refractiveIndex(double t, double p) {
    double l2 = (CARRIER_WAVELENGTH * 1e6) * (CARRIER_WAVELENGTH * 1e6);
    double ng = 287.6155 + 4.88660 / l2 + 0.06800 / (l2 * l2);      // (n - 1) * 1e6 at 0 deg C, 1013.25 hPa
    return 1.0 + ng * 1e-6 * (273.15 / 1013.25) * p / (273.15 + t);
}
// ppm = (n_ref - n) * 1e6, reference atmosphere 12 deg C and 1013.25 hPa (0 ppm there).
static void updatePpm() {
    Instrument& s = state();
    s.ppm = (refractiveIndex(12.0, 1013.25) - refractiveIndex(s.temperature, s.pressure)) * 1e6;
}
EXPORT void* CSharp_IBrasatecTemperatureProxy_getBrasatecTemperature(void* i) {
    Feature* f = ts::feature(i, IT_PRESSURE);
    return f ? f : ts::feature(i, IT_WEATHERCORRECTION);
}
FEATURE_NODEL(IBrasatecTemperatureProxy)
UPCAST(IBrasatecTemperatureProxy)
EXPORT double CSharp_IBrasatecTemperatureProxy_getTemperature(void* p) {
    if (!ts::feature(p, IT_PRESSURE) && !feat(p, IT_WEATHERCORRECTION)) return 0.0;
    TS_NEED_CONN(0.0);
    return state().temperature;
}
EXPORT void* CSharp_IBrasatecPressureProxy_getBrasatecPressure(void* i) { return ts::feature(i, IT_PRESSURE); }
FEATURE_NODEL(IBrasatecPressureProxy)
UPCAST(IBrasatecPressureProxy)
EXPORT double CSharp_IBrasatecPressureProxy_getPressure(void* p) {
    if (!feat(p, IT_PRESSURE)) return 0.0;
    TS_NEED_CONN(0.0);
    return state().pressure;
}
EXPORT void* CSharp_IBrasatecPpmCorrectionParameterProxy_getBrasatecPpmCorrectionParameter(void* i) { return ts::feature(i, IT_WEATHERCORRECTION); }
FEATURE_NODEL(IBrasatecPpmCorrectionParameterProxy)
UPCAST(IBrasatecPpmCorrectionParameterProxy)
EXPORT double CSharp_IBrasatecPpmCorrectionParameterProxy_getCarrierWaveLength(void* p) {
    if (!feat(p, IT_WEATHERCORRECTION)) return 0.0;
    return CARRIER_WAVELENGTH;
}
EXPORT double CSharp_IBrasatecPpmCorrectionParameterProxy_getRefractiveIndex(void* p) {
    if (!feat(p, IT_WEATHERCORRECTION)) return 0.0;
    TS_NEED_CONN(0.0);
    updatePpm();
    return refractiveIndex(state().temperature, state().pressure);
}
