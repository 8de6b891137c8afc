// Stand-in for the instrument's native driver (not the real driver).
// Search and multi-target search: search parameters, the search window and the search features.
// A search finds the target when it lies inside the search window, else it fails.
#include "objects.h"

using namespace bst;
using namespace ts;

// SearchParameterTypeProxy
enum { SPT_RELATIVE = 0, SPT_HORIZONTAL = 1, SPT_ABSOLUTE = 2, SPT_MODE = 3, SPT_VIEW = 4, SPT_TARGET_MODE = 5 };
static const double MIN_WINDOW = 0.01, MAX_HZ_WINDOW = 2 * PI, MAX_V_WINDOW = PI / 2;

#define SP_AS(N, T) EXPORT void* CSharp_ISearchParameterProxy_##N(void* p) { return p && H<SearchParam>(p)->type == T ? p : nullptr; }
#define SP_D(N, F) EXPORT double CSharp_##N(void* p) { TS_NEED(p, 0.0); return H<SearchParam>(p)->F; }
#define SP_CONST(N, V) EXPORT double CSharp_##N(void* p) { return V; }
#define SP_I(N, F) EXPORT int CSharp_##N(void* p) { TS_NEED(p, 0); return H<SearchParam>(p)->F; }

static bool inRange(double x, double lo, double hi, const char* name) {
    if (x >= lo && x <= hi) return true;
    raiseArg(ARGUMENT_OUT_OF_RANGE, "value out of range", name);
    return false;
}

// ---- parameters -----------------------------------------------------------------------------
EXPORT int CSharp_ISearchParameterProxy_getSearchParameterType(void* p) { TS_NEED(p, 0); return H<SearchParam>(p)->type; }
SP_AS(getSearchParameterRelativeAngles, SPT_RELATIVE)
SP_AS(getSearchParameterHorizontalAngle, SPT_HORIZONTAL)
SP_AS(getSearchParameterAbsoluteAngles, SPT_ABSOLUTE)
SP_AS(getSearchParameterMode, SPT_MODE)
SP_AS(getSearchParameterView, SPT_VIEW)
SP_AS(getSearchParameterTargetMode, SPT_TARGET_MODE)

SP_D(ISearchParameterRelativeAnglesProxy_getHorizontalAngle, hz)
SP_D(ISearchParameterRelativeAnglesProxy_getVerticalAngle, v)
SP_CONST(ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum, MIN_WINDOW)
SP_CONST(ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum, MAX_HZ_WINDOW)
SP_CONST(ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum, MIN_WINDOW)
SP_CONST(ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum, MAX_V_WINDOW)
EXPORT void CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle(void* p, double a) { TS_NEED(p, ); if (inRange(a, MIN_WINDOW, MAX_HZ_WINDOW, "horizontalAngle")) H<SearchParam>(p)->hz = a; }
EXPORT void CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle(void* p, double a) { TS_NEED(p, ); if (inRange(a, MIN_WINDOW, MAX_V_WINDOW, "verticalAngle")) H<SearchParam>(p)->v = a; }

SP_D(ISearchParameterHorizontalAngleProxy_getHorizontalAngle, hz)
SP_CONST(ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum, MIN_WINDOW)
SP_CONST(ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum, MAX_HZ_WINDOW)
EXPORT void CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle(void* p, double a) { TS_NEED(p, ); if (inRange(a, MIN_WINDOW, MAX_HZ_WINDOW, "horizontalAngle")) H<SearchParam>(p)->hz = a; }

SP_D(ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle, hzStart)
SP_D(ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle, hzStop)
SP_D(ISearchParameterAbsoluteAnglesProxy_getVerticalAngle, v)
EXPORT void CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(void* p, double a) { TS_NEED(p, ); H<SearchParam>(p)->hzStart = a; }
EXPORT void CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(void* p, double a) { TS_NEED(p, ); H<SearchParam>(p)->hzStop = a; }
EXPORT void CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(void* p, double a) { TS_NEED(p, ); if (inRange(a, 0, 2 * PI, "verticalAngle")) H<SearchParam>(p)->v = a; }

SP_I(ISearchParameterModeProxy_getSearchMode, mode)
EXPORT void CSharp_ISearchParameterModeProxy_setSearchMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 2, "searchMode")) H<SearchParam>(p)->mode = m; }
SP_I(ISearchParameterViewProxy_getSearchView, view)
EXPORT void CSharp_ISearchParameterViewProxy_setSearchView(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 1, "searchView")) H<SearchParam>(p)->view = m; }
SP_I(ISearchParameterTargetModeProxy_getTargetMode, targetMode)
EXPORT void CSharp_ISearchParameterTargetModeProxy_setTargetMode(void* p, int m) { TS_NEED(p, ); if (inRange(m, 0, 2, "targetMode")) H<SearchParam>(p)->targetMode = m; }

DEL(ISearchParameterProxy) DEL(ISearchParameterRelativeAnglesProxy) DEL(ISearchParameterHorizontalAngleProxy)
DEL(ISearchParameterAbsoluteAnglesProxy) DEL(ISearchParameterModeProxy) DEL(ISearchParameterViewProxy)
DEL(ISearchParameterTargetModeProxy)

static void* createParameter(int type) {
    if (type < SPT_RELATIVE || type > SPT_TARGET_MODE) { raiseArg(ARGUMENT_OUT_OF_RANGE, "search parameter type not supported", "type"); return nullptr; }
    auto* s = new SearchParam();
    s->type = type;
    if (type == SPT_RELATIVE) { s->hz = 0.2; s->v = 0.2; }
    else if (type == SPT_HORIZONTAL) s->hz = 2 * PI;
    else if (type == SPT_ABSOLUTE) { s->hzStart = 0; s->hzStop = 2 * PI; s->v = PI / 2; }
    return s;
}

// ---- the search window ----------------------------------------------------------------------
static double diff(double a, double b) { double d = norm2pi(a - b); return d > PI ? d - 2 * PI : d; }

// Window of the combined parameters around the telescope; true when the target lies inside.
static bool targetInWindow(const std::vector<SearchParam*>& ps) {
    Instrument& s = state();
    double hzT, vT;
    targetAngles(s.face, hzT, vT);
    double hz0 = s.hz, v0 = s.v;
    double hzWin = 0.2, vWin = 0.2;          // default: small relative window
    bool absolute = false;
    double start = 0, stop = 0;
    for (auto* p : ps) {
        if (p->type == SPT_RELATIVE) { hzWin = p->hz; vWin = p->v; }
        else if (p->type == SPT_HORIZONTAL) hzWin = p->hz;
        else if (p->type == SPT_ABSOLUTE) { absolute = true; start = p->hzStart - s.hzAdjustment; stop = p->hzStop - s.hzAdjustment; v0 = p->v; }
        else if (p->type == SPT_VIEW) { double w = p->view == 0 ? 0.35 : 0.1; hzWin = std::max(hzWin, w); vWin = std::max(vWin, w); }
    }
    bool hzOk;
    if (absolute) {
        double span = norm2pi(stop - start);
        if (span == 0) span = 2 * PI;
        hzOk = norm2pi(hzT - start) <= span;
    } else {
        hzOk = hzWin >= 2 * PI || std::fabs(diff(hzT, hz0)) <= hzWin / 2;
    }
    return hzOk && std::fabs(vT - v0) <= vWin / 2;
}

static bool reflectorTarget() { return state().targetType >= 3; }

static void progress(const char* list) {
    for (int pct : {0, 50, 100}) {
        auto* e = new Event();
        e->i[0] = pct;
        notify(state().listeners[list], e);
    }
}

// Runs a search; on success turns to the target (turn = true) and locks it.
static bool runSearch(const std::vector<SearchParam*>& ps, bool turn, const char* progressList) {
    Instrument& s = state();
    if (s.searchState == 0) { raise(INVALID_OPERATION, "a search is already running"); return false; }
    s.searchState = 0;
    notifyState("searchState", 0);
    if (progressList) progress(progressList);
    bool found = reflectorTarget() && targetInWindow(ps);
    s.searchState = 1;
    if (found && turn) {
        double hz, v;
        targetAngles(s.face, hz, v);
        setAngles(norm2pi(hz + s.hzAdjustment), v);
        s.locked = true;
    }
    notifyState("searchState", 1);
    if (!found) raiseDriver("search failed: no target found in the search window");
    return found;
}


// ---- single search --------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecSearchProxy_getBrasatecSearch(void* i) { return ts::feature(i, IT_SEARCH); }
EXPORT void CSharp_delete_IBrasatecSearchProxy(void* p) {}
EXPORT void CSharp_IBrasatecSearchProxy_addSearchStateChangedListener(void* p, void* l) { if (feat(p, IT_SEARCH)) addListener(state().listeners["searchState"], l); }
EXPORT void CSharp_IBrasatecSearchProxy_removeSearchStateChangedListener(void* p, void* l) { if (feat(p, IT_SEARCH)) removeListener(state().listeners["searchState"], l); }
EXPORT int CSharp_IBrasatecSearchProxy_getSearchState(void* p) { return state().searchState; }
EXPORT void* CSharp_IBrasatecSearchProxy_listSupportedParameterTypes(void* p) { return intVec({0, 1, 2, 4, 5}); }
EXPORT bool CSharp_IBrasatecSearchProxy_isParameterSupported(void* p, int t) { return t >= 0 && t <= 5 && t != SPT_MODE; }
EXPORT bool CSharp_IBrasatecSearchProxy_isTargetSupported(void* p, void* target) { return target && H<Target>(target)->type >= 3; }
EXPORT void* CSharp_IBrasatecSearchProxy_createParameter(void* p, int type) {
    if (type == SPT_MODE) { raiseArg(ARGUMENT_OUT_OF_RANGE, "search parameter type not supported", "type"); return nullptr; }
    return createParameter(type);
}
EXPORT void CSharp_IBrasatecSearchProxy_search(void* p, void* param) {
    if (!feat(p, IT_SEARCH)) return;
    TS_NEED_CONN();
    std::vector<SearchParam*> ps;
    if (param) ps.push_back(H<SearchParam>(param));
    runSearch(ps, true, nullptr);
}
EXPORT void CSharp_IBrasatecSearchProxy_cancelSearch(void* p) {
    if (!feat(p, IT_SEARCH)) return;
    TS_NEED_CONN();   // searches complete synchronously
}

// ---- multi-target search --------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecMultiTargetSearchProxy_getBrasatecMultiTargetSearch(void* i) { return ts::feature(i, IT_SEARCH_MULTI); }
EXPORT void CSharp_delete_IBrasatecMultiTargetSearchProxy(void* p) {}
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_addSearchStateChangedListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) addListener(state().listeners["searchState"], l); }
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchStateChangedListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) removeListener(state().listeners["searchState"], l); }
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_addSearchProgressListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) addListener(state().listeners["searchProgress"], l); }
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchProgressListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) removeListener(state().listeners["searchProgress"], l); }
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_addSearchObservationsListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) addListener(state().listeners["searchObservations"], l); }
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_removeSearchObservationsListener(void* p, void* l) { if (feat(p, IT_SEARCH_MULTI)) removeListener(state().listeners["searchObservations"], l); }
EXPORT int CSharp_IBrasatecMultiTargetSearchProxy_getSearchState(void* p) { return state().searchState; }
EXPORT void* CSharp_IBrasatecMultiTargetSearchProxy_listSupportedSearchParameterTypes(void* p) { return intVec({1, 2, 3, 5}); }
EXPORT bool CSharp_IBrasatecMultiTargetSearchProxy_isSearchParameterSupported(void* p, int t) { return t == 1 || t == 2 || t == 3 || t == 5; }
EXPORT void* CSharp_IBrasatecMultiTargetSearchProxy_createParameter(void* p, int type) {
    if (!(type == 1 || type == 2 || type == 3 || type == 5)) { raiseArg(ARGUMENT_OUT_OF_RANGE, "search parameter type not supported", "type"); return nullptr; }
    return createParameter(type);
}
// Reports the target's observations (angles and distance as seen from here) without turning.
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_search(void* p, void* params) {
    if (!feat(p, IT_SEARCH_MULTI)) return;
    TS_NEED_CONN();
    std::vector<SearchParam*> ps;
    if (params)
        for (void* q : H<PtrVec>(params)->v)
            if (q) ps.push_back(H<SearchParam>(q));
    Instrument& s = state();
    if (s.searchState == 0) { raise(INVALID_OPERATION, "a search is already running"); return; }
    s.searchState = 0;
    notifyState("searchState", 0);
    progress("searchProgress");
    bool found = reflectorTarget() && targetInWindow(ps);
    if (found) {
        double hz0 = s.hz, v0 = s.v, hz, v;
        targetAngles(s.face, hz, v);
        s.hz = hz; s.v = v;                  // observe the target in place, then restore
        bool ok;
        Container* c = makeObservations(true, ok);
        s.hz = hz0; s.v = v0;
        auto* e = new ObsEvent();
        e->container = c;
        notify(s.listeners["searchObservations"], e);
    }
    s.searchState = 1;
    notifyState("searchState", 1);
    if (!found) raiseDriver("search failed: no target found in the search window");
}
EXPORT void CSharp_IBrasatecMultiTargetSearchProxy_cancelSearch(void* p) {
    if (!feat(p, IT_SEARCH_MULTI)) return;
    TS_NEED_CONN();
}
