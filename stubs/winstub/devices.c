/* winstub devices: stands in for the hardware behind the Windows DLLs. Simulated light guns (VID D209,
 * PID 1601..1608 = player 1..8) with config, joystick and mouse interfaces and an optional Aim-Force One
 * board (VID 29A5, PID 0081..0088), each keeping its settings image; a keyboard, a mouse and XInput pads.
 * A device thread answers the reports written on CreateFile handles and serves the control socket
 * (WINSTUB_SOCKET, default $HOME/winstub.sock) whose line commands stubs/wsctl.py lists and sends.
 * Guns at start: WINSTUB_GUNS, e.g. "1" or "1:af1,2" (player[:af1 board]); pads: WINSTUB_PADS (default 1). */
#include "winstub.h"
#include <ctype.h>
#include <errno.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <sys/un.h>
#include <time.h>
#include <unistd.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/object.h>
#include <mono/metadata/threads.h>

pthread_mutex_t ws_lock = PTHREAD_MUTEX_INITIALIZER;
gun_t ws_guns[MAXGUNS];
pad_t ws_pads[MAXPADS];

typedef struct { int app, dev, g, kind, wr_left, wr_pos, hs_left, hs_reply; ino_t ino; } chan_t;
static chan_t chans[64];
typedef struct { int fd, len; char buf[512]; } client_t;
static client_t clients[8];
static int listen_fd = -1, wake[2];
static long replug_at[MAXGUNS];   /* ms time at which a re-enumerating gun comes back, 0 = none */
typedef struct { intptr_t hwnd, wp, lp; int msg; } post_t;
static post_t posts[64];
static int nposts;
static pthread_mutex_t post_lock = PTHREAD_MUTEX_INITIALIZER;

static long now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000L + t.tv_nsec / 1000000;
}

/* ---- interfaces ---- */
int ws_iface(int g, int kind, caps_t *c)
{
    static const caps_t tab[IF_COUNT] = {
        { 0xD209, 0x1600, 0, 5, 5, 0, 0xFF00, 1, 0 },  /* configuration */
        { 0xD209, 0x1600, 1, 6, 0, 0, 1, 4, 8 },       /* joystick, 8 buttons */
        { 0xD209, 0x1600, 2, 5, 0, 0, 1, 2, 3 },       /* mouse */
        { 0x29A5, 0x0080, 0, 5, 5, 0, 0xFF00, 1, 0 },  /* board configuration */
        { 0x29A5, 0x0080, 1, 0, 2, 0, 0xFF00, 2, 0 },  /* board recoil */
        { 0x29A5, 0x0080, 2, 3, 3, 0, 0xFF00, 3, 0 },  /* board feedback status */
        { 0x29A5, 0x0080, 3, 0, 3, 0, 0xFF00, 4, 0 },  /* board rumble */
    };
    gun_t *gun = &ws_guns[g];
    if (g < 0 || g >= MAXGUNS || !gun->used || !gun->plugged || kind < 0 || kind >= IF_COUNT || (kind >= IF_BCFG && !gun->board))
        return 0;
    *c = tab[kind];
    c->pid += kind >= IF_BCFG ? gun->board_player : gun->player;
    return 1;
}

void ws_instance(int g, int kind, char *buf, int upper)
{
    caps_t c;
    ws_iface(g, kind, &c);
    sprintf(buf, upper ? "7&%08X&0&0000" : "7&%08x&0&0000", 0x2A51C300u + g * 0x1111u + c.pid * 16u + kind);
}

/* ---- Mono glue: handles Mono's FileStream accepts, and window messages into Mono's WinForms ---- */
static MonoMethod *find_method(MonoClass *k, const char *name, int n)
{
    MonoMethod *m = NULL;
    for (; k && !m; k = mono_class_get_parent(k))
        m = mono_class_get_method_from_name(k, name, n);
    return m;
}

static MonoObject *call(MonoMethod *m, void *obj, void **args)
{
    MonoObject *exc = NULL, *r;
    if (!m)
        return NULL;
    r = mono_runtime_invoke(m, obj, args, &exc);
    return exc ? NULL : r;
}

int ws_mono_devnull(void)
{
    static MonoMethod *open;
    int mode = 3, access = 3, share = 3, options = 0, err = 0;
    if (!open) {
        MonoMethodDesc *d = mono_method_desc_new("System.IO.MonoIO:Open(string,System.IO.FileMode,System.IO.FileAccess,System.IO.FileShare,System.IO.FileOptions,System.IO.MonoIOError&)", 1);
        open = mono_method_desc_search_in_class(d, mono_class_from_name(mono_get_corlib(), "System.IO", "MonoIO"));
        mono_method_desc_free(d);
    }
    void *args[6] = { mono_string_new(mono_domain_get(), "/dev/null"), &mode, &access, &share, &options, &err };
    MonoObject *r = call(open, NULL, args);
    return r ? (int)*(intptr_t *)mono_object_unbox(r) : -1;
}

/* runs on the Mono worker with no lock held: posts the queued messages; hwnd 0 = every open form */
static void flush_posts(void)
{
    static MonoMethod *post, *forms, *count, *item, *handle;
    post_t q[64];
    int n;
    pthread_mutex_lock(&post_lock);
    n = nposts;
    memcpy(q, posts, n * sizeof(post_t));
    nposts = 0;
    pthread_mutex_unlock(&post_lock);
    if (!n)
        return;
    if (!post) {
        MonoImage *img = mono_image_loaded("System.Windows.Forms");
        if (!img)
            return;
        post = find_method(mono_class_from_name(img, "System.Windows.Forms", "XplatUI"), "PostMessage", 4);
        forms = find_method(mono_class_from_name(img, "System.Windows.Forms", "Application"), "get_OpenForms", 0);
        count = find_method(mono_class_from_name(img, "System.Windows.Forms", "FormCollection"), "get_Count", 0);
        item = find_method(mono_class_from_name(img, "System.Windows.Forms", "FormCollection"), "get_Item", 1);
        handle = find_method(mono_class_from_name(img, "System.Windows.Forms", "Control"), "get_Handle", 0);
    }
    for (int i = 0; i < n; i++) {
        void *args[4] = { &q[i].hwnd, &q[i].msg, &q[i].wp, &q[i].lp };
        if (q[i].hwnd) {
            call(post, NULL, args);
            continue;
        }
        MonoObject *all = call(forms, NULL, NULL), *c = all ? call(count, all, NULL) : NULL;
        for (int f = 0; c && f < *(int *)mono_object_unbox(c); f++) {
            void *fa[1] = { &f };
            MonoObject *form = call(item, all, fa), *h = form ? call(handle, form, NULL) : NULL;
            if (h) {
                intptr_t hwnd = *(intptr_t *)mono_object_unbox(h);
                void *pa[4] = { &hwnd, &q[i].msg, &q[i].wp, &q[i].lp };
                call(post, NULL, pa);
            }
        }
    }
}

void ws_post(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    pthread_mutex_lock(&post_lock);
    if (nposts < 64)
        posts[nposts++] = (post_t){ hwnd, wparam, lparam, msg };
    pthread_mutex_unlock(&post_lock);
}

void ws_devchange(void)
{
    ws_post(0, 0x0219, 7 /* DBT_DEVNODES_CHANGED */, 0);
}

/* ---- channels: one socketpair per CreateFile handle; the app end sits on a Mono file handle ---- */
int ws_open_channel(int g, int kind)
{
    int sv[2], fd = ws_mono_devnull();
    struct stat st;
    if (fd < 0 || socketpair(AF_UNIX, SOCK_SEQPACKET, 0, sv) < 0)
        return -1;
    dup2(sv[0], fd);
    close(sv[0]);
    fstat(fd, &st);
    pthread_mutex_lock(&ws_lock);
    for (int i = 0; i < 64; i++)
        if (!chans[i].dev) {
            chans[i] = (chan_t){ fd, sv[1], g, kind, 0, 0, 0, 0, st.st_ino };
            pthread_mutex_unlock(&ws_lock);
            write(wake[1], "c", 1);
            return fd;
        }
    pthread_mutex_unlock(&ws_lock);
    close(sv[1]);
    return -1;
}

int ws_channel_iface(int fd, int *g, int *kind)
{
    struct stat st;
    if (fstat(fd, &st) < 0)
        return 0;
    for (int i = 0; i < 64; i++)
        if (chans[i].dev && chans[i].app == fd && chans[i].ino == st.st_ino) {
            *g = chans[i].g;
            *kind = chans[i].kind;
            return 1;
        }
    return 0;
}

static void close_chan(chan_t *c)
{
    close(c->dev);
    memset(c, 0, sizeof *c);
}

static void reply(chan_t *c, const uint8_t *d, int reports)
{
    for (int i = 0; i < reports; i++) {
        uint8_t r[5] = { 0, d[i * 4], d[i * 4 + 1], d[i * 4 + 2], d[i * 4 + 3] };
        send(c->dev, r, 5, MSG_DONTWAIT);
    }
}

/* ---- gun behaviour ---- */
static void unplug(int g, long back_in_ms, int board)   /* board: close only the board's (1) or the gun's (0) handles, -1 both */
{
    for (int i = 0; i < 64; i++)
        if (chans[i].dev && chans[i].g == g && (board < 0 || (chans[i].kind >= IF_BCFG) == board))
            close_chan(&chans[i]);
    ws_guns[g].plugged = 0;
    replug_at[g] = back_in_ms ? now_ms() + back_in_ms : 0;
    ws_devchange();
}

static void coordinates(gun_t *gun, uint8_t *c)
{
    int x = gun->onscreen ? gun->x * 1022 / 65535 : 1023, y = gun->onscreen ? gun->y * 1022 / 65535 : 1023;
    memset(c, 0, 32);
    c[0] = x >> 8; c[1] = x; c[2] = y >> 8; c[3] = y;
    c[4] = gun->onscreen; c[5] = gun->onscreen ? gun->ee[39] : 255;
    c[8] = c[10] = x >> 8; c[9] = c[11] = x; c[12] = c[14] = y >> 8; c[13] = c[15] = y;
    c[16] = 1; c[18] = 1; c[21] = gun->onscreen ? gun->ee[20] * 40 : 0;
}

static void gun_report(chan_t *c, const uint8_t *r, int len)
{
    gun_t *gun = &ws_guns[c->g];
    uint8_t buf[32];
    if (c->kind == IF_BRECOIL && len >= 2) {
        gun->board_recoil++;
        gun->board_recoil_last = r[1];
        return;
    }
    if (c->kind == IF_BRUMBLE && len >= 3) {
        gun->rumbles++;
        gun->rumble_last = r[1] << 8 | r[2];
        return;
    }
    if (c->kind == IF_BSTATUS && len >= 2) {
        gun->offscreen_out = r[1];
        return;
    }
    if (len < 5 || (c->kind != IF_CFG && c->kind != IF_BCFG))
        return;
    uint8_t *ee = c->kind == IF_CFG ? gun->ee : gun->bee;
    int size = c->kind == IF_CFG ? 40 : 20;
    if (c->wr_left) {   /* settings data after 0x50; firmware bytes are read-only */
        uint8_t keep[3] = { gun->ee[23], gun->bee[18], gun->bee[19] };
        memcpy(ee + c->wr_pos, r + 1, 4);
        c->wr_pos += 4;
        c->wr_left--;
        gun->ee[23] = keep[0]; gun->bee[18] = keep[1]; gun->bee[19] = keep[2];
        return;
    }
    if (c->hs_left) {   /* handshake data: the board answers, but never with the expected reply */
        if (--c->hs_left == 0) {
            FILE *f = fopen("/dev/urandom", "rb");
            if (f) {
                fread(buf, 1, 16, f);
                fclose(f);
            }
            reply(c, buf, c->hs_reply);
        }
        return;
    }
    if (r[2] != 0xEE)
        return;
    if (r[1] == 0x5A)
        reply(c, ee, size / 4);
    else if (r[1] == 0x50) {
        c->wr_left = size / 4 - (c->kind == IF_CFG);
        c->wr_pos = c->kind == IF_CFG ? 4 : 0;
    } else if (r[1] >= 0x51 && r[1] <= 0x58) {   /* re-enumerates under the new PID */
        *(c->kind == IF_CFG ? &gun->player : &gun->board_player) = r[1] - 0x50;
        if (c->kind == IF_BCFG)
            gun->bee[16] = r[1] - 0x50;
        unplug(c->g, 700, c->kind == IF_BCFG);
    } else if (r[1] == 0x59 && c->kind == IF_CFG) {
        coordinates(gun, buf);
        reply(c, buf, 8);
    } else if (r[1] == 0x5B && c->kind == IF_CFG)
        gun->calibrating = 1;
    else if (r[1] == 0x5C && c->kind == IF_CFG)
        gun->recoil++;
    else if ((r[1] == 0x80 || r[1] == 0x81) && c->kind == IF_BCFG)   /* two IVs, or a challenge, follow */
        c->hs_left = c->hs_reply = r[1] == 0x80 ? 4 : 2;
    else if (r[1] == 0xFF)
        unplug(c->g, 0, -1);   /* firmware mode: gone until plugged again */
}

static void status_tick(void)
{
    static long last;
    if (now_ms() - last < 10)
        return;
    last = now_ms();
    for (int i = 0; i < 64; i++) {
        int queued = 0;
        gun_t *gun = &ws_guns[chans[i].g];
        if (!chans[i].dev || chans[i].kind != IF_BSTATUS || ioctl(chans[i].app, FIONREAD, &queued) < 0 || queued)
            continue;
        int temp = 25 + gun->board_recoil / 50;
        uint8_t r[3] = { 0, (last / 10) % 20 ? (gun->offscreen_out & 7) : (0xC0 | temp >> 8), (last / 10) % 20 ? 0 : temp };
        send(chans[i].dev, r, 3, MSG_DONTWAIT);
    }
}

/* what a gun button press does follows the gun's own settings image (on/off-screen codes) */
static void gun_button(int g, int bt, int down)
{
    gun_t *gun = &ws_guns[g];
    int code = gun->ee[(gun->onscreen ? 4 : 12) + bt];
    if (down)
        gun->buttons |= 1 << bt;
    else
        gun->buttons &= ~(1 << bt);
    if (code >= 0x98 && code <= 0x9A)   /* mouse left, right, middle */
        ws_raw_mouse(RAW_GUN_MOUSE(g), 1, (down ? 1 : 2) << (code - 0x98) * 2, gun->onscreen ? gun->x : 0, gun->onscreen ? gun->y : 65535);
    else if (code >= 0x90 && code <= 0x97) {   /* joystick buttons 1-8; 0x8F (custom) does nothing */
        gun->joybuttons = down ? gun->joybuttons | 1 << (code - 0x90) : gun->joybuttons & ~(1 << (code - 0x90));
        ws_raw_hid(g);
    }
}

static void gun_aim(int g)
{
    gun_t *gun = &ws_guns[g];
    if (!(gun->ee[22] & 0x10))
        ws_raw_mouse(RAW_GUN_MOUSE(g), 1, 0, gun->onscreen ? gun->x : 0, gun->onscreen ? gun->y : 65535);
}

static void gun_defaults(gun_t *gun, int player, int board)
{
    /* the program's factory values as its setEepromSettings writes them (HidDeviceAimtrak and
     * HidDeviceAimForceOneV2.getDefaultSettings); the firmware bytes (gun 23, board 18-19) are the devices' own */
    static const uint8_t ee[40] = { 0, 0, 0, 0, 0x98, 0x90, 0x91, 0x95, 0x8F, 0x8F, 0x8F, 0x04, 0x99, 0x92, 0x93, 0x95,
        0x8F, 0x8F, 0x8F, 0x04, 0x04, 0x05, 0x0A, 0x92, 140, 0, 0, 0x10, 0x01, 0x62, 0x02, 0x82, 0x03, 0x7A, 0x02, 0x96, 0, 0xE6, 0x01, 0xA5 };
    static const uint8_t bee[20] = { 79, 235, 0, 79, 79, 79, 0x9A, 0x52, 0x52, 127, 199, 199, 0x02, 0, 0, 0x10, 1, 0, 2, 1 };
    memset(gun, 0, sizeof *gun);
    memcpy(gun->ee, ee, 40);
    memcpy(gun->bee, bee, 20);
    gun->bee[16] = player;
    gun->used = gun->plugged = gun->onscreen = 1;
    gun->player = gun->board_player = player;
    gun->board = board;
    gun->x = gun->y = 32767;
}

static int plug_gun(int player, int board)
{
    for (int g = 0; g < MAXGUNS; g++)
        if (!ws_guns[g].used) {
            gun_defaults(&ws_guns[g], player, board);
            ws_devchange();
            return g;
        }
    return -1;
}

/* ---- control commands ---- */
static int key_code(const char *k, int *vk, int *make, int *ext)
{
    static const char *row = "QWERTYUIOP\0\0\0\0ASDFGHJKL\0\0\0\0\0ZXCVBNM";
    static const struct { const char *n; int vk, make, ext; } keys[] = {
        { "ENTER", 0x0D, 0x1C, 0 }, { "SPACE", 0x20, 0x39, 0 }, { "ESCAPE", 0x1B, 0x01, 0 }, { "TAB", 0x09, 0x0F, 0 },
        { "BACK", 0x08, 0x0E, 0 }, { "LSHIFT", 0x10, 0x2A, 0 }, { "LCONTROL", 0x11, 0x1D, 0 }, { "UP", 0x26, 0x48, 1 },
        { "DOWN", 0x28, 0x50, 1 }, { "LEFT", 0x25, 0x4B, 1 }, { "RIGHT", 0x27, 0x4D, 1 }, { NULL, 0, 0, 0 } };
    char u[16];
    int i;
    for (i = 0; k[i] && i < 15; i++)
        u[i] = toupper((unsigned char)k[i]);
    u[i] = 0;
    *ext = 0;
    if (strlen(u) == 1 && isalpha((unsigned char)u[0])) {
        *vk = u[0];
        *make = 0;
        for (i = 0; i < 37; i++)
            if (row[i] == u[0])
                *make = 0x10 + i;
        return 1;
    }
    if (strlen(u) == 1 && isdigit((unsigned char)u[0])) {
        *vk = u[0];
        *make = u[0] == '0' ? 0x0B : u[0] - '0' + 1;
        return 1;
    }
    for (i = 0; keys[i].n; i++)
        if (!strcmp(u, keys[i].n)) {
            *vk = keys[i].vk, *make = keys[i].make, *ext = keys[i].ext;
            return 1;
        }
    *vk = (int)strtol(k, NULL, 0);
    *make = 0;
    return *vk > 0;
}

static void hex(char *out, const uint8_t *d, int n)
{
    for (int i = 0; i < n; i++)
        sprintf(out + i * 2, "%02x", d[i]);
}

static int button_index(const char *b)
{
    static const char *names[] = { "trigger", "small", "large", "pedal" };
    for (int i = 0; i < 4; i++)
        if (b && !strcmp(b, names[i]))
            return i;
    return -1;
}

static int pad_button(const char *b)
{
    static const char *names[] = { "up", "down", "left", "right", "start", "back", "lthumb", "rthumb", "lb", "rb", "", "", "a", "b", "x", "y" };
    for (int i = 0; i < 16; i++)
        if (b && *names[i] && !strcmp(b, names[i]))
            return 1 << i;
    return 0;
}

static void command(char *line, char *out)
{
    char *w[6] = { 0 };
    int n = 0, g, vk, make, ext;
    for (char *t = strtok(line, " \t\r"); t && n < 6; t = strtok(NULL, " \t\r"))
        w[n++] = t;
    strcpy(out, "err bad command");
    if (!n)
        return;
    if (!strcmp(w[0], "mame") && n >= 2) {
        strcpy(out, ws_mame(w[1], w[2], w[3]) ? "ok" : "err no MAME output client");
        return;
    }
    pthread_mutex_lock(&ws_lock);
    g = n > 1 ? atoi(w[1]) - 1 : -1;
    gun_t *gun = g >= 0 && g < MAXGUNS && ws_guns[g].used ? &ws_guns[g] : NULL;
    pad_t *pad = g >= 0 && g < MAXPADS ? &ws_pads[g] : NULL;
    if (!strcmp(w[0], "plug") && n >= 2) {   /* plug back an unplugged gun of that player, or a new one */
        int player = atoi(w[1]);
        for (g = MAXGUNS - 1; g >= 0 && !(ws_guns[g].used && !ws_guns[g].plugged && ws_guns[g].player == player); g--)
            ;
        if (g >= 0) {
            ws_guns[g].plugged = 1;
            ws_devchange();
        } else if (player >= 1 && player <= 8)
            g = plug_gun(player, n > 2 && !strcmp(w[2], "af1"));
        if (g >= 0)
            sprintf(out, "ok %d", g + 1);
    } else if (!strcmp(w[0], "unplug") && gun) {
        unplug(g, 0, -1);
        strcpy(out, "ok");
    } else if (!strcmp(w[0], "aim") && gun && n >= 3) {
        gun->onscreen = strcmp(w[2], "off") != 0;
        if (gun->onscreen && n >= 4) {
            gun->x = atoi(w[2]);
            gun->y = atoi(w[3]);
        }
        gun_aim(g);
        strcpy(out, "ok");
    } else if ((!strcmp(w[0], "press") || !strcmp(w[0], "release")) && gun && button_index(w[2]) >= 0) {
        gun_button(g, button_index(w[2]), w[0][0] == 'p');
        strcpy(out, "ok");
    } else if (!strcmp(w[0], "key") && n >= 2 && key_code(w[1], &vk, &make, &ext)) {
        if (n < 3 || strcmp(w[2], "up"))
            ws_raw_key(vk, make | ext << 8, 0);
        if (n < 3 || strcmp(w[2], "down"))
            ws_raw_key(vk, make | ext << 8, 1);
        strcpy(out, "ok");
    } else if (!strcmp(w[0], "pad") && pad && n >= 3) {
        strcpy(out, "ok");
        if (!strcmp(w[2], "plug") || !strcmp(w[2], "unplug"))
            pad->connected = w[2][0] == 'p';
        else if (!strcmp(w[2], "press") && pad_button(w[3]))
            pad->buttons |= pad_button(w[3]);
        else if (!strcmp(w[2], "release") && pad_button(w[3]))
            pad->buttons &= ~pad_button(w[3]);
        else if (!strcmp(w[2], "axis") && n >= 5) {
            int v = atoi(w[4]);
            if (!strcmp(w[3], "lt") || !strcmp(w[3], "rt"))
                *(w[3][0] == 'l' ? &pad->lt : &pad->rt) = v;
            else if (!strcmp(w[3], "lx") || !strcmp(w[3], "ly") || !strcmp(w[3], "rx") || !strcmp(w[3], "ry"))
                *(w[3][0] == 'l' ? (w[3][1] == 'x' ? &pad->lx : &pad->ly) : (w[3][1] == 'x' ? &pad->rx : &pad->ry)) = v;
            else
                strcpy(out, "err bad axis");
        } else if (!strcmp(w[2], "state"))
            sprintf(out, "ok connected=%d buttons=%04x lt=%d rt=%d lx=%d ly=%d rx=%d ry=%d motors=%d,%d", pad->connected, pad->buttons,
                pad->lt, pad->rt, pad->lx, pad->ly, pad->rx, pad->ry, pad->motor_l, pad->motor_r);
        else
            strcpy(out, "err bad pad command");
        pad->packet++;
    } else if (!strcmp(w[0], "state") && gun) {
        char e[81], b[41];
        hex(e, gun->ee, 40);
        hex(b, gun->bee, 20);
        sprintf(out, "ok player=%d board_player=%d plugged=%d board=%d eeprom=%s board_eeprom=%s recoil=%d board_recoil=%d board_recoil_last=%d "
            "rumbles=%d rumble_last=%04x offscreen_out=%d calibrating=%d buttons=%d joybuttons=%d", gun->player, gun->board_player, gun->plugged,
            gun->board, e, b, gun->recoil, gun->board_recoil, gun->board_recoil_last, gun->rumbles, gun->rumble_last,
            gun->offscreen_out, gun->calibrating, gun->buttons, gun->joybuttons);
    }
    pthread_mutex_unlock(&ws_lock);
}

/* ---- device thread ---- */
typedef struct { int nl, fd[8]; char lines[8][512]; } job_t;

/* commands and posts run on a short-lived thread attached to Mono: the device thread itself never is,
 * so Mono's GC (hybrid suspend) and its exit never wait for it */
static void *mono_worker(void *arg)
{
    job_t *job = arg;
    mono_thread_attach(mono_get_root_domain());
    for (int i = 0; i < job->nl; i++) {
        char out[400];
        command(job->lines[i], out);
        strcat(out, "\n");
        write(job->fd[i], out, strlen(out));
    }
    flush_posts();
    mono_thread_detach(mono_thread_current());
    return NULL;
}

static void *device_thread(void *arg)
{
    (void)arg;
    for (;;) {
        struct pollfd p[80];
        int n = 0, who[80];   /* -1 wake, -2 listen, 100+i client, i channel */
        job_t job = { .nl = 0 };
        p[n].fd = wake[0], p[n].events = POLLIN, who[n++] = -1;
        if (listen_fd >= 0)
            p[n].fd = listen_fd, p[n].events = POLLIN, who[n++] = -2;
        pthread_mutex_lock(&ws_lock);
        for (int i = 0; i < 8; i++)
            if (clients[i].fd)
                p[n].fd = clients[i].fd, p[n].events = POLLIN, who[n++] = 100 + i;
        for (int i = 0; i < 64; i++)
            if (chans[i].dev)
                p[n].fd = chans[i].dev, p[n].events = POLLIN, who[n++] = i;
        pthread_mutex_unlock(&ws_lock);
        if (poll(p, n, 10) < 0 && errno != EINTR)
            sleep(1);
        pthread_mutex_lock(&ws_lock);
        for (int i = 0; i < n; i++) {
            if (!(p[i].revents & (POLLIN | POLLHUP | POLLERR)))
                continue;
            if (who[i] == -1) {
                char b[16];
                read(wake[0], b, sizeof b);
            } else if (who[i] == -2) {
                int fd = accept(listen_fd, NULL, NULL);
                for (int c = 0; fd >= 0 && c < 8; c++)
                    if (!clients[c].fd) {
                        clients[c] = (client_t){ fd, 0, "" };
                        fd = -1;
                    }
                if (fd >= 0)
                    close(fd);
            } else if (who[i] >= 100) {
                client_t *c = &clients[who[i] - 100];
                int r = read(c->fd, c->buf + c->len, sizeof c->buf - 1 - c->len);
                if (r <= 0) {
                    close(c->fd);
                    c->fd = 0;
                    continue;
                }
                c->len += r;
                char *nlp;
                while ((nlp = memchr(c->buf, '\n', c->len)) && job.nl < 8) {
                    *nlp = 0;
                    strcpy(job.lines[job.nl], c->buf);
                    job.fd[job.nl++] = c->fd;
                    c->len -= nlp + 1 - c->buf;
                    memmove(c->buf, nlp + 1, c->len);
                }
                if (c->len == sizeof c->buf - 1)
                    c->len = 0;
            } else if (chans[who[i]].dev) {
                uint8_t r[64];
                int len = recv(chans[who[i]].dev, r, sizeof r, MSG_DONTWAIT);
                if (len > 0)
                    gun_report(&chans[who[i]], r, len);
                else if (len == 0 || errno != EAGAIN)
                    close_chan(&chans[who[i]]);
            }
        }
        for (int g = 0; g < MAXGUNS; g++)
            if (replug_at[g] && now_ms() >= replug_at[g]) {
                replug_at[g] = 0;
                ws_guns[g].plugged = 1;
                ws_devchange();
            }
        status_tick();
        pthread_mutex_unlock(&ws_lock);
        if ((job.nl || nposts) && !mono_runtime_is_shutting_down()) {   /* no new Mono thread once Mono ends */
            pthread_t t;
            pthread_create(&t, NULL, mono_worker, &job);
            pthread_join(t, NULL);
        }
    }
    return NULL;
}

__attribute__((constructor)) void ws_init(void)
{
    const char *guns = getenv("WINSTUB_GUNS"), *pads = getenv("WINSTUB_PADS"), *path = getenv("WINSTUB_SOCKET");
    char def[100];
    struct sockaddr_un a = { AF_UNIX, "" };
    pthread_t t;
    for (const char *s = guns; s && *s; s = strchr(s, ',') ? strchr(s, ',') + 1 : "")
        if (atoi(s) >= 1 && atoi(s) <= 8)
            plug_gun(atoi(s), strncmp(s + strspn(s, "0123456789"), ":af1", 4) == 0);
    for (int i = 0; i < (pads ? atoi(pads) : 1) && i < MAXPADS; i++)
        ws_pads[i].connected = 1;
    if (!path) {
        snprintf(def, sizeof def, "%s/winstub.sock", getenv("HOME") ? getenv("HOME") : "/tmp");
        path = def;
    }
    snprintf(a.sun_path, sizeof a.sun_path, "%s", path);
    listen_fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (connect(listen_fd, (struct sockaddr *)&a, sizeof a) == 0) {   /* another instance serves it */
        close(listen_fd);
        listen_fd = -1;
    } else {
        close(listen_fd);
        unlink(path);
        listen_fd = socket(AF_UNIX, SOCK_STREAM, 0);
        if (bind(listen_fd, (struct sockaddr *)&a, sizeof a) < 0 || listen(listen_fd, 8) < 0) {
            close(listen_fd);
            listen_fd = -1;
        }
    }
    pipe(wake);
    pthread_create(&t, NULL, device_thread, NULL);
}
