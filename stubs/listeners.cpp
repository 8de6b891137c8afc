// Stand-in for the instrument's native driver (not the real driver).
// Director listener objects (new/delete/director_connect/base method) and the event objects of the
// measurement, servo, joystick, idle angle, search, target and tracking features.
#include "objects.h"

using namespace bst;
using namespace ts;

// The base method (called when the managed subclass does not override it) does nothing.
#define LISTENER(N, METHOD)                                                                         \
    EXPORT void* CSharp_new_##N() { return new Listener(); }                                       \
    EXPORT void CSharp_delete_##N(void* p) { del(p); }                                             \
    EXPORT void CSharp_##N##_director_connect(void* p, void* cb) { if (p) H<Listener>(p)->cb[0] = cb; } \
    EXPORT void CSharp_##N##_##METHOD(void* p, void* evt) {}

LISTENER(IIdleAnglesChangedListenerProxy, onIdleAnglesChanged)
LISTENER(IMeasurementStateChangedListenerProxy, measurementStateChanged)
LISTENER(ISearchObservationsListenerProxy, observationSearch)
LISTENER(ISearchProgressListenerProxy, searchProgressChanged)
LISTENER(ISearchStateChangedListenerProxy, searchStateChanged)
LISTENER(ITargetChangedListenerProxy, targetChanged)
LISTENER(ITrackingObservationsListenerProxy, observationTracked)
LISTENER(ITrackingStateChangedListenerProxy, trackingStateChanged)
LISTENER(ITurnToStateChangedListenerProxy, turnToStateChanged)
LISTENER(ITurningStateChangedListenerProxy, onTurningStateChanged)

// state events: Event::i[0] holds the new state
#define STATE_EVENT(N, GETTER)                                                                      \
    EXPORT void* CSharp_new_##N(int s) { auto* e = new Event(); e->i[0] = s; return e; }          \
    EXPORT void CSharp_delete_##N(void* p) { del(p); }                                             \
    EXPORT int CSharp_##N##_##GETTER(void* p) { TS_NEED(p, 0); return H<Event>(p)->i[0]; }

STATE_EVENT(MeasurementStateChangedEventProxy, getMeasurementState)
STATE_EVENT(SearchStateChangedEventProxy, getSearchState)
STATE_EVENT(TrackingStateChangedEvent, getTrackingState)
STATE_EVENT(TurnToStateChangedEventProxy, getTurnToState)
STATE_EVENT(TurningStateChangedEventProxy, getTurningState)

EXPORT void* CSharp_new_SearchProgressEventProxy(unsigned char progress) { auto* e = new Event(); e->i[0] = progress; return e; }
EXPORT void CSharp_delete_SearchProgressEventProxy(void* p) { del(p); }
EXPORT unsigned char CSharp_SearchProgressEventProxy_getSearchProgress(void* p) { TS_NEED(p, 0); return (unsigned char)H<Event>(p)->i[0]; }

// idle angles event: ObsEvent::angles
EXPORT void* CSharp_new_IdleAnglesChangedEventProxy(void* a) {
    auto* e = new ObsEvent();
    if (a) e->angles = Angles(H<Angles>(a)->hz, H<Angles>(a)->v);
    return e;
}
EXPORT void CSharp_delete_IdleAnglesChangedEventProxy(void* p) { del(p); }
EXPORT void* CSharp_IdleAnglesChangedEventProxy_getAngles(void* p) { TS_NEED(p, nullptr); return &static_cast<ObsEvent*>(H<Event>(p))->angles; }

// search observations event: ObsEvent::container (owned copy)
EXPORT void* CSharp_new_SearchObservationsEventProxy(void* c) {
    auto* e = new ObsEvent();
    e->container = c ? H<Container>(c)->copy() : new Container();
    return e;
}
EXPORT void CSharp_delete_SearchObservationsEventProxy(void* p) { del(p); }
EXPORT void* CSharp_SearchObservationsEventProxy_getObservation(void* p) { TS_NEED(p, nullptr); return static_cast<ObsEvent*>(H<Event>(p))->container; }

// invalid tracking observations exception
EXPORT void* CSharp_new_InvalidTrackingObservationsExceptionProxy(bool tilt, bool distance, bool lost, const char* msg, int code) {
    auto* x = new TrackException();
    x->tilt = tilt; x->distance = distance; x->lost = lost; x->message = str(msg); x->code = code;
    return x;
}
EXPORT void* CSharp_new_InvalidTrackingObservationsExceptionProxy__SWIG_0(void* o) {
    TS_NEED(o, nullptr);
    return new TrackException(*H<TrackException>(o));
}
EXPORT void CSharp_delete_InvalidTrackingObservationsExceptionProxy(void* p) { del(p); }
EXPORT bool CSharp_InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(void* p) { TS_NEED(p, false); return H<TrackException>(p)->tilt; }
EXPORT bool CSharp_InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(void* p) { TS_NEED(p, false); return H<TrackException>(p)->distance; }
EXPORT bool CSharp_InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(void* p) { TS_NEED(p, false); return H<TrackException>(p)->lost; }

// tracking observations event: container and optional exception (owned copies)
EXPORT void* CSharp_new_TrackingObservationsEvent__SWIG_0(void* c, void* x) {
    auto* e = new ObsEvent();
    e->container = c ? H<Container>(c)->copy() : new Container();
    if (x) e->exception = new TrackException(*H<TrackException>(x));
    return e;
}
EXPORT void* CSharp_new_TrackingObservationsEvent__SWIG_1(void* c) { return CSharp_new_TrackingObservationsEvent__SWIG_0(c, nullptr); }
EXPORT void CSharp_delete_TrackingObservationsEvent(void* p) { del(p); }
EXPORT void* CSharp_TrackingObservationsEvent_getException(void* p) { TS_NEED(p, nullptr); return static_cast<ObsEvent*>(H<Event>(p))->exception; }
EXPORT void* CSharp_TrackingObservationsEvent_getObservationContainerNoThrow(void* p) { TS_NEED(p, nullptr); return static_cast<ObsEvent*>(H<Event>(p))->container; }
EXPORT void* CSharp_TrackingObservationsEvent_getObservationContainer(void* p) {
    TS_NEED(p, nullptr);
    auto* e = static_cast<ObsEvent*>(H<Event>(p));
    if (e->exception) {
        raiseInvalidTracking(false, false, true);
        return nullptr;
    }
    return e->container;
}
