/*
 * Stand-in for the monitors: the device library DDCHelperAPI (CSDDCHelperAPILib) reaches by
 * DllImport("DDCDevice"), built into libDDCDevice.so. Two simulated monitors, on \\.\DISPLAY1 and
 * \\.\DISPLAY2: each has its EDID; the first answers DDC/CI (address 0x6E/0x6F) as an MCCS monitor does,
 * with a capability string and a VCP table, the second does not acknowledge DDC/CI. Every message
 * received and every answer is logged to stderr.
 */
#include <stdio.h>
#include <string.h>

typedef struct {
    const char *device;
    int ddcci;
    unsigned char edid[128];
    unsigned short cur[256];
    unsigned char reply[40];
    int replyLen;
    int fault;
} Monitor;

/* The first monitor's VCP codes: type (0 set parameter, 1 momentary), default and maximum. */
static const struct { unsigned char code, type; unsigned short def, max; } vcp[] = {
    {0x04, 1, 0, 1}, {0x0E, 0, 50, 100}, {0x10, 0, 70, 100}, {0x12, 0, 50, 100}, {0x14, 0, 0x05, 0x0B},
    {0x16, 0, 50, 100}, {0x18, 0, 50, 100}, {0x1A, 0, 50, 100}, {0x1E, 1, 0, 1}, {0x20, 0, 50, 100},
    {0x30, 0, 50, 100}, {0x3E, 0, 50, 100}, {0x60, 0, 0x0F, 0x32}, {0x62, 0, 30, 100}, {0x72, 0, 0x78, 0xA0},
    {0x8D, 0, 2, 2}, {0xAA, 0, 1, 4}, {0xCC, 0, 2, 0xEF}, {0xD6, 0, 1, 5}, {0xDF, 0, 0x0202, 0xFFFF},
    {0xE0, 0, 4, 0x22}, {0xE1, 0, 50, 100}, {0xE2, 0, 2, 2}, {0xE3, 0, 2, 4}, {0xE4, 0, 0, 0x1F},
    {0xE8, 0, 0, 0x0800}, {0xE9, 0, 0x44, 0x44}, {0xEA, 0, 0x0101, 0x0403}, {0xEB, 1, 0, 1}, {0xEC, 1, 0, 0xFFFF},
};

static const unsigned char timing[] = {0x0E, 0x20, 0x30, 0x3E};

static const char caps[] =
    "(prot(monitor)type(lcd)model(SIM27Q)cmds(01 03 F3)vcp(04 0E 10 12 14(01 04 05 06 07 08 0A 0B) 16 18 1A 1E 20 30 3E"
    " 60(01 02 03 0F 10 11 12 13 21 22 23 24 2F 30 31 32) 62 72(50 64 78 8C A0) 8D(01 02) AA(01 02 03 04)"
    " CC(01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 11 12 13 14 15 16 17 18 19 1A 1B 1C 1D 1E 1F 20 21 22 23 24 25 EF)"
    " D6(01 04 05) DF E0(01 02 04 08 21 22) E1 E2(00 02) E3(00 01 02 03 04) E4(00 01 02 03 05 08 0B 0E 1F)"
    " E8 E9(44) EA EB EC)mccs_ver(2.2))";

static Monitor mon[2] = {{"\\\\.\\DISPLAY1", 1}, {"\\\\.\\DISPLAY2", 0}};

static void text(unsigned char *d, unsigned char tag, const char *s)
{
    int n = (int)strlen(s);
    memset(d, 0, 18);
    d[3] = tag;
    memset(d + 5, ' ', 13);
    memcpy(d + 5, s, n);
    if (n < 13) d[5 + n] = '\n';
}

/* EDID 1.3 base block: sRGB primaries, gamma 2.2, one detailed timing and three text descriptors. */
static void make_edid(unsigned char *e, int product, unsigned serial, int week, int year, int digital, int wcm, int hcm,
                      int clock, int ha, int hb, int va, int vb, const char *name, const char *sn, const char *desc)
{
    static const unsigned short xy[8] = {655, 338, 307, 614, 154, 61, 320, 337};
    int id = ('S' - '@') << 10 | ('I' - '@') << 5 | ('M' - '@'), i, sum = 0;
    memset(e, 0, 128);
    memset(e + 1, 0xFF, 6);
    e[8] = id >> 8; e[9] = id; e[10] = product; e[11] = product >> 8;
    for (i = 0; i < 4; i++) e[12 + i] = serial >> (8 * i);
    e[16] = week; e[17] = year - 1990; e[18] = 1; e[19] = 3;
    e[20] = digital ? 0x80 : 0x00; e[21] = wcm; e[22] = hcm; e[23] = 120; e[24] = 0x0A;
    e[25] = (xy[0] & 3) << 6 | (xy[1] & 3) << 4 | (xy[2] & 3) << 2 | (xy[3] & 3);
    e[26] = (xy[4] & 3) << 6 | (xy[5] & 3) << 4 | (xy[6] & 3) << 2 | (xy[7] & 3);
    for (i = 0; i < 8; i++) e[27 + i] = xy[i] >> 2;
    memset(e + 38, 0x01, 16);
    e[54] = clock; e[55] = clock >> 8;
    e[56] = ha; e[57] = hb; e[58] = (ha >> 8) << 4 | hb >> 8;
    e[59] = va; e[60] = vb; e[61] = (va >> 8) << 4 | vb >> 8;
    text(e + 72, 0xFF, sn);
    text(e + 90, 0xFC, name);
    text(e + 108, 0xFE, desc);
    for (i = 0; i < 127; i++) sum += e[i];
    e[127] = (256 - sum % 256) % 256;
}

static void reset_vcp(Monitor *m)
{
    unsigned i;
    for (i = 0; i < sizeof vcp / sizeof vcp[0]; i++) m->cur[vcp[i].code] = vcp[i].def;
}

static Monitor *find(const char *device)
{
    static int ready;
    int i;
    if (!ready) {
        ready = 1;
        make_edid(mon[0].edid, 0x2701, 1234567, 12, 2023, 1, 60, 34, 24150, 2560, 160, 1440, 41,
                  "SIM 27Q", "SIM27Q000001", "DDC/CI sim");
        make_edid(mon[1].edid, 0x2401, 7654321, 40, 2021, 0, 53, 30, 14850, 1920, 280, 1080, 45,
                  "SIM 24", "SIM24000002", "no DDC/CI");
        reset_vcp(&mon[0]);
    }
    for (i = 0; i < 2; i++)
        if (device && strcmp(device, mon[i].device) == 0) return &mon[i];
    return NULL;
}

static void dump(const Monitor *m, const char *what, const unsigned char *b, int n)
{
    int i;
    fprintf(stderr, "DDCDevice %s %s:", m->device, what);
    for (i = 0; i < n; i++) fprintf(stderr, " %02X", b[i]);
    fprintf(stderr, "\n");
}

/* The reply a read from 0x6F gets: source 0x6E, length 0x80|n, data, checksum from the virtual host address 0x50. */
static void answer(Monitor *m, const unsigned char *d, int n)
{
    unsigned char chk = 0x50;
    int i;
    m->reply[0] = 0x6E;
    m->reply[1] = 0x80 | n;
    memcpy(m->reply + 2, d, n);
    if (m->fault == 2 && n > 0) m->reply[2] ^= 0x01;
    for (i = 0; i < n + 2; i++) chk ^= m->reply[i];
    m->reply[n + 2] = m->fault == 1 && n > 0 ? chk ^ 0xFF : chk;
    m->replyLen = n + 3;
    if (n > 0) m->fault = 0;
}

static int vcp_index(unsigned char code)
{
    int i;
    for (i = 0; i < (int)(sizeof vcp / sizeof vcp[0]); i++)
        if (vcp[i].code == code) return i;
    return -1;
}

int DDCDevEnumDisplay(int index, char *name, int size)
{
    if (index < 0 || index > 1) return -1;
    snprintf(name, size, "%s", mon[index].device);
    return 0;
}

int DDCDevReadEDID(const char *device, unsigned char *edid, int size)
{
    Monitor *m = find(device);
    if (!m) return -1;
    if (size > 128) size = 128;
    memcpy(edid, m->edid, size);
    return size;
}

/* A host message to 0x6E: source 0x51, length 0x80|n, data, checksum of all bytes from the address 0x6E on.
 * A frame that does not check is discarded; Get VCP (01), Set VCP (03) and Capabilities request (F3) are
 * answered, anything else gets the null message. */
int DDCDevWrite(const char *device, int address, const unsigned char *data, int len)
{
    Monitor *m = find(device);
    unsigned char chk = 0x6E, r[35];
    int i, n, v, off;
    if (!m || !m->ddcci || address != 0x6E) {
        fprintf(stderr, "DDCDevice %s: no acknowledge at %02X\n", device ? device : "(null)", address);
        return -1;
    }
    dump(m, "received", data, len);
    for (i = 0; i < len - 1; i++) chk ^= data[i];
    n = len >= 3 ? data[1] & 0x7F : -1;
    answer(m, r, 0);
    if (len < 3 || data[0] != 0x51 || !(data[1] & 0x80) || n + 3 != len || data[len - 1] != chk) {
        fprintf(stderr, "DDCDevice %s: bad frame discarded\n", m->device);
        return 0;
    }
    data += 2;
    if (data[0] == 0x01 && n == 2) {
        i = vcp_index(data[1]);
        r[0] = 0x02; r[1] = i < 0; r[2] = data[1]; r[3] = i < 0 ? 0 : vcp[i].type;
        v = i < 0 ? 0 : vcp[i].max;
        r[4] = v >> 8; r[5] = v;
        v = i < 0 ? 0 : m->cur[data[1]];
        r[6] = v >> 8; r[7] = v;
        answer(m, r, 8);
    } else if (data[0] == 0x03 && n == 4) {
        if (vcp_index(data[1]) >= 0) m->cur[data[1]] = data[2] << 8 | data[3];
        if (data[1] == 0x04 && (data[2] | data[3])) reset_vcp(m);
        /* VGA auto adjust finds the clock, phase and positions: here their defaults. */
        if (data[1] == 0x1E && (data[2] | data[3]))
            for (i = 0; i < 4; i++) m->cur[timing[i]] = vcp[vcp_index(timing[i])].def;
    } else if (data[0] == 0xF3 && n == 3) {
        off = data[1] << 8 | data[2];
        n = off < (int)strlen(caps) ? (int)strlen(caps) - off : 0;
        if (n > 32) n = 32;
        r[0] = 0xE3; r[1] = data[1]; r[2] = data[2];
        memcpy(r + 3, caps + off, n);
        answer(m, r, n + 3);
    }
    return 0;
}

int DDCDevRead(const char *device, int address, unsigned char *data, int len)
{
    Monitor *m = find(device);
    if (!m || !m->ddcci || address != 0x6F) {
        fprintf(stderr, "DDCDevice %s: no acknowledge at %02X\n", device ? device : "(null)", address);
        return -1;
    }
    memset(data, 0, len);
    memcpy(data, m->reply, len < m->replyLen ? len : m->replyLen);
    dump(m, "answered", m->reply, m->replyLen);
    return 0;
}

/* For the tests of the host's checks: the next answer with data gets a bad checksum (1) or a wrong opcode (2). */
void DDCDevSetFault(const char *device, int fault)
{
    Monitor *m = find(device);
    if (m) m->fault = fault;
}
