/* Stand-in for the motion-card driver ADVMOT.dll: shared declarations of its three C files
 * (cards.c: cards, mapping table, properties, errors, I/O and channels; motion.c: axis and group
 * motion; paths.c: path buffers, path files and the look-ahead preview). See cards.c for what the
 * stand-in simulates. */
#ifndef ADVMOT_H
#define ADVMOT_H

#include <stdint.h>
#include <stddef.h>

#define API __attribute__((visibility("default")))
typedef uint32_t U32;

/* Result codes (the ErrorCode values of 001, and codes of the stand-in's own). */
enum {
    OK = 0,
    E_PARAM = 0x80000001,        /* invalid parameter */
    E_RANGE = 0x80000002,        /* parameter out of range */
    E_NOTSUP = 0x80000003,       /* function not supported */
    E_NOINIT = 0x80000005,       /* Common Motion 2.0 not initialised */
    E_CONFIG = 0x80000006,       /* configuration file could not be loaded */
    E_HANDLE = 0x80000008,       /* invalid handle */
    E_ID = 0x80000009,           /* invalid object id */
    E_FILE = 0x8000000B,         /* file not found or unreadable */
    E_OPEN = 0x80001001,         /* no device with this number */
    E_STATE = 0x80004001,        /* the object's state does not allow the command */
    E_STEP = 0x80004002,         /* firmware download step out of order */
    E_NOTGROUPED = 0x80004003,   /* the group has no axis */
    E_INGROUP = 0x80004004,      /* the axis already belongs to a group */
    E_SWLIMIT = 0x80004005,      /* software limit reached */
    E_BUFFER = 0x80004006,       /* buffer full */
};

/* Object kinds; the numbers of the stored error records are ADV_OBJ_TYPE's. */
enum { K_DEV, K_AX, K_GP, K_LTC, K_CMP, K_DI = 6, K_DO = 7, K_MDAQ = 11 };

/* Axis states (AxisState) and group states (GroupState). */
enum { ST_DISABLE, ST_READY, ST_STOPPING, ST_ERROR_STOP, ST_HOMING, ST_PTP, ST_CONTI, ST_SYNC,
       ST_EXT_JOG, ST_EXT_MPG, ST_PAUSE, ST_BUSY };
enum { GS_READY = 1, GS_MOTION = 4, GS_PATHING = 6, GS_PAUSE = 7 };

#define NCARD 3
#define NAX 4
#define NGP 4
#define NPORT 2           /* 8-bit DI and DO ports per card */
#define NCH 2             /* latch and compare channels per card */
#define NMDAQ 4
#define MAXGPAX 8

typedef struct prop { U32 id; double v; } prop_t;

typedef struct obj {
    int kind, index;      /* index: physical number on the card */
    struct card *card;
    prop_t *p;
    int np, cap;
    U32 last_err;
} obj_t;

/* A motion plan: waypoints of one or more axes against time, followed by linear interpolation
 * (arcs are cut into short pieces). Events (path DO) fire when their time is passed. */
typedef struct event { double t; int kind; U32 a, b, c; int done; } event_t;
typedef struct plan {
    int nax;
    struct axis *ax[MAXGPAX];
    int n, cap;
    double *t, *p;        /* t[k]; p[k * nax + j] */
    int *entry;           /* path entry index of waypoint k (or -1) */
    event_t *ev;
    int nev;
    double t0, paused_at; /* start time; time of pause or -1 */
    int state;            /* axis state while it runs */
    int err_end;          /* stops on a software limit: error at the end */
} plan_t;

typedef struct axis {
    obj_t o;
    double pos;           /* command position while idle (and at the start of a plan) */
    double act_off;       /* actual position minus command position */
    plan_t own;           /* the axis's own plan (PTP, jog, home, PT/PVT) */
    plan_t *plan;         /* running plan (own or a group's), or NULL */
    int col;              /* column of this axis in plan */
    int state;            /* state while idle */
    int svon, erc, rst, dir, slmt, ext;
    struct axis *master;  /* gear or gantry master */
    double ratio, mbase, sbase;
    int mref;             /* master reference: 0 command, 1 actual */
    struct group *gp;
    unsigned char dobits;
    double *cmp;          /* compare table */
    int ncmp, icmp, cmpout;
    double last;          /* command position at the previous update (compare crossing) */
    double *pt;           /* PT/PVT table: time (ms) and position pairs */
    int npt;
} axis_t;

typedef struct pentry {
    U32 cmd, mode;
    double fh, fl, acc, dec;
    double end[MAXGPAX], cen[MAXGPAX];
    U32 nel;
    U32 prm[4];           /* DO / wait parameters */
} pentry_t;

typedef struct group {
    obj_t o;
    int used;             /* CM1: handle handed out */
    int nax;
    axis_t *ax[MAXGPAX];
    plan_t plan;
    pentry_t *path;
    int npath, pathcap;
    int run_first, run_last, pathing;
} group_t;

typedef struct mdaq {
    obj_t o;
    U32 period, axis, method, type, count;
    int status;           /* 0 ready, 1 waiting for the trigger, 2 started */
    double t0;
    double *data;
    U32 n;
} mdaq_t;

typedef struct card {
    obj_t o;
    U32 devnum;
    const char *name;
    int cm2;              /* listed by mAcm2_GetAvailableDevs (else by mAcm_GetAvailableDevs) */
    axis_t ax[NAX];
    group_t gp[NGP];
    obj_t di[NPORT * 8], doch[NPORT * 8], ltc[NCH], cmpch[NCH];
    unsigned char doport[NPORT];
    double *pwm;          /* PWM table of the compare channels: velocity and value pairs */
    int npwm[NCH];
    mdaq_t mdaq[NMDAQ];
    int mdaq_on;
    int fw_step[3];       /* DSP, CPLD, MCU: 0 idle, 1 erased, 2 written */
    double fw_rate[3];
} card_t;

extern card_t cards[NCARD];
extern int cm2_ready;

/* cards.c */
void api_enter(void);
void api_leave(int *unused);
#define APIBEGIN api_enter(); int api_guard_ __attribute__((cleanup(api_leave))) = 0; (void)api_guard_
void api_unlock_for(double seconds);
double now_s(void);
U32 fail(obj_t *o, U32 code, const char *fn, int line);
#define FAIL(o, code) fail((obj_t *)(o), (code), __func__, __LINE__)
double prop_get(obj_t *o, U32 id);
void prop_set(obj_t *o, U32 id, double v);
obj_t *by_handle(void *h, int kind);
obj_t *by_id(int kind, U32 id);
U32 id_of(obj_t *o);
axis_t *axis_by_id(U32 id);
void do_write(card_t *c, int port, unsigned mask, unsigned value);

/* motion.c */
void motion_tick(double t);
double ax_cmd_at(axis_t *a, double t);
double ax_vel_at(axis_t *a, double t);
int ax_state(axis_t *a, double t);
U32 ax_io(axis_t *a, double t);
int ax_busy(axis_t *a);
void ax_stop(axis_t *a, double t);
void plan_clear(plan_t *p);
void plan_add(plan_t *p, double t, const double *pos, int entry);
double plan_now(plan_t *p, double t);
void plan_start(plan_t *p, int state, double t);
void gp_stop(group_t *g, double t);
int gp_state(group_t *g, double t);
U32 gp_begin(group_t *g, double *cur);
/* A group by its first-generation handle, by its second-generation id. */
#define GPH(g, h) group_t *g = (group_t *)by_handle(h, K_GP); if (!g) return FAIL(NULL, E_HANDLE)
#define GPI(g, id) group_t *g = (group_t *)by_id(K_GP, id); if (!g) return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT)

/* paths.c */
U32 path_load_csv(group_t *g, const char *file, U32 *count);
U32 path_add(group_t *g, const pentry_t *e);
int path_entry_plan(group_t *g, const pentry_t *e, double *cur, int entry);
#endif
