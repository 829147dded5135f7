/* Stand-in for the motion-card driver ADVMOT.dll and the three cards behind it. Built by ADVMOT.targets
 * with gcc into the output folder of the importing project as an ELF file named ADVMOT.dll (the
 * name Program.Main checks for and Mono's DllImport loads). It exports every mAcm_ and mAcm2_
 * function that 001_AdvantechMotion declares, with the same parameter layout.
 *
 * It is a plain simulation, computed from the calls, not a rebuilt driver:
 * - Three 4-axis cards: a PCI-1245 (type 0x27, device number 0x27000000) listed by
 *   mAcm2_GetAvailableDevs and addressed through the mapping table (Common Motion 2.0), and a
 *   PCI-1245E (type 0x29, device number 0x29001000) and a PCIE-1245 (type 0x66, device number
 *   0x66002000) listed by mAcm_GetAvailableDevs and addressed by handles (1.0). Each has 4 axes,
 *   4 groups, two 8-bit DI and DO ports (each DI port reads the DO port of the same number, wired
 *   back), two latch and two compare channels (compare channels
 *   also drive PWM) and four motion-DAQ channels.
 * - Properties: SetProperty stores, GetProperty reads back; first-generation ids are taken as the
 *   second-generation id of the same name, so both numberings reach one value. Unset properties
 *   read defaults: feature maps 0xFFFF (every feature present), counts of what the card has,
 *   limits and speeds of a pulse card.
 * - Motion (motion.c, paths.c): moves run against the clock, read at each call: a point-to-point
 *   move ends at its target, continuous moves and jogs run at their speed until stopped, homing
 *   ends at 0, lines, arcs and paths end at their end points; software limits stop a move with an
 *   error. States, positions, velocities and motion I/O are computed from that.
 * - Errors: a failing call records its code on the object (GetLastError) and in an error history
 *   (mAcm2_GetErrors); mAcm2_GetErrorMessage gives each code's text.
 * - The mapping table (MappingTable.xml format of 004's MappingTable form) is exported and imported;
 *   an import replaces the table that later exports write and that ids are resolved against.
 * - Firmware download steps read the given file and report their progress up to 100 %.
 * - Motion DAQ records the axis value chosen per channel at its period; compare channels step
 *   through each linked axis's compare table as the axis passes the points; an enabled PWM table
 *   gives its channel's PWM value at the speed of the axis the channel follows; an axis's
 *   software latch trigger latches its positions and fills its latch buffer (motion.c).
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <math.h>
#include <time.h>
#include <unistd.h>
#include "advmot.h"

card_t cards[NCARD];
int cm2_ready;
static int inited;
static double t_start;
static U32 g_last_err;    /* the code of a call that named no valid object */
static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;

double now_s(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec * 1e-9;
}

/* ---- Mapping table ---- */

static const char *sections[] = { "Device", "Axis", "Group", "DIEX", "DOEX", "Ring", "DIGen",
                                  "DOGen", "AIGen", "AOGen", "CounterGen", "MotionDAQ" };
enum { S_DEV, S_AX, S_GP, S_DIEX, S_DOEX, S_RING, S_DIGEN, S_DOGEN, S_AIGEN, S_AOGEN, S_CNT,
       S_MDAQ, NSEC };
typedef struct mapent {
    int sec;
    U32 logical, phys, ring, slave, devnum;
    char devname[64], remark[64];
} mapent_t;
#define MAXMAP 512
static mapent_t map[MAXMAP];
static int nmap;

static int sec_count(int sec)
{
    switch (sec) {
    case S_DEV: return 1;
    case S_AX: return NAX;
    case S_GP: return NGP;
    case S_DIEX: case S_DOEX: return NCH;
    case S_DIGEN: case S_DOGEN: return NPORT;
    case S_MDAQ: return NMDAQ;
    default: return 0;
    }
}

static void map_default(void)
{
    nmap = 0;
    for (int c = 0; c < NCARD; c++) {
        if (!cards[c].cm2)
            continue;
        for (int s = 0; s < NSEC; s++)
            for (int i = 0; i < sec_count(s); i++) {
                mapent_t *m = &map[nmap++];
                memset(m, 0, sizeof *m);
                m->sec = s;
                m->logical = s == S_DEV ? (U32)c : (U32)i;
                m->phys = i;
                m->devnum = cards[c].devnum;
                snprintf(m->devname, sizeof m->devname, "%s", cards[c].name);
            }
    }
}

static card_t *card_by_num(U32 devnum)
{
    for (int c = 0; c < NCARD; c++)
        if (cards[c].devnum == devnum)
            return &cards[c];
    return NULL;
}

/* The object of section sec that a map entry names, or NULL. */
static obj_t *map_obj(const mapent_t *m)
{
    card_t *c = card_by_num(m->devnum);
    if (!c || !c->cm2 || m->phys >= (U32)sec_count(m->sec))
        return NULL;
    switch (m->sec) {
    case S_DEV: return &c->o;
    case S_AX: return &c->ax[m->phys].o;
    case S_GP: return &c->gp[m->phys].o;
    case S_DIEX: return &c->ltc[m->phys];
    case S_DOEX: return &c->cmpch[m->phys];
    case S_DIGEN: return &c->di[m->phys * 8];
    case S_DOGEN: return &c->doch[m->phys * 8];
    case S_MDAQ: return &c->mdaq[m->phys].o;
    }
    return NULL;
}

static int kind_sec(int kind)
{
    switch (kind) {
    case K_DEV: return S_DEV;
    case K_AX: return S_AX;
    case K_GP: return S_GP;
    case K_LTC: return S_DIEX;
    case K_CMP: return S_DOEX;
    case K_DI: return S_DIGEN;
    case K_DO: return S_DOGEN;
    case K_MDAQ: return S_MDAQ;
    }
    return -1;
}

/* Second-generation object by its logical id; DI and DO channels are numbered port * 8 + bit. */
obj_t *by_id(int kind, U32 id)
{
    int sec = kind_sec(kind);
    U32 logical = (kind == K_DI || kind == K_DO) ? id / 8 : id;
    if (sec < 0 || !cm2_ready)
        return NULL;
    for (int i = 0; i < nmap; i++)
        if (map[i].sec == sec && map[i].logical == logical) {
            obj_t *o = map_obj(&map[i]);
            return o && (kind == K_DI || kind == K_DO) ? o + id % 8 : o;
        }
    return NULL;
}

axis_t *axis_by_id(U32 id)
{
    return (axis_t *)by_id(K_AX, id);
}

/* The id callers know an object by: its logical id on a mapped card, else its physical number. */
U32 id_of(obj_t *o)
{
    int sec = kind_sec(o->kind);
    int phys = (o->kind == K_DI || o->kind == K_DO) ? o->index / 8 : o->index;
    if (o->card->cm2)
        for (int i = 0; i < nmap; i++)
            if (map[i].sec == sec && map_obj(&map[i]) && map[i].devnum == o->card->devnum
                && map[i].phys == (U32)phys)
                return (o->kind == K_DI || o->kind == K_DO) ? map[i].logical * 8 + o->index % 8
                                                            : map[i].logical;
    return o->index;
}

/* First-generation object by handle: the handle is the object's address. */
obj_t *by_handle(void *h, int kind)
{
    for (int c = 0; h && c < NCARD; c++) {
        card_t *k = &cards[c];
        if ((kind < 0 || kind == K_DEV) && h == &k->o)
            return h;
        for (int i = 0; i < NAX; i++)
            if ((kind < 0 || kind == K_AX) && h == &k->ax[i].o)
                return h;
        for (int i = 0; i < NGP; i++)
            if ((kind < 0 || kind == K_GP) && h == &k->gp[i].o && k->gp[i].used)
                return h;
    }
    return NULL;
}

/* ---- Lock, start-up and the clock tick run at every call ---- */

static void obj_init(obj_t *o, card_t *c, int kind, int index)
{
    o->kind = kind;
    o->index = index;
    o->card = c;
}

static void init(void)
{
    static const struct { U32 num; const char *name; int cm2; } defs[NCARD] = {
        { 0x27000000, "PCI-1245 BID#0", 1 },
        { 0x29001000, "PCI-1245E BID#1", 0 },
        { 0x66002000, "PCIE-1245 BID#2", 0 },
    };
    t_start = now_s();
    for (int c = 0; c < NCARD; c++) {
        card_t *k = &cards[c];
        k->devnum = defs[c].num;
        k->name = defs[c].name;
        k->cm2 = defs[c].cm2;
        obj_init(&k->o, k, K_DEV, c);
        for (int i = 0; i < NAX; i++) {
            obj_init(&k->ax[i].o, k, K_AX, i);
            k->ax[i].state = ST_READY;
            k->ax[i].own.paused_at = -1;
        }
        for (int i = 0; i < NGP; i++) {
            obj_init(&k->gp[i].o, k, K_GP, i);
            k->gp[i].plan.paused_at = -1;
        }
        for (int i = 0; i < NPORT * 8; i++) {
            obj_init(&k->di[i], k, K_DI, i);
            obj_init(&k->doch[i], k, K_DO, i);
        }
        for (int i = 0; i < NCH; i++) {
            obj_init(&k->ltc[i], k, K_LTC, i);
            obj_init(&k->cmpch[i], k, K_CMP, i);
        }
        for (int i = 0; i < NMDAQ; i++) {
            obj_init(&k->mdaq[i].o, k, K_MDAQ, i);
            k->mdaq[i].period = 10;                   /* ms */
        }
    }
    map_default();
    inited = 1;
}

static void mdaq_tick(double t);

void api_enter(void)
{
    pthread_mutex_lock(&lock);
    if (!inited)
        init();
    double t = now_s();
    mdaq_tick(t);
    motion_tick(t);
}

void api_leave(int *unused)
{
    (void)unused;
    pthread_mutex_unlock(&lock);
}

/* Lets other calls run (a download's progress reads) while a long call waits. */
void api_unlock_for(double seconds)
{
    pthread_mutex_unlock(&lock);
    usleep((useconds_t)(seconds * 1e6));
    pthread_mutex_lock(&lock);
}

/* ---- Errors ---- */

typedef struct errrec {   /* ERROR_DEBUG: an ERROR record, the function name and line */
    struct { uint64_t us; U32 type, id, code, axstate, axio; } e;
    char fn[64];
    U32 line;
} errrec_t;
#define MAXERR 256
static errrec_t errs[MAXERR];
static card_t *err_card[MAXERR];
static int nerr;

U32 fail(obj_t *o, U32 code, const char *fn, int line)
{
    errrec_t *r;
    if (nerr == MAXERR) {
        memmove(errs, errs + 1, sizeof errs[0] * (MAXERR - 1));
        memmove(err_card, err_card + 1, sizeof err_card[0] * (MAXERR - 1));
        nerr--;
    }
    r = &errs[nerr];
    memset(r, 0, sizeof *r);
    r->e.us = (uint64_t)((now_s() - t_start) * 1e6);
    r->e.code = code;
    snprintf(r->fn, sizeof r->fn, "%s", fn);
    r->line = line;
    err_card[nerr] = o ? o->card : NULL;
    if (o) {
        o->last_err = code;
        r->e.type = o->kind + 1;          /* the record counts from Device = 1 (004's ObjectType) */
        r->e.id = id_of(o);
        if (o->kind == K_AX) {
            double t = now_s();
            int s = ax_state((axis_t *)o, t);
            r->e.axstate = s > ST_READY ? s - ST_READY : 0;   /* from Ready = 0 (AxisStateValue) */
            r->e.axio = ax_io((axis_t *)o, t);
        }
    } else {
        g_last_err = code;
        r->e.type = 0xFFFFFFFF;
        r->e.id = 0xFFFFFFFF;
    }
    nerr++;
    return code;
}

static const struct { U32 code; const char *text; } messages[] = {
    { OK, "Success" },
    { E_PARAM, "Invalid parameter" },
    { E_RANGE, "Parameter out of range" },
    { E_NOTSUP, "Function not supported" },
    { E_NOINIT, "Common Motion 2.0 is not initialized" },
    { E_CONFIG, "Loading the configuration file failed" },
    { E_HANDLE, "Invalid handle" },
    { E_ID, "No object with this id in the mapping table" },
    { 0x8000000A, "Property id not supported" },
    { E_FILE, "File not found or unreadable" },
    { E_OPEN, "No device with this device number" },
    { E_STATE, "The object's state does not allow this command" },
    { E_STEP, "Firmware download step out of order" },
    { E_NOTGROUPED, "The group has no axis" },
    { E_INGROUP, "The axis already belongs to a group" },
    { E_SWLIMIT, "Software limit reached" },
    { E_BUFFER, "Buffer full" },
};

API U32 mAcm2_GetErrorMessage(U32 code, char *msg, U32 size)
{
    APIBEGIN;
    for (size_t i = 0; i < sizeof messages / sizeof messages[0]; i++)
        if (messages[i].code == code) {
            if (msg && size)
                snprintf(msg, size, "%s", messages[i].text);
            return OK;
        }
    return E_PARAM;
}

API U32 mAcm_GetLastError(void *h)
{
    APIBEGIN;
    obj_t *o = by_handle(h, -1);
    return o ? o->last_err : E_HANDLE;
}

static int objtype_kind(int type)
{
    return (type >= 0 && type <= 4) || type == 6 || type == 7 || type == 11 ? type : -1;
}

API U32 mAcm2_GetLastError(int type, U32 id)
{
    APIBEGIN;
    if (!cm2_ready)
        return E_NOINIT;
    obj_t *o = objtype_kind(type) < 0 ? NULL : by_id(objtype_kind(type), id);
    return o ? o->last_err : E_ID;
}

API U32 mAcm2_GetErrors(U32 devid, errrec_t *out, U32 *count)
{
    APIBEGIN;
    card_t *c;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    if (!(c = (card_t *)by_id(K_DEV, devid)))
        return FAIL(NULL, E_ID);
    if (!out || !count)
        return FAIL(c, E_PARAM);
    int idx[MAXERR], n = 0;
    for (int i = 0; i < nerr; i++)
        if (err_card[i] == c || !err_card[i])
            idx[n++] = i;
    int first = n > (int)*count ? n - (int)*count : 0;
    for (int i = first; i < n; i++)
        out[i - first] = errs[idx[i]];
    *count = n - first;
    return OK;
}

API U32 mAcm2_ResetErrorRecord(U32 devid)
{
    APIBEGIN;
    card_t *c = cm2_ready ? (card_t *)by_id(K_DEV, devid) : NULL;
    int n = 0;
    if (!c)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    for (int i = 0; i < nerr; i++)
        if (err_card[i] != c && err_card[i]) {
            errs[n] = errs[i];
            err_card[n++] = err_card[i];
        }
    nerr = n;
    return OK;
}

/* ---- Properties ---- */

/* First-generation ids that name a second-generation property (same name in both numberings). */
static const struct { unsigned char kind; U32 from, to; } alias[] = {
    {K_DEV,0xC9,2000}, {K_DEV,0xCB,2002}, {K_DEV,0xCC,2003}, {K_DEV,0xCD,2004}, {K_DEV,0xCE,2005}, {K_DEV,0xCF,2006},
    {K_DEV,0xD0,2007}, {K_DEV,0xD5,2012}, {K_DEV,0xD6,2013}, {K_DEV,0xDB,2018}, {K_DEV,0xDC,2019}, {K_DEV,0xDD,2020},
    {K_AX,0x12D,3000}, {K_AX,0x12E,3001}, {K_AX,0x12F,3002}, {K_AX,0x130,3003}, {K_AX,0x131,3004}, {K_AX,0x132,3005},
    {K_AX,0x133,3006}, {K_AX,0x134,3007}, {K_AX,0x135,3008}, {K_AX,0x136,3022}, {K_AX,0x137,3010}, {K_AX,0x138,3011},
    {K_AX,0x139,3012}, {K_AX,0x13A,3013}, {K_AX,0x13B,3014}, {K_AX,0x13C,3015}, {K_AX,0x13D,3016}, {K_AX,0x13E,3017},
    {K_AX,0x13F,3018}, {K_AX,0x140,3019}, {K_AX,0x141,3020}, {K_AX,0x142,3021}, {K_AX,0x143,3009}, {K_AX,0x144,3023},
    {K_AX,0x145,3024}, {K_AX,0x146,3025}, {K_AX,0x147,3026}, {K_AX,0x149,3028}, {K_AX,0x14A,3029}, {K_AX,0x14B,3030},
    {K_AX,0x14C,3031}, {K_AX,0x14D,3032}, {K_AX,0x14E,3033}, {K_AX,0x14F,3034}, {K_AX,0x150,3035}, {K_AX,0x151,3036},
    {K_AX,0x153,3038}, {K_AX,0x191,4000}, {K_AX,0x192,4001}, {K_AX,0x193,4002}, {K_AX,0x194,4003}, {K_AX,0x195,4004},
    {K_AX,0x196,4005}, {K_AX,0x197,4006}, {K_AX,0x198,4007}, {K_AX,0x19F,4014}, {K_AX,0x1A0,4015}, {K_AX,0x1A1,4016},
    {K_AX,0x1A2,4017}, {K_AX,0x1A3,4018}, {K_AX,0x227,5050}, {K_AX,0x228,5051}, {K_AX,0x229,5052}, {K_AX,0x22A,5053},
    {K_AX,0x22B,5054}, {K_AX,0x22C,5055}, {K_AX,0x22D,5056}, {K_AX,0x22E,5057}, {K_AX,0x230,5059}, {K_AX,0x231,5060},
    {K_AX,0x232,5061}, {K_AX,0x233,5062}, {K_AX,0x234,5063}, {K_AX,0x235,5064}, {K_AX,0x236,5065}, {K_AX,0x237,5066},
    {K_AX,0x238,5067}, {K_AX,0x239,5068}, {K_AX,0x23E,5073}, {K_AX,0x23F,5074}, {K_AX,0x240,5075}, {K_AX,0x241,5076},
    {K_AX,0x242,5077}, {K_AX,0x243,5078}, {K_AX,0x244,5079}, {K_AX,0x245,5080}, {K_AX,0x246,5081}, {K_AX,0x24D,5088},
    {K_AX,0x24F,5090}, {K_AX,0x251,5092}, {K_AX,0x252,5093}, {K_AX,0x25A,5101}, {K_AX,0x25B,5102}, {K_AX,0x25C,5103},
    {K_AX,0x262,5109}, {K_AX,0x264,5111}, {K_AX,0x265,5112}, {K_AX,0x269,5116}, {K_AX,0x26A,5117}, {K_AX,0x26B,5118},
    {K_AX,0x26E,5121}, {K_AX,0x26F,5122}, {K_AX,0x270,5123}, {K_AX,0x271,5124}, {K_AX,0x272,5125}, {K_AX,0x273,5126},
    {K_AX,0x274,5127}, {K_AX,0x275,5128}, {K_AX,0x276,5129}, {K_AX,0x279,5132}, {K_AX,0x27A,5133}, {K_AX,0x27B,5134},
    {K_AX,0x27C,5135}, {K_AX,0x27D,5136}, {K_AX,0x27E,5137}, {K_AX,0x27F,5138}, {K_AX,0x280,5139}, {K_AX,0x281,5140},
    {K_AX,0x282,5141}, {K_AX,0x283,5142}, {K_AX,0x284,5143}, {K_AX,0x285,5144}, {K_AX,0x286,5145}, {K_AX,0x288,5147},
    {K_AX,0x289,5148}, {K_AX,0x28A,5149}, {K_AX,0x28D,5152}, {K_AX,0x28E,5153}, {K_AX,0x291,5156}, {K_AX,0x292,5157},
    {K_AX,0x29A,5165}, {K_AX,0x29B,5166}, {K_AX,0x29C,5167}, {K_AX,0x29D,5168}, {K_AX,0x29E,5169}, {K_AX,0x29F,5170},
    {K_AX,0x2A0,5171}, {K_AX,0x2A1,5172}, {K_AX,0x2A2,5173}, {K_AX,0x2A3,5174}, {K_AX,0x2A6,5177}, {K_AX,0x2A7,5178},
    {K_AX,0x2A9,5180}, {K_AX,0x2AA,5181}, {K_AX,0x2AC,5183}, {K_AX,0x2AF,5186}, {K_AX,0x2B3,5190}, {K_AX,0x2B4,5191},
    {K_AX,0x2B5,5192}, {K_AX,0x2B6,5193}, {K_AX,0x2B7,5194}, {K_AX,0x2B8,5195}, {K_AX,0x2B9,5196}, {K_AX,0x2BA,5197},
    {K_AX,0x2BB,5198}, {K_AX,0x2BC,5199}, {K_AX,0x2BD,5200}, {K_GP,0x2BD,7000}, {K_AX,0x2BE,5201}, {K_GP,0x2BE,7001},
    {K_AX,0x2BF,5202}, {K_GP,0x2BF,7002}, {K_AX,0x2C0,5203}, {K_GP,0x2C0,7003}, {K_AX,0x2C1,5204}, {K_GP,0x2C1,7004},
    {K_GP,0x2C2,7005}, {K_GP,0x2C5,7008}, {K_AX,0x2D1,5220}, {K_AX,0x2D2,5221}, {K_AX,0x2D3,5222}, {K_AX,0x2D4,5223},
    {K_GP,0x325,8004}, {K_GP,0x326,8005}, {K_GP,0x327,8006}, {K_GP,0x328,8007}, {K_GP,0x329,8008},
    /* the latch settings */
    {K_AX,0x259,5100}, {K_AX,0x277,5130}, {K_AX,0x287,5146}, {K_AX,0x28B,5150}, {K_AX,0x28C,5151},
    /* the CFG_Crd ids that carry the jog profile on the first generation (Axis.JogHomeSpeeds) */
    {K_AX,0x600,5194}, {K_AX,0x601,5195}, {K_AX,0x602,5196}, {K_AX,0x603,5197}, {K_AX,0x604,5198},
};

static U32 canon(int kind, U32 id)
{
    for (size_t i = 0; i < sizeof alias / sizeof alias[0]; i++)
        if (alias[i].from == id && alias[i].kind == kind)
            return alias[i].to;
    return id;
}

/* The kind of object a second-generation property id belongs to (first-generation ids too). */
static int id_kind(U32 id)
{
    if (id >= 0x10000 && id <= 0x10004) return K_DEV;
    if (id < 300) return K_DEV;
    if (id < 800) return K_AX;
    if (id < 1000) return K_GP;
    if (id >= 0x600 && id <= 0x604) return K_AX;
    if (id == 0x605) return K_CMP;                 /* CFG_PWMPolarity: the PWM control mode */
    if (id < 3000) return K_DEV;
    if (id < 6000) return K_AX;
    if (id < 10000) return K_GP;
    if (id >= 13000 && id < 16000) return K_DI;
    if (id >= 16000 && id < 19000) return K_DO;
    if (id >= 25000 && id < 28000) return K_LTC;
    if (id >= 28000 && id < 31000) return K_CMP;
    return -1;
}

static double defval(obj_t *o, U32 id)
{
    switch (o->kind) {
    case K_DEV:
        switch (id) {
        case 1: case 13: return NAX;
        case 6: case 7: return 0xF;               /* motion DAQ types and triggers */
        case 8: return NMDAQ;
        case 9: return 2000;                      /* motion DAQ buffer */
        case 10: return 128;                      /* latch buffer */
        case 11: return 0x01000000;
        case 50: case 51: return NPORT;           /* read as the number of DI/DO ports */
        case 60: return 0.02;                     /* EMG and DI filter base times */
        case 61: return 77;
        case 62: case 63: case 64: case 65: return 1;
        case 70: case 80: return NCH;
        case 2000: return (o->card->devnum >> 12) & 0xFFF;
        case 2006: case 2007: case 0x10000: case 0x10001: return 2.0;
        case 2013: case 2020: case 0xDA: return 0x0100;
        case 0x10002: return 0;
        }
        return (id <= 21 && id != 3 && id != 4 && id != 5 && id != 14 && id != 15 && id != 16)
               ? 0xFFFF : 0;
    case K_AX:
        if (id == 3000 || (id >= 3005 && id <= 3043))
            return 0xFFFF;                        /* feature maps */
        switch (id) {
        case 3001: case 5052: return 4000000;     /* maximum velocity, acceleration, jerk */
        case 3002: case 3003: case 5053: case 5054: return 50000000;
        case 3004: case 5055: return 1;
        case 4000: case 4014: case 5194: return 2000;   /* start velocities */
        case 4001: case 4015: case 5195: return 8000;   /* drive velocities */
        case 4002: case 4003: case 4016: case 4017: case 5196: case 5197: return 10000;
        case 5050: case 5156: return 1;           /* PPU */
        case 5191: return 1000;
        case 5200: return 2147483647.0;           /* counter range */
        case 5232: return -2147483648.0;
        }
        return 0;
    case K_GP:
        switch (id) {
        case 7000: return 2000;
        case 7001: return 8000;
        case 7002: case 7003: return 10000;
        case 8004: return 1;
        case 0x321: return 4000000;
        case 0x322: case 0x323: return 50000000;
        case 0x324: return 1;
        }
        return 0;
    case K_CMP:
        switch (id) {
        case 30003: case 30010: return 250;       /* pulse widths */
        case 30014: return 1;                     /* PWM frequency, duty, keep time */
        case 30015: return 50;
        case 30016: return 5000;
        case 30024: return id_of(&o->card->ax[o->index].o);   /* PWM follows the axis of its number */
        }
        return 0;
    }
    return 0;
}

static int pwm_follow(obj_t *o, U32 id, double *out);

double prop_get(obj_t *o, U32 id)
{
    double v;
    id = canon(o->kind, id);
    if (o->kind == K_CMP && pwm_follow(o, id, &v))
        return v;
    if (o->kind == K_AX && id == 5051)
        return o->index;
    if (o->kind == K_GP && (id == 8005 || id == 8006 || id == 7005)) {
        group_t *g = (group_t *)o;
        U32 mask = 0;
        if (id != 8005)
            return id_of(o);
        for (int i = 0; i < g->nax; i++) {
            U32 bit = g->o.card->cm2 ? id_of(&g->ax[i]->o) : (U32)g->ax[i]->o.index;
            mask |= bit < 32 ? 1u << bit : 0;
        }
        return mask;
    }
    for (int i = 0; i < o->np; i++)
        if (o->p[i].id == id)
            return o->p[i].v;
    return defval(o, id);
}

void prop_set(obj_t *o, U32 id, double v)
{
    id = canon(o->kind, id);
    for (int i = 0; i < o->np; i++)
        if (o->p[i].id == id) {
            o->p[i].v = v;
            return;
        }
    if (o->np == o->cap) {
        o->cap = o->cap ? o->cap * 2 : 16;
        o->p = realloc(o->p, o->cap * sizeof *o->p);
    }
    o->p[o->np].id = id;
    o->p[o->np++].v = v;
}

static const char *text_prop(U32 id)
{
    switch (id) {
    case 0x10000: case 0x10001: return "2.0.0.0";
    case 0x10003: case 0x10004: return "1.0";
    }
    return NULL;
}

API U32 mAcm_GetProperty(void *h, U32 id, void *value, U32 *len)
{
    APIBEGIN;
    obj_t *o = by_handle(h, -1);
    const char *text = text_prop(id);
    if (!o)
        return FAIL(NULL, E_HANDLE);
    if (!value || !len)
        return FAIL(o, E_PARAM);
    if (text) {
        size_t n = strlen(text) + 1;
        if (*len < n)
            return FAIL(o, E_RANGE);
        memcpy(value, text, n);
        *len = n - 1;
    } else if (*len == 8) {
        *(double *)value = prop_get(o, id);
    } else if (*len == 4) {
        *(U32 *)value = (U32)(int64_t)prop_get(o, id);
    } else {
        memset(value, 0, *len);   /* arrays (slave devices): none */
    }
    return OK;
}

API U32 mAcm_SetProperty(void *h, U32 id, void *value, U32 len)
{
    APIBEGIN;
    obj_t *o = by_handle(h, -1);
    if (!o)
        return FAIL(NULL, E_HANDLE);
    if (!value || (len != 4 && len != 8))
        return FAIL(o, E_PARAM);
    prop_set(o, id, len == 8 ? *(double *)value : (double)*(int32_t *)value);
    return OK;
}

/* Value is a double, or for the text ids a char buffer whose capacity *len gives. */
API U32 mAcm2_GetProperty(U32 objid, U32 id, void *value, U32 *len)
{
    APIBEGIN;
    obj_t *o;
    const char *text = (id == 0x10003 || id == 0x10004) ? text_prop(id) : NULL;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    if (id_kind(id) < 0)
        return FAIL(NULL, 0x8000000A);
    if (!(o = by_id(id_kind(id), objid)))
        return FAIL(NULL, E_ID);
    if (!value)
        return FAIL(o, E_PARAM);
    if (text) {
        if (!len || *len <= strlen(text))
            return FAIL(o, E_RANGE);
        strcpy(value, text);
        *len = strlen(text);
    } else {
        *(double *)value = prop_get(o, id);
    }
    return OK;
}

static U32 set2(U32 objid, U32 id, double v)
{
    obj_t *o;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    if (id_kind(id) < 0)
        return FAIL(NULL, 0x8000000A);
    if (!(o = by_id(id_kind(id), objid)))
        return FAIL(NULL, E_ID);
    prop_set(o, id, v);
    return OK;
}

API U32 mAcm2_SetProperty(U32 objid, U32 id, double v)
{
    APIBEGIN;
    return set2(objid, id, v);
}

API U32 mAcm2_SetMultiProperty(U32 objid, U32 *ids, double *values, U32 count, U32 *results)
{
    APIBEGIN;
    U32 rc = OK;
    if (!ids || !values)
        return FAIL(NULL, E_PARAM);
    for (U32 i = 0; i < count; i++) {
        U32 r = set2(objid, ids[i], values[i]);
        if (results)
            results[i] = r;
        if (r && !rc)
            rc = r;
    }
    return rc;
}

/* ---- Devices ---- */

typedef struct { U32 num; char name[50]; } devlist_t;   /* DEV_LIST */

static U32 list_devs(devlist_t *list, U32 max, U32 *count, int cm2)
{
    U32 n = 0;
    if (!count)
        return FAIL(NULL, E_PARAM);
    for (int c = 0; c < NCARD; c++)
        if (cards[c].cm2 == cm2 && n < max && list) {
            list[n].num = cards[c].devnum;
            snprintf(list[n].name, sizeof list[n].name, "%s", cards[c].name);
            n++;
        }
    *count = n;
    return OK;
}

API U32 mAcm_GetAvailableDevs(devlist_t *list, U32 max, U32 *count)
{
    APIBEGIN;
    return list_devs(list, max, count, 0);
}

API U32 mAcm2_GetAvailableDevs(devlist_t *list, U32 max, U32 *count)
{
    APIBEGIN;
    return list_devs(list, max, count, 1);
}

API U32 mAcm2_DevInitialize(void)
{
    APIBEGIN;
    cm2_ready = 1;
    return OK;
}

API U32 mAcm2_DevAllClose(void)
{
    APIBEGIN;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    for (int c = 0; c < NCARD; c++)
        if (cards[c].cm2)
            for (int i = 0; i < NAX; i++)
                ax_stop(&cards[c].ax[i], now_s());
    cm2_ready = 0;
    return OK;
}

API U32 mAcm_DevOpen(U32 devnum, void **h)
{
    APIBEGIN;
    card_t *c = card_by_num(devnum);
    if (!h)
        return FAIL(NULL, E_PARAM);
    if (!c)
        return FAIL(NULL, E_OPEN);
    *h = &c->o;
    return OK;
}

API U32 mAcm_DevClose(void **h)
{
    APIBEGIN;
    if (!h || !by_handle(*h, K_DEV))
        return FAIL(NULL, E_HANDLE);
    *h = NULL;
    return OK;
}

/* ---- Configuration files: the .cfg INI files that Common.SaveConfig writes ---- */

static const char cfgkeys[] =
    " PlsPerUnit=5050 PPUDenominator=5156 PlsOutMde=5059 PulseOutReverse=5192 ErcLogic=5065"
    " ErcEnMde=5068 CmpSrc=5102 CmpMethod=5103 CamDoEnable=5121 CamDOLoLimit=5122 CamDOHiLimit=5123"
    " CamDoCmpSrc=5126 CamDoLogic=5127 PlsInMde=5056 PlsInLogic=5057 PulseInDirReverse=5264"
    " PlsInMaxFreq=5262 AlmEnable=5060 AlmLogic=5061 AlmReact=5062 ALMFilterTime=5258 InpEnable=5063"
    " InpLogic=5064 ElLogic=5074 ElReact=5075 PelLogic=5203 MelLogic=5204 LMTPFilterTime=5259"
    " LMTNFilterTime=5260 OrgLogic=5088 OrgReact=5133 ORGFilterTime=5261 HomeCrossDis=4007"
    " HomeAdjustTime=5255 HomeResetEnable=5101 HomeOffsetDistance=5152 HomeOffsetVel=5153"
    " EzLogic=5090 ExtPulseNum=5112 ExtPulseInMode=5116 ExtPresetNum=5117 LatchBufMinDist=5147"
    " LatchBufEventNum=5148 LatchBufSource=5149 IN1StopEnable=5134 IN1StopLogic=5136"
    " IN1StopReact=5135 IN2StopEnable=5137 IN2StopLogic=5139 IN2StopReact=5138 IN4StopEnable=5140"
    " IN4StopLogic=5142 IN4StopReact=5141 IN5StopEnable=5143 IN5StopLogic=5145 IN5StopReact=5144"
    " IN1FilterTime=5177 IN2FilterTime=5178 IN4FilterTime=5180 IN5FilterTime=5181 VelHigh=4001"
    " VelLow=4000 Dec=4003 Acc=4002 Jerk=4004 JerkFactor=4042 MaxAcc=5053 MaxVel=5052 MaxDec=5054"
    " MaxJerk=5055 SwMelEnable=5076 SwPelEnable=5077 SwMelReact=5078 SwPelReact=5079"
    " SwMelValue=5080 SwPelValue=5081 BacklashEnable=5092 BacklashPulses=5093 BacklashVel=5129"
    " ModuleRange=5128 SimStartSource=5132 HomeVelLow=4014 HomeVelHigh=4015 HomeAcc=4016"
    " HomeDec=4017 HomeJerk=4018 JogVLTime=5191 JogVelLow=5194 JogVelHigh=5195 JogAcc=5196"
    " JogDec=5197 JogJerk=5198 MelToleranceEnable=5170 MelToleranceValue=5171"
    " PelToleranceEnable=5165 PelToleranceValue=5166 SwMelToleranceEnable=5172"
    " SwMelToleranceValue=5173 SwPelToleranceEnable=5167 SwPelToleranceValue=5168 KillDec=5193"
    " GenDoEnable=5109 MultiCmpDeviation=5186 CounterMax=5200 CounterMin=5232 PelEnable=5256"
    " MelEnable=5257 ExtMasterSrc=5110 ExtSelEnable=5111 MaxErrorCnt=5199"
    " EmgLogic=2019 EmgFilterTime=2107 ";

static U32 cfg_key(const char *key)
{
    char pat[80];
    const char *p = cfgkeys;
    snprintf(pat, sizeof pat, " %s=", key);
    while ((p = strcasestr(p, pat)) != NULL)
        return (U32)atoi(p + strlen(pat));
    return 0;
}

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t' || *s == '"')
        s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n' || e[-1] == '"'))
        *--e = 0;
    return s;
}

/* Applies the sections of one card (or of every second-generation card when c is NULL). */
static U32 load_config(card_t *c, const char *path, obj_t *who)
{
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[512];
    obj_t *target = NULL;
    int applied = 0;
    if (!f)
        return FAIL(who, E_CONFIG);
    while (fgets(line, sizeof line, f)) {
        char *s = trim(line), *eq;
        unsigned n;
        if (*s == '[') {
            obj_t *o = NULL;
            if (sscanf(s, "[AXIS %u Config]", &n) == 1 || sscanf(s, "[Axis %u Config]", &n) == 1)
                o = c && !c->cm2 ? (n < NAX ? &c->ax[n].o : NULL) : by_id(K_AX, n);
            else if (sscanf(s, "[Device %u Config]", &n) == 1)
                o = c && !c->cm2 ? NULL : by_id(K_DEV, n);
            target = o && (!c || o->card == c) ? o : NULL;
            continue;
        }
        if (target && (eq = strchr(s, '=')) != NULL) {
            U32 id;
            *eq = 0;
            if ((id = cfg_key(trim(s))) != 0 && (id < 3000) == (target->kind == K_DEV)) {
                prop_set(target, id, atof(trim(eq + 1)));
                applied++;
            }
        }
    }
    fclose(f);
    return applied ? OK : FAIL(who, E_CONFIG);
}

API U32 mAcm_DevLoadConfig(void *h, const char *path)
{
    APIBEGIN;
    obj_t *o = by_handle(h, K_DEV);
    return o ? load_config(o->card, path, o) : FAIL(NULL, E_HANDLE);
}

API U32 mAcm2_DevLoadConfig(U32 devid, const char *path)
{
    APIBEGIN;
    obj_t *o = by_id(K_DEV, devid);
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    return o ? load_config(o->card, path, o) : FAIL(NULL, E_ID);
}

API U32 mAcm2_DevLoadAllConfig(const char *path)
{
    APIBEGIN;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    return load_config(NULL, path, NULL);
}

/* ---- Mapping table export and import ---- */

API U32 mAcm2_DevExportMappingTable(const char *path)
{
    APIBEGIN;
    FILE *f;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    if (!path || !(f = fopen(path, "w")))
        return FAIL(NULL, E_FILE);
    fprintf(f, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ADV_Motion_Card_Object>\n");
    for (int s = 0; s < NSEC; s++) {
        int n = 0;
        for (int i = 0; i < nmap; i++)
            n += map[i].sec == s;
        fprintf(f, "  <%s>\n    <Obj_Size>%d</Obj_Size>\n", sections[s], n);
        for (int i = 0; i < nmap; i++) {
            mapent_t *m = &map[i];
            if (m->sec != s)
                continue;
            fprintf(f, "    <Obj_Info>\n      <LogicalID>%u</LogicalID>\n", m->logical);
            if (s == S_DIGEN || s == S_DOGEN)
                fprintf(f, "      <LogicalRingNo>%u</LogicalRingNo>\n      <SlaveID>%u</SlaveID>\n"
                        "      <Local_Logical_Port>%u</Local_Logical_Port>\n", m->ring, m->slave, m->phys);
            else if (s != S_DEV)
                fprintf(f, "      <PhysicalID>%u</PhysicalID>\n", m->phys);
            fprintf(f, "      <Device_Number>%u</Device_Number>\n      <Device_Name>%s</Device_Name>\n"
                    "      <Remark>%s</Remark>\n    </Obj_Info>\n", m->devnum, m->devname, m->remark);
        }
        fprintf(f, "  </%s>\n", sections[s]);
    }
    fprintf(f, "</ADV_Motion_Card_Object>\n");
    fclose(f);
    return OK;
}

/* The text of <tag>...</tag> between p and end (an empty <tag /> gives ""); 0 if absent. */
static int xml_child(const char *p, const char *end, const char *tag, char *out, size_t size)
{
    char open[48];
    size_t n = snprintf(open, sizeof open, "<%s", tag);
    for (const char *q = p; (q = strstr(q, open)) != NULL && q < end; q++) {
        const char *gt = strchr(q, '>'), *close;
        if (!gt || gt > end || (q[n] != '>' && q[n] != ' ' && q[n] != '/'))
            continue;
        out[0] = 0;
        if (gt[-1] == '/')
            return 1;
        close = strstr(gt, "</");
        if (!close || close > end)
            return 0;
        snprintf(out, size, "%.*s", (int)(close - gt - 1), gt + 1);
        return 1;
    }
    return 0;
}

API U32 mAcm2_DevImportMappingTable(const char *path)
{
    APIBEGIN;
    FILE *f;
    char *xml;
    long size;
    static mapent_t next[MAXMAP];
    int n = 0;
    U32 rc = OK;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    if (!path || !(f = fopen(path, "rb")))
        return FAIL(NULL, E_FILE);
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    xml = calloc(1, size + 1);
    if (fread(xml, 1, size, f) != (size_t)size)
        rc = E_FILE;
    fclose(f);
    for (int s = 0; s < NSEC && !rc; s++) {
        char open[32], close[32], v[128];
        const char *a, *b;
        snprintf(open, sizeof open, "<%s>", sections[s]);
        snprintf(close, sizeof close, "</%s>", sections[s]);
        if (!(a = strstr(xml, open)) || !(b = strstr(a, close)))
            continue;
        for (const char *o = a; (o = strstr(o, "<Obj_Info>")) != NULL && o < b && !rc; o++) {
            const char *oe = strstr(o, "</Obj_Info>");
            mapent_t *m = &next[n];
            memset(m, 0, sizeof *m);
            m->sec = s;
            if (!oe || oe > b || n == MAXMAP || !xml_child(o, oe, "LogicalID", v, sizeof v)) {
                rc = E_PARAM;
                break;
            }
            m->logical = strtoul(v, NULL, 10);
            if (xml_child(o, oe, s == S_DIGEN || s == S_DOGEN ? "Local_Logical_Port" : "PhysicalID", v, sizeof v))
                m->phys = strtoul(v, NULL, 10);
            if (xml_child(o, oe, "LogicalRingNo", v, sizeof v))
                m->ring = strtoul(v, NULL, 10);
            if (xml_child(o, oe, "SlaveID", v, sizeof v))
                m->slave = strtoul(v, NULL, 10);
            xml_child(o, oe, "Device_Name", m->devname, sizeof m->devname);
            xml_child(o, oe, "Remark", m->remark, sizeof m->remark);
            if (xml_child(o, oe, "Device_Number", v, sizeof v) && *v)
                m->devnum = strtoul(v, NULL, 10);
            else
                for (int c = 0; c < NCARD; c++)
                    if (!strcmp(cards[c].name, m->devname))
                        m->devnum = cards[c].devnum;
            if (s == S_DEV) {
                card_t *c = card_by_num(m->devnum);
                m->phys = 0;
                if (c)
                    snprintf(m->devname, sizeof m->devname, "%s", c->name);
            }
            /* every entry names an object the cards have, once per logical id */
            if (!map_obj(m) && sec_count(s))
                rc = E_RANGE;
            for (int i = 0; i < n && !rc; i++)
                if (next[i].sec == s && (next[i].logical == m->logical
                    || (next[i].devnum == m->devnum && next[i].phys == m->phys)))
                    rc = E_PARAM;
            n++;
        }
    }
    free(xml);
    if (rc)
        return FAIL(NULL, rc);
    memcpy(map, next, n * sizeof *map);
    nmap = n;
    return OK;
}

/* ---- Firmware download: erase, write the file (progress up to 100 %), finish ---- */

static U32 fw_write(card_t *c, int which, const char *path, obj_t *who)
{
    char buf[4096], *p;
    FILE *f = NULL;
    long size, done = 0;
    c->fw_rate[which] = 0;
    if (path) {    /* a Windows path, as the callers build it ("Temp\\x.bin") */
        snprintf(buf, sizeof buf, "%s", path);
        for (p = buf; (p = strchr(p, '\\')); )
            *p = '/';
        f = fopen(buf, "rb");
    }
    if (!f)
        return FAIL(who, E_FILE);
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    for (int step = 1; step <= 20; step++) {
        long want = size * step / 20;
        while (done < want) {
            size_t n = fread(buf, 1, want - done < (long)sizeof buf ? (size_t)(want - done) : sizeof buf, f);
            if (n == 0)
                break;
            done += n;
        }
        c->fw_rate[which] = 100.0 * step / 20;
        if (step < 20)
            api_unlock_for(0.05);
    }
    fclose(f);
    c->fw_step[which] = 2;
    return done == size ? OK : FAIL(who, E_FILE);
}

static card_t *dev_handle(void *h)
{
    obj_t *o = by_handle(h, K_DEV);
    return o ? o->card : NULL;
}

#define DEVH(c, h) card_t *c = dev_handle(h); if (!c) return FAIL(NULL, E_HANDLE)

API U32 mAcm_DevDownLoadDSPFrmWare_STP1(void *h)
{
    APIBEGIN;
    DEVH(c, h);
    c->fw_step[0] = 1;
    c->fw_rate[0] = 0;
    return OK;
}

/* Writes without an erase first too, as the 2.0 form does (the package window calls this step alone). */
API U32 mAcm_DevDownLoadDSPFrmWare_STP2(void *h, const char *path)
{
    APIBEGIN;
    DEVH(c, h);
    return fw_write(c, 0, path, &c->o);
}

API U32 mAcm_DevDownLoadDSPFrmWare_STP3(void *h)
{
    APIBEGIN;
    DEVH(c, h);
    if (c->fw_step[0] != 2)
        return FAIL(c, E_STEP);
    c->fw_step[0] = 0;
    return OK;
}

static U32 rate(card_t *c, int which, double *pct)
{
    if (!pct)
        return FAIL(c, E_PARAM);
    *pct = c->fw_rate[which];
    return OK;
}

API U32 mAcm_GetDSPFrmWareDwnLoadRate(void *h, double *pct)
{
    APIBEGIN;
    DEVH(c, h);
    return rate(c, 0, pct);
}

static U32 erase(card_t *c, int which, unsigned index)
{
    if (index > 1)
        return FAIL(c, E_RANGE);
    c->fw_step[which] = 1;
    c->fw_rate[which] = 0;
    return OK;
}

API U32 mAcm_DownLoadCPLD_ST1(void *h, unsigned short index)
{
    APIBEGIN;
    DEVH(c, h);
    return erase(c, 1, index);
}

API U32 mAcm_DownLoadCPLD_ST2(void *h, unsigned short index, const char *path)
{
    APIBEGIN;
    DEVH(c, h);
    return c->fw_step[1] != 1 || index > 1 ? FAIL(c, E_STEP) : fw_write(c, 1, path, &c->o);
}

API U32 mAcm_GetCPLDDownLoadRate(void *h, double *pct)
{
    APIBEGIN;
    DEVH(c, h);
    return rate(c, 1, pct);
}

API U32 mAcm_DownLoadMCU_ST1(void *h, unsigned short index)
{
    APIBEGIN;
    DEVH(c, h);
    return erase(c, 2, index);
}

API U32 mAcm_DownLoadMCU_ST2(void *h, unsigned short index, const char *path)
{
    APIBEGIN;
    DEVH(c, h);
    return c->fw_step[2] != 1 || index > 1 ? FAIL(c, E_STEP) : fw_write(c, 2, path, &c->o);
}

API U32 mAcm_GetMCUDownLoadRate(void *h, double *pct)
{
    APIBEGIN;
    DEVH(c, h);
    return rate(c, 2, pct);
}

API U32 mAcm2_DevDownLoadDSPFrmWare_STP2(U32 devid, const char *path)
{
    APIBEGIN;
    obj_t *o = by_id(K_DEV, devid);
    if (!o)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    return fw_write(o->card, 0, path, o);
}

API U32 mAcm2_GetDSPFrmWareDwnLoadRate(U32 devid, double *pct)
{
    APIBEGIN;
    obj_t *o = by_id(K_DEV, devid);
    if (!o)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    return rate(o->card, 0, pct);
}

/* ---- Digital I/O: each DI port reads the DO port of its number; channels can be inverted ---- */

void do_write(card_t *c, int port, unsigned mask, unsigned value)
{
    if (port >= 0 && port < NPORT)
        c->doport[port] = (c->doport[port] & ~mask) | (value & mask);
}

static unsigned di_read(card_t *c, int port)
{
    unsigned v = c->doport[port];
    for (int b = 0; b < 8; b++)
        if (prop_get(&c->di[port * 8 + b], 15000) != 0)
            v ^= 1u << b;
    return v & 0xFF;
}

API U32 mAcm_DaqDiGetBit(void *h, unsigned short ch, unsigned char *bit)
{
    APIBEGIN;
    DEVH(c, h);
    if (!bit)
        return FAIL(c, E_PARAM);
    if (ch >= NPORT * 8)
        return FAIL(c, E_RANGE);
    *bit = (di_read(c, ch / 8) >> (ch % 8)) & 1;
    return OK;
}

API U32 mAcm_DaqDiGetByte(void *h, unsigned short port, unsigned char *byte)
{
    APIBEGIN;
    DEVH(c, h);
    if (!byte)
        return FAIL(c, E_PARAM);
    if (port >= NPORT)
        return FAIL(c, E_RANGE);
    *byte = di_read(c, port);
    return OK;
}

API U32 mAcm_DaqDoSetBit(void *h, unsigned short ch, unsigned char bit)
{
    APIBEGIN;
    DEVH(c, h);
    if (ch >= NPORT * 8)
        return FAIL(c, E_RANGE);
    do_write(c, ch / 8, 1u << (ch % 8), bit ? 0xFF : 0);
    return OK;
}

API U32 mAcm_DaqDoSetByte(void *h, unsigned short port, unsigned char byte)
{
    APIBEGIN;
    DEVH(c, h);
    if (port >= NPORT)
        return FAIL(c, E_RANGE);
    do_write(c, port, 0xFF, byte);
    return OK;
}

API U32 mAcm_DaqDoGetBit(void *h, unsigned short ch, unsigned char *bit)
{
    APIBEGIN;
    DEVH(c, h);
    if (!bit)
        return FAIL(c, E_PARAM);
    if (ch >= NPORT * 8)
        return FAIL(c, E_RANGE);
    *bit = (c->doport[ch / 8] >> (ch % 8)) & 1;
    return OK;
}

/* The cards have no analog inputs (FT_DaqAiMaxSingleChan is 0). */
API U32 mAcm_DaqAiGetRawData(void *h, unsigned short ch, unsigned short *data)
{
    APIBEGIN;
    DEVH(c, h);
    (void)ch; (void)data;
    return FAIL(c, E_RANGE);
}

API U32 mAcm_DaqAiGetVoltData(void *h, unsigned short ch, float *data)
{
    APIBEGIN;
    DEVH(c, h);
    (void)ch; (void)data;
    return FAIL(c, E_RANGE);
}

API U32 mAcm_DaqAiGetCurrData(void *h, unsigned short ch, float *data)
{
    APIBEGIN;
    DEVH(c, h);
    (void)ch; (void)data;
    return FAIL(c, E_RANGE);
}

static obj_t *chan(int kind, U32 id, U32 *rc)
{
    obj_t *o = cm2_ready ? by_id(kind, id) : NULL;
    *rc = o ? OK : FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    return o;
}

API U32 mAcm2_ChGetDIBit(unsigned short ch, U32 *bit)
{
    APIBEGIN;
    U32 rc;
    obj_t *o = chan(K_DI, ch, &rc);
    if (!o)
        return rc;
    if (!bit)
        return FAIL(o, E_PARAM);
    *bit = (di_read(o->card, o->index / 8) >> (o->index % 8)) & 1;
    return OK;
}

API U32 mAcm2_ChGetDOBit(unsigned short ch, U32 *bit)
{
    APIBEGIN;
    U32 rc;
    obj_t *o = chan(K_DO, ch, &rc);
    if (!o)
        return rc;
    if (!bit)
        return FAIL(o, E_PARAM);
    *bit = (o->card->doport[o->index / 8] >> (o->index % 8)) & 1;
    return OK;
}

API U32 mAcm2_ChSetDOBit(unsigned short ch, unsigned char bit)
{
    APIBEGIN;
    U32 rc;
    obj_t *o = chan(K_DO, ch, &rc);
    if (!o)
        return rc;
    do_write(o->card, o->index / 8, 1u << (o->index % 8), bit ? 0xFF : 0);
    return OK;
}

/* Ports are the DIGen / DOGen logical ports; one value per port in data. */
static U32 ports(int kind, unsigned short start, unsigned short num, U32 *data, int write)
{
    U32 rc;
    if (!data)
        return FAIL(NULL, E_PARAM);
    for (unsigned p = start; p < (unsigned)start + num; p++) {
        obj_t *o = chan(kind, p * 8, &rc);
        if (!o)
            return rc;
        if (write)
            do_write(o->card, o->index / 8, 0xFF, data[p - start]);
        else
            data[p - start] = kind == K_DI ? di_read(o->card, o->index / 8) : o->card->doport[o->index / 8];
    }
    return OK;
}

API U32 mAcm2_ChGetDIByte(unsigned short start, unsigned short num, U32 *data)
{
    APIBEGIN;
    return ports(K_DI, start, num, data, 0);
}

API U32 mAcm2_ChSetDOByte(unsigned short start, unsigned short num, U32 *data)
{
    APIBEGIN;
    return ports(K_DO, start, num, data, 1);
}

API U32 mAcm2_ChGetDOByte(unsigned short start, unsigned short num, U32 *data)
{
    APIBEGIN;
    return ports(K_DO, start, num, data, 0);
}

/* ---- Compare channels and PWM tables ---- */

API U32 mAcm2_ChEnableCmp(U32 ch, U32 enable)
{
    APIBEGIN;
    U32 rc;
    obj_t *o = chan(K_CMP, ch, &rc);
    if (!o)
        return rc;
    prop_set(o, 30000, enable ? 1 : 0);
    return OK;
}

/* A software trigger: the outputs of the linked axes switch as a compare hit switches them. */
API U32 mAcm2_ChSetCmpOut(U32 ch, int onoff)
{
    APIBEGIN;
    U32 rc, links;
    obj_t *o = chan(K_CMP, ch, &rc);
    if (!o)
        return rc;
    links = (U32)prop_get(o, 30005);
    for (int i = 0; i < 32; i++) {
        axis_t *a = (links >> i) & 1 ? axis_by_id(i) : NULL;
        if (a)
            a->cmpout = onoff != 0;
    }
    return OK;
}

API U32 mAcm2_ChLinkCmpFIFO(U32 ch, U32 *axes, U32 count)
{
    APIBEGIN;
    U32 rc, mask = 0;
    obj_t *o = chan(K_CMP, ch, &rc);
    if (!o)
        return rc;
    if (count && !axes)
        return FAIL(o, E_PARAM);
    for (U32 i = 0; i < count; i++) {
        axis_t *a = axis_by_id(axes[i]);
        if (!a || a->o.card != o->card || axes[i] >= 32)
            return FAIL(o, E_ID);
        mask |= 1u << axes[i];
    }
    prop_set(o, 30005, mask);
    return OK;
}

#define PWMMAX 128                  /* the 128 points of 004's PWM table (PWMTableStruct) */
API U32 mAcm2_ChSetPWMTable(U32 ch, double *vel, double *pwm, U32 count)
{
    APIBEGIN;
    U32 rc;
    obj_t *o = chan(K_CMP, ch, &rc);
    card_t *c;
    if (!o)
        return rc;
    if (count && (!vel || !pwm))
        return FAIL(o, E_PARAM);
    if (count > PWMMAX)
        return FAIL(o, E_RANGE);
    c = o->card;
    if (!c->pwm)
        c->pwm = calloc(NCH * PWMMAX * 2, sizeof *c->pwm);
    for (U32 i = 0; i < count; i++) {
        c->pwm[(o->index * PWMMAX + i) * 2] = vel[i];
        c->pwm[(o->index * PWMMAX + i) * 2 + 1] = pwm[i];
    }
    c->npwm[o->index] = count;
    return OK;
}

/* PWM speed following: while its table is enabled (30020), a channel puts out the table's value at
 * the speed of the axis it follows (30024): the duty (30015) in the fixed-frequency control mode
 * (0x605 = 0), else the frequency (30014); interpolated between rows, held beyond the end rows. */
static int pwm_follow(obj_t *o, U32 id, double *out)
{
    card_t *c = o->card;
    int n = c->npwm[o->index];
    axis_t *a;
    double *t, v;
    if ((id != 30014 && id != 30015) || !n || prop_get(o, 30020) == 0
        || id != (prop_get(o, 0x605) == 0 ? 30015u : 30014u))
        return 0;
    if (!(a = axis_by_id((U32)prop_get(o, 30024))) || a->o.card != c)
        return 0;
    t = c->pwm + o->index * PWMMAX * 2;
    v = fabs(ax_vel_at(a, now_s()));
    *out = t[2 * n - 1];
    for (int i = 0; i < n; i++)
        if (v <= t[2 * i]) {
            *out = i == 0 ? t[1] : t[2 * i - 1] + (t[2 * i + 1] - t[2 * i - 1]) * (v - t[2 * i - 2]) / (t[2 * i] - t[2 * i - 2]);
            break;
        }
    return 1;
}

/* ---- Motion DAQ: each started channel records its axis's value every period (ms) ---- */

static double mdaq_value(mdaq_t *m, double t)
{
    axis_t *a = axis_by_id(m->axis);
    if (!a)
        return 0;
    switch (m->type) {
    case 1: return ax_cmd_at(a, t) + a->act_off;   /* actual position */
    case 2: return -a->act_off;                    /* lag: command minus actual */
    case 3: return ax_vel_at(a, t);
    }
    return ax_cmd_at(a, t);
}

static void mdaq_tick(double t)
{
    for (int c = 0; c < NCARD; c++)
        for (int i = 0; i < NMDAQ; i++) {
            mdaq_t *m = &cards[c].mdaq[i];
            double period = (m->period ? m->period : 1) / 1000.0;
            if (m->status == 1) {
                axis_t *a = m->method >= 3 ? axis_by_id(m->method - 3) : NULL;
                if ((m->method == 2 && (di_read(&cards[c], 0) & 1)) || (a && ax_busy(a))) {
                    m->status = 2;
                    m->t0 = t;
                }
            }
            while (m->status == 2 && m->n < m->count && m->t0 + m->n * period <= t) {
                m->data[m->n] = mdaq_value(m, m->t0 + m->n * period);
                m->n++;
            }
            if (m->status == 2 && m->n >= m->count)
                m->status = 0;
        }
}

static mdaq_t *mdaq_ch(U32 ch, U32 *rc)
{
    return (mdaq_t *)chan(K_MDAQ, ch, rc);
}

API U32 mAcm2_DevMDaqConfig(U32 ch, U32 period, U32 axis, U32 method, U32 type, U32 count)
{
    APIBEGIN;
    U32 rc;
    mdaq_t *m = mdaq_ch(ch, &rc);
    if (!m)
        return rc;
    if (m->status)
        return FAIL(m, E_STATE);
    if (!axis_by_id(axis) || (method >= 3 && !axis_by_id(method - 3)))
        return FAIL(m, E_ID);
    if (type > 3 || count > (U32)prop_get(&m->o.card->o, 9))
        return FAIL(m, E_RANGE);
    m->period = period;
    m->axis = axis;
    m->method = method;
    m->type = type;
    m->count = count;
    return OK;
}

API U32 mAcm2_DevMDaqGetConfig(U32 ch, U32 *period, U32 *axis, U32 *method, U32 *type, U32 *count)
{
    APIBEGIN;
    U32 rc;
    mdaq_t *m = mdaq_ch(ch, &rc);
    if (!m)
        return rc;
    if (!period || !axis || !method || !type || !count)
        return FAIL(m, E_PARAM);
    *period = m->period;
    *axis = m->axis;
    *method = m->method;
    *type = m->type;
    *count = m->count;
    return OK;
}

static U32 mdaq_run(U32 devid, int start)
{
    obj_t *o = cm2_ready ? by_id(K_DEV, devid) : NULL;
    if (!o)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    for (int i = 0; i < NMDAQ; i++) {
        mdaq_t *m = &o->card->mdaq[i];
        if (!start) {
            m->status = 0;
            continue;
        }
        if (!m->method)
            continue;
        m->data = realloc(m->data, (m->count + 1) * sizeof *m->data);
        m->n = 0;
        m->status = m->method == 1 ? 2 : 1;
        m->t0 = now_s();
    }
    return OK;
}

API U32 mAcm2_DevMDaqStart(U32 devid)
{
    APIBEGIN;
    return mdaq_run(devid, 1);
}

API U32 mAcm2_DevMDaqStop(U32 devid)
{
    APIBEGIN;
    return mdaq_run(devid, 0);
}

API U32 mAcm2_DevMDaqReset(U32 ch)
{
    APIBEGIN;
    U32 rc;
    mdaq_t *m = mdaq_ch(ch, &rc);
    if (!m)
        return rc;
    m->status = 0;
    m->n = 0;
    return OK;
}

API U32 mAcm2_DevMDaqGetStatus(U32 ch, U32 *count, U32 *status)
{
    APIBEGIN;
    U32 rc;
    mdaq_t *m = mdaq_ch(ch, &rc);
    if (!m)
        return rc;
    if (!count || !status)
        return FAIL(m, E_PARAM);
    *count = m->n;
    *status = m->status;
    return OK;
}

API U32 mAcm2_DevMDaqGetData(U32 ch, U32 start, U32 max, double *buf)
{
    APIBEGIN;
    U32 rc;
    mdaq_t *m = mdaq_ch(ch, &rc);
    if (!m)
        return rc;
    if (!buf && max)
        return FAIL(m, E_PARAM);
    if (start > m->n)
        return FAIL(m, E_RANGE);
    for (U32 i = 0; i < max && start + i < m->n; i++)
        buf[i] = m->data[start + i];
    return OK;
}

/* Events are not raised by this stand-in; the subscription is checked and accepted. */
API U32 mAcm2_EnableCallBackFuncForOneEvent(U32 objid, int event, void *callback)
{
    APIBEGIN;
    obj_t *o = event >= 200 ? by_id(K_DEV, objid) : by_id(event >= 100 ? K_GP : K_AX, objid);
    (void)callback;
    if (!o)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    return OK;
}
