/* winstub mame: stands in for Mame.dll, the client side of MAME's output notifier. init_mame keeps the
 * program's callbacks; the control commands "mame start ROM", "mame out NAME VALUE" and "mame stop" play
 * a running game: start, the name of each new output (copydata, id 0 = the ROM), its state changes
 * (updatestate) and stop. */
#include "winstub.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int (*notify_fn)(void);
typedef int (*copydata_fn)(int id, const char *name);
typedef int (*update_fn)(int id, int state);
static notify_fn on_start, on_stop;
static copydata_fn on_copydata;
static update_fn on_update;
static char names[256][64];
static int nnames;
static pthread_mutex_t mame_lock = PTHREAD_MUTEX_INITIALIZER;

int init_mame(int clientid, const char *name, notify_fn start, notify_fn stop, copydata_fn copydata, update_fn update)
{
    (void)clientid, (void)name;
    pthread_mutex_lock(&mame_lock);
    on_start = start, on_stop = stop, on_copydata = copydata, on_update = update;
    pthread_mutex_unlock(&mame_lock);
    return 1;
}

const char *map_id_to_outname(int id)
{
    const char *r;
    pthread_mutex_lock(&mame_lock);
    r = id >= 0 && id < nnames ? names[id] : "";
    pthread_mutex_unlock(&mame_lock);
    return r;
}

int close_mame(void)
{
    pthread_mutex_lock(&mame_lock);
    on_start = on_stop = NULL, on_copydata = NULL, on_update = NULL;
    pthread_mutex_unlock(&mame_lock);
    return 1;
}

int ws_mame(const char *cmd, const char *a, const char *b)
{
    int id = -1, isnew = 0;
    pthread_mutex_lock(&mame_lock);
    notify_fn start = on_start, stop = on_stop;
    copydata_fn copydata = on_copydata;
    update_fn update = on_update;
    if (!strcmp(cmd, "start") && a) {
        snprintf(names[0], 64, "%s", a);
        nnames = 1;
        id = 0;
    } else if (!strcmp(cmd, "out") && a && b) {
        for (id = 1; id < nnames && strcmp(names[id], a); id++)
            ;
        if ((isnew = id == nnames) && nnames < 256)
            snprintf(names[nnames++], 64, "%s", a);
    }
    pthread_mutex_unlock(&mame_lock);
    if (!start || id >= 256 || (strcmp(cmd, "stop") && id < 0))
        return 0;
    if (!strcmp(cmd, "stop"))
        stop();
    else if (id == 0) {
        start();
        copydata(0, a);
    } else {
        if (isnew)
            copydata(id, a);
        update(id, atoi(b));
    }
    return 1;
}
