/*
 * Device stand-in for the scale/printer SDK "uansdk.dll" that 001_CSharpDllDemoUAN calls (class SDK).
 * No scale, printer or cash box is attached; this plain library lets the program's code run.
 * Under Mono, CSharpDllDemo_UAN.exe.config maps "uansdk.dll" to this libuansdk.so.
 * Built by the program's build (stubs/UanSdk/UanSdk.targets): gcc -shared -fPIC -o libuansdk.so uansdk.c
 *
 * Scale: every read_standard reads the gross weight in kg (text such as "1.234") from the file named
 *   by $UANSDK_WEIGHT_FILE, default uansdk-weight.txt beside this library. A missing or empty file is
 *   an empty pan (0); text that is no number makes the read fail (-1).
 *   net = gross - zero point - tare, written as "%.3f". set_tare_bykey takes the net now on the pan as
 *   tare, clear_tare drops the tare, zero_uan takes the load now on the pan as zero point and drops the
 *   tare; the tare then in force (kg, a double) is written to the 8 bytes given to the tare calls.
 * Printer and cash box: every call appends one line saying what it received to the file named by
 *   $UANSDK_PRINT_FILE, default uansdk-print.txt beside this library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The record read_standard fills; SDK.Standard in the program has the same layout. */
typedef struct {
    char net_weight[16];
} standard_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static double zero_point;
static double tare;

/* Path of a file beside this library, or $env when set. */
static void standin_path(const char *env, const char *name, char *out, size_t size)
{
    const char *set = getenv(env);
    if (set && *set) {
        snprintf(out, size, "%s", set);
        return;
    }
    Dl_info info;
    const char *slash = NULL;
    if (dladdr((void *)standin_path, &info) && info.dli_fname)
        slash = strrchr(info.dli_fname, '/');
    if (slash)
        snprintf(out, size, "%.*s/%s", (int)(slash - info.dli_fname), info.dli_fname, name);
    else
        snprintf(out, size, "%s", name);
}

/* Reads the gross weight in kg; returns 0, or -1 when the file holds no number. */
static int read_gross(double *kg)
{
    char path[4096], text[64] = "";
    standin_path("UANSDK_WEIGHT_FILE", "uansdk-weight.txt", path, sizeof path);
    FILE *f = fopen(path, "r");
    *kg = 0;
    if (!f)
        return 0;
    size_t n = fread(text, 1, sizeof text - 1, f);
    fclose(f);
    text[n] = '\0';
    char *end;
    char *start = text + strspn(text, " \t\r\n");
    if (*start == '\0')
        return 0;
    *kg = strtod(start, &end);
    return end == start ? -1 : 0;
}

/* Appends one line to the print file. */
static void print_log(const char *format, ...)
{
    char path[4096];
    standin_path("UANSDK_PRINT_FILE", "uansdk-print.txt", path, sizeof path);
    FILE *f = fopen(path, "a");
    if (!f)
        return;
    va_list args;
    va_start(args, format);
    vfprintf(f, format, args);
    va_end(args);
    fputc('\n', f);
    fclose(f);
}

int read_standard(standard_t *record)
{
    double gross;
    if (read_gross(&gross) != 0)
        return -1;
    pthread_mutex_lock(&lock);
    double net = gross - zero_point - tare;
    pthread_mutex_unlock(&lock);
    snprintf(record->net_weight, sizeof record->net_weight, "%.3f", net);
    return 0;
}

int set_tare_bykey(double *tare_out)
{
    double gross;
    if (read_gross(&gross) != 0)
        return -1;
    pthread_mutex_lock(&lock);
    tare = gross - zero_point;
    *tare_out = tare;
    pthread_mutex_unlock(&lock);
    return 0;
}

int clear_tare(double *tare_out)
{
    pthread_mutex_lock(&lock);
    tare = 0;
    *tare_out = tare;
    pthread_mutex_unlock(&lock);
    return 0;
}

int zero_uan(void)
{
    double gross;
    if (read_gross(&gross) != 0)
        return -1;
    pthread_mutex_lock(&lock);
    zero_point = gross;
    tare = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

int PrintTextWithStyles(const char *text, int size, int align, int indent)
{
    print_log("text size=%d align=%d indent=%d: %s", size, align, indent, text ? text : "");
    return 0;
}

int PrintBitmapFile(const char *path, int mode)
{
    print_log("bitmap mode=%d: %s", mode, path ? path : "");
    return 0;
}

int BeginPrint(int mode)
{
    print_log("print mode=%d", mode);
    return 0;
}

int CutPaper(int mode)
{
    print_log("cut paper mode=%d", mode);
    return 0;
}

int OpenCashDrawerEx(void)
{
    print_log("open cash drawer");
    return 0;
}
