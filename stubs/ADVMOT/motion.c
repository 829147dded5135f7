/* Stand-in for the motion-card driver ADVMOT.dll (see cards.c): axis and group motion. Every move is
 * a plan of waypoints against the clock (plan_t); positions, velocities, states and motion I/O are
 * computed from the plan at the time of each call. Moves run at the drive velocity of the axis,
 * jog or home profile (PAR_AxVelHigh, CFG_AxJogVelHigh, PAR_AxHomeVelHigh) or of the group
 * (PAR_GpVelHigh); acceleration is not simulated. Software limits (CFG_AxSwPelEnable/Value and
 * CFG_AxSwMelEnable/Value) stop single-axis moves at the limit with an error. Geared and gantry
 * slaves follow their master. Compare tables are stepped through as the axis passes their points. */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "advmot.h"

#define CONTI_TIME 1e6    /* a continuous move is planned over this many seconds */
#define PTMAX 10000

/* ---- Plans ---- */

void plan_clear(plan_t *p)
{
    p->n = 0;
    p->nev = 0;
    p->err_end = 0;
    p->paused_at = -1;
}

void plan_add(plan_t *p, double t, const double *pos, int entry)
{
    if (p->n == p->cap) {
        p->cap = p->cap ? p->cap * 2 : 16;
        p->t = realloc(p->t, p->cap * sizeof *p->t);
        p->p = realloc(p->p, p->cap * MAXGPAX * sizeof *p->p);
        p->entry = realloc(p->entry, p->cap * sizeof *p->entry);
    }
    p->t[p->n] = t;
    memcpy(p->p + p->n * p->nax, pos, p->nax * sizeof *pos);
    p->entry[p->n++] = entry;
}

/* Seconds into the plan (a paused plan stays where it was paused). */
double plan_now(plan_t *p, double t)
{
    return p->paused_at >= 0 ? p->paused_at : t - p->t0;
}

static int plan_seg(plan_t *p, double el)
{
    int k = 0;
    while (k + 1 < p->n && p->t[k + 1] <= el)
        k++;
    return k;
}

static double plan_pos(plan_t *p, int col, double el)
{
    int k = plan_seg(p, el);
    if (k + 1 >= p->n || el <= p->t[0])
        return p->p[(el <= p->t[0] ? 0 : p->n - 1) * p->nax + col];
    double f = (el - p->t[k]) / (p->t[k + 1] - p->t[k]);
    return p->p[k * p->nax + col] + f * (p->p[(k + 1) * p->nax + col] - p->p[k * p->nax + col]);
}

static double plan_vel(plan_t *p, int col, double t)
{
    double el = plan_now(p, t);
    int k = plan_seg(p, el);
    if (p->paused_at >= 0 || k + 1 >= p->n || el < p->t[0])
        return 0;
    return (p->p[(k + 1) * p->nax + col] - p->p[k * p->nax + col]) / (p->t[k + 1] - p->t[k]);
}

static int plan_done(plan_t *p, double t)
{
    return p->n == 0 || plan_now(p, t) >= p->t[p->n - 1];
}

void plan_start(plan_t *p, int state, double t)
{
    p->t0 = t;
    p->paused_at = -1;
    p->state = state;
    for (int j = 0; j < p->nax; j++) {
        p->ax[j]->plan = p;
        p->ax[j]->col = j;
        if (p->n > 1 && p->p[(p->n - 1) * p->nax + j] != p->p[j])
            p->ax[j]->dir = p->p[(p->n - 1) * p->nax + j] < p->p[j];
    }
}

/* Stretches the rest of a running plan by factor (a speed change). */
static void plan_retime(plan_t *p, double t, double factor)
{
    double el = plan_now(p, t);
    int k = plan_seg(p, el);
    if (plan_done(p, t) || factor <= 0)
        return;
    if (el > p->t[k] && k + 1 < p->n) {   /* a waypoint where the change happens */
        double pos[MAXGPAX];
        for (int j = 0; j < p->nax; j++)
            pos[j] = plan_pos(p, j, el);
        plan_add(p, 0, pos, p->entry[k]);
        memmove(p->t + k + 2, p->t + k + 1, (p->n - k - 2) * sizeof *p->t);
        memmove(p->p + (k + 2) * p->nax, p->p + (k + 1) * p->nax, (p->n - k - 2) * p->nax * sizeof *p->p);
        memmove(p->entry + k + 2, p->entry + k + 1, (p->n - k - 2) * sizeof *p->entry);
        p->t[k + 1] = el;
        memcpy(p->p + (k + 1) * p->nax, pos, p->nax * sizeof *pos);
        p->entry[k + 1] = p->entry[k];
    }
    for (int i = 0; i < p->n; i++)
        if (p->t[i] > el)
            p->t[i] = el + (p->t[i] - el) * factor;
}

/* ---- Axis state ---- */

static int sw_enabled(axis_t *a, int plus)
{
    return prop_get(&a->o, plus ? 5077 : 5076) == 1;
}

double ax_cmd_at(axis_t *a, double t)
{
    if (a->plan)
        return plan_pos(a->plan, a->col, plan_now(a->plan, t));
    if (a->master) {
        axis_t *m = a->master;
        double mp = ax_cmd_at(m, t) + (a->mref ? m->act_off : 0);
        return a->sbase + a->ratio * (mp - a->mbase);
    }
    return a->pos;
}

double ax_vel_at(axis_t *a, double t)
{
    if (a->plan)
        return plan_vel(a->plan, a->col, t);
    if (a->master)
        return a->ratio * ax_vel_at(a->master, t);
    return 0;
}

int ax_busy(axis_t *a)
{
    return a->plan != NULL || a->master != NULL;
}

int ax_state(axis_t *a, double t)
{
    if (a->plan && !plan_done(a->plan, t))
        return a->plan->paused_at >= 0 ? ST_PAUSE : a->plan->state;
    if (a->plan)
        return a->plan->err_end ? ST_ERROR_STOP : ST_READY;
    if (a->master)
        return ST_SYNC;
    if (a->ext)
        return a->ext == 1 ? ST_EXT_JOG : ST_EXT_MPG;
    return a->state;
}

/* Motion I/O bits in the first-generation order (Axis.GetMotionIO): RDY, ALM, LMT_P, LMT_N, ORG,
 * DIR, EMG, PCS, ERC, EZ, CLR, LTC, SD, INP, SVON, ALRM, SLMT_P, SLMT_N, CMP, CAMDO; bit 20 is the
 * reset output (RESETREADY of MOTION_IO). ORG is on within half a unit of 0. */
U32 ax_io(axis_t *a, double t)
{
    double pos = ax_cmd_at(a, t);
    int moving = ax_vel_at(a, t) != 0;
    U32 io = 1;
    io |= (fabs(pos) < 0.5) << 4;
    io |= a->dir << 5;
    io |= a->erc << 8;
    io |= !moving << 13;
    io |= a->svon << 14;
    io |= (a->slmt == 1 || (sw_enabled(a, 1) && pos >= prop_get(&a->o, 5081))) << 16;
    io |= (a->slmt == -1 || (sw_enabled(a, 0) && pos <= prop_get(&a->o, 5080))) << 17;
    io |= a->cmpout << 18;
    io |= a->rst << 20;
    return io;
}

/* ---- Clock tick: path events, compare points, finished plans ---- */

static void fire_events(plan_t *p, card_t *c, double t)
{
    double el = plan_now(p, t);
    for (int i = 0; i < p->nev; i++) {
        event_t *e = &p->ev[i];
        if (e->done || e->t > el)
            continue;
        e->done = 1;
        if (e->kind == 1)
            do_write(c, e->a, e->b, e->c);
        else if (e->kind == 2) {
            axis_t *a = c->cm2 ? axis_by_id(e->a) : (e->a < NAX ? &c->ax[e->a] : NULL);
            if (a)
                a->dobits = (a->dobits & ~e->b) | (e->c & e->b);
        }
    }
}

static void finish(plan_t *p, double t)
{
    if (!p->n)
        return;
    for (int j = 0; j < p->nax; j++) {
        axis_t *a = p->ax[j];
        if (a->plan != p)
            continue;
        a->pos = p->p[(p->n - 1) * p->nax + j];
        a->plan = NULL;
        if (p->err_end) {
            a->state = ST_ERROR_STOP;
            a->slmt = a->dir ? -1 : 1;
            FAIL(a, E_SWLIMIT);
        }
    }
    p->n = 0;
    (void)t;
}

static int cmp_enabled(axis_t *a)
{
    card_t *c = a->o.card;
    if (!c->cm2)
        return prop_get(&a->o, 0x260) != 0;   /* CFG_AxCmpEnable */
    for (int i = 0; i < NCH; i++)
        if (prop_get(&c->cmpch[i], 30000) != 0 && id_of(&a->o) < 32
            && (((U32)prop_get(&c->cmpch[i], 30005) >> id_of(&a->o)) & 1))
            return 1;
    return 0;
}

void motion_tick(double t)
{
    for (int c = 0; c < NCARD; c++) {
        card_t *k = &cards[c];
        for (int i = 0; i < NGP; i++) {
            fire_events(&k->gp[i].plan, k, t);
        }
        for (int i = 0; i < NAX; i++) {
            axis_t *a = &k->ax[i];
            double cur = ax_cmd_at(a, t) + (prop_get(&a->o, 5102) == 1 ? a->act_off : 0);
            if (a->ncmp && cmp_enabled(a))
                while (a->icmp < a->ncmp) {
                    double pt = a->cmp[a->icmp];
                    if (!((pt > a->last && pt <= cur) || (pt < a->last && pt >= cur) || (pt == cur && pt != a->last)))
                        break;
                    a->icmp++;
                    a->cmpout ^= 1;
                }
            a->last = cur;
        }
        for (int i = 0; i < NAX; i++)
            if (k->ax[i].plan == &k->ax[i].own && plan_done(&k->ax[i].own, t))
                finish(&k->ax[i].own, t);
        for (int i = 0; i < NGP; i++)
            if (k->gp[i].plan.n && plan_done(&k->gp[i].plan, t)) {
                fire_events(&k->gp[i].plan, k, t);
                finish(&k->gp[i].plan, t);
                k->gp[i].pathing = 0;
            }
    }
}

/* ---- Single-axis moves ---- */

void ax_stop(axis_t *a, double t)
{
    if (a->gp && a->plan == &a->gp->plan) {
        gp_stop(a->gp, t);
        return;
    }
    a->pos = ax_cmd_at(a, t);
    if (a->plan)
        a->plan->n = 0;
    a->plan = NULL;
    a->master = NULL;
}

/* Moves from the present position to target at speed; a software limit on the way ends the move
 * there with an error. */
static U32 ax_move(axis_t *a, double target, double speed, int state, int limits)
{
    double t = now_s(), p0 = a->pos;
    plan_t *p = &a->own;
    if (ax_busy(a) || ax_state(a, t) != ST_READY)
        return FAIL(a, E_STATE);
    if (speed <= 0)
        return FAIL(a, E_RANGE);
    plan_clear(p);
    p->nax = 1;
    p->ax[0] = a;
    if (limits && target > p0 && sw_enabled(a, 1) && target > prop_get(&a->o, 5081)) {
        if (p0 >= prop_get(&a->o, 5081))
            return FAIL(a, E_SWLIMIT);
        target = prop_get(&a->o, 5081);
        p->err_end = 1;
    }
    if (limits && target < p0 && sw_enabled(a, 0) && target < prop_get(&a->o, 5080)) {
        if (p0 <= prop_get(&a->o, 5080))
            return FAIL(a, E_SWLIMIT);
        target = prop_get(&a->o, 5080);
        p->err_end = 1;
    }
    a->slmt = 0;
    plan_add(p, 0, &p0, -1);
    plan_add(p, fabs(target - p0) / speed, &target, -1);
    plan_start(p, state, t);
    return OK;
}

static double vel_high(axis_t *a) { return prop_get(&a->o, 4001); }

static U32 ax_ptp(axis_t *a, double pos, int absolute)
{
    return ax_move(a, absolute ? pos : a->pos + pos, vel_high(a), ST_PTP, 1);
}

static U32 ax_conti(axis_t *a, int negative, double speed)
{
    return ax_move(a, a->pos + (negative ? -1 : 1) * speed * CONTI_TIME, speed, ST_CONTI, 1);
}

/* A soft jog; in external JOG mode it stands for the jog input and runs until the mode is
 * disabled. */
static U32 ax_jog(axis_t *a, int negative)
{
    int ext = a->ext;
    double speed = prop_get(&a->o, 5195);
    U32 r;
    if (ext == 1)
        a->ext = 0;
    r = ax_move(a, a->pos + (negative ? -1 : 1) * speed * CONTI_TIME, speed, ext == 1 ? ST_EXT_JOG : ST_CONTI, 1);
    a->ext = ext;
    return r;
}

static U32 ax_home(axis_t *a)
{
    return ax_move(a, 0, prop_get(&a->o, 4015), ST_HOMING, 0);
}

/* A running single-axis move gets a new target and/or speed. */
static U32 ax_replan(axis_t *a, double target, double speed)
{
    double t = now_s(), pos = ax_cmd_at(a, t);
    int state = a->own.state;
    if (a->plan != &a->own || plan_done(&a->own, t))
        return FAIL(a, E_STATE);
    a->pos = pos;
    a->plan = NULL;
    return ax_move(a, target, speed, state, 1);
}

static U32 ax_change_vel(axis_t *a, double speed)
{
    double t = now_s(), v = fabs(ax_vel_at(a, t));
    if (speed <= 0)
        return FAIL(a, E_RANGE);
    if (a->gp && a->plan == &a->gp->plan)
        return FAIL(a, E_STATE);
    if (a->plan != &a->own || v == 0)
        return FAIL(a, E_STATE);
    plan_retime(&a->own, t, v / speed);
    return OK;
}

static void ax_pause(axis_t *a, int pause, double t)
{
    plan_t *p = a->plan;
    if (!p)
        return;
    if (pause && p->paused_at < 0)
        p->paused_at = t - p->t0;
    else if (!pause && p->paused_at >= 0) {
        p->t0 = t - p->paused_at;
        p->paused_at = -1;
    }
}

static void ax_set_pos(axis_t *a, int actual, double pos)
{
    double cmd = a->pos;
    if (actual)
        a->act_off = pos - cmd;
    else {
        a->act_off += cmd - pos;
        a->pos = pos;
        a->last = pos;
    }
}

static U32 ax_reset_error(axis_t *a)
{
    if (a->state == ST_ERROR_STOP)
        a->state = ST_READY;
    a->slmt = 0;
    a->o.last_err = OK;
    return OK;
}

static U32 gear(axis_t *slave, axis_t *master, double ratio, int ref, int absolute)
{
    double t = now_s();
    if (!master || master == slave || master->o.card != slave->o.card)
        return FAIL(slave, E_ID);
    if (ax_busy(slave) || ax_state(slave, t) != ST_READY)
        return FAIL(slave, E_STATE);
    slave->master = master;
    slave->ratio = ratio;
    slave->mref = ref != 0;
    slave->mbase = absolute ? 0 : ax_cmd_at(master, t) + (ref ? master->act_off : 0);
    slave->sbase = absolute ? 0 : slave->pos;
    return OK;
}

/* ---- First-generation axis calls ---- */

#define AXH(a, h) axis_t *a = (axis_t *)by_handle(h, K_AX); if (!a) return FAIL(NULL, E_HANDLE)

API U32 mAcm_AxOpen(void *dev, unsigned short phys, void **h)
{
    APIBEGIN;
    obj_t *d = by_handle(dev, K_DEV);
    if (!d)
        return FAIL(NULL, E_HANDLE);
    if (!h)
        return FAIL(d, E_PARAM);
    if (phys >= NAX)
        return FAIL(d, E_RANGE);
    *h = &d->card->ax[phys].o;
    return OK;
}

API U32 mAcm_AxClose(void **h)
{
    APIBEGIN;
    if (!h)
        return FAIL(NULL, E_PARAM);
    AXH(a, *h);
    (void)a;
    *h = NULL;
    return OK;
}

API U32 mAcm_AxSetSvOn(void *h, U32 on) { APIBEGIN; AXH(a, h); a->svon = on != 0; return OK; }
API U32 mAcm_AxSetErcOn(void *h, U32 on) { APIBEGIN; AXH(a, h); a->erc = on != 0; return OK; }
API U32 mAcm_AxResetAlm(void *h, U32 on) { APIBEGIN; AXH(a, h); a->rst = on != 0; return OK; }
API U32 mAcm_AxResetError(void *h) { APIBEGIN; AXH(a, h); return ax_reset_error(a); }
API U32 mAcm_AxMoveAbs(void *h, double pos) { APIBEGIN; AXH(a, h); return ax_ptp(a, pos, 1); }
API U32 mAcm_AxMoveRel(void *h, double dist) { APIBEGIN; AXH(a, h); return ax_ptp(a, dist, 0); }
API U32 mAcm_AxMoveVel(void *h, unsigned short dir) { APIBEGIN; AXH(a, h); return ax_conti(a, dir, vel_high(a)); }
API U32 mAcm_AxJog(void *h, unsigned short dir) { APIBEGIN; AXH(a, h); return ax_jog(a, dir); }
API U32 mAcm_AxHome(void *h, U32 mode, U32 dir) { APIBEGIN; AXH(a, h); (void)mode; (void)dir; return ax_home(a); }
API U32 mAcm_AxStopDec(void *h) { APIBEGIN; AXH(a, h); ax_stop(a, now_s()); return OK; }
API U32 mAcm_AxStopEmg(void *h) { APIBEGIN; AXH(a, h); ax_stop(a, now_s()); return OK; }

API U32 mAcm_AxMoveImpose(void *h, double pos, double vel)
{
    APIBEGIN;
    AXH(a, h);
    return a->plan == &a->own ? ax_replan(a, pos, vel) : ax_move(a, pos, vel, ST_PTP, 1);
}

API U32 mAcm_AxChangeVelEx(void *h, double vel, double acc, double dec)
{
    APIBEGIN;
    AXH(a, h);
    (void)acc; (void)dec;
    return ax_change_vel(a, vel);
}

API U32 mAcm_AxChangeVelExByRate(void *h, U32 rate, double acc, double dec)
{
    APIBEGIN;
    AXH(a, h);
    (void)acc; (void)dec;
    return ax_change_vel(a, vel_high(a) * rate / 100.0);
}

API U32 mAcm_AxChangePos(void *h, double pos)
{
    APIBEGIN;
    AXH(a, h);
    return ax_replan(a, pos, fabs(ax_vel_at(a, now_s())));
}

API U32 mAcm_AxSetExtDrive(void *h, unsigned short mode)
{
    APIBEGIN;
    AXH(a, h);
    if (mode > 2)
        return FAIL(a, E_RANGE);
    if (mode && ax_busy(a))
        return FAIL(a, E_STATE);
    if (!mode && a->ext == 1 && a->plan)
        ax_stop(a, now_s());   /* the external jog ends with its mode */
    a->ext = mode;
    return OK;
}

API U32 mAcm_AxGetState(void *h, unsigned short *state)
{
    APIBEGIN;
    AXH(a, h);
    if (!state)
        return FAIL(a, E_PARAM);
    *state = ax_state(a, now_s());
    return OK;
}

/* Motion status bits: 0x1 stopped, 0x4 moving, 0x10 paused, 0x40 stopped by an error. */
static U32 motion_status(axis_t *a, double t)
{
    int s = ax_state(a, t);
    return s == ST_PAUSE ? 0x10 : ax_vel_at(a, t) != 0 ? 0x4 : s == ST_ERROR_STOP ? 0x41 : 0x1;
}

API U32 mAcm_AxGetMotionStatus(void *h, U32 *status)
{
    APIBEGIN;
    AXH(a, h);
    if (!status)
        return FAIL(a, E_PARAM);
    *status = motion_status(a, now_s());
    return OK;
}

API U32 mAcm_AxGetMotionIO(void *h, U32 *io)
{
    APIBEGIN;
    AXH(a, h);
    if (!io)
        return FAIL(a, E_PARAM);
    *io = ax_io(a, now_s()) & 0xFFFFF;
    return OK;
}

static U32 get_d(axis_t *a, double *out, double v)
{
    if (!out)
        return FAIL(a, E_PARAM);
    *out = v;
    return OK;
}

API U32 mAcm_AxGetCmdPosition(void *h, double *p) { APIBEGIN; AXH(a, h); return get_d(a, p, ax_cmd_at(a, now_s())); }
API U32 mAcm_AxGetActualPosition(void *h, double *p) { APIBEGIN; AXH(a, h); return get_d(a, p, ax_cmd_at(a, now_s()) + a->act_off); }
API U32 mAcm_AxGetCmdVelocity(void *h, double *v) { APIBEGIN; AXH(a, h); return get_d(a, v, ax_vel_at(a, now_s())); }
API U32 mAcm_AxGetActVelocity(void *h, double *v) { APIBEGIN; AXH(a, h); return get_d(a, v, ax_vel_at(a, now_s())); }

API U32 mAcm_AxSetCmdPosition(void *h, double pos)
{
    APIBEGIN;
    AXH(a, h);
    if (ax_busy(a))
        return FAIL(a, E_STATE);
    ax_set_pos(a, 0, pos);
    return OK;
}

API U32 mAcm_AxSetActualPosition(void *h, double pos)
{
    APIBEGIN;
    AXH(a, h);
    ax_set_pos(a, 1, pos);
    return OK;
}

API U32 mAcm_AxGearInAx(void *slave, void *master, int num, int den, U32 ref, U32 mode)
{
    APIBEGIN;
    AXH(s, slave);
    if (den == 0)
        return FAIL(s, E_RANGE);
    return gear(s, (axis_t *)by_handle(master, K_AX), (double)num / den, ref, mode == 0);
}

API U32 mAcm_AxGantryInAx(void *slave, void *master, short ref, short dir)
{
    APIBEGIN;
    AXH(s, slave);
    return gear(s, (axis_t *)by_handle(master, K_AX), dir ? -1 : 1, ref, 0);
}

API U32 mAcm_AxPhaseAx(void *h, double acc, double dec, double vel, double dist)
{
    APIBEGIN;
    AXH(a, h);
    (void)acc; (void)dec; (void)vel;
    if (!a->master)
        return FAIL(a, E_STATE);
    a->sbase += dist;
    return OK;
}

API U32 mAcm_AxTangentInGp(void *h, void *gh, short *vec, unsigned char plane, short dir)
{
    APIBEGIN;
    AXH(a, h);
    (void)vec; (void)plane; (void)dir;
    if (!by_handle(gh, K_GP))
        return FAIL(a, E_HANDLE);
    return OK;
}

/* Axis DO channels 0..7; the axis DI channels read them back. */
API U32 mAcm_AxDoSetBit(void *h, unsigned short ch, unsigned char bit)
{
    APIBEGIN;
    AXH(a, h);
    if (ch > 7)
        return FAIL(a, E_RANGE);
    a->dobits = bit ? a->dobits | 1u << ch : a->dobits & ~(1u << ch);
    return OK;
}

API U32 mAcm_AxDoGetBit(void *h, unsigned short ch, unsigned char *bit)
{
    APIBEGIN;
    AXH(a, h);
    if (!bit)
        return FAIL(a, E_PARAM);
    if (ch > 7)
        return FAIL(a, E_RANGE);
    *bit = (a->dobits >> ch) & 1;
    return OK;
}

API U32 mAcm_AxDiGetBit(void *h, unsigned short ch, unsigned char *bit)
{
    APIBEGIN;
    AXH(a, h);
    if (!bit)
        return FAIL(a, E_PARAM);
    if (ch > 7)
        return FAIL(a, E_RANGE);
    *bit = (a->dobits >> ch) & 1;
    return OK;
}

/* ---- Second-generation axis calls ---- */

#define AXI(a, id) axis_t *a = axis_by_id(id); if (!a) return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT)

typedef struct { double fh, fl, acc, dec, jerk; } speed_prm_t;     /* SPEED_PROFILE_PRM */
typedef struct { double fh, fl, acc, dec, vltime; } jog_prm_t;     /* JOG_SPEED_PROFILE_PRM */
typedef struct { int ref; double num, den; U32 mode; } __attribute__((packed)) gear_prm_t;  /* GEAR_IN_PRM */
typedef struct { int ref; int dir; } gantry_prm_t;                 /* GANTRY_IN_PRM */
typedef struct { double acc, dec, vel, dist; } phase_prm_t;        /* PHASE_AXIS_PRM */
typedef struct { unsigned char b[21]; } motion_io_t;               /* MOTION_IO */

API U32 mAcm2_AxSetSvOn(U32 id, int on) { APIBEGIN; AXI(a, id); a->svon = on != 0; return OK; }
API U32 mAcm2_AxSetErcOn(U32 id, int on) { APIBEGIN; AXI(a, id); a->erc = on != 0; return OK; }
API U32 mAcm2_AxResetAlm(U32 id, int on) { APIBEGIN; AXI(a, id); a->rst = on != 0; return OK; }
API U32 mAcm2_AxResetError(U32 id) { APIBEGIN; AXI(a, id); return ax_reset_error(a); }
API U32 mAcm2_AxPTP(U32 id, int absmode, double d) { APIBEGIN; AXI(a, id); return ax_ptp(a, d, absmode == 1); }
API U32 mAcm2_AxMoveContinue(U32 id, int dir) { APIBEGIN; AXI(a, id); return ax_conti(a, dir, vel_high(a)); }
API U32 mAcm2_AxSoftJog(U32 id, int dir) { APIBEGIN; AXI(a, id); return ax_jog(a, dir); }
API U32 mAcm2_AxHome(U32 id, int mode, int dir) { APIBEGIN; AXI(a, id); (void)mode; (void)dir; return ax_home(a); }
API U32 mAcm2_AxPause(U32 id) { APIBEGIN; AXI(a, id); if (!a->plan) return FAIL(a, E_STATE); ax_pause(a, 1, now_s()); return OK; }
API U32 mAcm2_AxResume(U32 id) { APIBEGIN; AXI(a, id); if (!a->plan) return FAIL(a, E_STATE); ax_pause(a, 0, now_s()); return OK; }

static void each_cm2_axis(void (*fn)(axis_t *, int), int arg)
{
    for (int c = 0; c < NCARD; c++)
        for (int i = 0; cards[c].cm2 && i < NAX; i++)
            fn(&cards[c].ax[i], arg);
}

static void svon(axis_t *a, int on) { a->svon = on != 0; }
static void reset_error(axis_t *a, int unused) { (void)unused; ax_reset_error(a); }

API U32 mAcm2_AxSetAllSvOn(int on)
{
    APIBEGIN;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    each_cm2_axis(svon, on);
    return OK;
}

API U32 mAcm2_AxResetAllError(void)
{
    APIBEGIN;
    if (!cm2_ready)
        return FAIL(NULL, E_NOINIT);
    each_cm2_axis(reset_error, 0);
    return OK;
}

/* Gantry home: the master homes and its gantry slaves follow. */
API U32 mAcm2_AxMoveGantryHome(U32 id, int mode, int dir)
{
    APIBEGIN;
    AXI(a, id);
    (void)mode; (void)dir;
    return ax_home(a);
}

API U32 mAcm2_AxMoveImpose(U32 id, double pos, double vel)
{
    APIBEGIN;
    AXI(a, id);
    return a->plan == &a->own ? ax_replan(a, pos, vel) : ax_move(a, pos, vel, ST_PTP, 1);
}

API U32 mAcm2_AxChangeVel(U32 id, double vel, double acc, double dec)
{
    APIBEGIN;
    AXI(a, id);
    (void)acc; (void)dec;
    return ax_change_vel(a, vel);
}

API U32 mAcm2_AxChangeVelByRate(U32 id, U32 rate, double acc, double dec)
{
    APIBEGIN;
    AXI(a, id);
    (void)acc; (void)dec;
    return ax_change_vel(a, vel_high(a) * rate / 100.0);
}

API U32 mAcm2_AxChangePos(U32 id, double pos)
{
    APIBEGIN;
    AXI(a, id);
    return ax_replan(a, pos, fabs(ax_vel_at(a, now_s())));
}

API U32 mAcm2_AxSetSpeedProfile(U32 id, speed_prm_t p)
{
    APIBEGIN;
    AXI(a, id);
    prop_set(&a->o, 4001, p.fh);
    prop_set(&a->o, 4000, p.fl);
    prop_set(&a->o, 4002, p.acc);
    prop_set(&a->o, 4003, p.dec);
    prop_set(&a->o, 4042, p.jerk);
    return OK;
}

API U32 mAcm2_AxSetHomeSpeedProfile(U32 id, speed_prm_t p)
{
    APIBEGIN;
    AXI(a, id);
    prop_set(&a->o, 4015, p.fh);
    prop_set(&a->o, 4014, p.fl);
    prop_set(&a->o, 4016, p.acc);
    prop_set(&a->o, 4017, p.dec);
    prop_set(&a->o, 4043, p.jerk);
    return OK;
}

API U32 mAcm2_AxSetJogSpeedProfile(U32 id, jog_prm_t p)
{
    APIBEGIN;
    AXI(a, id);
    prop_set(&a->o, 5195, p.fh);
    prop_set(&a->o, 5194, p.fl);
    prop_set(&a->o, 5196, p.acc);
    prop_set(&a->o, 5197, p.dec);
    prop_set(&a->o, 5191, p.vltime);
    return OK;
}

/* Moves start when commanded; a simultaneous start only checks that the axes exist. */
API U32 mAcm2_AxMotionStart(U32 *ids, U32 n)
{
    APIBEGIN;
    if (!ids && n)
        return FAIL(NULL, E_PARAM);
    for (U32 i = 0; i < n; i++)
        if (!axis_by_id(ids[i]))
            return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    return OK;
}

API U32 mAcm2_AxMotionStop(U32 *ids, U32 n, int mode, double dec)
{
    APIBEGIN;
    (void)mode; (void)dec;
    if (!ids && n)
        return FAIL(NULL, E_PARAM);
    for (U32 i = 0; i < n; i++) {
        AXI(a, ids[i]);
        ax_stop(a, now_s());
    }
    return OK;
}

API U32 mAcm2_AxEnableExternalMode(U32 id, int mode)
{
    APIBEGIN;
    AXI(a, id);
    if (mode < 0 || mode > 2)
        return FAIL(a, E_RANGE);
    if (mode && ax_busy(a))
        return FAIL(a, E_STATE);
    if (!mode && a->ext == 1 && a->plan)
        ax_stop(a, now_s());   /* the external jog ends with its mode */
    a->ext = mode;
    return OK;
}

API U32 mAcm2_AxGetState(U32 id, int type, U32 *state)
{
    APIBEGIN;
    AXI(a, id);
    if (!state)
        return FAIL(a, E_PARAM);
    *state = type == 1 ? motion_status(a, now_s()) : (U32)ax_state(a, now_s());
    return OK;
}

API U32 mAcm2_AxGetMotionIO(U32 id, motion_io_t *io)
{
    APIBEGIN;
    AXI(a, id);
    U32 bits = ax_io(a, now_s());
    if (!io)
        return FAIL(a, E_PARAM);
    for (int i = 0; i < 21; i++)
        io->b[i] = (bits >> i) & 1;
    return OK;
}

API U32 mAcm2_AxGetPosition(U32 id, int type, double *pos)
{
    APIBEGIN;
    AXI(a, id);
    return get_d(a, pos, ax_cmd_at(a, now_s()) + (type == 1 ? a->act_off : 0));
}

API U32 mAcm2_AxSetPosition(U32 id, int type, double pos)
{
    APIBEGIN;
    AXI(a, id);
    if (type != 1 && ax_busy(a))
        return FAIL(a, E_STATE);
    ax_set_pos(a, type == 1, pos);
    return OK;
}

API U32 mAcm2_AxGetVel(U32 id, int type, double *vel)
{
    APIBEGIN;
    AXI(a, id);
    (void)type;
    return get_d(a, vel, ax_vel_at(a, now_s()));
}

/* 006 passes the master first and the following axis second (Axis.GearIn, Axis.GantryIn). */
API U32 mAcm2_AxGearIn(U32 master, U32 slave, gear_prm_t p)
{
    APIBEGIN;
    AXI(s, slave);
    if (p.den == 0)
        return FAIL(s, E_RANGE);
    return gear(s, axis_by_id(master), p.num / p.den, p.ref, p.mode == 0);
}

API U32 mAcm2_AxGantryIn(U32 master, U32 slave, gantry_prm_t p)
{
    APIBEGIN;
    AXI(s, slave);
    return gear(s, axis_by_id(master), p.dir ? -1 : 1, p.ref, 0);
}

API U32 mAcm2_AxPhaseAx(U32 id, phase_prm_t p)
{
    APIBEGIN;
    AXI(a, id);
    if (!a->master)
        return FAIL(a, E_STATE);
    a->sbase += p.dist;
    return OK;
}

API U32 mAcm2_AxSyncOut(U32 id)
{
    APIBEGIN;
    AXI(a, id);
    if (!a->master)
        return FAIL(a, E_STATE);
    ax_stop(a, now_s());
    return OK;
}

/* PT and PVT tables: points of (time in ms from the start, position), run after each other
 * repeat times (at least once) from where the axis stands. */
static U32 pt_run(axis_t *a, U32 repeat)
{
    double t = now_s(), p0 = a->pos, span;
    plan_t *p = &a->own;
    if (!a->npt)
        return FAIL(a, E_STATE);
    if (ax_busy(a) || ax_state(a, t) != ST_READY)
        return FAIL(a, E_STATE);
    plan_clear(p);
    p->nax = 1;
    p->ax[0] = a;
    span = a->pt[(a->npt - 1) * 2] / 1000.0;
    for (U32 r = 0; r < (repeat ? repeat : 1); r++) {
        if (a->pt[0] > 0 || r == 0)
            plan_add(p, r * span, r == 0 ? &p0 : &a->pt[1], -1);
        for (int i = 0; i < a->npt; i++) {
            double tt = r * span + a->pt[i * 2] / 1000.0;
            if (p->n && tt <= p->t[p->n - 1])
                continue;
            plan_add(p, tt, &a->pt[i * 2 + 1], -1);
        }
    }
    plan_start(p, ST_PTP, t);
    return OK;
}

API U32 mAcm2_AxResetPTData(U32 id) { APIBEGIN; AXI(a, id); if (ax_busy(a)) return FAIL(a, E_STATE); a->npt = 0; return OK; }
API U32 mAcm2_AxResetPVTTable(U32 id) { APIBEGIN; AXI(a, id); if (ax_busy(a)) return FAIL(a, E_STATE); a->npt = 0; return OK; }
API U32 mAcm2_AxMovePT(U32 id, U32 repeat) { APIBEGIN; AXI(a, id); return pt_run(a, repeat); }
API U32 mAcm2_AxMovePVT(U32 id, U32 repeat) { APIBEGIN; AXI(a, id); return pt_run(a, repeat); }

static U32 pt_add(axis_t *a, double pos, double ms)
{
    if (a->npt >= PTMAX)
        return FAIL(a, E_BUFFER);
    if (a->npt && ms <= a->pt[(a->npt - 1) * 2])
        return FAIL(a, E_RANGE);
    if (!a->pt)
        a->pt = malloc(PTMAX * 2 * sizeof *a->pt);
    a->pt[a->npt * 2] = ms;
    a->pt[a->npt * 2 + 1] = pos;
    a->npt++;
    return OK;
}

API U32 mAcm2_AxAddPTData(U32 id, double pos, double ms) { APIBEGIN; AXI(a, id); return pt_add(a, pos, ms); }

API U32 mAcm2_AxCheckPTBuffer(U32 id, U32 *free_space)
{
    APIBEGIN;
    AXI(a, id);
    if (!free_space)
        return FAIL(a, E_PARAM);
    *free_space = PTMAX - a->npt;
    return OK;
}

API U32 mAcm2_AxLoadPVTTable(U32 id, double *pos, double *vel, double *ms, U32 n)
{
    APIBEGIN;
    AXI(a, id);
    (void)vel;
    if (n && (!pos || !ms))
        return FAIL(a, E_PARAM);
    if (ax_busy(a))
        return FAIL(a, E_STATE);
    a->npt = 0;
    for (U32 i = 0; i < n; i++) {
        U32 rc = pt_add(a, pos[i], ms[i]);
        if (rc)
            return rc;
    }
    return OK;
}

/* Compare tables of an axis: the next point to pass is the compare data. */
static U32 cmp_table(axis_t *a, const double *v, U32 n)
{
    a->cmp = realloc(a->cmp, (n + 1) * sizeof *a->cmp);
    memcpy(a->cmp, v, n * sizeof *v);
    a->ncmp = n;
    a->icmp = 0;
    a->last = ax_cmd_at(a, now_s());
    return OK;
}

API U32 mAcm2_AxSetCmpTable(U32 id, double *table, U32 n)
{
    APIBEGIN;
    AXI(a, id);
    if (n && !table)
        return FAIL(a, E_PARAM);
    if (n > PTMAX)
        return FAIL(a, E_RANGE);
    return cmp_table(a, table, n);
}

API U32 mAcm2_AxSetCmpAuto(U32 id, double start, double end, double interval)
{
    APIBEGIN;
    AXI(a, id);
    double step = fabs(interval) * (end < start ? -1 : 1), *v;
    U32 n = interval == 0 ? 1 : (U32)floor(fabs(end - start) / fabs(interval) + 1e-9) + 1;
    if (n > PTMAX)
        return FAIL(a, E_RANGE);
    v = malloc(n * sizeof *v);
    for (U32 i = 0; i < n; i++)
        v[i] = start + i * step;
    cmp_table(a, v, n);
    free(v);
    return OK;
}

API U32 mAcm2_AxGetCmpData(U32 id, double *v)
{
    APIBEGIN;
    AXI(a, id);
    return get_d(a, v, a->icmp < a->ncmp ? a->cmp[a->icmp] : a->ncmp ? a->cmp[a->ncmp - 1] : 0);
}

/* ---- Latch: a software trigger latches the command and actual position of an axis whose latch is
 * enabled (CFG_AxLatchEnable), and with its latch buffer enabled (CFG_AxLatchBufEnable) buffers the
 * position its source names (CFG_AxLatchBufSource: command or actual) when that lies at least
 * CFG_AxLatchBufMinDist from the last buffered one and the buffer has room. ---- */

#define LTCBUF 128        /* FT_DevLTCBufMaxCount */
static struct latch { int flag; double pos[2]; double buf[LTCBUF]; U32 n; } latches[NCARD][NAX];

static struct latch *latch_of(axis_t *a) { return &latches[a->o.card - cards][a->o.index]; }

static U32 ltc_trigger(axis_t *a)
{
    struct latch *l = latch_of(a);
    double cmd = ax_cmd_at(a, now_s()), act = cmd + a->act_off;
    double v = prop_get(&a->o, 5149) == 1 ? act : cmd;
    int on = prop_get(&a->o, 5130) != 0, buffered = prop_get(&a->o, 5146) != 0;
    if (!on && !buffered)
        return FAIL(a, E_STATE);
    if (on) {
        l->flag = 1;
        l->pos[0] = cmd;
        l->pos[1] = act;
    }
    if (buffered && l->n < LTCBUF && (!l->n || fabs(v - l->buf[l->n - 1]) >= prop_get(&a->o, 5147)))
        l->buf[l->n++] = v;
    return OK;
}

static U32 ltc_flag(axis_t *a, unsigned char *flag)
{
    if (!flag)
        return FAIL(a, E_PARAM);
    *flag = (unsigned char)latch_of(a)->flag;
    return OK;
}

static U32 ltc_data(axis_t *a, U32 no, double *pos)
{
    if (no > 1)
        return FAIL(a, E_RANGE);
    return get_d(a, pos, latch_of(a)->pos[no]);
}

static U32 ltc_status(axis_t *a, U32 *remain, U32 *space)
{
    if (!remain || !space)
        return FAIL(a, E_PARAM);
    *remain = latch_of(a)->n;
    *space = LTCBUF - latch_of(a)->n;
    return OK;
}

static U32 ltc_read(axis_t *a, double *data, U32 *count)
{
    struct latch *l = latch_of(a);
    if (!data || !count)
        return FAIL(a, E_PARAM);
    memcpy(data, l->buf, l->n * sizeof *data);
    *count = l->n;
    l->n = 0;
    return OK;
}

API U32 mAcm_AxTriggerLatch(void *h) { APIBEGIN; AXH(a, h); return ltc_trigger(a); }
API U32 mAcm_AxResetLatch(void *h) { APIBEGIN; AXH(a, h); latch_of(a)->flag = 0; return OK; }
API U32 mAcm_AxGetLatchFlag(void *h, unsigned char *flag) { APIBEGIN; AXH(a, h); return ltc_flag(a, flag); }
API U32 mAcm_AxGetLatchData(void *h, U32 no, double *pos) { APIBEGIN; AXH(a, h); return ltc_data(a, no, pos); }
API U32 mAcm_AxGetLatchBufferStatus(void *h, U32 *remain, U32 *space) { APIBEGIN; AXH(a, h); return ltc_status(a, remain, space); }
API U32 mAcm_AxReadLatchBuffer(void *h, double *data, U32 *count) { APIBEGIN; AXH(a, h); return ltc_read(a, data, count); }
API U32 mAcm_AxResetLatchBuffer(void *h) { APIBEGIN; AXH(a, h); latch_of(a)->n = 0; return OK; }
API U32 mAcm2_AxTriggerLatch(U32 id) { APIBEGIN; AXI(a, id); return ltc_trigger(a); }
API U32 mAcm2_AxResetLatch(U32 id) { APIBEGIN; AXI(a, id); latch_of(a)->flag = 0; return OK; }
API U32 mAcm2_AxGetLatchFlag(U32 id, unsigned char *flag) { APIBEGIN; AXI(a, id); return ltc_flag(a, flag); }
API U32 mAcm2_AxGetLatchData(U32 id, U32 no, double *pos) { APIBEGIN; AXI(a, id); return ltc_data(a, no, pos); }
API U32 mAcm2_AxGetLatchBufferStatus(U32 id, U32 *remain, U32 *space) { APIBEGIN; AXI(a, id); return ltc_status(a, remain, space); }
API U32 mAcm2_AxReadLatchBuffer(U32 id, double *data, U32 *count) { APIBEGIN; AXI(a, id); return ltc_read(a, data, count); }
API U32 mAcm2_AxResetLatchBuffer(U32 id) { APIBEGIN; AXI(a, id); latch_of(a)->n = 0; return OK; }

/* ---- Groups ---- */

int gp_state(group_t *g, double t)
{
    if (!g->nax)
        return 0;
    if (g->plan.n && !plan_done(&g->plan, t))
        return g->plan.paused_at >= 0 ? GS_PAUSE : g->pathing ? GS_PATHING : GS_MOTION;
    return GS_READY;
}

void gp_stop(group_t *g, double t)
{
    plan_t *p = &g->plan;
    for (int j = 0; p->n && j < p->nax; j++)
        if (p->ax[j]->plan == p) {
            p->ax[j]->pos = ax_cmd_at(p->ax[j], t);
            p->ax[j]->plan = NULL;
        }
    p->n = 0;
    g->pathing = 0;
}

static double gp_vel(group_t *g, double t)
{
    double s = 0;
    if (!g->plan.n)
        return 0;
    for (int j = 0; j < g->plan.nax; j++)
        s += pow(plan_vel(&g->plan, j, t), 2);
    return sqrt(s);
}

/* Checks that the group can start a move and sets its plan up at the axes' positions. */
U32 gp_begin(group_t *g, double *cur)
{
    double t = now_s();
    if (!g->nax)
        return FAIL(g, E_NOTGROUPED);
    if (gp_state(g, t) != GS_READY)
        return FAIL(g, E_STATE);
    for (int j = 0; j < g->nax; j++)
        if (ax_busy(g->ax[j]) || ax_state(g->ax[j], t) != ST_READY)
            return FAIL(g, E_STATE);
    plan_clear(&g->plan);
    g->plan.nax = g->nax;
    for (int j = 0; j < g->nax; j++) {
        g->plan.ax[j] = g->ax[j];
        cur[j] = g->ax[j]->pos;
    }
    return OK;
}

/* One line or arc of the group, made into a path entry and run at once. */
static U32 gp_move(group_t *g, U32 cmd, const double *end, const double *cen, U32 *n)
{
    pentry_t e;
    double cur[MAXGPAX];
    U32 rc;
    if (!end || !n)
        return FAIL(g, E_PARAM);
    if ((rc = gp_begin(g, cur)) != OK)
        return rc;
    memset(&e, 0, sizeof e);
    e.cmd = cmd;
    e.nel = *n < (U32)g->nax ? *n : (U32)g->nax;
    for (U32 j = 0; j < e.nel; j++) {
        e.end[j] = end[j];
        e.cen[j] = cen ? cen[j] : 0;
    }
    *n = g->nax;
    if (path_entry_plan(g, &e, cur, -1))
        return FAIL(g, E_PARAM);
    g->pathing = 0;
    plan_start(&g->plan, ST_SYNC, now_s());
    return OK;
}

/* Path command numbers (PathCmd) used for the single moves. */
enum { C_ABSLINE = 9, C_RELLINE = 10, C_ARC = 3, C_HELIX = 25, C_ARC3D = 21, C_ARC3P = 88,
       C_SPIRAL3P = 96 };

/* The command for an absolute (rel 0) or relative move, clockwise (ccw 0) or not. */
static U32 arc_cmd(U32 base, int rel, int ccw)
{
    if (base == C_ARC)
        return rel ? (ccw ? 6 : 5) : (ccw ? 4 : 3);
    if (base == C_HELIX || base == C_ARC3D)
        return base + (ccw ? 2 : 0) + rel;
    return base + (ccw ? 2 : 0) + rel;     /* 3-point arcs and spirals */
}

/* First generation: the group handle is the group's address (GPH); zero creates a group on the axis's card. */

static U32 gp_add_axis(group_t *g, axis_t *a)
{
    if (a->gp && a->gp != g)
        return FAIL(a, E_INGROUP);
    if (a->gp == g)
        return OK;
    if (g->nax == MAXGPAX || a->o.card != g->o.card)
        return FAIL(g, E_RANGE);
    if (gp_state(g, now_s()) > GS_READY)
        return FAIL(g, E_STATE);
    g->ax[g->nax++] = a;
    a->gp = g;
    return OK;
}

static void gp_release(group_t *g)
{
    gp_stop(g, now_s());
    for (int j = 0; j < g->nax; j++)
        g->ax[j]->gp = NULL;
    g->nax = 0;
}

API U32 mAcm_GpAddAxis(void **gh, void *ah)
{
    APIBEGIN;
    if (!gh)
        return FAIL(NULL, E_PARAM);
    AXH(a, ah);
    group_t *g = *gh ? (group_t *)by_handle(*gh, K_GP) : NULL;
    if (*gh && !g)
        return FAIL(NULL, E_HANDLE);
    if (!g) {
        if (a->gp)
            return FAIL(a, E_INGROUP);
        for (int i = 0; i < NGP && !g; i++)
            if (!a->o.card->gp[i].used)
                g = &a->o.card->gp[i];
        if (!g)
            return FAIL(a, E_BUFFER);
        g->used = 1;
        g->nax = 0;
        *gh = &g->o;
    }
    return gp_add_axis(g, a);
}

API U32 mAcm_GpRemAxis(void *gh, void *ah)
{
    APIBEGIN;
    GPH(g, gh);
    AXH(a, ah);
    if (a->gp != g)
        return FAIL(g, E_PARAM);
    if (gp_state(g, now_s()) > GS_READY)
        return FAIL(g, E_STATE);
    for (int j = 0; j < g->nax; j++)
        if (g->ax[j] == a) {
            memmove(g->ax + j, g->ax + j + 1, (g->nax - j - 1) * sizeof *g->ax);
            g->nax--;
        }
    a->gp = NULL;
    return OK;
}

API U32 mAcm_GpClose(void **gh)
{
    APIBEGIN;
    if (!gh)
        return FAIL(NULL, E_PARAM);
    GPH(g, *gh);
    gp_release(g);
    g->used = 0;
    g->npath = 0;
    *gh = NULL;
    return OK;
}

API U32 mAcm_GpResetError(void *gh)
{
    APIBEGIN;
    GPH(g, gh);
    for (int j = 0; j < g->nax; j++)
        ax_reset_error(g->ax[j]);
    g->o.last_err = OK;
    return OK;
}

API U32 mAcm_GpGetState(void *gh, unsigned short *state)
{
    APIBEGIN;
    GPH(g, gh);
    if (!state)
        return FAIL(g, E_PARAM);
    *state = gp_state(g, now_s());
    return OK;
}

API U32 mAcm_GpGetCmdVel(void *gh, double *vel)
{
    APIBEGIN;
    GPH(g, gh);
    if (!vel)
        return FAIL(g, E_PARAM);
    *vel = gp_vel(g, now_s());
    return OK;
}

#define GPMOVE1(name, cmd) \
    API U32 name(void *gh, double *pos, U32 *n) { APIBEGIN; GPH(g, gh); return gp_move(g, cmd, pos, NULL, n); }
GPMOVE1(mAcm_GpMoveLinearAbs, C_ABSLINE)
GPMOVE1(mAcm_GpMoveLinearRel, C_RELLINE)
GPMOVE1(mAcm_GpMoveDirectAbs, C_ABSLINE)
GPMOVE1(mAcm_GpMoveDirectRel, C_RELLINE)
GPMOVE1(mAcm_GpMoveSyncAbs, C_ABSLINE)
GPMOVE1(mAcm_GpMoveSyncRel, C_RELLINE)

#define GPMOVE2(name, base, rel) \
    API U32 name(void *gh, double *cen, double *end, U32 *n, short dir) \
    { APIBEGIN; GPH(g, gh); if (!cen) return FAIL(g, E_PARAM); return gp_move(g, arc_cmd(base, rel, dir != 0), end, cen, n); }
GPMOVE2(mAcm_GpMoveCircularAbs, C_ARC, 0)
GPMOVE2(mAcm_GpMoveCircularRel, C_ARC, 1)
GPMOVE2(mAcm_GpMoveCircularAbs_3P, C_ARC3P, 0)
GPMOVE2(mAcm_GpMoveCircularRel_3P, C_ARC3P, 1)
GPMOVE2(mAcm_GpMoveHelixAbs, C_HELIX, 0)
GPMOVE2(mAcm_GpMoveHelixRel, C_HELIX, 1)
GPMOVE2(mAcm_GpMoveHelixAbs_3P, C_SPIRAL3P, 0)
GPMOVE2(mAcm_GpMoveHelixRel_3P, C_SPIRAL3P, 1)
GPMOVE2(mAcm_GpMove3DArcAbs, C_ARC3D, 0)
GPMOVE2(mAcm_GpMove3DArcRel, C_ARC3D, 1)

static U32 gp_change_vel(group_t *g, double speed)
{
    double t = now_s(), v = gp_vel(g, t);
    if (speed <= 0)
        return FAIL(g, E_RANGE);
    if (gp_state(g, t) <= GS_READY || v == 0)
        return FAIL(g, E_STATE);
    plan_retime(&g->plan, t, v / speed);
    return OK;
}

static U32 gp_pause(group_t *g, int pause)
{
    double t = now_s();
    plan_t *p = &g->plan;
    if (gp_state(g, t) != (pause ? (g->pathing ? GS_PATHING : GS_MOTION) : GS_PAUSE))
        return FAIL(g, E_STATE);
    if (pause)
        p->paused_at = t - p->t0;
    else {
        p->t0 = t - p->paused_at;
        p->paused_at = -1;
    }
    return OK;
}

API U32 mAcm_GpChangeVel(void *gh, double vel) { APIBEGIN; GPH(g, gh); return gp_change_vel(g, vel); }
API U32 mAcm_GpChangeVelByRate(void *gh, U32 rate) { APIBEGIN; GPH(g, gh); return gp_change_vel(g, prop_get(&g->o, 7001) * rate / 100.0); }
API U32 mAcm_GpPauseMotion(void *gh) { APIBEGIN; GPH(g, gh); return gp_pause(g, 1); }
API U32 mAcm_GpResumeMotion(void *gh) { APIBEGIN; GPH(g, gh); return gp_pause(g, 0); }
API U32 mAcm_GpStopDec(void *gh) { APIBEGIN; GPH(g, gh); gp_stop(g, now_s()); return OK; }
API U32 mAcm_GpStopEmg(void *gh) { APIBEGIN; GPH(g, gh); gp_stop(g, now_s()); return OK; }

/* Second generation: groups by the mapping table's group ids (GPI). */

API U32 mAcm2_GpCreate(U32 id, U32 *axes, U32 n)
{
    APIBEGIN;
    GPI(g, id);
    if (n && !axes)
        return FAIL(g, E_PARAM);
    if (gp_state(g, now_s()) > GS_READY)
        return FAIL(g, E_STATE);
    for (U32 i = 0; i < n; i++) {
        axis_t *a = axis_by_id(axes[i]);
        if (!a || a->o.card != g->o.card)
            return FAIL(g, E_ID);
        if (a->gp && a->gp != g)
            return FAIL(a, E_INGROUP);
    }
    if (n > MAXGPAX)
        return FAIL(g, E_RANGE);
    gp_release(g);
    for (U32 i = 0; i < n; i++)
        gp_add_axis(g, axis_by_id(axes[i]));
    return OK;
}

API U32 mAcm2_GpGetState(U32 id, U32 *state)
{
    APIBEGIN;
    GPI(g, id);
    if (!state)
        return FAIL(g, E_PARAM);
    *state = gp_state(g, now_s());
    return OK;
}

API U32 mAcm2_GpResetError(U32 id)
{
    APIBEGIN;
    GPI(g, id);
    for (int j = 0; j < g->nax; j++)
        ax_reset_error(g->ax[j]);
    g->o.last_err = OK;
    return OK;
}

API U32 mAcm2_GpGetVel(U32 id, int type, double *vel)
{
    APIBEGIN;
    GPI(g, id);
    (void)type;
    if (!vel)
        return FAIL(g, E_PARAM);
    *vel = gp_vel(g, now_s());
    return OK;
}

API U32 mAcm2_GpSetSpeedProfile(U32 id, speed_prm_t p)
{
    APIBEGIN;
    GPI(g, id);
    prop_set(&g->o, 7001, p.fh);
    prop_set(&g->o, 7000, p.fl);
    prop_set(&g->o, 7002, p.acc);
    prop_set(&g->o, 7003, p.dec);
    prop_set(&g->o, 7009, p.jerk);
    return OK;
}

API U32 mAcm2_GpLine(U32 id, int mode, double *end, U32 *n)
{
    APIBEGIN;
    GPI(g, id);
    return gp_move(g, mode & 1 ? C_ABSLINE : C_RELLINE, end, NULL, n);
}

#define GPMOVE3(name, base) \
    API U32 name(U32 id, int absmode, double *cen, double *end, U32 *n, int dir) \
    { APIBEGIN; GPI(g, id); if (!cen) return FAIL(g, E_PARAM); return gp_move(g, arc_cmd(base, absmode != 1, dir == 1), end, cen, n); }
GPMOVE3(mAcm2_GpArc_Center, C_ARC)
GPMOVE3(mAcm2_GpArc_3P, C_ARC3P)
GPMOVE3(mAcm2_GpHelix_Center, C_HELIX)
GPMOVE3(mAcm2_GpHelix_3P, C_SPIRAL3P)
GPMOVE3(mAcm2_Gp3DArc_Center, C_ARC3D)

API U32 mAcm2_Gp3DArc_3P(U32 id, int absmode, double *ref, double *end, U32 *n, int dir, U32 cycles)
{
    APIBEGIN;
    GPI(g, id);
    (void)cycles;
    if (!ref)
        return FAIL(g, E_PARAM);
    return gp_move(g, arc_cmd(C_ARC3D, absmode != 1, dir == 1), end, ref, n);
}

/* The end of an arc of angle degrees about the axis through center along normal (Rodrigues). */
API U32 mAcm2_Gp3DArc_NormVec(U32 id, int absmode, double *cen, double *normal, U32 *n, double angle, int dir)
{
    APIBEGIN;
    GPI(g, id);
    double c[3], v[3], k[3], e[MAXGPAX], len, th, kv, cr[3];
    if (!cen || !normal || !n)
        return FAIL(g, E_PARAM);
    if (g->nax < 3 || *n < 3)
        return FAIL(g, E_RANGE);
    len = sqrt(normal[0] * normal[0] + normal[1] * normal[1] + normal[2] * normal[2]);
    if (len == 0)
        return FAIL(g, E_PARAM);
    th = angle * M_PI / 180 * (dir == 1 ? 1 : -1);
    for (int j = 0; j < 3; j++) {
        c[j] = cen[j] + (absmode == 1 ? 0 : g->ax[j]->pos);
        v[j] = g->ax[j]->pos - c[j];
        k[j] = normal[j] / len;
    }
    kv = k[0] * v[0] + k[1] * v[1] + k[2] * v[2];
    cr[0] = k[1] * v[2] - k[2] * v[1];
    cr[1] = k[2] * v[0] - k[0] * v[2];
    cr[2] = k[0] * v[1] - k[1] * v[0];
    for (int j = 0; j < g->nax; j++)
        e[j] = j < 3 ? c[j] + v[j] * cos(th) + cr[j] * sin(th) + k[j] * kv * (1 - cos(th)) : g->ax[j]->pos;
    return gp_move(g, C_ABSLINE, e, NULL, n);
}

API U32 mAcm2_GpChangeVel(U32 id, double vel, double acc, double dec)
{
    APIBEGIN;
    GPI(g, id);
    (void)acc; (void)dec;
    return gp_change_vel(g, vel);
}

API U32 mAcm2_GpChangeVelByRate(U32 id, U32 rate, double acc, double dec)
{
    APIBEGIN;
    GPI(g, id);
    (void)acc; (void)dec;
    return gp_change_vel(g, prop_get(&g->o, 7001) * rate / 100.0);
}

API U32 mAcm2_GpPause(U32 id) { APIBEGIN; GPI(g, id); return gp_pause(g, 1); }
API U32 mAcm2_GpResume(U32 id) { APIBEGIN; GPI(g, id); return gp_pause(g, 0); }

API U32 mAcm2_GpMotionStop(U32 id, int mode, double dec)
{
    APIBEGIN;
    GPI(g, id);
    (void)mode; (void)dec;
    gp_stop(g, now_s());
    return OK;
}
