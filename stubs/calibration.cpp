// Stand-in for the instrument's native driver (not the real driver).
// Calibration kinds, requirements and results (casts and getters), instrument errors and the correction values feature.
#include "calibration.h"

using namespace bst;
using namespace cal;

#define UP(N) EXPORT void* CSharp_##N(void* p) { return p; }
#define KEEP(N) EXPORT void CSharp_##N(void* p) {}   /* kept by its container or feature */

// ---- calibration kinds (containers are kept by the calibration feature) ----------------------
#define CAL_KIND(N, CAST, TYPE)                                                                     \
    EXPORT void* CSharp_##CAST(void* p) { return container(p, TYPE); }                              \
    KEEP(delete_##N)
CAL_KIND(IAutolockAutomaticCalibrationProxy, IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration, CT_AUTOLOCK_AUTO)
CAL_KIND(IAutolockCalibrationProxy, IAutolockCalibrationProxy_getAutolockCalibration, CT_AUTOLOCK)
CAL_KIND(ICollimationErrorCalibrationProxy, ICollimationErrorCalibrationProxy_getCollimationErrorCalibration, CT_COLLIMATION)
CAL_KIND(ITrunnionAxisErrorCalibrationProxy, ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration, CT_TRUNNION)
CAL_KIND(ITiltCompensatorCalibrationProxy, ICalibrationContainerProxy_getTiltCompensatorCalibration, CT_COMPENSATOR)
CAL_KIND(IGreenHighPowerLaserCalibrationProxy, IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration, CT_GHPL)
UP(IAutolockAutomaticCalibrationProxy_SWIGSmartPtrUpcast)
UP(IAutolockCalibrationProxy_SWIGSmartPtrUpcast)
UP(ICollimationErrorCalibrationProxy_SWIGUpcast)
UP(ITrunnionAxisErrorCalibrationProxy_SWIGUpcast)
UP(ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast)
UP(IGreenHighPowerLaserCalibrationProxy_SWIGUpcast)

// ---- requirements ---------------------------------------------------------------------------
static Requirement* req(void* p, int type) {
    auto* r = as<Requirement>(p, F_REQUIREMENT);
    if (!r || r->type != type) { ts::raiseArg(ts::ARGUMENT_NULL, "null or invalid calibration requirement", "self"); return nullptr; }
    return r;
}
static void* reqCast(void* p, int type) {
    auto* r = as<Requirement>(p, F_REQUIREMENT);
    return r && r->type == type ? r : nullptr;
}
EXPORT void* CSharp_getCalibrationRequirementVerticalAngle(void* p) { return reqCast(p, RQ_VERTICAL); }
EXPORT void* CSharp_getCalibrationRequirementSlopeDistance(void* p) { return reqCast(p, RQ_SLOPEDISTANCE); }
EXPORT double CSharp_ICalibrationRequirementVerticalAngle_getVerticalAngleMin(void* p) { auto* r = req(p, RQ_VERTICAL); return r ? r->min : 0.0; }
EXPORT double CSharp_ICalibrationRequirementVerticalAngle_getVerticalAngleMax(void* p) { auto* r = req(p, RQ_VERTICAL); return r ? r->max : 0.0; }
EXPORT double CSharp_ICalibrationRequirementSlopeDistance_getSlopeDistanceMin(void* p) { auto* r = req(p, RQ_SLOPEDISTANCE); return r ? r->min : 0.0; }
EXPORT double CSharp_ICalibrationRequirementSlopeDistance_getSlopeDistanceMax(void* p) { auto* r = req(p, RQ_SLOPEDISTANCE); return r ? r->max : 0.0; }
UP(ICalibrationRequirementVerticalAngle_SWIGUpcast)
UP(ICalibrationRequirementSlopeDistance_SWIGUpcast)
KEEP(ICalibrationRequirementVerticalAngle_Dispose)
KEEP(ICalibrationRequirementSlopeDistance_Dispose)

// ---- results (kept by their container; each holds the error found by its run) -----------------
static void* resultCast(void* p, int type) {
    auto* r = as<Result>(p, F_RESULT);
    return r && r->type == type ? r : nullptr;
}
static void* resultError(void* p, int type) {
    auto* r = as<Result>(p, F_RESULT);
    if (!r || r->type != type) { ts::raiseArg(ts::ARGUMENT_NULL, "null or invalid calibration result", "self"); return nullptr; }
    return r->error;
}
EXPORT void* CSharp_getCalibrationResultCollimationError(void* p) { return resultCast(p, CT_COLLIMATION); }
EXPORT void* CSharp_getCalibrationResultTrunnionAxisError(void* p) { return resultCast(p, CT_TRUNNION); }
EXPORT void* CSharp_getCalibrationResultGHPLCollimationError(void* p) { return resultCast(p, CT_GHPL); }
EXPORT void* CSharp_ICalibrationResultCollimationError_getCollimationError(void* p) { return resultError(p, CT_COLLIMATION); }
EXPORT void* CSharp_ICalibrationResultTrunnionAxisError_getTrunnionAxisError(void* p) { return resultError(p, CT_TRUNNION); }
EXPORT void* CSharp_ICalibrationResultGHPLCollimationError_getGHPLCollimationError(void* p) { return resultError(p, CT_GHPL); }
UP(ICalibrationResultCollimationError_SWIGUpcast)
UP(ICalibrationResultTrunnionAxisError_SWIGUpcast)
UP(ICalibrationResultGHPLCollimationError_SWIGUpcast)
KEEP(ICalibrationResultCollimationError_Dispose)
KEEP(ICalibrationResultTrunnionAxisError_Dispose)
KEEP(ICalibrationResultGHPLCollimationError_Dispose)

// ---- instrument errors ----------------------------------------------------------------------
static bool collimationKind(int t) { return t == ER_OPTICAL || t == ER_TRACKER || t == ER_GHPL; }
static void* errCast(void* p, int type) {
    auto* e = as<Error>(p, F_ERROR);
    return e && (e->type == type || (type == -2 && collimationKind(e->type))) ? e : nullptr;
}
static Error* err(void* p, bool (*fits)(int)) {
    auto* e = as<Error>(p, F_ERROR);
    if (!e || !fits(e->type)) { ts::raiseArg(ts::ARGUMENT_NULL, "null or invalid instrument error", "self"); return nullptr; }
    return e;
}
static void releaseError(void* p) {   // only errors made by new_IInstrumentErrorProxy are the caller's
    auto* e = as<Error>(p, F_ERROR);
    if (e && !e->kept) delete e;
}
EXPORT void* CSharp_new_IInstrumentErrorProxy() { return new Error(ER_NONE, 0.0, 0.0, false); }
EXPORT void* CSharp_IInstrumentErrorProxy_getICollimationError(void* p) { return errCast(p, -2); }
EXPORT void* CSharp_IInstrumentErrorProxy_getOpticalCollimationError(void* p) { return errCast(p, ER_OPTICAL); }
EXPORT void* CSharp_IInstrumentErrorProxy_getTrackerCollimationError(void* p) { return errCast(p, ER_TRACKER); }
EXPORT void* CSharp_IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError(void* p) { return errCast(p, ER_GHPL); }
EXPORT void* CSharp_IInstrumentErrorProxy_getTrunnionAxisError(void* p) { return errCast(p, ER_TRUNNION); }
EXPORT void* CSharp_IInstrumentErrorProxy_getTiltOffset(void* p) { return errCast(p, ER_TILT_OFFSET); }
EXPORT double CSharp_ICollimationErrorProxy_getHorizontalAngle(void* p) { auto* e = err(p, collimationKind); return e ? e->a : 0.0; }
EXPORT double CSharp_ICollimationErrorProxy_getVerticalAngle(void* p) { auto* e = err(p, collimationKind); return e ? e->b : 0.0; }
EXPORT double CSharp_ITrunnionAxisErrorProxy_getAngle(void* p) {
    auto* e = err(p, [](int t) { return t == ER_TRUNNION; });
    return e ? e->a : 0.0;
}
EXPORT double CSharp_ITiltOffsetProxy_getTrunnion(void* p) {
    auto* e = err(p, [](int t) { return t == ER_TILT_OFFSET; });
    return e ? e->a : 0.0;
}
EXPORT double CSharp_ITiltOffsetProxy_getSighting(void* p) {
    auto* e = err(p, [](int t) { return t == ER_TILT_OFFSET; });
    return e ? e->b : 0.0;
}
UP(ICollimationErrorProxy_SWIGUpcast)
UP(IOpticalCollimationErrorProxy_SWIGSmartPtrUpcast)
UP(ITrackerCollimationErrorProxy_SWIGUpcast)
UP(IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast)
UP(ITrunnionAxisErrorProxy_SWIGUpcast)
UP(ITiltOffsetProxy_SWIGSmartPtrUpcast)
#define ERR_DEL(N) EXPORT void CSharp_delete_##N(void* p) { releaseError(p); }
ERR_DEL(IInstrumentErrorProxy)
ERR_DEL(ICollimationErrorProxy)
ERR_DEL(IOpticalCollimationErrorProxy)
ERR_DEL(ITrackerCollimationErrorProxy)
ERR_DEL(IGreenHighPowerLaserCollimationErrorProxy)
ERR_DEL(ITrunnionAxisErrorProxy)
ERR_DEL(ITiltOffsetProxy)

// ---- correction values: the instrument's current calibration values -------------------------
EXPORT void* CSharp_IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues(void* iface) { return ts::feature(iface, IT_CORRECTIONS); }
UP(IBrasatecCorrectionValuesProxy_SWIGUpcast)
KEEP(delete_IBrasatecCorrectionValuesProxy)   // owned by the sensor
EXPORT void* CSharp_IBrasatecCorrectionValuesProxy_getError(void* p, int type) {
    Feature* f = ts::feature(p, IT_CORRECTIONS);
    if (!f) { ts::raiseArg(ts::ARGUMENT_NULL, "null or invalid correction values interface", "self"); return nullptr; }
    TS_NEED_CONN(nullptr);
    if (type < 0 || type >= ER_COUNT) { ts::raiseArg(ts::ARGUMENT_OUT_OF_RANGE, "unknown correction value type", "correctionValueType"); return nullptr; }
    const Instrument& s = state();
    double a[ER_COUNT] = {s.collimationHz, s.trunnionAxisError, s.trackerCollimationHz, s.ghplCollimationHz, s.tiltOffsetTrunnion};
    double b[ER_COUNT] = {s.collimationV, 0.0, s.trackerCollimationV, s.ghplCollimationV, s.tiltOffsetSighting};
    void*& slot = f->objs["calibration.error." + std::to_string(type)];
    if (!slot) slot = new Error(type, 0.0, 0.0);
    auto* e = H<Error>(slot);
    e->a = a[type];
    e->b = b[type];
    return e;
}
