/*
 * Device stand-in for the serial weighing-module SDK "pcbox.dll" that 029_pcboxcshapdemo calls
 * (class uDefine.pcbox). No module or serial port is attached; this plain library lets the program's
 * code run. Under Mono, pcboxcshapdemo.exe.config maps "pcbox.dll" to this libpcbox.so.
 * Built by the program's build (stubs/PcBox/PcBox.targets): gcc -shared -fPIC -o libpcbox.so pcbox.c
 *
 * Weight: each reading takes the gross weight in kg (text such as "1.234") from the file named by
 *   $PCBOX_WEIGHT_FILE, default pcbox-weight.txt beside this library. A missing or empty file is an
 *   empty pan (0); text that is no number is a failed reading. Weights are passed in grams:
 *   net = gross - zero point - tare. Over 30 kg gross the module reports over (pcbox_GetWeight 3,
 *   isOver 1). The pan is always still (stable 1); at zero is net 0, at tare is a tare in force.
 * pcbox_OpenComm accepts any port and baud rate (returns 1) and, like the module, starts sending:
 *   while sending, a reader thread reads about every 100 ms and passes each reading that differs
 *   from the last one passed (and the first after open, SendStart or a new callback) to the callback
 *   set with pcbox_GetWeightCallback (NULL unsets it). pcbox_SendEnd stops, pcbox_SendStart resumes.
 *   Each call of the callback runs on a thread of its own that ends with it: under Mono a native
 *   thread that has called into managed code keeps the program from ending while it lives.
 * pcbox_tare takes the net now on the pan as tare, pcbox_zero takes the load now on the pan as zero
 *   point and drops the tare, pcbox_reset drops both.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define CAPACITY_GRAMS 30000

typedef void (*weight_callback)(int net, int tare, int stable, int at_zero, int at_tare, int over);

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int is_open;
static int sending;
static pthread_t reader;
static weight_callback callback;
static int zero_point;
static int tare;
static unsigned generation; /* counts opens, SendStarts and callbacks set: after one, the next reading is passed */

/* Path of $PCBOX_WEIGHT_FILE, else of pcbox-weight.txt beside this library. */
static void weight_path(char *out, size_t size)
{
    const char *set = getenv("PCBOX_WEIGHT_FILE");
    if (set && *set) {
        snprintf(out, size, "%s", set);
        return;
    }
    Dl_info info;
    const char *slash = NULL;
    if (dladdr((void *)weight_path, &info) && info.dli_fname)
        slash = strrchr(info.dli_fname, '/');
    if (slash)
        snprintf(out, size, "%.*s/pcbox-weight.txt", (int)(slash - info.dli_fname), info.dli_fname);
    else
        snprintf(out, size, "pcbox-weight.txt");
}

/* Reads the gross weight in grams; returns 0, or -1 when the file holds no number. */
static int read_gross(int *grams)
{
    char path[4096], text[64] = "";
    weight_path(path, sizeof path);
    *grams = 0;
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    size_t n = fread(text, 1, sizeof text - 1, f);
    fclose(f);
    text[n] = '\0';
    char *end;
    char *start = text + strspn(text, " \t\r\n");
    if (*start == '\0')
        return 0;
    double kg = strtod(start, &end);
    if (end == start)
        return -1;
    *grams = (int)(kg * 1000 + (kg < 0 ? -0.5 : 0.5));
    return 0;
}

/* One reading: returns 1, 3 when over capacity, or 0 when the reading failed. */
static int reading(int *net, int *tare_out, int *stable, int *at_zero, int *at_tare)
{
    int gross;
    if (read_gross(&gross) != 0)
        return 0;
    pthread_mutex_lock(&lock);
    *net = gross - zero_point - tare;
    *tare_out = tare;
    pthread_mutex_unlock(&lock);
    *stable = 1;
    *at_zero = *net == 0;
    *at_tare = *tare_out != 0;
    return gross > CAPACITY_GRAMS ? 3 : 1;
}

struct callback_call {
    weight_callback cb;
    int values[6];
};

static void *call_callback(void *arg)
{
    struct callback_call *call = arg;
    call->cb(call->values[0], call->values[1], call->values[2], call->values[3], call->values[4], call->values[5]);
    return NULL;
}

static void *send_readings(void *unused)
{
    int sent[6] = {0};
    unsigned sent_generation = 0;
    (void)unused;
    for (;;) {
        pthread_mutex_lock(&lock);
        int open = is_open, send = sending;
        unsigned now = generation;
        weight_callback cb = callback;
        pthread_mutex_unlock(&lock);
        if (!open)
            return NULL;
        int r[6];
        int ret = send && cb ? reading(&r[0], &r[1], &r[2], &r[3], &r[4]) : 0;
        r[5] = ret == 3;
        if (ret > 0 && (now != sent_generation || memcmp(r, sent, sizeof r) != 0)) {
            memcpy(sent, r, sizeof r);
            sent_generation = now;
            struct callback_call call = { cb, { r[0], r[1], r[2], r[3], r[4], r[5] } };
            pthread_t caller;
            if (pthread_create(&caller, NULL, call_callback, &call) == 0)
                pthread_join(caller, NULL);
        }
        usleep(100 * 1000);
    }
}

int pcbox_OpenComm(int port, int baud_rate)
{
    (void)port;
    (void)baud_rate;
    pthread_mutex_lock(&lock);
    int was_open = is_open;
    is_open = 1;
    sending = 1;
    generation++;
    pthread_mutex_unlock(&lock);
    if (!was_open && pthread_create(&reader, NULL, send_readings, NULL) != 0) {
        pthread_mutex_lock(&lock);
        is_open = 0;
        pthread_mutex_unlock(&lock);
        return 0;
    }
    return 1;
}

int pcbox_CloseComm(void)
{
    pthread_mutex_lock(&lock);
    int was_open = is_open;
    is_open = 0;
    pthread_mutex_unlock(&lock);
    if (was_open)
        pthread_join(reader, NULL);
    return 1;
}

int pcbox_GetWeightCallback(weight_callback cb)
{
    pthread_mutex_lock(&lock);
    callback = cb;
    generation++;
    pthread_mutex_unlock(&lock);
    return 1;
}

int pcbox_GetWeight(int *net, int *tare_out, int *stable, int *at_zero, int *at_tare)
{
    pthread_mutex_lock(&lock);
    int open = is_open;
    pthread_mutex_unlock(&lock);
    return open ? reading(net, tare_out, stable, at_zero, at_tare) : 0;
}

int pcbox_SendStart(void)
{
    pthread_mutex_lock(&lock);
    sending = 1;
    generation++;
    pthread_mutex_unlock(&lock);
    return 1;
}

int pcbox_SendEnd(void)
{
    pthread_mutex_lock(&lock);
    sending = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

int pcbox_tare(void)
{
    int gross;
    if (read_gross(&gross) != 0)
        return 0;
    pthread_mutex_lock(&lock);
    tare = gross - zero_point;
    pthread_mutex_unlock(&lock);
    return 1;
}

int pcbox_zero(void)
{
    int gross;
    if (read_gross(&gross) != 0)
        return 0;
    pthread_mutex_lock(&lock);
    zero_point = gross;
    tare = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

int pcbox_reset(void)
{
    pthread_mutex_lock(&lock);
    zero_point = 0;
    tare = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}
