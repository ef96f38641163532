/* winstub pads: stands in for xinput1_4.dll and xinput9_1_0.dll (the simulated XInput pads) and gives the
 * Managed DirectX stand-in its game controllers: each plugged gun's joystick interface and each pad. */
#include "winstub.h"
#include <stdio.h>
#include <string.h>

int XInputGetState(int i, uint8_t *s)
{
    pad_t p;
    if (i < 0 || i >= MAXPADS)
        return 1167;
    pthread_mutex_lock(&ws_lock);
    p = ws_pads[i];
    pthread_mutex_unlock(&ws_lock);
    if (!p.connected)
        return 1167;   /* ERROR_DEVICE_NOT_CONNECTED */
    int16_t thumbs[4] = { p.lx, p.ly, p.rx, p.ry };
    memcpy(s, &p.packet, 4);
    memcpy(s + 4, &p.buttons, 2);
    s[6] = p.lt, s[7] = p.rt;
    memcpy(s + 8, thumbs, 8);
    return 0;
}

int XInputSetState(int i, const uint16_t *vibration)
{
    int r = 1167;
    pthread_mutex_lock(&ws_lock);
    if (i >= 0 && i < MAXPADS && ws_pads[i].connected) {
        ws_pads[i].motor_l = vibration[0], ws_pads[i].motor_r = vibration[1];
        r = 0;
    }
    pthread_mutex_unlock(&ws_lock);
    return r;
}

int XInputGetCapabilities(int i, int flags, uint8_t *c)
{
    static const uint8_t caps[20] = { 1, 1, 0, 0, 0xFF, 0xF3, 0xFF, 0xFF, 0xC0, 0xFF, 0xC0, 0xFF, 0xC0, 0xFF, 0xC0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
    uint8_t s[16];
    (void)flags;
    if (XInputGetState(i, s))
        return 1167;
    memcpy(c, caps, 20);
    return 0;
}

int XInputGetBatteryInformation(int i, uint8_t type, uint8_t *b)
{
    uint8_t s[16];
    (void)type;
    if (XInputGetState(i, s))
        return 1167;
    b[0] = 1, b[1] = 3;   /* wired, full */
    return 0;
}

int XInputGetKeystroke(int i, int reserved, void *k)
{
    uint8_t s[16];
    (void)reserved, (void)k;
    return XInputGetState(i, s) ? 1167 : 4306;   /* ERROR_EMPTY */
}

/* DirectInput game controllers: plugged guns first, then connected pads; gun index g or pad -1 - k */
static int controller(int index)
{
    caps_t c;
    for (int g = 0; g < MAXGUNS; g++)
        if (ws_iface(g, IF_JOY, &c) && index-- == 0)
            return g;
    for (int k = 0; k < MAXPADS; k++)
        if (ws_pads[k].connected && index-- == 0)
            return -1 - k;
    return -100;
}

int ws_joystick_count(void)
{
    int n;
    pthread_mutex_lock(&ws_lock);
    for (n = 0; controller(n) != -100; n++)
        ;
    pthread_mutex_unlock(&ws_lock);
    return n;
}

int ws_joystick_info(int index, char *name, int nameLen, char *type, int typeLen, int *id, uint8_t guid[16])
{
    int c;
    caps_t caps;
    pthread_mutex_lock(&ws_lock);
    c = controller(index);
    if (c >= 0) {
        ws_iface(c, IF_JOY, &caps);
        snprintf(name, nameLen, "ATRAK Device #%d", ws_guns[c].player);
        snprintf(type, typeLen, "VID_%04X&PID_%04X", caps.vid, caps.pid);
    } else if (c != -100) {
        snprintf(name, nameLen, "Controller (XBOX 360 For Windows)");
        snprintf(type, typeLen, "VID_045E&PID_028E");
        caps.pid = 0x028E;
    }
    pthread_mutex_unlock(&ws_lock);
    if (c == -100)
        return 0;
    *id = index;
    memcpy(guid, "\x60\x2b\x1d\x6f\xa0\xd5\xcf\x11\xbf\xc7WSTUB", 16);
    guid[14] = c >= 0 ? 'G' : 'P';
    guid[15] = c >= 0 ? c * 16 + (caps.pid & 15) : -1 - c;
    return 1;
}

int ws_joystick_state(int index, int axes[6], int sliders[2], int pov[4], uint8_t buttons[128])
{
    int c;
    pthread_mutex_lock(&ws_lock);
    c = controller(index);
    memset(buttons, 0, 128);
    sliders[0] = sliders[1] = 0;
    pov[0] = pov[1] = pov[2] = pov[3] = -1;
    for (int i = 0; i < 6; i++)
        axes[i] = 32767;
    if (c >= 0) {
        gun_t *g = &ws_guns[c];
        axes[0] = g->onscreen ? g->x : 0;
        axes[1] = g->onscreen ? g->y : 65535;
        for (int b = 0; b < 8; b++)
            buttons[b] = g->joybuttons & 1 << b ? 128 : 0;
    } else if (c != -100) {
        pad_t *p = &ws_pads[-1 - c];
        static const int map[10] = { 0x1000, 0x2000, 0x4000, 0x8000, 0x100, 0x200, 0x20, 0x10, 0x40, 0x80 };
        static const int dirs[16] = { -1, 0, 18000, -1, 27000, 31500, 22500, -1, 9000, 4500, 13500, -1, -1, -1, -1, -1 };
        axes[0] = p->lx + 32768, axes[1] = 32767 - p->ly, axes[2] = 32767 + (p->lt - p->rt) * 128;
        axes[3] = p->rx + 32768, axes[4] = 32767 - p->ry;
        for (int b = 0; b < 10; b++)
            buttons[b] = p->buttons & map[b] ? 128 : 0;
        pov[0] = dirs[p->buttons & 15];
    }
    pthread_mutex_unlock(&ws_lock);
    return c != -100;
}
