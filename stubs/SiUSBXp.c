/*
 * Stand-in for the heating station and its USB driver (SiUSBXp.dll, the USBXpress library).
 * Mono loads this library in place of the driver; it simulates the station as the program's
 * protocol has it (ClassSpecial.cs, BootLoaderForm.cs): commands, packets and acks, the stored
 * profiles and lookup table, the settings it echoes, and temperatures that follow its heaters.
 *
 * Settings, read from the environment when a station is opened:
 *   SIUSBXP_DEVICES   number of stations (default 1; 0 for none)
 *   SIUSBXP_PRODUCT   product ID (default 0)        SIUSBXP_MODE     device mode (default 0)
 *   SIUSBXP_SERIAL    serial (default IX85110001)   SIUSBXP_PASSWORD admin password (default none)
 *   SIUSBXP_SPEED     how many times faster than real time the temperatures move (default 1)
 * Physical inputs, read at each reading: SIUSBXP_MACHINE_MODE (products 1 and 4: 0 park,
 * 1 normal; default 1), SIUSBXP_HANDPIECE and SIUSBXP_PREHEATER (product 3; default 1),
 * SIUSBXP_OPEN_TC (the number of a thermocouple that reads open, 1023; default 0, none).
 * SIUSBXP_DROP: each new value "N" or "N@K" makes the station ignore N writes from the host (after
 * K more that it takes), as a station that stops answering does until it is reset.
 */
#include <math.h>
#include <stdio.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define OK 0
#define FAIL 0xFF

enum { IDLE, MANUAL, PROFILE };
enum { NONE, STORE, READ_PROFILE, TABLE_READ, TABLE_WRITE, WITH_PACKET, BOOT_COUNT, BOOT_DATA, BOOT_SIGN };

static int skips_left, read_number, opened, product, mode, step, expect_op, boot_left, drops_left;
static char serial[11], password[21], last_drop[64];
static unsigned char table[50], names[51][4][20], pending[34];
static unsigned char profiles[51][22]; /* bytes 1..21 of the read packet (op 129), index = number */
static unsigned char out[4096];
static int out_len;
static double speed = 1, last_time;
/* echoed settings */
static int fan, fan_speed, pump, laser, power[3], heaters, manual_alarm = 0xFFFF, safety = 300;
static int config[4] = { 350, 200, 380, 220 };
/* process */
static int state, stage, stopped_by_station, safety_tripped, period_running;
static double hold, temp[5] = { 25, 25, 25, 25, 25 };
static unsigned char run[22];

static int env_int(const char *name, int fallback)
{
    const char *v = getenv(name);
    return v && *v ? atoi(v) : fallback;
}

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static int le16(const unsigned char *p) { return p[0] | p[1] << 8; }
static void put16(unsigned char *p, int v) { p[0] = v & 0xFF; p[1] = (v >> 8) & 0xFF; }

static void queue(const unsigned char *data, int n)
{
    if (out_len + n <= (int)sizeof out) { memcpy(out + out_len, data, n); out_len += n; }
}

static void ack(void) { unsigned char a = 0xAA; queue(&a, 1); }

static void packet(unsigned char *p)
{
    unsigned char sum = 0;
    int i;
    p[0] = 0xBB;
    for (i = 0; i < 33; i++) sum += p[i];
    p[33] = sum;
    queue(p, 34);
}

static void text_packet(const unsigned char *text)
{
    unsigned char p[34] = { 0 };
    memcpy(p + 1, text, 20);
    packet(p);
}

/* The heaters' power in percent, upper, lower and side, for the process state and stage, as the
   station echoes them: in a manual process the set powers, whether the heaters are on or off. A
   standard (leaded or lead-free) profile comes without powers: the station uses its own. */
static void powers(int *u, int *l, int *s)
{
    static const int standard[3] = { 60, 40, 80 };
    *u = *l = *s = 0;
    if (state == MANUAL) { *u = power[0]; *l = power[1]; *s = power[2]; }
    if (state == PROFILE && stage < 3)
    {
        if (product == 3) { *u = stage == 1 ? 60 : 80; *l = 0; *s = 0; return; }
        if (run[11] != 0) { *u = *l = *s = standard[stage]; return; }
        *u = run[13 + stage * 3]; *l = run[14 + stage * 3]; *s = run[15 + stage * 3];
    }
}

/* Thermocouple i (0..4) as the station reports it */
static int tc(int i)
{
    return env_int("SIUSBXP_OPEN_TC", 0) == i + 1 ? 1023 : (int)temp[i];
}

/* Moves the temperatures on to the present and the profile through its stages */
static void advance(void)
{
    double t = now(), dt = (t - last_time) * speed;
    int i, u, l, s, peak = le16(run + 5), alarm = le16(run + 9);
    last_time = t;
    while (dt > 0)
    {
        double h = dt > 0.25 ? 0.25 : dt;
        dt -= h;
        powers(&u, &l, &s);
        if (state == PROFILE && stage == 2 && temp[0] >= peak && product != 3) u = l = s = 0;
        if (state == MANUAL && !heaters) u = l = s = 0;
        for (i = 0; i < 5; i++)
        {
            double gain = (0.02 * u + 0.025 * l + 0.012 * s) * (1 - 0.06 * i);
            temp[i] += h * (gain - 0.008 * (temp[i] - 25) * (fan ? 1 + fan_speed / 50.0 : 1));
        }
        if (state != PROFILE) continue;
        if (product == 3)
        {
            if (stage == 1 && temp[0] >= 150) stage = 2;
            continue;
        }
        if (stage == 0 && temp[0] >= le16(run + 1)) stage = 1;
        if (stage == 1 && temp[0] >= le16(run + 3)) stage = 2;
        if (stage == 2 && temp[0] >= peak - 2 && (hold += h) >= le16(run + 7)) { stage = 3; period_running = 0; }
        if (stage == 3 && temp[0] < 60 && (product == 0 || period_running == 0) && product != 1 && product != 4)
        {
            state = IDLE; stopped_by_station = 1;
        }
        if (alarm != 0xFFFF && temp[0] >= alarm) { state = IDLE; stopped_by_station = 1; }
    }
    if (state != IDLE && temp[0] >= safety && product != 3 && product != 5)
    {
        state = IDLE; stopped_by_station = 1; safety_tripped = 1;
    }
    if (state == MANUAL && manual_alarm != 0xFFFF && temp[0] >= manual_alarm) { heaters = 0; }
}

static void reading(unsigned char *p)
{
    int i, u, l, s;
    advance();
    if (product == 5)
    {
        for (i = 0; i < 4; i++) put16(p + 1 + 2 * i, config[i]);
        return;
    }
    if (product == 3)
    {
        put16(p + 1, tc(0));
        p[5] = state == PROFILE ? stage : 0;
        p[6] = env_int("SIUSBXP_HANDPIECE", 1);
        p[7] = env_int("SIUSBXP_PREHEATER", 1);
        return;
    }
    for (i = 0; i < 5; i++) put16(p + 1 + 2 * i, tc(i));
    powers(&u, &l, &s);
    p[11] = stage;
    p[12] = u; p[13] = l; p[14] = s;
    p[15] = stopped_by_station;
    p[16] = heaters;
    put16(p + 17, manual_alarm);
    p[19] = fan;
    p[20] = pump;
    p[21] = safety_tripped;
    if (product == 1 || product == 4)
    {
        p[22] = env_int("SIUSBXP_MACHINE_MODE", 1);
        p[30] = period_running;
    }
}

static void store_profile(void)
{
    int n = pending[13], i, free_slot = -1;
    if (n < 1 || n > 50) return;
    memcpy(profiles[n], pending, 13);
    memcpy(profiles[n] + 13, pending + 14, 9);
    for (i = 0; i < 50; i++)
    {
        if (table[i] == n) return;
        if (table[i] == 0 && free_slot < 0) free_slot = i;
    }
    if (free_slot >= 0) table[free_slot] = n;
}

static void command(int op, int arg)
{
    unsigned char p[34] = { 0 };
    int i;
    step = 0;
    expect_op = op;
    if (mode != 0)
    {
        if (op == 0xEE) { packet(p); return; }
        if (op == 0x0C) { ack(); expect_op = BOOT_COUNT; return; }
        if (op == 0x0A) { ack(); expect_op = BOOT_DATA; return; }
        if (op == 0x01) { ack(); expect_op = BOOT_SIGN; return; }
    }
    switch (op)
    {
    case 141:
        p[1] = 3; p[2] = 1; p[3] = 2; p[4] = 5; p[5] = 0x3D; p[6] = 0xC2;
        memcpy(p + 7, serial, 10);
        p[17] = mode; p[18] = product;
        packet(p);
        break;
    case 139:
        p[1] = password[0] != 0;
        memset(p + 2, ' ', 20);
        memcpy(p + 2, password, strlen(password));
        packet(p);
        break;
    case 128:
        memcpy(p + 1, table, 25);
        packet(p);
        expect_op = TABLE_READ;
        break;
    case 12: ack(); expect_op = TABLE_WRITE; break;
    case 7: ack(); expect_op = STORE; break;
    case 129:
        if (arg < 1 || arg > 50) arg = 0;
        read_number = arg;
        memcpy(p + 1, profiles[arg] + 1, 21);
        packet(p);
        expect_op = READ_PROFILE;
        break;
    case 13:
        for (i = 0; i < 50; i++) if (table[i] == arg && arg) { table[i] = 0; break; }
        ack();
        break;
    case 172:
        advance();
        p[1] = fan; p[2] = pump;
        for (i = 0; i < 5; i++) put16(p + 3 + 2 * i, tc(i));
        put16(p + 13, safety);
        p[15] = env_int("SIUSBXP_MACHINE_MODE", 1);
        packet(p);
        break;
    case 171: reading(p); packet(p); break;
    case 16:
        if (product == 3)
        {
            advance();
            state = PROFILE; stage = 1; stopped_by_station = 0;
            ack();
            break;
        }
        ack(); expect_op = WITH_PACKET; break;
    case 15: case 14: case 10: case 11: case 8: case 5: ack(); expect_op = WITH_PACKET; break;
    case 17: advance(); state = IDLE; heaters = 0; ack(); break;
    case 6: case 2: ack(); break;
    default: expect_op = NONE; break;
    }
    if (expect_op == WITH_PACKET) expect_op = 1000 + op;
}

/* A data packet from the host, for the exchange under way */
static void data(const unsigned char *p)
{
    int op = expect_op - 1000;
    if (expect_op == STORE)
    {
        if (step == 0) memcpy(pending, p, 23);
        else memcpy(names[pending[13] <= 50 ? pending[13] : 0][step - 1], p + 1, 20);
        if (step == 4) { store_profile(); expect_op = NONE; }
        step++;
        ack();
        return;
    }
    if (expect_op == TABLE_WRITE)
    {
        memcpy(table + 25 * step, p + 1, 25);
        if (step++ == 0) ack(); else expect_op = NONE;
        return;
    }
    if (expect_op == BOOT_COUNT) { boot_left = le16(p + 1); ack(); return; }
    if (expect_op == BOOT_DATA) { if (boot_left > 0) boot_left--; ack(); return; }
    if (expect_op == BOOT_SIGN)
    {
        if (boot_left == 0 && p[5] == 0xC2 && p[6] == 0x3D) { mode = 0; ack(); }
        expect_op = NONE;
        return;
    }
    if (expect_op < 1000) return;
    advance();
    switch (op)
    {
    case 15:
        if (product == 5) { int i; for (i = 0; i < 4; i++) config[i] = le16(p + 1 + 2 * i); }
        else { fan = p[1]; fan_speed = p[2]; }
        break;
    case 14: pump = p[1]; break;
    case 10: laser = p[1]; break;
    case 11:
        power[0] = p[1]; power[1] = p[2]; power[2] = p[3]; heaters = p[4];
        manual_alarm = le16(p + 5);
        break;
    case 8: safety = le16(p + 1); break;
    case 5: memcpy(run, p, 22); break;
    case 16:
        stopped_by_station = 0; safety_tripped = 0; stage = 0; hold = 0; period_running = 1;
        if (p[1] == 0) { state = MANUAL; manual_alarm = le16(p + 2) ? le16(p + 2) : 0xFFFF; }
        else state = PROFILE;
        break;
    }
    expect_op = NONE;
    ack();
}

/* An ack from the host: the next part of a read that the station sends */
static void host_ack(void)
{
    unsigned char p[34] = { 0 };
    if (expect_op == TABLE_READ)
    {
        memcpy(p + 1, table + 25, 25);
        packet(p);
        expect_op = NONE;
    }
    else if (expect_op == READ_PROFILE && step < 4)
    {
        text_packet(names[read_number][step]);
        if (++step == 4) expect_op = NONE;
    }
}

/* Takes the station's identity from the settings; a station with another identity is another
   station, which starts with its own empty memory */
static void open_station(void)
{
    static char identity[256] = "-";
    char now_identity[256];
    const char *s = getenv("SIUSBXP_SERIAL"), *pw = getenv("SIUSBXP_PASSWORD");
    snprintf(now_identity, sizeof now_identity, "%s|%s|%s|%s|%s", getenv("SIUSBXP_PRODUCT") ? getenv("SIUSBXP_PRODUCT") : "",
             getenv("SIUSBXP_MODE") ? getenv("SIUSBXP_MODE") : "", s ? s : "", pw ? pw : "", getenv("SIUSBXP_SPEED") ? getenv("SIUSBXP_SPEED") : "");
    if (strcmp(identity, now_identity) == 0) return;
    strcpy(identity, now_identity);
    memset(table, 0, sizeof table);
    memset(profiles, 0, sizeof profiles);
    memset(names, ' ', sizeof names);
    state = IDLE; heaters = 0; fan = 0; pump = 0; manual_alarm = 0xFFFF; safety = 300;
    temp[0] = temp[1] = temp[2] = temp[3] = temp[4] = 25;
    product = env_int("SIUSBXP_PRODUCT", 0);
    mode = env_int("SIUSBXP_MODE", 0);
    speed = getenv("SIUSBXP_SPEED") ? atof(getenv("SIUSBXP_SPEED")) : 1;
    snprintf(serial, sizeof serial, "%s", s && *s ? s : "IX85110001");
    snprintf(password, sizeof password, "%s", pw ? pw : "");
    last_time = now();
}

int SI_GetNumDevices(int *n)
{
    *n = env_int("SIUSBXP_DEVICES", 1);
    return OK;
}

int SI_GetProductString(int index, char *s, int flags)
{
    (void)flags;
    if (index >= env_int("SIUSBXP_DEVICES", 1)) return FAIL;
    strcpy(s, "USB heating station");
    return OK;
}

int SI_Open(int index, void **handle)
{
    if (index >= env_int("SIUSBXP_DEVICES", 1)) return FAIL;
    open_station();
    opened = 1;
    *handle = (void *)1;
    return OK;
}

int SI_Close(void *handle)
{
    (void)handle;
    if (!opened) return FAIL;
    opened = 0;
    return OK;
}

int SI_FlushBuffers(void *handle, unsigned char tx, unsigned char rx)
{
    (void)handle; (void)tx; (void)rx;
    if (!opened) return FAIL;
    out_len = 0;
    return OK;
}

int SI_SetTimeouts(int read_ms, int write_ms)
{
    (void)read_ms; (void)write_ms;
    return OK;
}

int SI_CheckRXQueue(void *handle, unsigned int *queued, unsigned int *status)
{
    (void)handle;
    *queued = out_len;
    *status = out_len ? 2 : 0;
    return opened ? OK : FAIL;
}

int SI_Write(void *handle, unsigned char *buf, int n, int *written, int o)
{
    const char *d = getenv("SIUSBXP_DROP");
    unsigned char sum;
    (void)handle; (void)o;
    *written = 0;
    if (!opened) return FAIL;
    *written = n;
    if (d && strcmp(d, last_drop) != 0)
    {
        strncpy(last_drop, d, sizeof last_drop - 1);
        drops_left = atoi(d);
        skips_left = strchr(d, '@') ? atoi(strchr(d, '@') + 1) : 0;
    }
    if (n == 1 && buf[0] == 0xEE)
    {
        unsigned char answer = 0xDD;
        drops_left = 0; expect_op = NONE; out_len = 0;
        queue(&answer, 1);
    }
    else if (drops_left > 0 && skips_left == 0) drops_left--;
    else
    {
        if (skips_left > 0) skips_left--;
        if (n == 1 && buf[0] == 0xAA) host_ack();
        else if (n == 4 && buf[0] == 0xCC)
        {
            sum = buf[0] + buf[1] + buf[2];
            if (sum == buf[3]) command(buf[1], buf[2]);
        }
        else if (n == 34 && buf[0] == 0xBB)
        {
            int i;
            for (sum = 0, i = 0; i < 33; i++) sum += buf[i];
            if (sum == buf[33]) data(buf);
        }
    }
    return OK;
}

int SI_Read(void *handle, unsigned char *buf, int n, int *got, int o)
{
    (void)handle; (void)o;
    *got = 0;
    if (!opened || out_len < n) return FAIL;
    memcpy(buf, out, n);
    memmove(out, out + n, out_len - n);
    out_len -= n;
    *got = n;
    return OK;
}
