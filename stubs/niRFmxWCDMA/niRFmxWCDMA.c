/*
 * niRFmxWCDMA stand-in.
 *
 * A plain C stand-in for NI's native RFmx WCDMA driver (niRFmxWCDMA.dll) and the
 * instrument behind it, used so that the NationalInstruments.RFmx.WcdmaMX library
 * can run here without NI's driver or hardware. It computes no measurement: it
 * keeps sessions, signal configurations, an attribute store per signal and the
 * records handed to the Analyze calls, and answers the library's calls from them.
 * Written only from the calls the library makes (src/Source/internal/
 * RFmxWcdmaMXNativeMethods.cs).
 *
 * Build: gcc -shared -fPIC -O2 -o niRFmxWCDMA.dll niRFmxWCDMA.c -lpthread -lm
 *
 * Besides every RFmxWCDMA_* entry point the library declares, it exports four
 * RFmxInstrStandIn_* calls used by the InstrMX stand-in (open/close a session,
 * ask whether a signal exists, create the default signal).
 */
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { float real; float imaginary; } ComplexSingle;

/* ---- the stand-in's own status codes --------------------------------------------- */
enum {
    ERR_INVALID_HANDLE = -380001,
    ERR_NO_SIGNAL = -380002,
    ERR_SIGNAL_EXISTS = -380003,
    ERR_NO_RESULT = -380004,
    ERR_ARG = -380005
};

static const char *base_description(int32_t code)
{
    switch (code) {
    case 0: return "";
    case ERR_INVALID_HANDLE: return "The session handle is not valid: the session is closed or was never opened.";
    case ERR_NO_SIGNAL: return "The signal configuration does not exist.";
    case ERR_SIGNAL_EXISTS: return "A signal configuration with this name already exists.";
    case ERR_NO_RESULT: return "No result of that name has been recorded for this signal.";
    case ERR_ARG: return "An argument is not valid.";
    default: return "Unknown error.";
    }
}

/* ---- attribute ids (RFmxWcdmaMXPropertyId in src/NationalInstruments.RFmx.WcdmaMX.Grpc.Fx45/Enums.cs) ---- */
enum {
    P_CenterFrequency = 5242881,
    P_ReferenceLevel = 5242882,
    P_ExternalAttenuation = 5242883,
    P_TriggerType = 5242884,
    P_DigitalEdgeTriggerSource = 5242885,
    P_DigitalEdgeTriggerEdge = 5242886,
    P_IQPowerEdgeTriggerSource = 5242887,
    P_IQPowerEdgeTriggerLevel = 5242888,
    P_IQPowerEdgeTriggerSlope = 5242889,
    P_TriggerDelay = 5242890,
    P_TriggerMinimumQuietTimeMode = 5242891,
    P_TriggerMinimumQuietTimeDuration = 5242892,
    P_LinkDirection = 5242893,
    P_NumberOfCarriers = 5242894,
    P_CarrierFrequency = 5242895,
    P_ChannelConfigurationMode = 5242896,
    P_NumberOfChannels = 5242900,
    P_SpreadingFactor = 5242901,
    P_SpreadingCode = 5242902,
    P_ModulationType = 5242903,
    P_Branch = 5242904,
    P_UplinkTestModel = 5242905,
    P_UplinkScramblingType = 5242907,
    P_UplinkScramblingCode = 5242908,
    P_Band = 5242912,
    P_IQPowerEdgeTriggerLevelType = 5246975,
    P_AcpMeasurementEnabled = 5246976,
    P_AcpNumberOfOffsets = 5246984,
    P_AcpOffsetPowerReferenceCarrier = 5246988,
    P_AcpOffsetPowerReferenceSpecific = 5246989,
    P_AcpMeasurementMethod = 5246994,
    P_AcpAveragingCount = 5246997,
    P_AcpAveragingEnabled = 5246998,
    P_AcpAveragingType = 5247000,
    P_AcpRbwFilterAutoBandwidth = 5247003,
    P_AcpRbwFilterBandwidth = 5247004,
    P_AcpRbwFilterType = 5247005,
    P_AcpSweepTimeAuto = 5247006,
    P_AcpSweepTimeInterval = 5247007,
    P_AcpNoiseCompensationEnabled = 5247008,
    P_AcpAllTracesEnabled = 5247009,
    P_AcpResultsTotalCarrierPower = 5247010,
    P_AcpResultsCarrierAbsolutePower = 5247014,
    P_AcpResultsCarrierRelativePower = 5247015,
    P_AcpResultsLowerOffsetAbsolutePower = 5247020,
    P_AcpResultsLowerOffsetRelativePower = 5247021,
    P_AcpResultsUpperOffsetAbsolutePower = 5247026,
    P_AcpResultsUpperOffsetRelativePower = 5247027,
    P_ChpMeasurementEnabled = 5255168,
    P_ChpAveragingCount = 5255174,
    P_ChpAveragingEnabled = 5255175,
    P_ChpAveragingType = 5255177,
    P_ChpRbwFilterAutoBandwidth = 5255180,
    P_ChpRbwFilterBandwidth = 5255181,
    P_ChpRbwFilterType = 5255182,
    P_ChpSweepTimeAuto = 5255185,
    P_ChpSweepTimeInterval = 5255186,
    P_ChpAllTracesEnabled = 5255188,
    P_ChpResultsCarrierAbsolutePower = 5255189,
    P_ChpResultsTotalCarrierPower = 5255192,
    P_ChpResultsCarrierRelativePower = 5255193,
    P_ObwMeasurementEnabled = 5267456,
    P_ObwAveragingCount = 5267462,
    P_ObwAveragingEnabled = 5267463,
    P_ObwAveragingType = 5267465,
    P_ObwRbwFilterAutoBandwidth = 5267468,
    P_ObwRbwFilterBandwidth = 5267469,
    P_ObwRbwFilterType = 5267470,
    P_ObwSweepTimeAuto = 5267471,
    P_ObwSweepTimeInterval = 5267472,
    P_ObwAllTracesEnabled = 5267474,
    P_ObwResultsOccupiedBandwidth = 5267475,
    P_ObwResultsAbsolutePower = 5267476,
    P_ObwResultsStartFrequency = 5267477,
    P_ObwResultsStopFrequency = 5267478,
    P_SemMeasurementEnabled = 5275648,
    P_SemAveragingCount = 5275678,
    P_SemAveragingEnabled = 5275679,
    P_SemAveragingType = 5275681,
    P_SemSweepTimeAuto = 5275685,
    P_SemSweepTimeInterval = 5275686,
    P_SemAllTracesEnabled = 5275687,
    P_SemResultsTotalCarrierPower = 5275688,
    P_SemResultsMeasurementStatus = 5275689,
    P_SemResultsCarrierAbsoluteIntegratedPower = 5275693,
    P_SemResultsCarrierRelativeIntegratedPower = 5275694,
    P_SemResultsLowerOffsetAbsoluteIntegratedPower = 5275700,
    P_SemResultsLowerOffsetRelativeIntegratedPower = 5275701,
    P_SemResultsLowerOffsetAbsolutePeakPower = 5275702,
    P_SemResultsLowerOffsetRelativePeakPower = 5275703,
    P_SemResultsLowerOffsetPeakFrequency = 5275704,
    P_SemResultsLowerOffsetMargin = 5275705,
    P_SemResultsLowerOffsetMarginAbsolutePower = 5275706,
    P_SemResultsLowerOffsetMarginRelativePower = 5275707,
    P_SemResultsLowerOffsetMarginFrequency = 5275708,
    P_SemResultsLowerOffsetMeasurementStatus = 5275709,
    P_SemResultsUpperOffsetAbsoluteIntegratedPower = 5275713,
    P_SemResultsUpperOffsetRelativeIntegratedPower = 5275714,
    P_SemResultsUpperOffsetAbsolutePeakPower = 5275715,
    P_SemResultsUpperOffsetRelativePeakPower = 5275716,
    P_SemResultsUpperOffsetPeakFrequency = 5275717,
    P_SemResultsUpperOffsetMargin = 5275718,
    P_SemResultsUpperOffsetMarginAbsolutePower = 5275719,
    P_SemResultsUpperOffsetMarginRelativePower = 5275720,
    P_SemResultsUpperOffsetMarginFrequency = 5275721,
    P_SemResultsUpperOffsetMeasurementStatus = 5275722,
    P_AutoLevelInitialReferenceLevel = 5296128,
    P_ModAccMeasurementEnabled = 5312512,
    P_ModAccSynchronizationMode = 5312514,
    P_ModAccMeasurementOffset = 5312515,
    P_ModAccMeasurementLength = 5312516,
    P_ModAccAllTracesEnabled = 5312520,
    P_ModAccResultsRmsEvm = 5312529,
    P_ModAccResultsPeakEvm = 5312530,
    P_ModAccResultsRmsMagnitudeError = 5312531,
    P_ModAccResultsRmsPhaseError = 5312532,
    P_ModAccResultsRho = 5312533,
    P_ModAccResultsIQOriginOffset = 5312534,
    P_ModAccResultsFrequencyError = 5312535,
    P_ModAccResultsChipRateError = 5312536,
    P_ModAccResultsPeakCde = 5312537,
    P_ModAccResultsPeakCdeCode = 5312539,
    P_ModAccResultsPeakActiveCde = 5312540,
    P_ModAccResultsPeakActiveCdeSpreadingFactor = 5312541,
    P_ModAccResultsPeakActiveCdeCode = 5312542,
    P_ModAccResultsPeakRcde = 5312546,
    P_ModAccResultsPeakRcdeSpreadingFactor = 5312547,
    P_ModAccResultsPeakRcdeCode = 5312548,
    P_ModAccResultsNumberOfDetectedChannels = 5312549,
    P_ModAccResultsDetectedSpreadingFactor = 5312550,
    P_ModAccResultsDetectedSpreadingCode = 5312551,
    P_ModAccResultsDetectedModulationType = 5312552,
    P_ModAccResultsDetectedBranch = 5312553,
    P_ModAccResultsPeakCdeBranch = 5312554,
    P_ModAccResultsPeakActiveCdeBranch = 5312555,
    P_ModAccResultsPeakRcdeBranch = 5312556,
    P_ModAccResultsIQGainImbalance = 5312557,
    P_ModAccResultsIQQuadratureError = 5312558,
    P_ModAccResultsMultiCarrierIQOriginOffset = 5312559,
    P_QevmMeasurementEnabled = 5316608,
    P_QevmMeasurementLength = 5316611,
    P_QevmAveragingEnabled = 5316613,
    P_QevmAveragingCount = 5316614,
    P_QevmAllTracesEnabled = 5316620,
    P_QevmResultsMeanRmsEvm = 5316622,
    P_QevmResultsMaximumPeakEvm = 5316625,
    P_QevmResultsMeanMagnitudeError = 5316626,
    P_QevmResultsMeanPhaseError = 5316628,
    P_QevmResultsMeanFrequencyError = 5316630,
    P_QevmResultsMeanIQOriginOffset = 5316632,
    P_QevmResultsMaximumIQOriginOffset = 5316633,
    P_QevmResultsMeanChipRateError = 5316634,
    P_SlotPhaseMeasurementEnabled = 5324800,
    P_SlotPhaseSynchronizationMode = 5324802,
    P_SlotPhaseMeasurementOffset = 5324803,
    P_SlotPhaseMeasurementLength = 5324804,
    P_SlotPhaseAllTracesEnabled = 5324812,
    P_SlotPhaseResultsMaximumPhaseDiscontinuity = 5324814,
    P_SlotPhaseResultsDiscontinuityCountGreaterThanLimit1 = 5324815,
    P_SlotPhaseResultsDiscontinuityCountGreaterThanLimit2 = 5324816,
    P_SlotPhaseResultsDiscontinuityMinimumDistance = 5324817,
    P_CdaMeasurementEnabled = 5328896,
    P_CdaSynchronizationMode = 5328898,
    P_CdaMeasurementOffset = 5328899,
    P_CdaMeasurementLength = 5328900,
    P_CdaMeasurementChannelSpreadingFactor = 5328905,
    P_CdaMeasurementChannelSpreadingCode = 5328906,
    P_CdaMeasurementChannelModulationType = 5328907,
    P_CdaMeasurementChannelBranch = 5328908,
    P_CdaPowerUnit = 5328909,
    P_CdaAllTracesEnabled = 5328917,
    P_CdaResultsRmsSymbolEvm = 5328919,
    P_CdaResultsPeakSymbolEvm = 5328920,
    P_CdaResultsRmsSymbolMagnitudeError = 5328921,
    P_CdaResultsRmsSymbolPhaseError = 5328922,
    P_CdaResultsTotalPower = 5328923,
    P_CdaResultsMeanSymbolPower = 5328924,
    P_CdaResultsTotalActivePower = 5328927,
    P_CdaResultsPeakActivePower = 5328929,
    P_CdaResultsMeanActivePower = 5328930,
    P_CdaResultsPeakInactivePower = 5328931,
    P_CdaResultsMeanInactivePower = 5328932,
    P_CdaResultsIMeanActivePower = 5328937,
    P_CdaResultsQMeanActivePower = 5328938,
    P_CdaResultsIPeakInactivePower = 5328939,
    P_CdaResultsQPeakInactivePower = 5328940,
    P_CdaResultsChipRateError = 5328941,
    P_SlotPowerMeasurementEnabled = 5332992,
    P_SlotPowerMeasurementOffset = 5332994,
    P_SlotPowerMeasurementLength = 5332995,
    P_SlotPowerSynchronizationMode = 5332999,
};

/* RFmxWcdmaMXTriggerType */
enum { TRIGGER_NONE = 0, TRIGGER_DIGITAL_EDGE = 1, TRIGGER_IQ_POWER_EDGE = 2, TRIGGER_SOFTWARE = 3 };

#define WCDMA_INSTRUMENT_TYPE 16
#define DEFAULT_SIGNAL_NAME "default@WCDMA"

/* ---- state ----------------------------------------------------------------------- */
enum { K_INT, K_DBL, K_STR, K_F32A };
typedef struct {
    char *sel;          /* remainder selector (without signal::NAME/) */
    int32_t id;
    int kind;
    int64_t i;
    double d;
    char *s;
    float *a;
    int32_t n;
} Attr;

enum { REC_NONE, REC_IQ, REC_SPECTRUM };
typedef struct {
    char *name;         /* "" = the default result */
    int kind;
    ComplexSingle *y;   /* spectrum values are kept as {value, 0} */
    int32_t n;
    double x0, dx;
} Result;

typedef struct {
    char *name;         /* "" = the default signal */
    Attr *attrs; int nattrs, capattrs;
    Result *results; int nresults, capresults;
    int hasref; ComplexSingle *ref; int32_t nref; double refx0, refdx;
} Signal;

typedef struct {
    intptr_t id;
    char *resource;
    Signal **sigs; int nsigs, capsigs;
    int32_t errcode; char *errdesc;
} Session;

static pthread_mutex_t g_mu = PTHREAD_MUTEX_INITIALIZER;
static Session **g_sessions; static int g_nsessions, g_capsessions;
static intptr_t g_next_id = 1;            /* handle ids: never reused */
static int32_t g_errcode; static char *g_errdesc;   /* process-wide last error */

static void lock(void) { pthread_mutex_lock(&g_mu); }
static int32_t unlock_ret(int32_t rc) { pthread_mutex_unlock(&g_mu); return rc; }

/* ---- small helpers ---------------------------------------------------------------- */
static void *grow(void *p, int *cap, int need, size_t elem)
{
    if (need <= *cap) return p;
    int c = *cap ? *cap * 2 : 8;
    while (c < need) c *= 2;
    void *q = realloc(p, (size_t)c * elem);
    if (!q) abort();
    *cap = c;
    return q;
}

static char *dupn(const char *s, size_t n)
{
    char *d = malloc(n + 1);
    if (!d) abort();
    memcpy(d, s, n);
    d[n] = 0;
    return d;
}
static char *dup(const char *s) { return dupn(s ? s : "", s ? strlen(s) : 0); }

static int starts_ci(const char *s, const char *prefix) { return strncasecmp(s, prefix, strlen(prefix)) == 0; }

/* "<rem>/<prefix><n>", or "<prefix><n>" when rem is "" (caller frees) */
static char *sub_selector(const char *rem, const char *prefix, int n)
{
    size_t len = strlen(rem) + strlen(prefix) + 16;
    char *k = malloc(len);
    if (!k) abort();
    if (rem[0]) snprintf(k, len, "%s/%s%d", rem, prefix, n);
    else snprintf(k, len, "%s%d", prefix, n);
    return k;
}

/* copies a string out with the size convention: size 0 -> needed size incl. NUL */
static int32_t string_out(const char *src, int32_t size, char *buf, int32_t *needed)
{
    int32_t need = (int32_t)strlen(src) + 1;
    if (needed) *needed = need;
    if (size < 0 || (size > 0 && !buf)) return ERR_ARG;
    if (size == 0) return need;
    int32_t n = need <= size ? need - 1 : size - 1;
    memcpy(buf, src, (size_t)n);
    buf[n] = 0;
    return 0;
}

/* ---- errors ----------------------------------------------------------------------- */
static int32_t fail(Session *s, int32_t code, const char *detail)
{
    const char *base = base_description(code);
    size_t len = strlen(base) + (detail ? strlen(detail) + 3 : 0) + 1;
    char *d = malloc(len);
    if (!d) abort();
    if (detail) {
        /* "The signal configuration does not exist: sig1" */
        size_t bl = strlen(base);
        if (bl && base[bl - 1] == '.') bl--;
        snprintf(d, len, "%.*s: %s", (int)bl, base, detail);
    } else {
        snprintf(d, len, "%s", base);
    }
    if (s) { free(s->errdesc); s->errdesc = dup(d); s->errcode = code; }
    free(g_errdesc); g_errdesc = d; g_errcode = code;
    return code;
}

/* ---- sessions and signals --------------------------------------------------------- */
static Session *find_session(void *h)
{
    intptr_t id = (intptr_t)h;
    if (!id) return NULL;
    for (int i = 0; i < g_nsessions; i++)
        if (g_sessions[i]->id == id) return g_sessions[i];
    return NULL;
}

static int is_default_name(const char *n, size_t len)
{
    return len == 0 || (len == strlen(DEFAULT_SIGNAL_NAME) && strncasecmp(n, DEFAULT_SIGNAL_NAME, len) == 0);
}

/* a signal-name argument: optional "signal::" prefix; "" or "default@WCDMA" is the default signal */
static const char *signal_arg(const char *name)
{
    if (starts_ci(name, "signal::")) name += 8;
    return is_default_name(name, strlen(name)) ? "" : name;
}

static Signal *find_signal(Session *s, const char *name, size_t len)
{
    if (is_default_name(name, len)) { name = ""; len = 0; }
    for (int i = 0; i < s->nsigs; i++)
        if (strlen(s->sigs[i]->name) == len && strncmp(s->sigs[i]->name, name, len) == 0) return s->sigs[i];
    return NULL;
}

static Signal *add_signal(Session *s, const char *name)
{
    Signal *g = calloc(1, sizeof *g);
    if (!g) abort();
    g->name = dup(name);
    s->sigs = grow(s->sigs, &s->capsigs, s->nsigs + 1, sizeof *s->sigs);
    s->sigs[s->nsigs++] = g;
    return g;
}

static void free_attr(Attr *a) { free(a->sel); free(a->s); free(a->a); }
static void clear_attrs(Signal *g)
{
    for (int i = 0; i < g->nattrs; i++) free_attr(&g->attrs[i]);
    g->nattrs = 0;
}
static void free_result(Result *r) { free(r->name); free(r->y); }
static void clear_results(Signal *g)
{
    for (int i = 0; i < g->nresults; i++) free_result(&g->results[i]);
    g->nresults = 0;
}
static void free_signal(Signal *g)
{
    clear_attrs(g); free(g->attrs);
    clear_results(g); free(g->results);
    free(g->ref); free(g->name); free(g);
}
static void remove_signal(Session *s, Signal *g)
{
    for (int i = 0; i < s->nsigs; i++)
        if (s->sigs[i] == g) {
            memmove(&s->sigs[i], &s->sigs[i + 1], (size_t)(s->nsigs - i - 1) * sizeof *s->sigs);
            s->nsigs--;
            break;
        }
    free_signal(g);
}

static const char *signal_display(const char *name) { return name[0] ? name : DEFAULT_SIGNAL_NAME; }

/* ---- selectors -------------------------------------------------------------------- */
typedef struct { Session *s; Signal *sig; const char *rem; } Ctx;

/* handle + selector -> session, addressed signal and remainder selector (lock held) */
static int32_t resolve(void *h, const char *sel, Ctx *c)
{
    c->s = find_session(h);
    c->sig = NULL;
    c->rem = "";
    if (!c->s) return fail(NULL, ERR_INVALID_HANDLE, NULL);
    if (!sel) sel = "";
    const char *name = "", *rem = sel;
    size_t len = 0;
    if (starts_ci(sel, "signal::")) {
        name = sel + 8;
        const char *slash = strchr(name, '/');
        len = slash ? (size_t)(slash - name) : strlen(name);
        rem = slash ? slash + 1 : "";
    }
    c->sig = find_signal(c->s, name, len);
    if (!c->sig) {
        char *n = is_default_name(name, len) ? dup(DEFAULT_SIGNAL_NAME) : dupn(name, len);
        int32_t rc = fail(c->s, ERR_NO_SIGNAL, n);
        free(n);
        return rc;
    }
    c->rem = rem;
    return 0;
}

/* the result::NAME component of a remainder ("" = default result); caller frees */
static char *result_in(const char *rem)
{
    const char *p = rem;
    while (*p) {
        if (starts_ci(p, "result::")) {
            const char *b = p + 8, *e = strchr(b, '/');
            return dupn(b, e ? (size_t)(e - b) : strlen(b));
        }
        const char *slash = strchr(p, '/');
        if (!slash) break;
        p = slash + 1;
    }
    return dup("");
}

/* ---- attribute store -------------------------------------------------------------- */
static Attr *attr_find(Signal *g, const char *sel, int32_t id)
{
    for (int i = 0; i < g->nattrs; i++)
        if (g->attrs[i].id == id && strcasecmp(g->attrs[i].sel, sel) == 0) return &g->attrs[i];
    return NULL;
}

static Attr *attr_put(Signal *g, const char *sel, int32_t id, int kind)
{
    Attr *a = attr_find(g, sel, id);
    if (a) {
        free(a->s); free(a->a);
    } else {
        g->attrs = grow(g->attrs, &g->capattrs, g->nattrs + 1, sizeof *g->attrs);
        a = &g->attrs[g->nattrs++];
        a->sel = dup(sel);
        a->id = id;
    }
    a->kind = kind; a->i = 0; a->d = 0; a->s = NULL; a->a = NULL; a->n = 0;
    return a;
}

static void put_i(Signal *g, const char *sel, int32_t id, int64_t v) { attr_put(g, sel, id, K_INT)->i = v; }
static void put_d(Signal *g, const char *sel, int32_t id, double v) { attr_put(g, sel, id, K_DBL)->d = v; }
static void put_s(Signal *g, const char *sel, int32_t id, const char *v) { attr_put(g, sel, id, K_STR)->s = dup(v); }

static double attr_d(const Attr *a)
{
    if (!a) return 0;
    switch (a->kind) {
    case K_INT: return (double)a->i;
    case K_DBL: return a->d;
    case K_F32A: return a->n > 0 ? a->a[0] : 0;
    default: return 0;
    }
}
static int64_t attr_i(const Attr *a)
{
    if (!a) return 0;
    switch (a->kind) {
    case K_INT: return a->i;
    case K_DBL: return (int64_t)a->d;
    case K_F32A: return a->n > 0 ? (int64_t)a->a[0] : 0;
    default: return 0;
    }
}
static double get_d(Signal *g, const char *sel, int32_t id) { return attr_d(attr_find(g, sel, id)); }

static void copy_attrs(Signal *to, const Signal *from)
{
    for (int i = 0; i < from->nattrs; i++) {
        const Attr *f = &from->attrs[i];
        Attr *a = attr_put(to, f->sel, f->id, f->kind);
        a->i = f->i; a->d = f->d;
        if (f->s) a->s = dup(f->s);
        if (f->kind == K_F32A) {
            a->n = f->n;
            a->a = malloc((size_t)(f->n ? f->n : 1) * sizeof(float));
            if (!a->a) abort();
            if (f->n) memcpy(a->a, f->a, (size_t)f->n * sizeof(float));
        }
    }
}

/* ---- results ---------------------------------------------------------------------- */
static Result *find_result(Signal *g, const char *name)
{
    for (int i = 0; i < g->nresults; i++)
        if (strcasecmp(g->results[i].name, name) == 0) return &g->results[i];
    return NULL;
}

static Result *record_result(Signal *g, const char *name)
{
    Result *r = find_result(g, name);
    if (!r) {
        g->results = grow(g->results, &g->capresults, g->nresults + 1, sizeof *g->results);
        r = &g->results[g->nresults++];
        memset(r, 0, sizeof *r);
        r->name = dup(name);
    }
    return r;
}

/* the result name of Initiate/Analyze: the argument if non-empty, else result::NAME in the selector */
static char *result_name_for(const char *arg, const char *rem)
{
    if (arg && starts_ci(arg, "result::")) arg += 8;
    if (arg && arg[0]) return dup(arg);
    return result_in(rem);
}

/* resolve + find the result addressed by the selector (lock held) */
static int32_t resolve_result(void *h, const char *sel, Ctx *c, Result **r)
{
    int32_t rc = resolve(h, sel, c);
    if (rc) return rc;
    char *name = result_in(c->rem);
    *r = find_result(c->sig, name);
    if (!*r) {
        size_t len = strlen(name) + strlen(c->sig->name) + 64;
        char *detail = malloc(len);
        if (!detail) abort();
        snprintf(detail, len, "%s%s (signal %s)", name[0] ? "result::" : "", name[0] ? name : "default result",
                 signal_display(c->sig->name));
        rc = fail(c->s, ERR_NO_RESULT, detail);
        free(detail);
    }
    free(name);
    return rc;
}

/* ---- generic Cfg / Fetch helpers -------------------------------------------------- */

/* Cfg: pairs (attribute id, value) stored at the remainder selector.
   fmt: 'i' int value, 'd' double value, 's' string value. */
static int32_t cfg(void *h, const char *sel, const char *fmt, ...)
{
    va_list ap, aq;
    Ctx c;
    lock();
    int32_t rc = resolve(h, sel, &c);
    if (rc) return unlock_ret(rc);
    va_start(ap, fmt);
    va_copy(aq, ap);
    for (const char *f = fmt; *f; f++) {   /* validate first: nothing is stored on error */
        (void)va_arg(aq, int);
        if (*f == 'i') (void)va_arg(aq, int);
        else if (*f == 'd') (void)va_arg(aq, double);
        else if (!va_arg(aq, const char *)) rc = ERR_ARG;
    }
    va_end(aq);
    if (rc) { va_end(ap); return unlock_ret(fail(c.s, rc, "a string argument is NULL")); }
    for (const char *f = fmt; *f; f++) {
        int id = va_arg(ap, int);
        if (*f == 'i') put_i(c.sig, c.rem, id, va_arg(ap, int));
        else if (*f == 'd') put_d(c.sig, c.rem, id, va_arg(ap, double));
        else put_s(c.sig, c.rem, id, va_arg(ap, const char *));
    }
    va_end(ap);
    return unlock_ret(0);
}

/* *Array Cfg: pairs (attribute id, array) ; element k stored at <rem>/<prefix>k.
   fmt: 'i' const int32_t*, 'd' const double*. A NULL array is skipped. */
static int32_t cfg_array(void *h, const char *sel, const char *prefix, int32_t n, const char *fmt, ...)
{
    va_list ap;
    Ctx c;
    lock();
    int32_t rc = resolve(h, sel, &c);
    if (rc) return unlock_ret(rc);
    if (n < 0) return unlock_ret(fail(c.s, ERR_ARG, "negative array size"));
    va_start(ap, fmt);
    for (const char *f = fmt; *f; f++) {
        int id = va_arg(ap, int);
        const void *arr = va_arg(ap, const void *);
        if (!arr) continue;
        for (int32_t k = 0; k < n; k++) {
            char *key = sub_selector(c.rem, prefix, k);
            if (*f == 'i') put_i(c.sig, key, id, ((const int32_t *)arr)[k]);
            else put_d(c.sig, key, id, ((const double *)arr)[k]);
            free(key);
        }
    }
    va_end(ap);
    return unlock_ret(0);
}

/* scalar Fetch: pairs (attribute id or 0, output pointer) read at the full remainder.
   fmt: 'd' double*, 'i' int32_t*. Id 0 (no such attribute) gives 0. */
static int32_t fetch(void *h, const char *sel, const char *fmt, ...)
{
    va_list ap;
    Ctx c;
    Result *r;
    lock();
    int32_t rc = resolve_result(h, sel, &c, &r);
    if (rc) return unlock_ret(rc);
    va_start(ap, fmt);
    for (const char *f = fmt; *f; f++) {
        int id = va_arg(ap, int);
        void *out = va_arg(ap, void *);
        Attr *a = id ? attr_find(c.sig, c.rem, id) : NULL;
        if (!out) continue;
        if (*f == 'd') *(double *)out = attr_d(a);
        else *(int32_t *)out = (int32_t)attr_i(a);
    }
    va_end(ap);
    return unlock_ret(0);
}

/* *Array Fetch: one element per index k for which any of the ids is stored at <rem>/<prefix>k.
   fmt: 'd' double*, 'i' int32_t*, pairs (id or 0, array). */
#define MAX_OUTS 8
static int32_t fetch_array(void *h, const char *sel, const char *prefix, int32_t size, int32_t *actual,
                           const char *fmt, ...)
{
    va_list ap;
    Ctx c;
    Result *r;
    int ids[MAX_OUTS];
    void *outs[MAX_OUTS];
    int nouts = 0;
    lock();
    int32_t rc = resolve_result(h, sel, &c, &r);
    if (rc) return unlock_ret(rc);
    va_start(ap, fmt);
    for (const char *f = fmt; *f && nouts < MAX_OUTS; f++, nouts++) {
        ids[nouts] = va_arg(ap, int);
        outs[nouts] = va_arg(ap, void *);
    }
    va_end(ap);
    if (size < 0 || !actual) return unlock_ret(fail(c.s, ERR_ARG, !actual ? "actualArraySize is NULL" : "negative array size"));
    for (int j = 0; j < nouts; j++)
        if (size > 0 && !outs[j]) return unlock_ret(fail(c.s, ERR_ARG, "an output array is NULL"));
    int32_t count = 0;
    for (;; count++) {
        char *key = sub_selector(c.rem, prefix, count);
        int any = 0;
        for (int j = 0; j < nouts && !any; j++) any = ids[j] && attr_find(c.sig, key, ids[j]);
        if (any && count < size) {
            for (int j = 0; j < nouts; j++) {
                Attr *a = ids[j] ? attr_find(c.sig, key, ids[j]) : NULL;
                if (fmt[j] == 'd') ((double *)outs[j])[count] = attr_d(a);
                else ((int32_t *)outs[j])[count] = (int32_t)attr_i(a);
            }
        }
        free(key);
        if (!any) break;
    }
    *actual = count;
    return unlock_ret(0);
}

/* trace Fetch: the record last analysed for the (signal, result).
   fmt: 'f' float* (real values), 'D' double* (real values), 'c' ComplexSingle* (I/Q). */
static int32_t fetch_trace(void *h, const char *sel, double *x0, double *dx, int32_t size, int32_t *actual,
                           const char *fmt, ...)
{
    va_list ap;
    Ctx c;
    Result *r;
    void *outs[MAX_OUTS];
    int nouts = 0;
    lock();
    int32_t rc = resolve_result(h, sel, &c, &r);
    if (rc) return unlock_ret(rc);
    va_start(ap, fmt);
    for (const char *f = fmt; *f && nouts < MAX_OUTS; f++) outs[nouts++] = va_arg(ap, void *);
    va_end(ap);
    if (size < 0 || !actual) return unlock_ret(fail(c.s, ERR_ARG, !actual ? "actualArraySize is NULL" : "negative array size"));
    for (int j = 0; j < nouts; j++)
        if (size > 0 && !outs[j]) return unlock_ret(fail(c.s, ERR_ARG, "an output array is NULL"));
    int32_t n = r->kind == REC_NONE ? 0 : r->n;
    if (x0) *x0 = r->kind == REC_NONE ? 0 : r->x0;
    if (dx) *dx = r->kind == REC_NONE ? 0 : r->dx;
    int32_t m = size < n ? size : n;
    for (int j = 0; j < nouts; j++) {
        for (int32_t k = 0; k < m; k++) {
            ComplexSingle v = r->y[k];
            double real = r->kind == REC_IQ ? sqrt((double)v.real * v.real + (double)v.imaginary * v.imaginary) : v.real;
            if (fmt[j] == 'f') ((float *)outs[j])[k] = (float)real;
            else if (fmt[j] == 'D') ((double *)outs[j])[k] = real;
            else ((ComplexSingle *)outs[j])[k] = v;
        }
    }
    *actual = n;
    return unlock_ret(0);
}

/* selector-only calls that just need an existing signal */
static int32_t touch(void *h, const char *sel)
{
    Ctx c;
    lock();
    return unlock_ret(resolve(h, sel, &c));
}

/* handle-only calls */
static int32_t touch_handle(void *h)
{
    lock();
    if (!find_session(h)) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    return unlock_ret(0);
}

/* ==================================================================================== */
/* The InstrMX stand-in's calls                                                          */
/* ==================================================================================== */

static Session *open_session(const char *resource)
{
    for (int i = 0; i < g_nsessions; i++)
        if (strcmp(g_sessions[i]->resource, resource) == 0) return g_sessions[i];
    Session *s = calloc(1, sizeof *s);
    if (!s) abort();
    s->id = g_next_id++;
    s->resource = dup(resource);
    g_sessions = grow(g_sessions, &g_capsessions, g_nsessions + 1, sizeof *g_sessions);
    g_sessions[g_nsessions++] = s;
    return s;
}

static int32_t close_session(void *h)
{
    lock();
    Session *s = find_session(h);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    for (int i = 0; i < g_nsessions; i++)
        if (g_sessions[i] == s) {
            memmove(&g_sessions[i], &g_sessions[i + 1], (size_t)(g_nsessions - i - 1) * sizeof *g_sessions);
            g_nsessions--;
            break;
        }
    for (int i = 0; i < s->nsigs; i++) free_signal(s->sigs[i]);
    free(s->sigs); free(s->resource); free(s->errdesc); free(s);
    return unlock_ret(0);
}

EXPORT int32_t RFmxInstrStandIn_Open(const char *resourceName, const char *optionString, void **handle)
{
    (void)optionString;
    lock();
    if (!resourceName || !handle) return unlock_ret(fail(NULL, ERR_ARG, !handle ? "handle is NULL" : "resourceName is NULL"));
    *handle = (void *)open_session(resourceName)->id;
    return unlock_ret(0);
}

EXPORT int32_t RFmxInstrStandIn_Close(void *handle) { return close_session(handle); }

EXPORT int32_t RFmxInstrStandIn_CheckIfSignalExists(void *handle, const char *signalName, int32_t *exists,
                                                    int32_t *instrumentType)
{
    lock();
    Session *s = find_session(handle);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    if (!signalName || !exists || !instrumentType) return unlock_ret(fail(s, ERR_ARG, "a required pointer is NULL"));
    const char *name = signal_arg(signalName);
    int found = find_signal(s, name, strlen(name)) != NULL;
    *exists = found;
    *instrumentType = found ? WCDMA_INSTRUMENT_TYPE : 0;
    return unlock_ret(0);
}

EXPORT int32_t RFmxInstrStandIn_CreateDefaultSignalConfiguration(void *handle, const char *signalName,
                                                                 int32_t personalityId)
{
    (void)personalityId;
    lock();
    Session *s = find_session(handle);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    const char *name = signal_arg(signalName ? signalName : "");
    if (!find_signal(s, name, strlen(name))) add_signal(s, name);
    return unlock_ret(0);
}

/* ==================================================================================== */
/* Sessions, signals, errors                                                             */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_Initialize(const char *resourceName, const char *optionString, void *handleOut,
                                    int32_t isNewSession)
{
    /* declared with the handle and isNewSession passed by value: nothing can be returned */
    (void)optionString; (void)handleOut; (void)isNewSession;
    lock();
    if (!resourceName) return unlock_ret(fail(NULL, ERR_ARG, "resourceName is NULL"));
    open_session(resourceName);
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_Close(void *instrumentHandle, int32_t forceDestroy)
{
    (void)forceDestroy;
    return close_session(instrumentHandle);
}

EXPORT int32_t RFmxWCDMA_CreateSignalConfiguration(void *instrumentHandle, const char *signalName)
{
    lock();
    Session *s = find_session(instrumentHandle);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    if (!signalName) return unlock_ret(fail(s, ERR_ARG, "signalName is NULL"));
    const char *name = signal_arg(signalName);
    if (find_signal(s, name, strlen(name))) return unlock_ret(fail(s, ERR_SIGNAL_EXISTS, signal_display(name)));
    add_signal(s, name);
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_DeleteSignalConfiguration(void *instrumentHandle, const char *signalName)
{
    lock();
    Session *s = find_session(instrumentHandle);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    if (!signalName) return unlock_ret(fail(s, ERR_ARG, "signalName is NULL"));
    const char *name = signal_arg(signalName);
    Signal *g = find_signal(s, name, strlen(name));
    if (!g) return unlock_ret(fail(s, ERR_NO_SIGNAL, signal_display(name)));
    remove_signal(s, g);
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_CloneSignalConfiguration(void *instrumentHandle, const char *oldSignalName,
                                                  const char *newSignalName)
{
    lock();
    Session *s = find_session(instrumentHandle);
    if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    if (!oldSignalName || !newSignalName) return unlock_ret(fail(s, ERR_ARG, "a signal name is NULL"));
    const char *from = signal_arg(oldSignalName), *to = signal_arg(newSignalName);
    Signal *g = find_signal(s, from, strlen(from));
    if (!g) return unlock_ret(fail(s, ERR_NO_SIGNAL, signal_display(from)));
    if (find_signal(s, to, strlen(to))) return unlock_ret(fail(s, ERR_SIGNAL_EXISTS, signal_display(to)));
    Signal *n = add_signal(s, to);
    copy_attrs(n, g);
    if (g->hasref) {
        n->hasref = 1; n->nref = g->nref; n->refx0 = g->refx0; n->refdx = g->refdx;
        n->ref = malloc((size_t)(g->nref ? g->nref : 1) * sizeof(ComplexSingle));
        if (!n->ref) abort();
        if (g->nref) memcpy(n->ref, g->ref, (size_t)g->nref * sizeof(ComplexSingle));
    }
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_GetError(void *instrumentHandle, int32_t *errorCode, int32_t errorDescriptionBufferSize,
                                  char *errorDescription)
{
    lock();
    Session *s = NULL;
    if (instrumentHandle) {
        s = find_session(instrumentHandle);
        if (!s) return unlock_ret(fail(NULL, ERR_INVALID_HANDLE, NULL));
    }
    int32_t *code = s ? &s->errcode : &g_errcode;
    char **desc = s ? &s->errdesc : &g_errdesc;
    if (errorCode) *errorCode = *code;
    int32_t rc = string_out(*desc ? *desc : "", errorDescriptionBufferSize, errorDescription, NULL);
    if (rc < 0) return unlock_ret(rc);
    if (errorDescriptionBufferSize > 0) {   /* read with a buffer: the error is cleared */
        *code = 0;
        free(*desc);
        *desc = NULL;
    }
    return unlock_ret(rc);
}

EXPORT int32_t RFmxWCDMA_GetErrorString(void *instrumentHandle, int32_t errorCode, int32_t errorDescriptionBufferSize,
                                        char *errorDescription)
{
    (void)instrumentHandle;
    int32_t rc = string_out(base_description(errorCode), errorDescriptionBufferSize, errorDescription, NULL);
    if (rc < 0) { lock(); return unlock_ret(fail(NULL, rc, "errorDescription buffer")); }
    return rc;
}

EXPORT int32_t RFmxWCDMA_CalculateFrequencyFromUARFCN(int32_t linkDirection, int32_t band, int32_t uarfcn,
                                                      double *centerFrequency)
{
    (void)linkDirection; (void)band;
    if (uarfcn < 0 || !centerFrequency) {
        lock();
        return unlock_ret(fail(NULL, ERR_ARG, uarfcn < 0 ? "negative UARFCN" : "centerFrequency is NULL"));
    }
    *centerFrequency = (double)uarfcn * 200e3;
    return 0;
}

/* ==================================================================================== */
/* Attributes                                                                            */
/* ==================================================================================== */

static int32_t set_attr(void *h, const char *sel, int32_t id, int kind, int64_t i, double d, const char *str)
{
    Ctx c;
    lock();
    int32_t rc = resolve(h, sel, &c);
    if (rc) return unlock_ret(rc);
    if (kind == K_STR && !str) return unlock_ret(fail(c.s, ERR_ARG, "attrVal is NULL"));
    if (kind == K_INT) put_i(c.sig, c.rem, id, i);
    else if (kind == K_DBL) put_d(c.sig, c.rem, id, d);
    else put_s(c.sig, c.rem, id, str);
    return unlock_ret(0);
}

/* reads an attribute as double or int64 into the outputs (lock handled here) */
static int32_t get_num(void *h, const char *sel, int32_t id, double *d, int64_t *i, const void *out)
{
    Ctx c;
    lock();
    int32_t rc = resolve(h, sel, &c);
    if (rc) return unlock_ret(rc);
    if (!out) return unlock_ret(fail(c.s, ERR_ARG, "attrVal is NULL"));
    Attr *a = attr_find(c.sig, c.rem, id);
    if (d) *d = attr_d(a);
    if (i) *i = attr_i(a);
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_SetAttributeI32(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         int32_t attrVal)
{ return set_attr(instrumentHandle, selectorString, attributeID, K_INT, attrVal, 0, NULL); }

EXPORT int32_t RFmxWCDMA_SetAttributeU16(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         uint16_t attrVal)
{ return set_attr(instrumentHandle, selectorString, attributeID, K_INT, attrVal, 0, NULL); }

EXPORT int32_t RFmxWCDMA_SetAttributeU32(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         uint32_t attrVal)
{ return set_attr(instrumentHandle, selectorString, attributeID, K_INT, attrVal, 0, NULL); }

EXPORT int32_t RFmxWCDMA_SetAttributeF64(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         double attrVal)
{ return set_attr(instrumentHandle, selectorString, attributeID, K_DBL, 0, attrVal, NULL); }

EXPORT int32_t RFmxWCDMA_SetAttributeString(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                            const char *attrVal)
{ return set_attr(instrumentHandle, selectorString, attributeID, K_STR, 0, 0, attrVal); }

/* stores the arraySize values as an F32 array */
EXPORT int32_t RFmxWCDMA_SetAttributeF32Array(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                              const float *attrVal, int32_t arraySize)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    if (arraySize < 0 || (arraySize > 0 && !attrVal)) return unlock_ret(fail(c.s, ERR_ARG, "attrVal/arraySize"));
    Attr *a = attr_put(c.sig, c.rem, attributeID, K_F32A);
    a->a = malloc((size_t)(arraySize ? arraySize : 1) * sizeof(float));
    if (!a->a) abort();
    if (arraySize) memcpy(a->a, attrVal, (size_t)arraySize * sizeof(float));
    a->n = arraySize;
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_GetAttributeI32(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         int32_t *attrVal)
{
    int64_t v = 0;
    int32_t rc = get_num(instrumentHandle, selectorString, attributeID, NULL, &v, attrVal);
    if (!rc) *attrVal = (int32_t)v;
    return rc;
}

EXPORT int32_t RFmxWCDMA_GetAttributeU16(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         uint16_t *attrVal)
{
    int64_t v = 0;
    int32_t rc = get_num(instrumentHandle, selectorString, attributeID, NULL, &v, attrVal);
    if (!rc) *attrVal = (uint16_t)v;
    return rc;
}

EXPORT int32_t RFmxWCDMA_GetAttributeU32(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         uint32_t *attrVal)
{
    int64_t v = 0;
    int32_t rc = get_num(instrumentHandle, selectorString, attributeID, NULL, &v, attrVal);
    if (!rc) *attrVal = (uint32_t)v;
    return rc;
}

EXPORT int32_t RFmxWCDMA_GetAttributeF64(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                         double *attrVal)
{
    double v = 0;
    int32_t rc = get_num(instrumentHandle, selectorString, attributeID, &v, NULL, attrVal);
    if (!rc) *attrVal = v;
    return rc;
}

/* min(arraySize, count) elements are written to attrVal and the element count to actualArraySize
   (arraySize 0 only reports the count) */
EXPORT int32_t RFmxWCDMA_GetAttributeF32Array(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                              float *attrVal, int32_t arraySize, int32_t *actualArraySize)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    if (arraySize < 0 || (arraySize > 0 && !attrVal) || !actualArraySize)
        return unlock_ret(fail(c.s, ERR_ARG, "attrVal/arraySize/actualArraySize"));
    Attr *a = attr_find(c.sig, c.rem, attributeID);
    int32_t n = !a ? 0 : a->kind == K_F32A ? a->n : (a->kind == K_STR ? 0 : 1);
    for (int32_t k = 0; k < n && k < arraySize; k++)
        attrVal[k] = a->kind == K_F32A ? a->a[k] : (float)attr_d(a);
    *actualArraySize = n;
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_GetAttributeString(void *instrumentHandle, const char *selectorString, int32_t attributeID,
                                            int32_t arraySize, char *attrVal)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    Attr *a = attr_find(c.sig, c.rem, attributeID);
    rc = string_out(a && a->kind == K_STR ? a->s : "", arraySize, attrVal, NULL);
    if (rc < 0) return unlock_ret(fail(c.s, rc, "attrVal buffer"));
    return unlock_ret(rc);
}

EXPORT int32_t RFmxWCDMA_ResetAttribute(void *instrumentHandle, const char *selectorString, int32_t attributeIdentifier)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    Attr *a = attr_find(c.sig, c.rem, attributeIdentifier);
    if (a) {
        free_attr(a);
        *a = c.sig->attrs[--c.sig->nattrs];
    }
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_ResetToDefault(void *instrumentHandle, const char *selectorString)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    clear_attrs(c.sig);
    return unlock_ret(0);
}

/* ==================================================================================== */
/* Running measurements, results                                                         */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_Commit(void *instrumentHandle, const char *selectorString)
{ return touch(instrumentHandle, selectorString); }

EXPORT int32_t RFmxWCDMA_AbortMeasurements(void *instrumentHandle, const char *selectorString)
{ return touch(instrumentHandle, selectorString); }

EXPORT int32_t RFmxWCDMA_WaitForMeasurementComplete(void *instrumentHandle, const char *selectorString, double timeout)
{ (void)timeout; return touch(instrumentHandle, selectorString); }

EXPORT int32_t RFmxWCDMA_WaitForAcquisitionComplete(void *instrumentHandle, double timeout)
{ (void)timeout; return touch_handle(instrumentHandle); }

EXPORT int32_t RFmxWCDMA_SendSoftwareEdgeTrigger(void *instrumentHandle)
{ return touch_handle(instrumentHandle); }

EXPORT int32_t RFmxWCDMA_CheckMeasurementStatus(void *instrumentHandle, const char *selectorString, int32_t *done)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    if (!done) return unlock_ret(fail(c.s, ERR_ARG, "done is NULL"));
    *done = 1;
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_DisableTrigger(void *instrumentHandle, const char *selectorString)
{ return cfg(instrumentHandle, selectorString, "i", P_TriggerType, TRIGGER_NONE); }

static const struct { uint32_t bit; int enabled, traces; } g_measurements[] = {
    { 1, P_ModAccMeasurementEnabled, P_ModAccAllTracesEnabled },
    { 2, P_AcpMeasurementEnabled, P_AcpAllTracesEnabled },
    { 4, P_ChpMeasurementEnabled, P_ChpAllTracesEnabled },
    { 8, P_ObwMeasurementEnabled, P_ObwAllTracesEnabled },
    { 16, P_SemMeasurementEnabled, P_SemAllTracesEnabled },
    { 32, P_QevmMeasurementEnabled, P_QevmAllTracesEnabled },
    { 64, P_SlotPhaseMeasurementEnabled, P_SlotPhaseAllTracesEnabled },
    { 128, P_CdaMeasurementEnabled, P_CdaAllTracesEnabled },
    { 256, P_SlotPowerMeasurementEnabled, 0 },   /* the enum has no SlotPowerAllTracesEnabled */
};

EXPORT int32_t RFmxWCDMA_SelectMeasurements(void *instrumentHandle, const char *selectorString, uint32_t measurements,
                                            int32_t enableTraces)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    for (size_t k = 0; k < sizeof g_measurements / sizeof g_measurements[0]; k++) {
        put_i(c.sig, c.rem, g_measurements[k].enabled, (measurements & g_measurements[k].bit) ? 1 : 0);
        if (g_measurements[k].traces) put_i(c.sig, c.rem, g_measurements[k].traces, enableTraces);
    }
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_AutoLevel(void *instrumentHandle, const char *selectorString, double measurementInterval,
                                   double *referenceLevel)
{
    (void)measurementInterval;
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    double level = get_d(c.sig, c.rem, P_AutoLevelInitialReferenceLevel);
    put_d(c.sig, c.rem, P_ReferenceLevel, level);
    if (referenceLevel) *referenceLevel = level;
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_Initiate(void *instrumentHandle, const char *selectorString, const char *resultName)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    char *name = result_name_for(resultName, c.rem);
    Result *r = record_result(c.sig, name);
    free(name);
    free(r->y);   /* a new acquisition: no analysed record */
    r->y = NULL; r->n = 0; r->kind = REC_NONE; r->x0 = r->dx = 0;
    return unlock_ret(0);
}

static int32_t analyze(void *h, const char *sel, const char *resultName, double x0, double dx,
                       const void *data, int is_iq, int32_t n, int32_t *averagingDone)
{
    Ctx c;
    lock();
    int32_t rc = resolve(h, sel, &c);
    if (rc) return unlock_ret(rc);
    if (n < 0 || !data) return unlock_ret(fail(c.s, ERR_ARG, n < 0 ? "negative array size" : "the record is missing (NULL)"));
    ComplexSingle *y = malloc((size_t)(n ? n : 1) * sizeof *y);
    if (!y) abort();
    for (int32_t k = 0; k < n; k++) {
        if (is_iq) y[k] = ((const ComplexSingle *)data)[k];
        else { y[k].real = ((const float *)data)[k]; y[k].imaginary = 0; }
    }
    char *name = result_name_for(resultName, c.rem);
    Result *r = record_result(c.sig, name);
    free(name);
    free(r->y);
    r->y = y; r->n = n; r->kind = is_iq ? REC_IQ : REC_SPECTRUM; r->x0 = x0; r->dx = dx;
    if (averagingDone) *averagingDone = 1;
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_AnalyzeIQ(void *instrumentHandle, const char *selectorString, const char *resultName,
                                   double x0, double dx, const ComplexSingle *y, int32_t numberOfSamples,
                                   int32_t reset, int32_t *averagingDone)
{
    (void)reset;
    return analyze(instrumentHandle, selectorString, resultName, x0, dx, y, 1, numberOfSamples, averagingDone);
}

EXPORT int32_t RFmxWCDMA_AnalyzeIQ1Waveform(void *instrumentHandle, const char *selectorString, const char *resultName,
                                            double x0, double dx, const ComplexSingle *complexWaveformData,
                                            int32_t arraySize, int32_t reset, int64_t reserved)
{
    (void)reset; (void)reserved;
    return analyze(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, 1, arraySize, NULL);
}

EXPORT int32_t RFmxWCDMA_AnalyzeSpectrum(void *instrumentHandle, const char *selectorString, const char *resultName,
                                         double x0, double dx, const float *y, int32_t numberOfSamples,
                                         int32_t reset, int32_t *averagingDone)
{
    (void)reset;
    return analyze(instrumentHandle, selectorString, resultName, x0, dx, y, 0, numberOfSamples, averagingDone);
}

EXPORT int32_t RFmxWCDMA_AnalyzeSpectrum1Waveform(void *instrumentHandle, const char *selectorString,
                                                  const char *resultName, double x0, double dx,
                                                  const float *spectrumData, int32_t arraySize, int32_t reset,
                                                  int64_t reserved)
{
    (void)reset; (void)reserved;
    return analyze(instrumentHandle, selectorString, resultName, x0, dx, spectrumData, 0, arraySize, NULL);
}

EXPORT int32_t RFmxWCDMA_GetAllNamedResultNames(void *instrumentHandle, const char *selectorString, char *resultNames,
                                                int32_t resultNamesBufferSize, int32_t *actualResultNamesSize,
                                                int32_t *defaultResultExists)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    size_t len = 1;
    for (int i = 0; i < c.sig->nresults; i++) len += strlen(c.sig->results[i].name) + 1;
    char *all = malloc(len);
    if (!all) abort();
    all[0] = 0;
    int def = 0;
    for (int i = 0; i < c.sig->nresults; i++) {
        const char *n = c.sig->results[i].name;
        if (!n[0]) { def = 1; continue; }
        if (all[0]) strcat(all, ",");
        strcat(all, n);
    }
    if (defaultResultExists) *defaultResultExists = def;
    rc = string_out(all, resultNamesBufferSize, resultNames, actualResultNamesSize);
    free(all);
    if (rc < 0) return unlock_ret(fail(c.s, rc, "resultNames buffer"));
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_ClearNamedResult(void *instrumentHandle, const char *selectorString)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    char *name = result_in(c.rem);
    Result *r = find_result(c.sig, name);
    free(name);
    if (r) {
        int i = (int)(r - c.sig->results);
        free_result(r);
        memmove(&c.sig->results[i], &c.sig->results[i + 1], (size_t)(c.sig->nresults - i - 1) * sizeof *r);
        c.sig->nresults--;
    }
    return unlock_ret(0);
}

EXPORT int32_t RFmxWCDMA_ClearAllNamedResults(void *instrumentHandle, const char *selectorString)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    clear_results(c.sig);
    return unlock_ret(0);
}

/* ==================================================================================== */
/* Cfg: the signal and acquisition                                                       */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_CfgRF(void *instrumentHandle, const char *selectorString, double centerFrequency,
                               double referenceLevel, double externalAttenuation)
{
    return cfg(instrumentHandle, selectorString, "ddd", P_CenterFrequency, centerFrequency,
               P_ReferenceLevel, referenceLevel, P_ExternalAttenuation, externalAttenuation);
}

EXPORT int32_t RFmxWCDMA_CfgFrequency(void *instrumentHandle, const char *selectorString, double centerFrequency)
{ return cfg(instrumentHandle, selectorString, "d", P_CenterFrequency, centerFrequency); }

EXPORT int32_t RFmxWCDMA_CfgReferenceLevel(void *instrumentHandle, const char *selectorString, double referenceLevel)
{ return cfg(instrumentHandle, selectorString, "d", P_ReferenceLevel, referenceLevel); }

EXPORT int32_t RFmxWCDMA_CfgExternalAttenuation(void *instrumentHandle, const char *selectorString,
                                                double externalAttenuation)
{ return cfg(instrumentHandle, selectorString, "d", P_ExternalAttenuation, externalAttenuation); }

EXPORT int32_t RFmxWCDMA_CfgBand(void *instrumentHandle, const char *selectorString, int32_t band)
{ return cfg(instrumentHandle, selectorString, "i", P_Band, band); }

EXPORT int32_t RFmxWCDMA_CfgCarrierFrequency(void *instrumentHandle, const char *selectorString, double carrierFrequency)
{ return cfg(instrumentHandle, selectorString, "d", P_CarrierFrequency, carrierFrequency); }

EXPORT int32_t RFmxWCDMA_CfgCarrierFrequencyArray(void *instrumentHandle, const char *selectorString,
                                                  const double *carrierFrequency, int32_t arraySize)
{ return cfg_array(instrumentHandle, selectorString, "carrier", arraySize, "d", P_CarrierFrequency, carrierFrequency); }

EXPORT int32_t RFmxWCDMA_CfgChannelConfigurationMode(void *instrumentHandle, const char *selectorString,
                                                     int32_t channelConfigurationMode)
{ return cfg(instrumentHandle, selectorString, "i", P_ChannelConfigurationMode, channelConfigurationMode); }

/* carrierAtCenterFrequency has no attribute */
EXPORT int32_t RFmxWCDMA_CfgContiguousCarriers(void *instrumentHandle, const char *selectorString,
                                               int32_t numberOfCarriers, int32_t carrierAtCenterFrequency)
{
    (void)carrierAtCenterFrequency;
    return cfg(instrumentHandle, selectorString, "i", P_NumberOfCarriers, numberOfCarriers);
}

EXPORT int32_t RFmxWCDMA_CfgNumberOfCarriers(void *instrumentHandle, const char *selectorString, int32_t numberOfCarriers)
{ return cfg(instrumentHandle, selectorString, "i", P_NumberOfCarriers, numberOfCarriers); }

EXPORT int32_t RFmxWCDMA_CfgNumberOfChannels(void *instrumentHandle, const char *selectorString, int32_t numberOfChannels)
{ return cfg(instrumentHandle, selectorString, "i", P_NumberOfChannels, numberOfChannels); }

EXPORT int32_t RFmxWCDMA_CfgNumberOfChannelsArray(void *instrumentHandle, const char *selectorString,
                                                  const int32_t *numberOfChannels, int32_t arraySize)
{ return cfg_array(instrumentHandle, selectorString, "carrier", arraySize, "i", P_NumberOfChannels, numberOfChannels); }

/* enableTrigger selects the trigger type: the edge's type when set, None otherwise */
EXPORT int32_t RFmxWCDMA_CfgDigitalEdgeTrigger(void *instrumentHandle, const char *selectorString,
                                               const char *digitalEdgeSource, int32_t digitalEdge, double triggerDelay,
                                               int32_t enableTrigger)
{
    return cfg(instrumentHandle, selectorString, "sidi", P_DigitalEdgeTriggerSource, digitalEdgeSource,
               P_DigitalEdgeTriggerEdge, digitalEdge, P_TriggerDelay, triggerDelay,
               P_TriggerType, enableTrigger ? TRIGGER_DIGITAL_EDGE : TRIGGER_NONE);
}

EXPORT int32_t RFmxWCDMA_CfgIQPowerEdgeTrigger(void *instrumentHandle, const char *selectorString,
                                               const char *iqPowerEdgeSource, int32_t iqPowerEdgeSlope,
                                               double iqPowerEdgeLevel, double triggerDelay,
                                               int32_t minimumQuietTimeMode, double minimumQuietTime,
                                               int32_t iqPowerEdgeLevelType, int32_t enableTrigger)
{
    return cfg(instrumentHandle, selectorString, "siddidii", P_IQPowerEdgeTriggerSource, iqPowerEdgeSource,
               P_IQPowerEdgeTriggerSlope, iqPowerEdgeSlope, P_IQPowerEdgeTriggerLevel, iqPowerEdgeLevel,
               P_TriggerDelay, triggerDelay, P_TriggerMinimumQuietTimeMode, minimumQuietTimeMode,
               P_TriggerMinimumQuietTimeDuration, minimumQuietTime, P_IQPowerEdgeTriggerLevelType, iqPowerEdgeLevelType,
               P_TriggerType, enableTrigger ? TRIGGER_IQ_POWER_EDGE : TRIGGER_NONE);
}

EXPORT int32_t RFmxWCDMA_CfgSoftwareEdgeTrigger(void *instrumentHandle, const char *selectorString, double triggerDelay,
                                                int32_t enableTrigger)
{
    return cfg(instrumentHandle, selectorString, "di", P_TriggerDelay, triggerDelay,
               P_TriggerType, enableTrigger ? TRIGGER_SOFTWARE : TRIGGER_NONE);
}

EXPORT int32_t RFmxWCDMA_CfgFrequencyUARFCN(void *instrumentHandle, const char *selectorString, int32_t linkDirection,
                                            int32_t band, int32_t uarfcn)
{
    if (uarfcn < 0) {
        Ctx c;
        lock();
        int32_t rc = resolve(instrumentHandle, selectorString, &c);
        return unlock_ret(rc ? rc : fail(c.s, ERR_ARG, "negative UARFCN"));
    }
    return cfg(instrumentHandle, selectorString, "iid", P_LinkDirection, linkDirection, P_Band, band,
               P_CenterFrequency, (double)uarfcn * 200e3);
}

/* channel-based instrument settings: no WCDMA attribute, nothing stored; the source string
   (declared as a StringBuilder) is left as passed */
EXPORT int32_t RFmxWCDMA_CfgFrequencyReference(void *instrumentHandle, const char *channelName,
                                               char *frequencyReferenceSource, double frequencyReferenceFrequency)
{
    (void)channelName; (void)frequencyReferenceSource; (void)frequencyReferenceFrequency;
    return touch_handle(instrumentHandle);
}

EXPORT int32_t RFmxWCDMA_CfgMechanicalAttenuation(void *instrumentHandle, const char *channelName,
                                                  int32_t mechanicalAttenuationAuto, double mechanicalAttenuationValue)
{
    (void)channelName; (void)mechanicalAttenuationAuto; (void)mechanicalAttenuationValue;
    return touch_handle(instrumentHandle);
}

EXPORT int32_t RFmxWCDMA_CfgRFAttenuation(void *instrumentHandle, const char *channelName, int32_t attenuationAuto,
                                          double attenuationValue)
{
    (void)channelName; (void)attenuationAuto; (void)attenuationValue;
    return touch_handle(instrumentHandle);
}

/* no ReferenceLevelUnits attribute in the enum: nothing stored */
EXPORT int32_t RFmxWCDMA_CfgReferenceLevelUnits(void *instrumentHandle, const char *selectorString,
                                                int32_t referenceLevelUnits)
{ (void)referenceLevelUnits; return touch(instrumentHandle, selectorString); }

EXPORT int32_t RFmxWCDMA_CfgUplinkScrambling(void *instrumentHandle, const char *selectorString,
                                             int32_t uplinkScramblingCode, int32_t uplinkScramblingType)
{
    return cfg(instrumentHandle, selectorString, "ii", P_UplinkScramblingCode, uplinkScramblingCode,
               P_UplinkScramblingType, uplinkScramblingType);
}

EXPORT int32_t RFmxWCDMA_CfgUplinkScramblingArray(void *instrumentHandle, const char *selectorString,
                                                  const int32_t *uplinkScramblingType,
                                                  const int32_t *uplinkScramblingCode, int32_t arraySize)
{
    return cfg_array(instrumentHandle, selectorString, "carrier", arraySize, "ii",
                     P_UplinkScramblingType, uplinkScramblingType, P_UplinkScramblingCode, uplinkScramblingCode);
}

EXPORT int32_t RFmxWCDMA_CfgUplinkTestModel(void *instrumentHandle, const char *selectorString, int32_t uplinkTestModel)
{ return cfg(instrumentHandle, selectorString, "i", P_UplinkTestModel, uplinkTestModel); }

EXPORT int32_t RFmxWCDMA_CfgUplinkTestModelArray(void *instrumentHandle, const char *selectorString,
                                                 const int32_t *uplinkTestModel, int32_t arraySize)
{ return cfg_array(instrumentHandle, selectorString, "carrier", arraySize, "i", P_UplinkTestModel, uplinkTestModel); }

EXPORT int32_t RFmxWCDMA_CfgUserDefinedChannel(void *instrumentHandle, const char *selectorString,
                                               int32_t spreadingFactor, int32_t spreadingCode, int32_t modulationType,
                                               int32_t branch)
{
    return cfg(instrumentHandle, selectorString, "iiii", P_SpreadingFactor, spreadingFactor,
               P_SpreadingCode, spreadingCode, P_ModulationType, modulationType, P_Branch, branch);
}

EXPORT int32_t RFmxWCDMA_CfgUserDefinedChannelArray(void *instrumentHandle, const char *selectorString,
                                                    const int32_t *spreadingFactor, const int32_t *spreadingCode,
                                                    const int32_t *modulationType, const int32_t *branch,
                                                    int32_t arraySize)
{
    return cfg_array(instrumentHandle, selectorString, "channel", arraySize, "iiii", P_SpreadingFactor, spreadingFactor,
                     P_SpreadingCode, spreadingCode, P_ModulationType, modulationType, P_Branch, branch);
}

/* ==================================================================================== */
/* Cfg: measurements                                                                     */
/* ==================================================================================== */

#define CFG_AVERAGING(FN, PFX)                                                                                   \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, int32_t averagingEnabled,               \
                      int32_t averagingCount, int32_t averagingType)                                             \
    {                                                                                                            \
        return cfg(instrumentHandle, selectorString, "iii", P_##PFX##AveragingEnabled, averagingEnabled,         \
                   P_##PFX##AveragingCount, averagingCount, P_##PFX##AveragingType, averagingType);              \
    }
#define CFG_RBW(FN, PFX)                                                                                         \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, int32_t rbwAuto, double rbw,           \
                      int32_t rbwFilterType)                                                                     \
    {                                                                                                            \
        return cfg(instrumentHandle, selectorString, "idi", P_##PFX##RbwFilterAutoBandwidth, rbwAuto,            \
                   P_##PFX##RbwFilterBandwidth, rbw, P_##PFX##RbwFilterType, rbwFilterType);                     \
    }
#define CFG_SWEEP(FN, PFX)                                                                                       \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, int32_t sweepTimeAuto,                 \
                      double sweepTimeInterval)                                                                  \
    {                                                                                                            \
        return cfg(instrumentHandle, selectorString, "id", P_##PFX##SweepTimeAuto, sweepTimeAuto,                \
                   P_##PFX##SweepTimeInterval, sweepTimeInterval);                                               \
    }
#define CFG_SYNC(FN, PFX)                                                                                        \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, int32_t synchronizationMode,           \
                      int32_t measurementOffset, int32_t measurementLength)                                      \
    {                                                                                                            \
        return cfg(instrumentHandle, selectorString, "iii", P_##PFX##SynchronizationMode, synchronizationMode,   \
                   P_##PFX##MeasurementOffset, measurementOffset, P_##PFX##MeasurementLength, measurementLength); \
    }

CFG_AVERAGING(RFmxWCDMA_ACPCfgAveraging, Acp)
CFG_RBW(RFmxWCDMA_ACPCfgRBWFilter, Acp)
CFG_SWEEP(RFmxWCDMA_ACPCfgSweepTime, Acp)
CFG_AVERAGING(RFmxWCDMA_CHPCfgAveraging, Chp)
CFG_RBW(RFmxWCDMA_CHPCfgRBWFilter, Chp)
CFG_SWEEP(RFmxWCDMA_CHPCfgSweepTime, Chp)
CFG_AVERAGING(RFmxWCDMA_OBWCfgAveraging, Obw)
CFG_RBW(RFmxWCDMA_OBWCfgRBWFilter, Obw)
CFG_SWEEP(RFmxWCDMA_OBWCfgSweepTime, Obw)
CFG_AVERAGING(RFmxWCDMA_SEMCfgAveraging, Sem)
CFG_SWEEP(RFmxWCDMA_SEMCfgSweepTime, Sem)
CFG_SYNC(RFmxWCDMA_ModAccCfgSynchronizationModeAndInterval, ModAcc)
CFG_SYNC(RFmxWCDMA_SlotPhaseCfgSynchronizationModeAndInterval, SlotPhase)
CFG_SYNC(RFmxWCDMA_SlotPowerCfgSynchronizationModeAndInterval, SlotPower)
CFG_SYNC(RFmxWCDMA_CDACfgSynchronizationModeAndInterval, Cda)

EXPORT int32_t RFmxWCDMA_ACPCfgMeasurementMethod(void *instrumentHandle, const char *selectorString,
                                                 int32_t measurementMethod)
{ return cfg(instrumentHandle, selectorString, "i", P_AcpMeasurementMethod, measurementMethod); }

EXPORT int32_t RFmxWCDMA_ACPCfgNoiseCompensationEnabled(void *instrumentHandle, const char *selectorString,
                                                        int32_t noiseCompensationEnabled)
{ return cfg(instrumentHandle, selectorString, "i", P_AcpNoiseCompensationEnabled, noiseCompensationEnabled); }

EXPORT int32_t RFmxWCDMA_ACPCfgNumberOfOffsets(void *instrumentHandle, const char *selectorString, int32_t numberOfOffsets)
{ return cfg(instrumentHandle, selectorString, "i", P_AcpNumberOfOffsets, numberOfOffsets); }

EXPORT int32_t RFmxWCDMA_ACPCfgOffsetPowerReference(void *instrumentHandle, const char *selectorString,
                                                    int32_t offsetPowerReferenceCarrier,
                                                    int32_t offsetPowerReferenceSpecific)
{
    return cfg(instrumentHandle, selectorString, "ii", P_AcpOffsetPowerReferenceCarrier, offsetPowerReferenceCarrier,
               P_AcpOffsetPowerReferenceSpecific, offsetPowerReferenceSpecific);
}

EXPORT int32_t RFmxWCDMA_QEVMCfgAveraging(void *InstrHandle, const char *selectorString, int32_t averagingEnabled,
                                          int32_t averagingCount)
{
    return cfg(InstrHandle, selectorString, "ii", P_QevmAveragingEnabled, averagingEnabled,
               P_QevmAveragingCount, averagingCount);
}

EXPORT int32_t RFmxWCDMA_QEVMCfgMeasurementLength(void *InstrHandle, const char *selectorString,
                                                  int32_t measurementLength)
{ return cfg(InstrHandle, selectorString, "i", P_QevmMeasurementLength, measurementLength); }

EXPORT int32_t RFmxWCDMA_CDACfgMeasurementChannel(void *InstrHandle, const char *selectorString, int32_t spreadingFactor,
                                                  int32_t spreadingCode, int32_t modulationType, int32_t branch)
{
    return cfg(InstrHandle, selectorString, "iiii", P_CdaMeasurementChannelSpreadingFactor, spreadingFactor,
               P_CdaMeasurementChannelSpreadingCode, spreadingCode, P_CdaMeasurementChannelModulationType, modulationType,
               P_CdaMeasurementChannelBranch, branch);
}

EXPORT int32_t RFmxWCDMA_CDACfgPowerUnit(void *InstrHandle, const char *selectorString, int32_t powerUnit)
{ return cfg(InstrHandle, selectorString, "i", P_CdaPowerUnit, powerUnit); }

/* the reference waveform is kept per signal, with its x0 and dx */
EXPORT int32_t RFmxWCDMA_ModAccCfgReferenceWaveform(void *instrumentHandle, const char *selectorString, double x0,
                                                    double dx, const ComplexSingle *y, int32_t arraySize)
{
    Ctx c;
    lock();
    int32_t rc = resolve(instrumentHandle, selectorString, &c);
    if (rc) return unlock_ret(rc);
    if (arraySize < 0 || (arraySize > 0 && !y)) return unlock_ret(fail(c.s, ERR_ARG, "y/arraySize"));
    ComplexSingle *copy = malloc((size_t)(arraySize ? arraySize : 1) * sizeof *copy);
    if (!copy) abort();
    if (arraySize) memcpy(copy, y, (size_t)arraySize * sizeof *copy);
    free(c.sig->ref);
    c.sig->ref = copy; c.sig->nref = arraySize; c.sig->refx0 = x0; c.sig->refdx = dx; c.sig->hasref = 1;
    return unlock_ret(0);
}

/* ==================================================================================== */
/* Fetch: ACP, CHP, OBW                                                                  */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_ACPFetchCarrierMeasurement(void *instrumentHandle, const char *selectorString, double timeout,
                                                    double *absolutePower, double *relativePower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dd", P_AcpResultsCarrierAbsolutePower, absolutePower,
                 P_AcpResultsCarrierRelativePower, relativePower);
}

EXPORT int32_t RFmxWCDMA_ACPFetchCarrierMeasurementArray(void *instrumentHandle, const char *selectorString,
                                                         double timeout, double *absolutePower, double *relativePower,
                                                         int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(instrumentHandle, selectorString, "carrier", arraySize, actualArraySize, "dd",
                       P_AcpResultsCarrierAbsolutePower, absolutePower, P_AcpResultsCarrierRelativePower, relativePower);
}

EXPORT int32_t RFmxWCDMA_ACPFetchOffsetMeasurement(void *instrumentHandle, const char *selectorString, double timeout,
                                                   double *lowerRelativePower, double *upperRelativePower,
                                                   double *lowerAbsolutePower, double *upperAbsolutePower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dddd", P_AcpResultsLowerOffsetRelativePower, lowerRelativePower,
                 P_AcpResultsUpperOffsetRelativePower, upperRelativePower,
                 P_AcpResultsLowerOffsetAbsolutePower, lowerAbsolutePower,
                 P_AcpResultsUpperOffsetAbsolutePower, upperAbsolutePower);
}

EXPORT int32_t RFmxWCDMA_ACPFetchOffsetMeasurementArray(void *instrumentHandle, const char *selectorString,
                                                        double timeout, double *lowerRelativePower,
                                                        double *upperRelativePower, double *lowerAbsolutePower,
                                                        double *upperAbsolutePower, int32_t arraySize,
                                                        int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(instrumentHandle, selectorString, "offset", arraySize, actualArraySize, "dddd",
                       P_AcpResultsLowerOffsetRelativePower, lowerRelativePower,
                       P_AcpResultsUpperOffsetRelativePower, upperRelativePower,
                       P_AcpResultsLowerOffsetAbsolutePower, lowerAbsolutePower,
                       P_AcpResultsUpperOffsetAbsolutePower, upperAbsolutePower);
}

EXPORT int32_t RFmxWCDMA_ACPFetchTotalCarrierPower(void *instrumentHandle, const char *selectorString, double timeout,
                                                   double *totalCarrierPower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "d", P_AcpResultsTotalCarrierPower, totalCarrierPower);
}

EXPORT int32_t RFmxWCDMA_ACPFetchSpectrum(void *instrumentHandle, const char *selectorString, double timeout,
                                          double *x0, double *dx, float *dataPointer, int32_t arraySize,
                                          int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", dataPointer);
}

EXPORT int32_t RFmxWCDMA_ACPFetchRelativePowersTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                     int32_t traceIndex, double *x0, double *dx,
                                                     float *relativePowersTrace, int32_t arraySize,
                                                     int32_t *actualArraySize)
{
    (void)timeout; (void)traceIndex;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", relativePowersTrace);
}

EXPORT int32_t RFmxWCDMA_ACPFetchAbsolutePowersTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                     int32_t traceIndex, double *x0, double *dx,
                                                     float *absolutePowersTrace, int32_t arraySize,
                                                     int32_t *actualArraySize)
{
    (void)timeout; (void)traceIndex;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", absolutePowersTrace);
}

EXPORT int32_t RFmxWCDMA_CHPFetchCarrierMeasurement(void *instrumentHandle, const char *selectorString, double timeout,
                                                    double *absolutePower, double *relativePower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dd", P_ChpResultsCarrierAbsolutePower, absolutePower,
                 P_ChpResultsCarrierRelativePower, relativePower);
}

EXPORT int32_t RFmxWCDMA_CHPFetchCarrierMeasurementArray(void *instrumentHandle, const char *selectorString,
                                                         double timeout, double *absolutePower, double *relativePower,
                                                         int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(instrumentHandle, selectorString, "carrier", arraySize, actualArraySize, "dd",
                       P_ChpResultsCarrierAbsolutePower, absolutePower, P_ChpResultsCarrierRelativePower, relativePower);
}

EXPORT int32_t RFmxWCDMA_CHPFetchTotalCarrierPower(void *instrumentHandle, const char *selectorString, double timeout,
                                                   double *totalCarrierPower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "d", P_ChpResultsTotalCarrierPower, totalCarrierPower);
}

EXPORT int32_t RFmxWCDMA_CHPFetchSpectrum(void *instrumentHandle, const char *selectorString, double timeout,
                                          double *x0, double *dx, float *spectrum, int32_t arraySize,
                                          int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", spectrum);
}

EXPORT int32_t RFmxWCDMA_OBWFetchMeasurement(void *instrumentHandle, const char *selectorString, double timeout,
                                             double *occupiedBandwidth, double *absolutePower, double *startFrequency,
                                             double *stopFrequency)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dddd", P_ObwResultsOccupiedBandwidth, occupiedBandwidth,
                 P_ObwResultsAbsolutePower, absolutePower, P_ObwResultsStartFrequency, startFrequency,
                 P_ObwResultsStopFrequency, stopFrequency);
}

EXPORT int32_t RFmxWCDMA_OBWFetchSpectrum(void *instrumentHandle, const char *selectorString, double timeout,
                                          double *x0, double *dx, float *spectrum, int32_t arraySize,
                                          int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", spectrum);
}

/* ==================================================================================== */
/* Fetch: SEM                                                                            */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_SEMFetchCarrierMeasurement(void *instrumentHandle, const char *selectorString, double timeout,
                                                    double *absoluteIntegratedPower, double *relativeIntegratedPower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dd",
                 P_SemResultsCarrierAbsoluteIntegratedPower, absoluteIntegratedPower,
                 P_SemResultsCarrierRelativeIntegratedPower, relativeIntegratedPower);
}

EXPORT int32_t RFmxWCDMA_SEMFetchCarrierMeasurementArray(void *instrumentHandle, const char *selectorString,
                                                         double timeout, double *absoluteIntegratedPower,
                                                         double *relativeIntegratedPower, int32_t arraySize,
                                                         int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(instrumentHandle, selectorString, "carrier", arraySize, actualArraySize, "dd",
                       P_SemResultsCarrierAbsoluteIntegratedPower, absoluteIntegratedPower,
                       P_SemResultsCarrierRelativeIntegratedPower, relativeIntegratedPower);
}

EXPORT int32_t RFmxWCDMA_SEMFetchTotalCarrierPower(void *instrumentHandle, const char *selectorString, double timeout,
                                                   double *totalCarrierPower)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "d", P_SemResultsTotalCarrierPower, totalCarrierPower);
}

EXPORT int32_t RFmxWCDMA_SEMFetchMeasurementStatus(void *instrumentHandle, const char *selectorString, double timeout,
                                                   int32_t *measurementStatus)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "i", P_SemResultsMeasurementStatus, measurementStatus);
}

#define SEM_MARGIN(FN, FNA, SIDE)                                                                                \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, double timeout,                        \
                      int32_t *measurementStatus, double *margin, double *marginFrequency,                       \
                      double *marginAbsolutePower, double *marginRelativePower)                                  \
    {                                                                                                            \
        (void)timeout;                                                                                           \
        return fetch(instrumentHandle, selectorString, "idddd",                                                  \
                     P_SemResults##SIDE##OffsetMeasurementStatus, measurementStatus,                             \
                     P_SemResults##SIDE##OffsetMargin, margin,                                                   \
                     P_SemResults##SIDE##OffsetMarginFrequency, marginFrequency,                                 \
                     P_SemResults##SIDE##OffsetMarginAbsolutePower, marginAbsolutePower,                         \
                     P_SemResults##SIDE##OffsetMarginRelativePower, marginRelativePower);                        \
    }                                                                                                            \
    EXPORT int32_t FNA(void *instrumentHandle, const char *selectorString, double timeout,                       \
                       int32_t *measurementStatus, double *margin, double *marginFrequency,                      \
                       double *marginAbsolutePower, double *marginRelativePower, int32_t arraySize,              \
                       int32_t *actualArraySize)                                                                 \
    {                                                                                                            \
        (void)timeout;                                                                                           \
        return fetch_array(instrumentHandle, selectorString, "offset", arraySize, actualArraySize, "idddd",     \
                           P_SemResults##SIDE##OffsetMeasurementStatus, measurementStatus,                       \
                           P_SemResults##SIDE##OffsetMargin, margin,                                             \
                           P_SemResults##SIDE##OffsetMarginFrequency, marginFrequency,                           \
                           P_SemResults##SIDE##OffsetMarginAbsolutePower, marginAbsolutePower,                   \
                           P_SemResults##SIDE##OffsetMarginRelativePower, marginRelativePower);                  \
    }

#define SEM_POWER(FN, FNA, SIDE)                                                                                 \
    EXPORT int32_t FN(void *instrumentHandle, const char *selectorString, double timeout,                        \
                      double *absoluteIntegratedPower, double *relativeIntegratedPower, double *absolutePeakPower, \
                      double *peakFrequency, double *relativePeakPower)                                          \
    {                                                                                                            \
        (void)timeout;                                                                                           \
        return fetch(instrumentHandle, selectorString, "ddddd",                                                  \
                     P_SemResults##SIDE##OffsetAbsoluteIntegratedPower, absoluteIntegratedPower,                 \
                     P_SemResults##SIDE##OffsetRelativeIntegratedPower, relativeIntegratedPower,                 \
                     P_SemResults##SIDE##OffsetAbsolutePeakPower, absolutePeakPower,                             \
                     P_SemResults##SIDE##OffsetPeakFrequency, peakFrequency,                                     \
                     P_SemResults##SIDE##OffsetRelativePeakPower, relativePeakPower);                            \
    }                                                                                                            \
    EXPORT int32_t FNA(void *instrumentHandle, const char *selectorString, double timeout,                       \
                       double *absoluteIntegratedPower, double *relativeIntegratedPower,                         \
                       double *absolutePeakPower, double *peakFrequency, double *relativePeakPower,              \
                       int32_t arraySize, int32_t *actualArraySize)                                              \
    {                                                                                                            \
        (void)timeout;                                                                                           \
        return fetch_array(instrumentHandle, selectorString, "offset", arraySize, actualArraySize, "ddddd",     \
                           P_SemResults##SIDE##OffsetAbsoluteIntegratedPower, absoluteIntegratedPower,           \
                           P_SemResults##SIDE##OffsetRelativeIntegratedPower, relativeIntegratedPower,           \
                           P_SemResults##SIDE##OffsetAbsolutePeakPower, absolutePeakPower,                       \
                           P_SemResults##SIDE##OffsetPeakFrequency, peakFrequency,                               \
                           P_SemResults##SIDE##OffsetRelativePeakPower, relativePeakPower);                      \
    }

SEM_MARGIN(RFmxWCDMA_SEMFetchLowerOffsetMargin, RFmxWCDMA_SEMFetchLowerOffsetMarginArray, Lower)
SEM_MARGIN(RFmxWCDMA_SEMFetchUpperOffsetMargin, RFmxWCDMA_SEMFetchUpperOffsetMarginArray, Upper)
SEM_POWER(RFmxWCDMA_SEMFetchLowerOffsetPower, RFmxWCDMA_SEMFetchLowerOffsetPowerArray, Lower)
SEM_POWER(RFmxWCDMA_SEMFetchUpperOffsetPower, RFmxWCDMA_SEMFetchUpperOffsetPowerArray, Upper)

EXPORT int32_t RFmxWCDMA_SEMFetchSpectrum(void *instrumentHandle, const char *selectorString, double timeout,
                                          double *x0, double *dx, float *spectrum, float *relativeMask,
                                          float *absoluteMask, int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "fff", spectrum,
                       relativeMask, absoluteMask);
}

/* ==================================================================================== */
/* Fetch: ModAcc                                                                         */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_ModAccFetchEVM(void *instrumentHandle, const char *selectorString, double timeout,
                                        double *rmsEvm, double *peakEvm, double *rho, double *frequencyError,
                                        double *chipRateError, double *rmsMagnitudeError, double *rmsPhaseError)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "ddddddd", P_ModAccResultsRmsEvm, rmsEvm,
                 P_ModAccResultsPeakEvm, peakEvm, P_ModAccResultsRho, rho, P_ModAccResultsFrequencyError, frequencyError,
                 P_ModAccResultsChipRateError, chipRateError, P_ModAccResultsRmsMagnitudeError, rmsMagnitudeError,
                 P_ModAccResultsRmsPhaseError, rmsPhaseError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchEVMArray(void *InstrHandle, const char *selectorString, double timeout,
                                             double *rmsEvm, double *peakEvm, double *rho, double *frequencyError,
                                             double *chipRateError, double *rmsMagnitudeError, double *rmsPhaseError,
                                             int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "ddddddd",
                       P_ModAccResultsRmsEvm, rmsEvm, P_ModAccResultsPeakEvm, peakEvm, P_ModAccResultsRho, rho,
                       P_ModAccResultsFrequencyError, frequencyError, P_ModAccResultsChipRateError, chipRateError,
                       P_ModAccResultsRmsMagnitudeError, rmsMagnitudeError, P_ModAccResultsRmsPhaseError, rmsPhaseError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchIQImpairments(void *instrumentHandle, const char *selectorString, double timeout,
                                                  double *iQOriginOffset, double *iQGainImbalance,
                                                  double *iQQuadratureError)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "ddd", P_ModAccResultsIQOriginOffset, iQOriginOffset,
                 P_ModAccResultsIQGainImbalance, iQGainImbalance, P_ModAccResultsIQQuadratureError, iQQuadratureError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchIQImpairmentsArray(void *InstrHandle, const char *selectorString, double timeout,
                                                       double *iqOriginOffset, double *iqGainImbalance,
                                                       double *iqQuadratureError, int32_t arraySize,
                                                       int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "ddd",
                       P_ModAccResultsIQOriginOffset, iqOriginOffset, P_ModAccResultsIQGainImbalance, iqGainImbalance,
                       P_ModAccResultsIQQuadratureError, iqQuadratureError);
}

/* gain imbalance and quadrature error have no multicarrier attribute: 0 */
EXPORT int32_t RFmxWCDMA_ModAccFetchMulticarrierIQImpairments(void *InstrHandle, const char *selectorString,
                                                              double timeout, double *multicarrierIQOriginOffset,
                                                              double *multicarrierIQGainImbalance,
                                                              double *multicarrierIQQuadratureError)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "ddd", P_ModAccResultsMultiCarrierIQOriginOffset, multicarrierIQOriginOffset,
                 0, multicarrierIQGainImbalance, 0, multicarrierIQQuadratureError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchDetectedChannel(void *instrumentHandle, const char *selectorString, double timeout,
                                                    int32_t *detectedSpreadingFactor, int32_t *detectedSpreadingCode,
                                                    int32_t *detectedModulationType, int32_t *detectedBranch)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "iiii", P_ModAccResultsDetectedSpreadingFactor, detectedSpreadingFactor,
                 P_ModAccResultsDetectedSpreadingCode, detectedSpreadingCode,
                 P_ModAccResultsDetectedModulationType, detectedModulationType,
                 P_ModAccResultsDetectedBranch, detectedBranch);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchDetectedChannelArray(void *instrumentHandle, const char *selectorString,
                                                         double timeout, int32_t *detectedSpreadingFactor,
                                                         int32_t *detectedSpreadingCode, int32_t *detectedModulationType,
                                                         int32_t *detectedBranch, int32_t arraySize,
                                                         int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(instrumentHandle, selectorString, "channel", arraySize, actualArraySize, "iiii",
                       P_ModAccResultsDetectedSpreadingFactor, detectedSpreadingFactor,
                       P_ModAccResultsDetectedSpreadingCode, detectedSpreadingCode,
                       P_ModAccResultsDetectedModulationType, detectedModulationType,
                       P_ModAccResultsDetectedBranch, detectedBranch);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchNumberOfDetectedChannels(void *instrumentHandle, const char *selectorString,
                                                             double timeout, int32_t *numberOfDetectedChannels)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "i", P_ModAccResultsNumberOfDetectedChannels, numberOfDetectedChannels);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchNumberOfDetectedChannelsArray(void *InstrHandle, const char *selectorString,
                                                                  double timeout, int32_t *numberofDetectedChannels,
                                                                  int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "i",
                       P_ModAccResultsNumberOfDetectedChannels, numberofDetectedChannels);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchPeakActiveCDE(void *instrumentHandle, const char *selectorString, double timeout,
                                                  double *peakActiveCDE, int32_t *peakActiveCDESpreadingFactor,
                                                  int32_t *peakActiveCDECode, int32_t *peakActiveCDEBranch)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "diii", P_ModAccResultsPeakActiveCde, peakActiveCDE,
                 P_ModAccResultsPeakActiveCdeSpreadingFactor, peakActiveCDESpreadingFactor,
                 P_ModAccResultsPeakActiveCdeCode, peakActiveCDECode, P_ModAccResultsPeakActiveCdeBranch, peakActiveCDEBranch);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchPeakActiveCDEArray(void *InstrHandle, const char *selectorString, double timeout,
                                                       double *peakActiveCde, int32_t *peakActiveCdeSpreadingFactor,
                                                       int32_t *peakActiveCdeCode, int32_t *peakActiveCdeBranchTemp,
                                                       int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "diii",
                       P_ModAccResultsPeakActiveCde, peakActiveCde,
                       P_ModAccResultsPeakActiveCdeSpreadingFactor, peakActiveCdeSpreadingFactor,
                       P_ModAccResultsPeakActiveCdeCode, peakActiveCdeCode,
                       P_ModAccResultsPeakActiveCdeBranch, peakActiveCdeBranchTemp);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchPeakCDE(void *instrumentHandle, const char *selectorString, double timeout,
                                            double *peakCDE, int32_t *peakCDECode, int32_t *peakCDEBranch)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "dii", P_ModAccResultsPeakCde, peakCDE,
                 P_ModAccResultsPeakCdeCode, peakCDECode, P_ModAccResultsPeakCdeBranch, peakCDEBranch);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchPeakCDEArray(void *InstrHandle, const char *selectorString, double timeout,
                                                 double *peakCde, int32_t *peakCdeCode, int32_t *peakCdeBranchTemp,
                                                 int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "dii",
                       P_ModAccResultsPeakCde, peakCde, P_ModAccResultsPeakCdeCode, peakCdeCode,
                       P_ModAccResultsPeakCdeBranch, peakCdeBranchTemp);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchRCDE(void *instrumentHandle, const char *selectorString, double timeout,
                                         double *peakRCDE, int32_t *peakRCDESpreadingFactor, int32_t *peakRCDECode,
                                         int32_t *peakRCDEBranch)
{
    (void)timeout;
    return fetch(instrumentHandle, selectorString, "diii", P_ModAccResultsPeakRcde, peakRCDE,
                 P_ModAccResultsPeakRcdeSpreadingFactor, peakRCDESpreadingFactor,
                 P_ModAccResultsPeakRcdeCode, peakRCDECode, P_ModAccResultsPeakRcdeBranch, peakRCDEBranch);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchRCDEArray(void *InstrHandle, const char *selectorString, double timeout,
                                              double *peakRcde, int32_t *peakRcdeSpreadingFactor, int32_t *peakRcdeCode,
                                              int32_t *peakRcdeBranchTemp, int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_array(InstrHandle, selectorString, "carrier", arraySize, actualArraySize, "diii",
                       P_ModAccResultsPeakRcde, peakRcde, P_ModAccResultsPeakRcdeSpreadingFactor, peakRcdeSpreadingFactor,
                       P_ModAccResultsPeakRcdeCode, peakRcdeCode, P_ModAccResultsPeakRcdeBranch, peakRcdeBranchTemp);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchEVMTrace(void *instrumentHandle, const char *selectorString, double timeout,
                                             double *x0, double *dx, float *y, int32_t arraySize,
                                             int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", y);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchMagnitudeErrorTrace(void *instrumentHandle, const char *selectorString,
                                                        double timeout, double *x0, double *dx, float *magnitudeError,
                                                        int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", magnitudeError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchPhaseErrorTrace(void *instrumentHandle, const char *selectorString, double timeout,
                                                    double *x0, double *dx, float *meanPhaseError, int32_t arraySize,
                                                    int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", meanPhaseError);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchRCDETrace(void *instrumentHandle, const char *selectorString, double timeout,
                                              float *rCDE, int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "f", rCDE);
}

EXPORT int32_t RFmxWCDMA_ModAccFetchConstellationTrace(void *instrumentHandle, const char *selectorString,
                                                       double timeout, ComplexSingle *recoveredWaveform,
                                                       int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(instrumentHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "c", recoveredWaveform);
}

/* what ModAccCfgReferenceWaveform stored for the signal (the result must have been recorded, as for any fetch) */
EXPORT int32_t RFmxWCDMA_ModAccFetchReferenceWaveform(void *instrumentHandle, const char *selectorString,
                                                      double timeout, double *x0, double *dx, ComplexSingle *y,
                                                      int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    Ctx c;
    Result *r;
    lock();
    int32_t rc = resolve_result(instrumentHandle, selectorString, &c, &r);
    if (rc) return unlock_ret(rc);
    if (arraySize < 0 || !actualArraySize || (arraySize > 0 && !y))
        return unlock_ret(fail(c.s, ERR_ARG, "y/arraySize/actualArraySize"));
    Signal *g = c.sig;
    int32_t n = g->hasref ? g->nref : 0;
    if (x0) *x0 = g->hasref ? g->refx0 : 0;
    if (dx) *dx = g->hasref ? g->refdx : 0;
    for (int32_t k = 0; k < n && k < arraySize; k++) y[k] = g->ref[k];
    *actualArraySize = n;
    return unlock_ret(0);
}

/* ==================================================================================== */
/* Fetch: SlotPhase, SlotPower, QEVM, CDA                                                */
/* ==================================================================================== */

EXPORT int32_t RFmxWCDMA_SlotPhaseFetchMeasurement(void *InstrHandle, const char *selectorString, double timeout,
                                                   double *maximumPhaseDiscontinuity,
                                                   int32_t *discontinuityCountGreaterThanLimit1,
                                                   int32_t *discontinuityCountGreaterThanLimit2,
                                                   int32_t *discontinuityMinimumDistance)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "diii", P_SlotPhaseResultsMaximumPhaseDiscontinuity, maximumPhaseDiscontinuity,
                 P_SlotPhaseResultsDiscontinuityCountGreaterThanLimit1, discontinuityCountGreaterThanLimit1,
                 P_SlotPhaseResultsDiscontinuityCountGreaterThanLimit2, discontinuityCountGreaterThanLimit2,
                 P_SlotPhaseResultsDiscontinuityMinimumDistance, discontinuityMinimumDistance);
}

/* per-slot arrays with no result attribute: answered like traces (the analysed record's values) */
EXPORT int32_t RFmxWCDMA_SlotPhaseFetchPhaseDiscontinuities(void *InstrHandle, const char *selectorString,
                                                            double timeout, double *slotPhaseDiscontinuity,
                                                            int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "D", slotPhaseDiscontinuity);
}

EXPORT int32_t RFmxWCDMA_SlotPowerFetchPowers(void *InstrHandle, const char *selectorString, double timeout,
                                              double *slotPower, double *slotPowerDelta, int32_t arraySize,
                                              int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "DD", slotPower,
                       slotPowerDelta);
}

EXPORT int32_t RFmxWCDMA_SlotPhaseFetchChipPhaseErrorTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                           double *x0, double *dx, float *chipPhaseError,
                                                           int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", chipPhaseError);
}

EXPORT int32_t RFmxWCDMA_SlotPhaseFetchChipPhaseErrorLinearFitTrace(void *InstrHandle, const char *selectorString,
                                                                    double timeout, double *x0, double *dx,
                                                                    float *chipPhaseErrorLinearFit, int32_t arraySize,
                                                                    int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", chipPhaseErrorLinearFit);
}

EXPORT int32_t RFmxWCDMA_QEVMFetchEVM(void *InstrHandle, const char *selectorString, double timeout,
                                      double *meanRmsEvm, double *maximumPeakEvm, double *meanFrequencyError,
                                      double *meanMagnitudeError, double *meanPhaseError, double *meanChipRateError)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "dddddd", P_QevmResultsMeanRmsEvm, meanRmsEvm,
                 P_QevmResultsMaximumPeakEvm, maximumPeakEvm, P_QevmResultsMeanFrequencyError, meanFrequencyError,
                 P_QevmResultsMeanMagnitudeError, meanMagnitudeError, P_QevmResultsMeanPhaseError, meanPhaseError,
                 P_QevmResultsMeanChipRateError, meanChipRateError);
}

/* gain imbalance and quadrature error have no QEVM attribute: 0 */
EXPORT int32_t RFmxWCDMA_QEVMFetchIQImpairments(void *InstrHandle, const char *selectorString, double timeout,
                                                double *meanIQOriginOffset, double *meanIQGainImbalance,
                                                double *meanIQQuadratureError, double *maximumIQOriginOffset,
                                                double *maximumIQGainImbalance, double *maximumIQQuadratureError)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "dddddd", P_QevmResultsMeanIQOriginOffset, meanIQOriginOffset,
                 0, meanIQGainImbalance, 0, meanIQQuadratureError,
                 P_QevmResultsMaximumIQOriginOffset, maximumIQOriginOffset,
                 0, maximumIQGainImbalance, 0, maximumIQQuadratureError);
}

EXPORT int32_t RFmxWCDMA_QEVMFetchEVMTrace(void *InstrHandle, const char *selectorString, double timeout, double *x0,
                                           double *dx, float *evm, int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", evm);
}

EXPORT int32_t RFmxWCDMA_QEVMFetchMagnitudeErrorTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                      double *x0, double *dx, float *magnitudeError,
                                                      int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", magnitudeError);
}

EXPORT int32_t RFmxWCDMA_QEVMFetchPhaseErrorTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                  double *x0, double *dx, float *phaseError, int32_t arraySize,
                                                  int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, x0, dx, arraySize, actualArraySize, "f", phaseError);
}

EXPORT int32_t RFmxWCDMA_QEVMFetchConstellationTrace(void *InstrHandle, const char *selectorString, double timeout,
                                                     ComplexSingle *constellation, int32_t arraySize,
                                                     int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "c", constellation);
}

EXPORT int32_t RFmxWCDMA_CDAFetchSymbolEVM(void *InstrHandle, const char *selectorString, double timeout,
                                           double *rmsSymbolEvm, double *peakSymbolEvm, double *rmsSymbolMagnitudeError,
                                           double *rmsSymbolPhaseError, double *meanSymbolPower, double *chipRateError)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "dddddd", P_CdaResultsRmsSymbolEvm, rmsSymbolEvm,
                 P_CdaResultsPeakSymbolEvm, peakSymbolEvm, P_CdaResultsRmsSymbolMagnitudeError, rmsSymbolMagnitudeError,
                 P_CdaResultsRmsSymbolPhaseError, rmsSymbolPhaseError, P_CdaResultsMeanSymbolPower, meanSymbolPower,
                 P_CdaResultsChipRateError, chipRateError);
}

EXPORT int32_t RFmxWCDMA_CDAFetchCodeDomainPower(void *InstrHandle, const char *selectorString, double timeout,
                                                 double *totalPower, double *totalActivePower, double *meanActivePower,
                                                 double *peakActivePower, double *meanInactivePower,
                                                 double *peakInactivePower)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "dddddd", P_CdaResultsTotalPower, totalPower,
                 P_CdaResultsTotalActivePower, totalActivePower, P_CdaResultsMeanActivePower, meanActivePower,
                 P_CdaResultsPeakActivePower, peakActivePower, P_CdaResultsMeanInactivePower, meanInactivePower,
                 P_CdaResultsPeakInactivePower, peakInactivePower);
}

EXPORT int32_t RFmxWCDMA_CDAFetchCodeDomainIAndQPower(void *InstrHandle, const char *selectorString, double timeout,
                                                      double *IMeanActivePower, double *QMeanActivePower,
                                                      double *IPeakInactivePower, double *QPeakInactivePower)
{
    (void)timeout;
    return fetch(InstrHandle, selectorString, "dddd", P_CdaResultsIMeanActivePower, IMeanActivePower,
                 P_CdaResultsQMeanActivePower, QMeanActivePower, P_CdaResultsIPeakInactivePower, IPeakInactivePower,
                 P_CdaResultsQPeakInactivePower, QPeakInactivePower);
}

#define CDA_TRACE(FN, ARG)                                                                                       \
    EXPORT int32_t FN(void *InstrHandle, const char *selectorString, double timeout, float *ARG,                 \
                      int32_t arraySize, int32_t *actualArraySize)                                               \
    {                                                                                                            \
        (void)timeout;                                                                                           \
        return fetch_trace(InstrHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "f", ARG);       \
    }

CDA_TRACE(RFmxWCDMA_CDAFetchSymbolEVMTrace, symbolEVM)
CDA_TRACE(RFmxWCDMA_CDAFetchSymbolMagnitudeErrorTrace, symbolMagnitudeError)
CDA_TRACE(RFmxWCDMA_CDAFetchSymbolPhaseErrorTrace, symbolPhaseError)
CDA_TRACE(RFmxWCDMA_CDAFetchCodeDomainPowerTrace, codeDomainPowers)
CDA_TRACE(RFmxWCDMA_CDAFetchSymbolPowerTrace, symbolPowers)

EXPORT int32_t RFmxWCDMA_CDAFetchCodeDomainIAndQPowerTrace(void *InstrHandle, const char *selectorString,
                                                           double timeout, float *ICodeDomainPowers,
                                                           float *QCodeDomainPowers, int32_t arraySize,
                                                           int32_t *actualArraySize)
{
    (void)timeout;
    return fetch_trace(InstrHandle, selectorString, NULL, NULL, arraySize, actualArraySize, "ff", ICodeDomainPowers,
                       QCodeDomainPowers);
}
