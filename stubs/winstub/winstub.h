/* winstub: stand-in for the Windows DLLs the program calls (kernel32, hid, setupapi, cfgmgr32, user32,
 * xinput1_4, xinput9_1_0, Mame.dll) and for the devices behind them: simulated light guns with their
 * Aim-Force One boards, a keyboard, a mouse and XInput pads, plus MAME's output notifier. Shared state. */
#ifndef WINSTUB_H
#define WINSTUB_H
#include <pthread.h>
#include <stdint.h>

#define MAXGUNS 8
#define MAXPADS 4
enum { IF_CFG, IF_JOY, IF_MOUSE, IF_BCFG, IF_BRECOIL, IF_BSTATUS, IF_BRUMBLE, IF_COUNT };
enum { BT_TRIGGER, BT_SMALL, BT_LARGE, BT_PEDAL };

typedef struct {
    int used, plugged, board, player, board_player;
    uint8_t ee[40], bee[20];                  /* gun and board settings images */
    int x, y, onscreen, buttons, joybuttons;  /* aim 0..65535, pressed gun buttons, joystick buttons */
    int recoil, calibrating, board_recoil, board_recoil_last, rumbles, rumble_last, offscreen_out;
} gun_t;

typedef struct {
    int connected, packet;
    uint16_t buttons; uint8_t lt, rt; int16_t lx, ly, rx, ry;
    uint16_t motor_l, motor_r;
} pad_t;

/* one interface of a simulated device, as listed by setupapi and hid.dll */
typedef struct { int vid, pid, mi, in, out, feat, page, usage, buttons; } caps_t;

extern pthread_mutex_t ws_lock;
extern gun_t ws_guns[MAXGUNS];
extern pad_t ws_pads[MAXPADS];

void ws_init(void);
int ws_iface(int g, int kind, caps_t *c);                      /* caps of interface kind of gun g; 0 if absent */
void ws_instance(int g, int kind, char *buf, int upper);       /* instance part "7&1A2B..&0&0000" */
int ws_open_channel(int g, int kind);                          /* CreateFile: app-side fd or -1 */
int ws_channel_iface(int fd, int *g, int *kind);               /* fd -> interface, 1 if known */
void ws_post(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam);
int ws_mono_devnull(void);
/* user32: raw input device handles of the keyboard, the mouse and each gun's mouse and joystick */
#define RAW_KEYBOARD 0x1001
#define RAW_MOUSE 0x1002
#define RAW_GUN_MOUSE(g) (0x1100 + (g) * 32 + ws_guns[g].player * 2)
#define RAW_GUN_JOY(g) (RAW_GUN_MOUSE(g) + 1)
void ws_raw_mouse(int dev, int flags, int buttonflags, int x, int y);
void ws_raw_key(int vk, int make, int up);   /* make | 0x100 = E0 key */
void ws_raw_hid(int g);
void ws_devchange(void);
/* Mame.dll */
int ws_mame(const char *cmd, const char *a, const char *b);   /* start ROM | out NAME VALUE | stop */
#endif
