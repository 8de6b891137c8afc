// Stand-in for the instrument's native driver (not the real driver).
// Display: screen of 128x64 pixels, text and bitmap elements, points, rectangles, button listeners.
#include "objects.h"

using namespace bst;
using namespace ts;

static const int SCREEN_W = 128, SCREEN_H = 64;   // pixels
static const int CHAR_W = 6, CHAR_H = 8;           // fixed-size font cell
static const int KIND_ELEM = 0x4445;               // Obj::kind of display elements


namespace {
struct Point : Obj { int x = 0, y = 0; };
struct Rect : Obj { int x = 0, y = 0, w = 0, h = 0; };

// IDisplayElementProxy family: type 0 text, 1 bitmap (stream of 1-bit columns, 8 rows per byte)
struct Elem : Obj {
    int type = 0;
    int x = 0, y = 0;
    std::string text;
    std::vector<unsigned char> data;
    Elem() { kind = KIND_ELEM; }
};
} // namespace

static std::vector<Elem> g_shown;   // elements of the last updateDisplay (copies)

static Elem* elem(void* p, int type = -1) {
    if (!p) { raiseArg(ARGUMENT_NULL, "null handle", "self"); return nullptr; }
    auto* e = H<Elem>(p);
    if (e->kind != KIND_ELEM || (type >= 0 && e->type != type)) { raise(INVALID_CAST, "not a display element of this type"); return nullptr; }
    return e;
}

// text extent: widest line and number of lines in font cells
static void textSize(const std::string& t, int& w, int& h) {
    int cols = 0, lines = 1, cur = 0;
    for (char c : t) {
        if (c == '\n') { lines++; cur = 0; continue; }
        cols = std::max(cols, ++cur);
    }
    w = cols * CHAR_W;
    h = t.empty() ? 0 : lines * CHAR_H;
}
static int maxW(const Elem* e) { return SCREEN_W - e->x; }
static int maxH(const Elem* e) { return SCREEN_H - e->y; }
static bool fits(const Elem* e, int x, int y, const char* param) {
    Elem t = *e;
    t.x = x; t.y = y;
    bool ok = x >= 0 && y >= 0 && x < SCREEN_W && y < SCREEN_H;
    if (ok && t.type == 0) { int w, h; textSize(t.text, w, h); ok = w <= maxW(&t) && h <= maxH(&t); }
    if (ok && t.type == 1) ok = (int)t.data.size() <= maxW(&t) * ((maxH(&t) + 7) / 8);
    if (!ok) raiseArg(ARGUMENT, "display element does not fit on the screen", param);
    return ok;
}
static void bounds(const Elem* e, Rect& r) {
    r.x = e->x; r.y = e->y;
    if (e->type == 0) textSize(e->text, r.w, r.h);
    else { r.w = maxW(e); r.h = maxH(e); }
}
static void publish() {   // summary of the screen in the instrument state
    Instrument& s = state();
    std::string sum;
    for (auto& e : g_shown) {
        if (!sum.empty()) sum += ";";
        sum += (e.type == 0 ? "text@" : "bitmap@") + std::to_string(e.x) + "," + std::to_string(e.y) + ":" +
               (e.type == 0 ? e.text : std::to_string(e.data.size()) + "B");
    }
    s.text["display"] = sum;
    s.num["displayElements"] = (double)g_shown.size();
}

// ---- point / rectangle ------------------------------------------------------------------------
EXPORT void* CSharp_new_PointProxy__SWIG_0() { return new Point(); }
EXPORT void* CSharp_new_PointProxy__SWIG_1(int x, int y) { auto* p = new Point(); p->x = x; p->y = y; return p; }
EXPORT int CSharp_PointProxy_X_get(void* p) { TS_NEED(p, 0); return H<Point>(p)->x; }
EXPORT void CSharp_PointProxy_X_set(void* p, int v) { TS_NEED(p, ); H<Point>(p)->x = v; }
EXPORT int CSharp_PointProxy_Y_get(void* p) { TS_NEED(p, 0); return H<Point>(p)->y; }
EXPORT void CSharp_PointProxy_Y_set(void* p, int v) { TS_NEED(p, ); H<Point>(p)->y = v; }
DEL(PointProxy)
EXPORT void* CSharp_new_RectangleProxy__SWIG_0() { return new Rect(); }
EXPORT void* CSharp_new_RectangleProxy__SWIG_1(int x, int y, int w, int h) {
    auto* r = new Rect();
    r->x = x; r->y = y; r->w = w; r->h = h;
    return r;
}
EXPORT int CSharp_RectangleProxy_X_get(void* p) { TS_NEED(p, 0); return H<Rect>(p)->x; }
EXPORT void CSharp_RectangleProxy_X_set(void* p, int v) { TS_NEED(p, ); H<Rect>(p)->x = v; }
EXPORT int CSharp_RectangleProxy_Y_get(void* p) { TS_NEED(p, 0); return H<Rect>(p)->y; }
EXPORT void CSharp_RectangleProxy_Y_set(void* p, int v) { TS_NEED(p, ); H<Rect>(p)->y = v; }
EXPORT int CSharp_RectangleProxy_Width_get(void* p) { TS_NEED(p, 0); return H<Rect>(p)->w; }
EXPORT void CSharp_RectangleProxy_Width_set(void* p, int v) { TS_NEED(p, ); H<Rect>(p)->w = v; }
EXPORT int CSharp_RectangleProxy_Height_get(void* p) { TS_NEED(p, 0); return H<Rect>(p)->h; }
EXPORT void CSharp_RectangleProxy_Height_set(void* p, int v) { TS_NEED(p, ); H<Rect>(p)->h = v; }
DEL(RectangleProxy)

// ---- display elements -------------------------------------------------------------------------
EXPORT void* CSharp_IDisplayElementProxy_getBounds(void* p) {
    Elem* e = elem(p);
    if (!e) return nullptr;
    auto* r = new Rect();
    bounds(e, *r);
    return r;
}
EXPORT int CSharp_IDisplayElementProxy_getDisplayElementType(void* p) { Elem* e = elem(p); return e ? e->type : 0; }
EXPORT void* CSharp_IDisplayElementProxy_getDisplayElementText(void* p) { return p && H<Elem>(p)->kind == KIND_ELEM && H<Elem>(p)->type == 0 ? p : nullptr; }
EXPORT void* CSharp_IDisplayElementProxy_getDisplayElementBitmap(void* p) { return p && H<Elem>(p)->kind == KIND_ELEM && H<Elem>(p)->type == 1 ? p : nullptr; }
EXPORT void* CSharp_IDisplayElementTextProxy_SWIGUpcast(void* p) { return p; }
EXPORT void* CSharp_IDisplayElementBitmapProxy_SWIGUpcast(void* p) { return p; }
DEL(IDisplayElementProxy) DEL(IDisplayElementTextProxy) DEL(IDisplayElementBitmapProxy)

static void* startPoint(void* p, int type) {
    Elem* e = elem(p, type);
    if (!e) return nullptr;
    auto* pt = new Point();
    pt->x = e->x; pt->y = e->y;
    return pt;
}
static void setStart(void* p, int type, void* pt) {
    Elem* e = elem(p, type);
    if (!e) return;
    if (!pt) { raiseArg(ARGUMENT_NULL, "null point", "point"); return; }
    if (!fits(e, H<Point>(pt)->x, H<Point>(pt)->y, "point")) return;
    e->x = H<Point>(pt)->x; e->y = H<Point>(pt)->y;
}
EXPORT void* CSharp_IDisplayElementTextProxy_getStartPoint(void* p) { return startPoint(p, 0); }
EXPORT void CSharp_IDisplayElementTextProxy_setStartPoint(void* p, void* pt) { setStart(p, 0, pt); }
EXPORT char* CSharp_IDisplayElementTextProxy_getText(void* p) { Elem* e = elem(p, 0); return dup(e ? e->text : ""); }
EXPORT void CSharp_IDisplayElementTextProxy_setText(void* p, const char* t) {
    Elem* e = elem(p, 0);
    if (!e) return;
    if (!t) { raiseArg(ARGUMENT_NULL, "null string", "text"); return; }
    Elem n = *e;
    n.text = t;
    if (fits(&n, n.x, n.y, "text")) e->text = n.text;
}
EXPORT void* CSharp_IDisplayElementBitmapProxy_getStartPoint(void* p) { return startPoint(p, 1); }
EXPORT void CSharp_IDisplayElementBitmapProxy_setStartPoint(void* p, void* pt) { setStart(p, 1, pt); }
EXPORT int CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth(void* p) { Elem* e = elem(p, 1); return e ? maxW(e) : 0; }
EXPORT int CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight(void* p) { Elem* e = elem(p, 1); return e ? maxH(e) : 0; }
EXPORT int CSharp_IDisplayElementBitmapProxy_getStreamLength(void* p) { Elem* e = elem(p, 1); return e ? (int)e->data.size() : 0; }
EXPORT void CSharp_IDisplayElementBitmapProxy_setStream(void* p, unsigned char* data, int length) {
    Elem* e = elem(p, 1);
    if (!e) return;
    if (length < 0) { raiseArg(ARGUMENT_OUT_OF_RANGE, "length must be >= 0", "length"); return; }
    Elem n = *e;
    n.data.assign(data, data ? data + length : data);
    if (fits(&n, n.x, n.y, "stream")) e->data.swap(n.data);
}

BST_PTR_VECTOR(DisplayElementVector, getRangeElement, getitemCopy)

// ---- button listeners -------------------------------------------------------------------------
// cb[0] down, cb[1] long pressed, cb[2] up: void(void* self, int button). The plain entry points are
// the listener's own (default) handling: they record the last button action in the instrument state.
static Listener* defaultListener() {
    static Listener* l = new Listener();
    return l;
}
static void buttonAction(void* p, int action, int button) {
    TS_NEED(p, );
    if (button < 0 || button > 4) { raiseArg(ARGUMENT_OUT_OF_RANGE, "button type not supported", "type"); return; }
    state().num["buttonLast"] = button;
    state().num["buttonAction"] = action;   // 0 down, 1 long pressed, 2 up
}
EXPORT void* CSharp_new_IButtonListenerProxy() { return new Listener(); }
EXPORT void CSharp_delete_IButtonListenerProxy(void* p) {
    removeListener(state().listeners["button"], p);
    del(p);
}
EXPORT void CSharp_IButtonListenerProxy_director_connect(void* p, void* down, void* longPressed, void* up) {
    if (!p) return;
    auto* l = H<Listener>(p);
    l->cb[0] = down; l->cb[1] = longPressed; l->cb[2] = up;
}
EXPORT void CSharp_IButtonListenerProxy_onButtonDown(void* p, int b) { buttonAction(p, 0, b); }
EXPORT void CSharp_IButtonListenerProxy_onButtonLongPressed(void* p, int b) { buttonAction(p, 1, b); }
EXPORT void CSharp_IButtonListenerProxy_onButtonUp(void* p, int b) { buttonAction(p, 2, b); }

// ---- display feature --------------------------------------------------------------------------
EXPORT void* CSharp_IBrasatecDisplayBetaProxy_getBrasatecDisplayBeta(void* i) { return ts::feature(i, IT_DISPLAY); }
EXPORT void* CSharp_IBrasatecDisplayBetaProxyUpcast(void* p) { return p; }
EXPORT void CSharp_delete_IBrasatecDisplayBetaProxy(void* p) {}   /* owned by the sensor */
EXPORT void* CSharp_IBrasatecDisplayBetaProxy_getDefaultButtonListener(void* p) { return feat(p, IT_DISPLAY) ? defaultListener() : nullptr; }
EXPORT void CSharp_IBrasatecDisplayBetaProxy_setButtonListener(void* p, void* l) {
    if (!feat(p, IT_DISPLAY)) return;
    ListenerList& list = state().listeners["button"];   // the one listener buttons are reported to
    list.clear();
    if (l && l != defaultListener()) list.push_back(l);
}
// A key pressed and let go on the instrument (ButtonTypeProxy): nobody sits at this stand-in's keys, so
// a test presses them. With no listener set, the default handling records it.
EXPORT void BrasatecStandIn_pressButton(int button) {
    ListenerList& list = state().listeners["button"];
    if (list.empty()) { buttonAction(defaultListener(), 0, button); buttonAction(defaultListener(), 2, button); return; }
    notifyInt(list, 0, button);
    notifyInt(list, 2, button);
}
EXPORT void* CSharp_IBrasatecDisplayBetaProxy_listSupportedElementTypes(void* p) { return intVec({0, 1}); }
EXPORT bool CSharp_IBrasatecDisplayBetaProxy_isSupported(void* p, int t) { return t == 0 || t == 1; }
EXPORT void* CSharp_IBrasatecDisplayBetaProxy_createDisplayElement(void* p, int type) {
    if (!feat(p, IT_DISPLAY)) return nullptr;
    if (type != 0 && type != 1) return nullptr;   // not supported: no element
    auto* e = new Elem();
    e->type = type;
    return e;
}
EXPORT void CSharp_IBrasatecDisplayBetaProxy_updateDisplay(void* p, void* v) {
    if (!feat(p, IT_DISPLAY)) return;
    TS_NEED_CONN();
    if (!v) { raiseArg(ARGUMENT_NULL, "null vector", "displayElements"); return; }
    std::vector<Elem> shown;
    for (void* x : H<PtrVec>(v)->v) {
        Elem* e = elem(x);
        if (!e || !fits(e, e->x, e->y, "displayElements")) return;   // all or nothing
        shown.push_back(*e);
    }
    g_shown.swap(shown);
    publish();
}
EXPORT void CSharp_IBrasatecDisplayBetaProxy_clearDisplay(void* p) {
    if (!feat(p, IT_DISPLAY)) return;
    TS_NEED_CONN();
    g_shown.clear();
    publish();
}
EXPORT bool CSharp_IBrasatecDisplayBetaProxy_getIllumination(void* p) {
    if (!feat(p, IT_DISPLAY)) return false;
    TS_NEED_CONN(false);
    return state().displayIllumination;
}
EXPORT void CSharp_IBrasatecDisplayBetaProxy_setIllumination(void* p, bool on) {
    if (!feat(p, IT_DISPLAY)) return;
    TS_NEED_CONN();
    state().displayIllumination = on;
}
