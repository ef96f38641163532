/* winstub win32: stands in for the kernel32.dll, setupapi.dll, cfgmgr32.dll, hid.dll and user32.dll
 * functions the program calls, answering from the simulated devices of devices.c: the device tree
 * (PCI host controller > root hub > one generic hub per gun > gun and board composite devices > USB
 * interfaces > HID devnodes), the HID interface list, HID attributes and capabilities, CreateFile
 * handles that carry the reports, and raw input from the keyboard, the mouse and each gun. */
#include "winstub.h"
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } guid_t;
static const guid_t HID_GUID = { 0x4d1e55b2, 0xf16f, 0x11cf, { 0x88, 0xcb, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 } };
static const guid_t USB_CLASS = { 0x36fc9e60, 0xc465, 0x11cf, { 0x80, 0x56, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00 } };
static const guid_t HID_CLASS = { 0x745a17a0, 0x74d3, 0x11d0, { 0xb6, 0xfe, 0x00, 0xa0, 0xc9, 0x0f, 0x57, 0xda } };
static const guid_t MOUSE_CLASS = { 0x4d36e96f, 0xe325, 0x11ce, { 0xbf, 0xc1, 0x08, 0x00, 0x2b, 0xe1, 0x03, 0x18 } };
static const char *iface_guid[3] = { "{4d1e55b2-f16f-11cf-88cb-001111000030}", "{378de44c-56ef-11d1-bc8c-00a0c91405dd}", "{884b96c3-56ef-11d1-bc8c-00a0c91405dd}" };

/* "\\?\hid#vid_d209&pid_1601&mi_00#7&..&0&0000#{guid}"; raw = the upper-case form raw input names;
 * gun MAXGUNS + k is pad k, whose HID interface is the XInput one (IG_) of a wired Xbox 360 pad */
static void iface_path(int g, int kind, char *buf, int raw)
{
    caps_t c;
    char inst[32];
    if (g >= MAXGUNS) {
        sprintf(buf, "\\\\?\\hid#vid_045e&pid_028e&ig_%02d#8&%08x&0&0000#%s", g - MAXGUNS, 0x3A4B5C00u + g, iface_guid[0]);
        return;
    }
    ws_iface(g, kind, &c);
    ws_instance(g, kind, inst, raw);
    sprintf(buf, raw ? "\\\\?\\HID#VID_%04X&PID_%04X&MI_%02d#%s#%s" : "\\\\?\\hid#vid_%04x&pid_%04x&mi_%02d#%s#%s", c.vid, c.pid, c.mi, inst,
        iface_guid[raw && kind == IF_MOUSE]);
}

/* ---- kernel32 ---- */
intptr_t CreateFileA(const char *path, uint32_t access, int share, void *sa, int disposition, int flags, intptr_t tmpl)
{
    char p[200];
    (void)access, (void)share, (void)sa, (void)disposition, (void)flags, (void)tmpl;
    for (int g = 0; g < MAXGUNS; g++)
        for (int k = 0; k < IF_COUNT; k++) {
            caps_t c;
            pthread_mutex_lock(&ws_lock);
            int found = ws_iface(g, k, &c);
            if (found)
                iface_path(g, k, p, 0);
            pthread_mutex_unlock(&ws_lock);
            if (found && !strcasecmp(p, path)) {
                if (k == IF_MOUSE) {   /* Windows keeps mice to itself */
                    errno = 5;
                    return -1;
                }
                int fd = ws_open_channel(g, k);
                errno = fd < 0 ? 4 : 0;
                return fd;
            }
        }
    errno = 2;
    return -1;
}

int Wow64DisableWow64FsRedirection(void **old)
{
    (void)old;
    return 1;
}

int Wow64RevertWow64FsRedirection(void *old)
{
    (void)old;
    return 1;
}

/* ---- cfgmgr32 device tree: devinst = 1 host controller, 2 root hub, 0x100 * (gun + 1) + k per gun:
 * k 0 generic hub, 1 gun composite, 2 board composite, 16 + kind USB interface, 32 + kind HID devnode ---- */
static int node(int dev, char *id, char *hwid, char *desc, const guid_t **cls, int *parent)
{
    int g = dev / 0x100 - 1, k = dev % 0x100, kind = k % 16;
    caps_t c;
    static const char *hid_desc[IF_COUNT] = { "HID-compliant vendor-defined device", "HID-compliant game controller", "HID-compliant mouse",
        "HID-compliant vendor-defined device", "HID-compliant vendor-defined device", "HID-compliant vendor-defined device", "HID-compliant vendor-defined device" };
    *cls = &USB_CLASS;
    if (dev == 1 || dev == 2) {
        strcpy(id, dev == 1 ? "PCI\\VEN_8086&DEV_A36D&SUBSYS_00000000&REV_10\\3&11583659&0&A0" : "USB\\ROOT_HUB30\\4&2C5F1B7E&0&0");
        strcpy(hwid, dev == 1 ? "PCI\\VEN_8086&DEV_A36D" : "USB\\ROOT_HUB30");
        strcpy(desc, dev == 1 ? "USB xHCI Compliant Host Controller" : "USB Root Hub (USB 3.0)");
        *parent = dev - 1;
        return 1;
    }
    if (g < 0 || g >= MAXGUNS || !ws_iface(g, k == 2 || (k >= 16 && kind >= IF_BCFG) ? IF_BCFG : IF_CFG, &c) || (k >= 16 && !ws_iface(g, kind, &c)))
        return 0;
    if (k == 0) {
        sprintf(id, "USB\\VID_05E3&PID_0608\\5&1B0C7F3A&0&%d", g + 1);
        strcpy(hwid, "USB\\VID_05E3&PID_0608");
        strcpy(desc, "Generic USB Hub");
        *parent = 2;
    } else if (k == 1 || k == 2) {
        sprintf(hwid, "USB\\VID_%04X&PID_%04X", c.vid, c.pid);
        sprintf(id, "%s\\6&%08X&0&%d", hwid, 0x3C4D5E00u + g, k);
        strcpy(desc, "USB Composite Device");
        *parent = dev - k;
    } else if (k >= 16 && k < 16 + IF_COUNT) {
        sprintf(hwid, "USB\\VID_%04X&PID_%04X&MI_%02d", c.vid, c.pid, c.mi);
        sprintf(id, "%s\\7&%08X&0&%04d", hwid, 0x1D2E3F00u + g, c.mi);
        strcpy(desc, "USB Input Device");
        *cls = &HID_CLASS;
        *parent = dev - k + 1 + (kind >= IF_BCFG);
    } else if (k >= 32 && k < 32 + IF_COUNT) {
        char inst[32];
        ws_instance(g, kind, inst, 1);
        sprintf(hwid, "HID\\VID_%04X&PID_%04X&MI_%02d", c.vid, c.pid, c.mi);
        sprintf(id, "%s\\%s", hwid, inst);
        strcpy(desc, hid_desc[kind]);
        *cls = kind == IF_MOUSE ? &MOUSE_CLASS : &HID_CLASS;
        *parent = dev - 16;
    } else
        return 0;
    return 1;
}

int CM_Get_Device_IDA(int dev, char *buf, int len, int flags)
{
    char id[200], hwid[200], desc[100];
    const guid_t *cls;
    int parent, ok;
    (void)flags;
    pthread_mutex_lock(&ws_lock);
    ok = node(dev, id, hwid, desc, &cls, &parent);
    pthread_mutex_unlock(&ws_lock);
    if (!ok)
        return 0x0D;   /* CR_NO_SUCH_DEVNODE */
    snprintf(buf, len, "%s", id);
    return 0;
}

int CM_Get_Parent(int *out, int dev, int flags)
{
    char id[200], hwid[200], desc[100];
    const guid_t *cls;
    int ok;
    (void)flags;
    pthread_mutex_lock(&ws_lock);
    ok = node(dev, id, hwid, desc, &cls, out);
    pthread_mutex_unlock(&ws_lock);
    return ok && *out ? 0 : 0x0D;
}

/* ---- setupapi: a device info set is a snapshot of devinsts, or of (gun << 8 | kind) interfaces ---- */
typedef struct { int interfaces, n, item[512]; } devset_t;

void *SetupDiGetClassDevsA(const guid_t *cls, const char *enumerator, void *hwnd, int flags)
{
    devset_t *s = calloc(1, sizeof *s);
    char id[200], hwid[200], desc[100];
    const guid_t *c;
    int parent;
    caps_t caps;
    (void)enumerator, (void)hwnd;
    s->interfaces = (flags & 0x10) != 0;
    pthread_mutex_lock(&ws_lock);
    for (int g = 0; s->interfaces && cls && !memcmp(cls, &HID_GUID, 16) && g < MAXGUNS; g++)
        for (int k = 0; k < IF_COUNT; k++)
            if (ws_iface(g, k, &caps))
                s->item[s->n++] = g << 8 | k;
    for (int k = 0; s->interfaces && cls && !memcmp(cls, &HID_GUID, 16) && k < MAXPADS; k++)
        if (ws_pads[k].connected)
            s->item[s->n++] = (MAXGUNS + k) << 8;
    for (int dev = 1; !s->interfaces && dev < 0x100 * (MAXGUNS + 1); dev++)
        if (node(dev, id, hwid, desc, &c, &parent) && ((flags & 4) || (cls && !memcmp(cls, c, 16))))
            s->item[s->n++] = dev;
    pthread_mutex_unlock(&ws_lock);
    return s;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
    if (set && set != (void *)-1)
        free(set);
    return 1;
}

typedef struct { uint32_t cbSize; guid_t guid; uint32_t flags; uintptr_t reserved; } devdata_t;

int SetupDiEnumDeviceInterfaces(devset_t *s, void *devinfo, const guid_t *g, int index, devdata_t *d)
{
    (void)devinfo, (void)g;
    if (!s || !s->interfaces || index < 0 || index >= s->n) {
        errno = 259;   /* ERROR_NO_MORE_ITEMS */
        return 0;
    }
    d->guid = HID_GUID;
    d->flags = 1;
    d->reserved = s->item[index];
    return 1;
}

int SetupDiGetDeviceInterfaceDetailA(devset_t *s, devdata_t *d, char *detail, int size, int *required, void *devinfo)
{
    char p[200];
    int need;
    (void)s, (void)devinfo;
    pthread_mutex_lock(&ws_lock);
    iface_path(d->reserved >> 8, d->reserved & 0xFF, p, 0);
    pthread_mutex_unlock(&ws_lock);
    need = 4 + strlen(p) + 1;
    if (required)
        *required = need;
    if (!detail || size < need) {
        errno = 122;   /* ERROR_INSUFFICIENT_BUFFER */
        return 0;
    }
    strcpy(detail + 4, p);
    return 1;
}

int SetupDiEnumDeviceInfo(devset_t *s, int index, devdata_t *d)
{
    char id[200], hwid[200], desc[100];
    const guid_t *c = &USB_CLASS;
    int parent;
    if (!s || s->interfaces || index < 0 || index >= s->n) {
        errno = 259;
        return 0;
    }
    pthread_mutex_lock(&ws_lock);
    node(s->item[index], id, hwid, desc, &c, &parent);
    pthread_mutex_unlock(&ws_lock);
    d->guid = *c;
    d->flags = s->item[index];   /* DevInst sits where SP_DEVINFO_DATA has it */
    d->reserved = 0;
    return 1;
}

int SetupDiGetDeviceRegistryPropertyA(devset_t *s, devdata_t *d, int property, int *type, uint8_t *buf, int size, int *required)
{
    char id[200], hwid[202], desc[100], *v;
    const guid_t *c;
    int parent, need, ok;
    (void)s;
    pthread_mutex_lock(&ws_lock);
    ok = node(d->flags, id, hwid, desc, &c, &parent);
    pthread_mutex_unlock(&ws_lock);
    if (!ok || property > 1) {
        if (required)
            *required = 0;
        errno = 13;   /* ERROR_INVALID_DATA */
        return 0;
    }
    v = property ? hwid : desc;
    need = strlen(v) + 1 + property;   /* the hardware ids are a REG_MULTI_SZ */
    v[need - 1] = 0;
    if (type)
        *type = property ? 7 : 1;
    if (required)
        *required = need;
    if (!buf || size < need) {
        errno = 122;
        return 0;
    }
    memcpy(buf, v, need);
    return 1;
}

/* ---- hid.dll ---- */
void HidD_GetHidGuid(guid_t *g)
{
    *g = HID_GUID;
}

int HidD_GetAttributes(intptr_t h, uint8_t *a)
{
    int g, kind, ok;
    caps_t c;
    pthread_mutex_lock(&ws_lock);
    ok = ws_channel_iface(h, &g, &kind) && ws_iface(g, kind, &c);
    pthread_mutex_unlock(&ws_lock);
    if (!ok) {
        errno = 6;   /* ERROR_INVALID_HANDLE */
        return 0;
    }
    uint16_t v[3] = { c.vid, c.pid, 0x0100 };
    memcpy(a + 4, v, 6);
    return 1;
}

int HidD_GetPreparsedData(intptr_t h, caps_t **pp)
{
    int g, kind, ok;
    caps_t c;
    pthread_mutex_lock(&ws_lock);
    ok = ws_channel_iface(h, &g, &kind) && ws_iface(g, kind, &c);
    pthread_mutex_unlock(&ws_lock);
    if (!ok || !(*pp = malloc(sizeof c)))
        return 0;
    **pp = c;
    return 1;
}

int HidD_FreePreparsedData(caps_t *pp)
{
    free(pp);
    return 1;
}

int HidD_GetNumInputBuffers(intptr_t h, int *n)
{
    (void)h;
    *n = 32;
    return 1;
}

int HidD_SetFeature(intptr_t h, void *buf, int len)
{
    (void)h, (void)buf, (void)len;
    errno = 1;   /* no simulated interface has feature reports */
    return 0;
}

int HidP_GetCaps(const caps_t *pp, uint16_t *caps)
{
    if (!pp || !pp->vid)
        return 0;
    memset(caps, 0, 64);
    caps[0] = pp->usage;
    caps[1] = pp->page;
    caps[2] = pp->in;
    caps[3] = pp->out;
    caps[4] = pp->feat;
    caps[23] = pp->buttons ? 1 : 0;   /* NumberInputButtonCaps */
    return 0x110000;
}

int HidP_GetButtonCaps(int type, uint8_t *caps, uint16_t *len, const caps_t *pp)
{
    if (!pp || !pp->vid || type != 0 || !pp->buttons || *len < 1)
        return 0;
    memset(caps, 0, 72);
    caps[0] = 9;    /* button usage page */
    caps[12] = 1;   /* IsRange */
    uint16_t range[2] = { 1, pp->buttons };
    memcpy(caps + 56, range, 4);
    *len = 1;
    return 0x110000;
}

/* ---- user32 raw input ---- */
static intptr_t target[3];   /* keyboard, mouse, joystick */
typedef struct { int size, reported; uint8_t data[64]; } rawev_t;
static rawev_t ring[64];
static unsigned seq;

int RegisterRawInputDevices(const uint8_t *devs, unsigned n, unsigned cb)
{
    pthread_mutex_lock(&ws_lock);
    for (unsigned i = 0; i < n; i++) {
        const uint8_t *d = devs + i * cb;
        uint16_t page = d[0] | d[1] << 8, usage = d[2] | d[3] << 8;
        uint32_t flags;
        intptr_t hwnd;
        memcpy(&flags, d + 4, 4);
        memcpy(&hwnd, d + 8, 8);
        int t = usage == 6 ? 0 : usage == 2 ? 1 : usage == 4 ? 2 : -1;
        if (page == 1 && t >= 0)
            target[t] = flags & 1 ? 0 : hwnd;   /* RIDEV_REMOVE */
    }
    pthread_mutex_unlock(&ws_lock);
    return 1;
}

/* raw input devices: keyboard, mouse, then each gun's mouse and joystick; returns the count */
static int raw_devices(intptr_t *h, int *type, int *gun)
{
    int n = 0;
    caps_t c;
    h[n] = RAW_KEYBOARD, type[n] = 1, gun[n++] = -1;
    h[n] = RAW_MOUSE, type[n] = 0, gun[n++] = -1;
    for (int g = 0; g < MAXGUNS; g++)
        if (ws_iface(g, IF_CFG, &c)) {
            h[n] = RAW_GUN_MOUSE(g), type[n] = 0, gun[n++] = g;
            h[n] = RAW_GUN_JOY(g), type[n] = 2, gun[n++] = g;
        }
    return n;
}

unsigned GetRawInputDeviceList(uint8_t *list, unsigned *count, unsigned cb)
{
    intptr_t h[2 + 2 * MAXGUNS];
    int type[2 + 2 * MAXGUNS], gun[2 + 2 * MAXGUNS], n;
    pthread_mutex_lock(&ws_lock);
    n = raw_devices(h, type, gun);
    pthread_mutex_unlock(&ws_lock);
    if (!list) {
        *count = n;
        return 0;
    }
    if (*count < (unsigned)n) {
        *count = n;
        errno = 122;
        return (unsigned)-1;
    }
    for (int i = 0; i < n; i++) {
        memcpy(list + i * cb, &h[i], 8);
        memcpy(list + i * cb + 8, &type[i], 4);
    }
    return n;
}

unsigned GetRawInputDeviceInfoA(intptr_t dev, unsigned cmd, void *data, unsigned *size)
{
    intptr_t h[2 + 2 * MAXGUNS];
    int type[2 + 2 * MAXGUNS], gun[2 + 2 * MAXGUNS], n, i;
    char name[200] = "";
    caps_t c = { 0 };
    unsigned need;
    pthread_mutex_lock(&ws_lock);
    n = raw_devices(h, type, gun);
    for (i = 0; i < n && h[i] != dev; i++)
        ;
    if (i < n && gun[i] >= 0) {
        iface_path(gun[i], type[i] ? IF_JOY : IF_MOUSE, name, 1);
        ws_iface(gun[i], type[i] ? IF_JOY : IF_MOUSE, &c);
    } else if (i < n)
        sprintf(name, "\\\\?\\HID#VID_046D&PID_%s&MI_00#7&1A2B3C4D&0&0000#%s", type[i] ? "C31C" : "C077", iface_guid[type[i] ? 2 : 1]);
    pthread_mutex_unlock(&ws_lock);
    if (i == n || (cmd != 0x20000007 && cmd != 0x20000005)) {
        errno = 6;
        return (unsigned)-1;
    }
    need = cmd == 0x20000007 ? strlen(name) + 1 : c.vid ? sizeof c : 0;
    if (!data || *size < need) {
        *size = need;
        if (data)
            errno = 122;
        return data ? (unsigned)-1 : 0;
    }
    memcpy(data, cmd == 0x20000007 ? (void *)name : (void *)&c, need);
    return need;
}

int GetRawInputData(uintptr_t handle, unsigned cmd, void *data, int *size, int header)
{
    rawev_t e;
    (void)header;
    pthread_mutex_lock(&ws_lock);
    e = ring[(handle - 0x40000) % 64];
    pthread_mutex_unlock(&ws_lock);
    if (cmd != 0x10000003 || handle < 0x40000 || handle - 0x40000 >= seq || seq - (handle - 0x40000) > 64) {
        errno = 6;
        return -1;
    }
    if (!data) {
        *size = e.reported;
        return 0;
    }
    if (*size < e.reported) {
        errno = 122;
        return -1;
    }
    memcpy(data, e.data, e.size);   /* a 64-bit RAWINPUT mouse is 48 bytes; the program drops packets over 40 */
    return e.reported;
}

/* called with ws_lock held (device thread): stores the event and posts WM_INPUT to the registered window */
static void raw_event(int t, int type, intptr_t dev, const void *body, int len)
{
    rawev_t *e = &ring[seq % 64];
    if (!target[t])
        return;
    memset(e, 0, sizeof *e);
    e->size = 24 + len;
    e->reported = e->size > 40 ? 40 : e->size;
    memcpy(e->data, &type, 4);
    memcpy(e->data + 4, &e->size, 4);
    memcpy(e->data + 8, &dev, 8);
    memcpy(e->data + 24, body, len);
    ws_post(target[t], 0x00FF, 0, 0x40000 + seq++);
}

void ws_raw_mouse(int dev, int flags, int buttonflags, int x, int y)
{
    int32_t m[6] = { flags, buttonflags, 0, x, y, 0 };
    raw_event(1, 0, dev, m, 24);
}

void ws_raw_key(int vk, int make, int up)
{
    /* Alt keys come as WM_SYSKEYDOWN/UP, the others as WM_KEYDOWN/UP */
    uint16_t k[8] = { make & 0xFF, up | (make & 0x100 ? 2 : 0), 0, vk, (vk == 0x12 || vk == 0xA4 || vk == 0xA5 ? 0x104 : 0x100) + up, 0, 0, 0 };
    raw_event(0, 1, RAW_KEYBOARD, k, 16);
}

void ws_raw_hid(int g)
{
    gun_t *gun = &ws_guns[g];
    uint8_t r[14] = { 6, 0, 0, 0, 1, 0, 0, 0, 0, gun->x, gun->x >> 8, gun->y, gun->y >> 8, gun->joybuttons };
    raw_event(2, 2, RAW_GUN_JOY(g), r, 14);
}
