/* Stand-in for the motion-card driver ADVMOT.dll (see cards.c): path buffers of groups, path files
 * and the look-ahead preview. A path entry is a PathCmd with its end point (and centre or passing
 * point for arcs); lines run straight, 2D arcs and helices turn about their centre, 3-point arcs
 * and spirals pass their middle point, 3D arcs go straight to their end point; GPDELAY waits its
 * time in ms; DO entries set the device or axis outputs when the path reaches them.
 * Path files are the CSV files FrmLookAhead writes: a header, then PathIndex, Cmd, Mode, Vel_high,
 * Vel_low, Acc, Dec, Center0..2, Endpoint0..n per line; or its binary files (read_bin). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "advmot.h"

#define PATHMAX 10000

/* Shape ('E' end, 'L' line, 'A' arc about a centre, 'H' helix, 'P' 3-point arc, 'S' 3-point
 * spiral, 'D' delay, 'O' output, 'W' wait, 'R' reference plane), axes used (0: as many as given),
 * relative or absolute, and turning direction of a PathCmd. */
static char cmd_info(U32 cmd, int *dims, int *rel, int *ccw)
{
    *rel = cmd >= 30 ? (int)(cmd & 1) : (cmd == 2 || cmd == 5 || cmd == 6 || (cmd >= 7 && cmd % 2 == 0));
    *ccw = 0;
    *dims = 2;
    if (cmd == 0) return 'E';
    if (cmd <= 2) return 'L';
    if (cmd <= 6) { *ccw = cmd == 4 || cmd == 6; return 'A'; }
    if (cmd <= 8) { *dims = 3; return 'L'; }
    if (cmd <= 10) { *dims = 0; return 'L'; }
    if (cmd <= 20) { *dims = 2 + (cmd - 11) / 2; return 'L'; }
    if (cmd <= 24) { *dims = 3; return 'L'; }
    if (cmd <= 28) { *dims = 3; *ccw = cmd >= 27; return 'H'; }
    if (cmd == 29) return 'D';
    if (cmd <= 49) { *dims = 4 + (cmd - 30) / 4; *ccw = (cmd - 30) % 4 >= 2; return 'H'; }
    if (cmd <= 53) return 'L';
    if (cmd <= 61) { *dims = 3; return 'L'; }
    if (cmd <= 81) { *dims = 4 + (cmd - 62) / 4; return 'L'; }
    if (cmd <= 85) { *dims = 7 + (cmd - 82) / 2; return 'L'; }
    if (cmd <= 89) return 'P';
    if (cmd == 90 || cmd == 122 || cmd >= 136) return 'O';
    if (cmd <= 92) { *rel = cmd == 92; *dims = 1; return 'L'; }
    if (cmd <= 116) { *rel = !(cmd & 1); *dims = 3 + (cmd - 93) / 4; return 'S'; }
    if (cmd >= 118 && cmd <= 121) { *dims = 3; return 'L'; }
    if (cmd == 124) return 'R';
    return 'W';
}

static void add_event(plan_t *p, double t, int kind, U32 a, U32 b, U32 c)
{
    p->ev = realloc(p->ev, (p->nev + 1) * sizeof *p->ev);
    p->ev[p->nev++] = (event_t){ t, kind, a, b, c, 0 };
}

/* Appends the waypoints of entry e to the group's plan, from the positions cur (updated to the end
 * point). Returns nonzero when the entry cannot be run. */
int path_entry_plan(group_t *g, const pentry_t *e, double *cur, int entry)
{
    plan_t *p = &g->plan;
    int dims, rel, ccw, n = g->nax, pieces = 1;
    char kind = cmd_info(e->cmd, &dims, &rel, &ccw);
    double end[MAXGPAX], t0, speed = e->fh > 0 ? e->fh : prop_get(&g->o, 7001);
    double cx = 0, cy = 0, a0 = 0, sweep = 0, r0 = 0, r1 = 0, len = 0;
    if (p->n == 0)
        plan_add(p, 0, cur, entry);
    t0 = p->t[p->n - 1];
    if (dims == 0 || ((kind == 'L' || kind == 'H' || kind == 'S') && (int)e->nel > dims))
        dims = e->nel;
    if (dims > n)
        dims = n;
    memcpy(end, cur, n * sizeof *cur);
    for (int j = 0; j < dims && j < (int)e->nel; j++)
        end[j] = e->end[j] + (rel ? cur[j] : 0);
    switch (kind) {
    case 'D':
        plan_add(p, t0 + e->fh / 1000.0, cur, entry);
        return 0;
    case 'O':
        if (e->cmd == 136)
            add_event(p, t0, 1, e->prm[0], e->prm[1], e->prm[2]);
        else if (e->cmd == 122)
            add_event(p, t0, 2, e->prm[0], e->prm[1], e->prm[2]);
        return 0;
    case 'E': case 'W': case 'R':
        return 0;
    case 'A': case 'H': case 'P': case 'S': {
        double x0 = cur[0], y0 = cur[1], x1 = end[0], y1 = end[1];
        if (n < 2)
            return 1;
        cx = e->cen[0] + (rel ? x0 : 0);
        cy = e->cen[1] + (rel ? y0 : 0);
        if (kind == 'P' || kind == 'S') {   /* centre of the circle through start, cen and end */
            double xm = cx, ym = cy;
            double d = 2 * (x0 * (ym - y1) + xm * (y1 - y0) + x1 * (y0 - ym));
            if (fabs(d) < 1e-12)
                break;                      /* the three points lie on a line */
            cx = ((x0 * x0 + y0 * y0) * (ym - y1) + (xm * xm + ym * ym) * (y1 - y0) + (x1 * x1 + y1 * y1) * (y0 - ym)) / d;
            cy = ((x0 * x0 + y0 * y0) * (x1 - xm) + (xm * xm + ym * ym) * (x0 - x1) + (x1 * x1 + y1 * y1) * (xm - x0)) / d;
            ccw = (xm - x0) * (y1 - ym) - (ym - y0) * (x1 - xm) > 0;
        }
        r0 = hypot(x0 - cx, y0 - cy);
        r1 = hypot(x1 - cx, y1 - cy);
        a0 = atan2(y0 - cy, x0 - cx);
        sweep = atan2(y1 - cy, x1 - cx) - a0;
        if (ccw)
            while (sweep <= 1e-12) sweep += 2 * M_PI;
        else
            while (sweep >= -1e-12) sweep -= 2 * M_PI;
        pieces = (int)ceil(fabs(sweep) / (M_PI / 36));
        len = pow(fabs(sweep) * (r0 + r1) / 2, 2);
        for (int j = 2; j < n; j++)
            len += pow(end[j] - cur[j], 2);
        len = sqrt(len);
        kind = 'A';
        break;
    }
    }
    if (kind != 'A') {
        for (int j = 0; j < n; j++)
            len += pow(end[j] - cur[j], 2);
        len = sqrt(len);
    }
    if (len == 0)
        return 0;
    for (int i = 1; i <= pieces; i++) {
        double f = (double)i / pieces, pos[MAXGPAX];
        for (int j = 0; j < n; j++)
            pos[j] = cur[j] + f * (end[j] - cur[j]);
        if (kind == 'A' && i < pieces) {
            pos[0] = cx + (r0 + f * (r1 - r0)) * cos(a0 + f * sweep);
            pos[1] = cy + (r0 + f * (r1 - r0)) * sin(a0 + f * sweep);
        }
        plan_add(p, t0 + f * len / speed, pos, entry);
    }
    memcpy(cur, end, n * sizeof *cur);
    return 0;
}

U32 path_add(group_t *g, const pentry_t *e)
{
    if (g->npath >= PATHMAX)
        return FAIL(g, E_BUFFER);
    if (g->npath == g->pathcap) {
        g->pathcap = g->pathcap ? g->pathcap * 2 : 64;
        g->path = realloc(g->path, g->pathcap * sizeof *g->path);
    }
    g->path[g->npath++] = *e;
    return OK;
}

/* Reads a binary path file of FrmLookAhead (PathStruct): count (int32), then count + 1 entries of
 * Cmd and Mode (a byte each) and FH, FL, Acc, Dec, 3 centres and n end points (doubles), n taken
 * from the file size. Returns the count, or -1 when the file is not of that form. */
static int read_bin(FILE *f, pentry_t **out)
{
    int32_t count;
    long size, per;
    unsigned char cm[2];
    double v[7 + 32];
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    if (fread(&count, 4, 1, f) != 1 || count < 0 || count >= PATHMAX || (size - 4) % (count + 1))
        return -1;
    per = (size - 4) / (count + 1);
    if (per < 2 + 8 * 7 || (per - 2) % 8 || (per - 2) / 8 - 7 > 32)
        return -1;
    *out = calloc(count + 1, sizeof **out);
    for (int i = 0; i <= count; i++) {
        pentry_t *e = &(*out)[i];
        U32 nv = (U32)(per - 2) / 8;
        if (fread(cm, 1, 2, f) != 2 || fread(v, 8, nv, f) != nv) {
            free(*out);
            *out = NULL;
            return -1;
        }
        e->cmd = cm[0];
        e->mode = cm[1];
        e->fh = v[0];
        e->fl = v[1];
        e->acc = v[2];
        e->dec = v[3];
        for (int j = 0; j < 3; j++)
            e->cen[j] = v[4 + j];
        e->nel = nv - 7 < MAXGPAX ? nv - 7 : MAXGPAX;
        for (U32 j = 0; j < e->nel; j++)
            e->end[j] = v[7 + j];
    }
    return count + 1;
}

/* Reads a path file (CSV, or the binary form of read_bin) into entries; returns the count, or -1
 * when the file cannot be read. */
static int read_csv(const char *file, pentry_t **out)
{
    FILE *f = file ? fopen(file, "rb") : NULL;
    char line[2048];
    int n = 0;
    *out = NULL;
    if (!f)
        return -1;
    if ((n = read_bin(f, out)) >= 0) {
        fclose(f);
        return n;
    }
    n = 0;
    rewind(f);
    while (fgets(line, sizeof line, f)) {
        double v[10 + MAXGPAX] = { 0 };
        int k = 0;
        char *s = line, *endp;
        if (strncmp(line, "PathIndex", 9) == 0)
            continue;
        while (k < 10 + MAXGPAX) {
            v[k] = strtod(s, &endp);
            if (endp == s)
                break;
            k++;
            s = endp;
            while (*s == ' ' || *s == '\t')
                s++;
            if (*s != ',')
                break;
            s++;
        }
        if (k < 2)
            continue;
        *out = realloc(*out, (n + 1) * sizeof **out);
        pentry_t *e = &(*out)[n++];
        memset(e, 0, sizeof *e);
        e->cmd = (U32)v[1];
        e->mode = (U32)v[2];
        e->fh = v[3];
        e->fl = v[4];
        e->acc = v[5];
        e->dec = v[6];
        for (int j = 0; j < 3; j++)
            e->cen[j] = v[7 + j];
        e->nel = k > 10 ? k - 10 : 0;
        for (U32 j = 0; j < e->nel; j++)
            e->end[j] = v[10 + j];
    }
    fclose(f);
    return n;
}

U32 path_load_csv(group_t *g, const char *file, U32 *count)
{
    pentry_t *e;
    int n = read_csv(file, &e);
    if (n < 0)
        return FAIL(g, E_FILE);
    if (g->npath + n > PATHMAX) {
        free(e);
        return FAIL(g, E_BUFFER);
    }
    for (int i = 0; i < n; i++)
        path_add(g, &e[i]);
    free(e);
    if (count)
        *count = n;
    return OK;
}

/* Runs entries run_first..run_last of the buffer, repeat times. */
static U32 path_start(group_t *g, U32 first, U32 last, U32 repeat)
{
    double cur[MAXGPAX];
    U32 rc;
    if (!g->nax)
        return FAIL(g, E_NOTGROUPED);
    if (!g->npath || first > last || last >= (U32)g->npath)
        return FAIL(g, E_RANGE);
    if ((rc = gp_begin(g, cur)) != OK)
        return rc;
    for (U32 r = 0; r < (repeat ? repeat : 1); r++)
        for (U32 i = first; i <= last; i++)
            if (path_entry_plan(g, &g->path[i], cur, i))
                return FAIL(g, E_PARAM);
    g->run_first = first;
    g->run_last = last;
    g->pathing = 1;
    plan_start(&g->plan, ST_SYNC, now_s());
    return OK;
}

static void path_status(group_t *g, U32 *cur, U32 *func, U32 *remain, U32 *free_space)
{
    double t = now_s();
    plan_t *p = &g->plan;
    *cur = 0;
    *func = 0;
    *remain = g->npath;
    if (g->pathing && gp_state(g, t) > GS_READY) {
        double el = plan_now(p, t);
        int k = 0;
        while (k + 1 < p->n && p->t[k + 1] <= el)
            k++;
        if (k + 1 < p->n)
            k++;
        *cur = p->entry[k] < 0 ? 0 : p->entry[k];
        *func = g->path[*cur].cmd;
        *remain = g->run_last - *cur;
    }
    *free_space = PATHMAX - g->npath;
}

/* ---- First-generation path calls: the path handle is the group's buffer ---- */

API U32 mAcm_GpLoadPath(void *gh, const char *file, void **ph, U32 *count)
{
    APIBEGIN;
    GPH(g, gh);
    U32 rc;
    if (!ph || !count)
        return FAIL(g, E_PARAM);
    if ((rc = path_load_csv(g, file, count)) == OK)
        *ph = &g->path;
    return rc;
}

API U32 mAcm_GpMovePath(void *gh, void *ph)
{
    APIBEGIN;
    GPH(g, gh);
    if (ph != &g->path)
        return FAIL(g, E_HANDLE);
    return path_start(g, 0, g->npath ? g->npath - 1 : 0, 1);
}

API U32 mAcm_GpMoveSelPath(void *gh, void *ph, U32 first, U32 last, unsigned char repeat)
{
    APIBEGIN;
    GPH(g, gh);
    if (ph != &g->path)
        return FAIL(g, E_HANDLE);
    return path_start(g, first, last, repeat);
}

API U32 mAcm_GpResetPath(void **gh)
{
    APIBEGIN;
    if (!gh)
        return FAIL(NULL, E_PARAM);
    GPH(g, *gh);
    if (g->pathing && gp_state(g, now_s()) > GS_READY)
        return FAIL(g, E_STATE);
    g->npath = 0;
    return OK;
}

API U32 mAcm_GpAddPathDwell(void *gh, double ms, unsigned char aux)
{
    APIBEGIN;
    GPH(g, gh);
    pentry_t e = { .cmd = 29, .fh = ms };
    (void)aux;
    if (ms < 0)
        return FAIL(g, E_RANGE);
    return path_add(g, &e);
}

API U32 mAcm_GpGetPathStatus(void *gh, U32 *cur, U32 *func, U32 *remain, U32 *free_space)
{
    APIBEGIN;
    GPH(g, gh);
    if (!cur || !func || !remain || !free_space)
        return FAIL(g, E_PARAM);
    path_status(g, cur, func, remain, free_space);
    return OK;
}

/* ---- Second-generation path calls ---- */

API U32 mAcm2_GpLoadPath(U32 id, const char *file, U32 *count)
{
    APIBEGIN;
    GPI(g, id);
    return path_load_csv(g, file, count);
}

API U32 mAcm2_GpAddPath(U32 id, U32 cmd, int mode, double fh, double fl, double acc, double dec,
                        double *end, double *cen, U32 *n)
{
    APIBEGIN;
    GPI(g, id);
    pentry_t e = { .cmd = cmd, .mode = mode, .fh = fh, .fl = fl, .acc = acc, .dec = dec };
    int dims, rel, ccw;
    if (cmd > 137 || mode < 0 || mode > 3)
        return FAIL(g, E_RANGE);
    if (n && *n && !end)
        return FAIL(g, E_PARAM);
    e.nel = n ? (*n < MAXGPAX ? *n : MAXGPAX) : 0;
    for (U32 j = 0; j < e.nel; j++) {
        e.end[j] = end[j];
        e.cen[j] = cen ? cen[j] : 0;
    }
    if (cmd_info(cmd, &dims, &rel, &ccw) == 'D')
        e.fh = fh;                          /* GPDELAY: the delay in ms */
    return path_add(g, &e);
}

API U32 mAcm2_GpMovePath(U32 id)
{
    APIBEGIN;
    GPI(g, id);
    return path_start(g, 0, g->npath ? g->npath - 1 : 0, 1);
}

API U32 mAcm2_GpMoveSelPath(U32 id, U32 first, U32 last, U32 repeat)
{
    APIBEGIN;
    GPI(g, id);
    return path_start(g, first, last, repeat);
}

API U32 mAcm2_GpResetPath(U32 id)
{
    APIBEGIN;
    GPI(g, id);
    if (g->pathing && gp_state(g, now_s()) > GS_READY)
        return FAIL(g, E_STATE);
    g->npath = 0;
    return OK;
}

typedef struct { U32 cur, func, remain, free_space; } path_status_t;   /* PATH_STATUS */

API U32 mAcm2_GpGetPathStatus(U32 id, path_status_t *s)
{
    APIBEGIN;
    GPI(g, id);
    if (!s)
        return FAIL(g, E_PARAM);
    path_status(g, &s->cur, &s->func, &s->remain, &s->free_space);
    return OK;
}

API U32 mAcm2_GpGetPathIndexStatus(U32 id, U32 index, U32 *cmd, U32 *mode, double *fh, double *fl,
                                   double *acc, double *dec, double *end, double *cen, U32 *n)
{
    APIBEGIN;
    GPI(g, id);
    pentry_t *e;
    if (index >= (U32)g->npath)
        return FAIL(g, E_RANGE);
    if (!cmd || !mode || !fh || !fl || !acc || !dec || !n)
        return FAIL(g, E_PARAM);
    e = &g->path[index];
    *cmd = e->cmd;
    *mode = e->mode;
    *fh = e->fh;
    *fl = e->fl;
    *acc = e->acc;
    *dec = e->dec;
    for (U32 j = 0; j < e->nel && j < *n; j++) {
        if (end)
            end[j] = e->end[j];
        if (cen)
            cen[j] = e->cen[j];
    }
    *n = e->nel;
    return OK;
}

API U32 mAcm2_GpDelay(U32 id, U32 ms)
{
    APIBEGIN;
    GPI(g, id);
    pentry_t e = { .cmd = 29, .fh = ms };
    return path_add(g, &e);
}

typedef struct { U32 a, b, c, d; } prm4_t;   /* the PATH_*_DO_PRM and PATH_*_DI_WAIT_PRM records */

static U32 add_prm(group_t *g, U32 cmd, prm4_t p)
{
    pentry_t e = { .cmd = cmd, .prm = { p.a, p.b, p.c, p.d } };
    return path_add(g, &e);
}

/* Device DO: port, enable mask, value. Axis DO: axis id, enable mask, value. */
API U32 mAcm2_GpPathDevDO(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); if (p.a >= NPORT) return FAIL(g, E_RANGE); return add_prm(g, 136, p); }
API U32 mAcm2_GpPathAxDO(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); if (!axis_by_id(p.a)) return FAIL(g, E_ID); return add_prm(g, 122, p); }
/* The cards have no sub-devices. */
API U32 mAcm2_GpPathSubDeviceDO(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); (void)p; return FAIL(g, E_ID); }
API U32 mAcm2_GpPathWaitDevDI(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); if (p.a >= NPORT) return FAIL(g, E_RANGE); return add_prm(g, 133, p); }
API U32 mAcm2_GpPathWaitAxDI(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); if (!axis_by_id(p.a)) return FAIL(g, E_ID); return add_prm(g, 135, p); }
API U32 mAcm2_GpPathWaitSubDeviceDI(U32 id, prm4_t p) { APIBEGIN; GPI(g, id); (void)p; return FAIL(g, E_ID); }

/* ---- Look-ahead and preview ---- */

/* Checks a path file and writes it out as the look-ahead file (same layout). */
API U32 mAcm2_GpLookAheadPathFile(U32 id, U32 bufsize, const char *in, const char *out, U32 *count)
{
    APIBEGIN;
    GPI(g, id);
    pentry_t *e;
    int n = read_csv(in, &e), moves = 0;
    FILE *f;
    char line[2048];
    if (n < 0)
        return FAIL(g, E_FILE);
    for (int i = 0; i < n; i++)
        moves += e[i].cmd != 0;
    free(e);
    if (!count)
        return FAIL(g, E_PARAM);
    if ((U32)moves > bufsize)
        return FAIL(g, E_BUFFER);
    FILE *src = fopen(in, "r");
    if (!out || !src || !(f = fopen(out, "w"))) {
        if (src)
            fclose(src);
        return FAIL(g, E_FILE);
    }
    while (fgets(line, sizeof line, src))
        fputs(line, f);
    fclose(src);
    fclose(f);
    *count = moves;
    return OK;
}

/* Runs the path of a look-ahead file from the origin on the first axes of the device and writes
 * OutputPath.before_lookahead (the end points), .after_lookahead (time, axis and group velocities,
 * positions, distance and entry, sampled) and .deviation (of the run from the path: none, as the
 * run follows the path exactly). */
API U32 mAcm2_DevPreviewMotion(U32 devid, const char *file, const char *outpath, unsigned short naxes)
{
    APIBEGIN;
    obj_t *d = by_id(K_DEV, devid);
    group_t g;
    pentry_t *e;
    double cur[MAXGPAX] = { 0 }, total, dt, dist = 0, last[MAXGPAX] = { 0 };
    char name[1024];
    FILE *f;
    int n;
    if (!d)
        return FAIL(NULL, cm2_ready ? E_ID : E_NOINIT);
    if (!outpath || !naxes)
        return FAIL(d, E_PARAM);
    if ((n = read_csv(file, &e)) < 0)
        return FAIL(d, E_FILE);
    memset(&g, 0, sizeof g);
    g.o.kind = K_GP;
    g.o.card = d->card;
    g.nax = g.plan.nax = naxes < MAXGPAX ? naxes : MAXGPAX;
    g.plan.paused_at = -1;
    snprintf(name, sizeof name, "%s.before_lookahead", outpath);
    if (!(f = fopen(name, "w")))
        goto bad;
    fprintf(f, "PathIndex,X,Y,Z,U\r\n");
    for (int i = 0; i < n; i++) {
        if (path_entry_plan(&g, &e[i], cur, i))
            continue;
        if (e[i].cmd)
            fprintf(f, "%d,%.6f,%.6f,%.6f,%.6f\r\n", i, cur[0], g.nax > 1 ? cur[1] : 0,
                    g.nax > 2 ? cur[2] : 0, g.nax > 3 ? cur[3] : 0);
    }
    fclose(f);
    snprintf(name, sizeof name, "%s.after_lookahead", outpath);
    if (!(f = fopen(name, "w")))
        goto bad;
    fprintf(f, "Time,XVel,YVel,ZVel,UVel,GroupVel,XPos,YPos,ZPos,UPos,AbsDis,OriPathIndex\r\n");
    total = g.plan.n ? g.plan.t[g.plan.n - 1] : 0;
    dt = total / 5000 > 0.001 ? total / 5000 : 0.001;
    g.plan.t0 = 0;
    for (double t = 0; g.plan.n && t < total + dt; t += dt) {   /* the last sample is at total */
        double tt = t < total ? t : total, pos[4] = { 0 }, vel[4] = { 0 }, gv = 0, step = 0;
        int k = 0;
        while (k + 1 < g.plan.n && g.plan.t[k + 1] <= tt)
            k++;
        for (int j = 0; j < g.nax && j < 4; j++) {
            double f0 = k + 1 < g.plan.n ? (tt - g.plan.t[k]) / (g.plan.t[k + 1] - g.plan.t[k]) : 0;
            double p0 = g.plan.p[k * g.nax + j], p1 = k + 1 < g.plan.n ? g.plan.p[(k + 1) * g.nax + j] : p0;
            pos[j] = p0 + f0 * (p1 - p0);
            vel[j] = k + 1 < g.plan.n && tt < total ? (p1 - p0) / (g.plan.t[k + 1] - g.plan.t[k]) : 0;
            gv += vel[j] * vel[j];
            step += pow(pos[j] - last[j], 2);
            last[j] = pos[j];
        }
        dist += sqrt(step);
        fprintf(f, "%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%.6f,%d\r\n", tt, vel[0], vel[1],
                vel[2], vel[3], sqrt(gv), pos[0], pos[1], pos[2], pos[3], dist,
                g.plan.entry[k + 1 < g.plan.n ? k + 1 : k]);
    }
    fclose(f);
    snprintf(name, sizeof name, "%s.deviation", outpath);
    if (!(f = fopen(name, "w")))
        goto bad;
    fprintf(f, "Average,Maximum,PathIndex,StandardDeviation,Median\r\n0,0,0,0,0\r\n");
    fclose(f);
    free(e);
    free(g.plan.t);
    free(g.plan.p);
    free(g.plan.entry);
    free(g.plan.ev);
    return OK;
bad:
    free(e);
    free(g.plan.t);
    free(g.plan.p);
    free(g.plan.entry);
    free(g.plan.ev);
    return FAIL(d, E_FILE);
}
