/*
 * Device stand-in for the printer libraries that 023_ZalneVioPrintLibrary calls: "BillPrint.dll"
 * (receipts), "BarcodeDll.dll" (labels), "Cprint.dll" (A4 reports), "PosDriver.dll" (cash drawer,
 * customer display, POS config) and "pos_ad_dll.dll" (METTLER TOLEDO POS cash drawer). No printer is
 * attached: this plain library appends every job it receives, as text, to one file a try can read.
 *
 * Output file: the path in $BILLPRINTER_OUTPUT, else Print/printer-output.txt beside this library
 *   (the program folder bin/app/; the Print folder is made when missing). A file that cannot be
 *   opened is a printer that is offline: the print call then fails.
 * Built by the build (stubs/BillPrinter/BillPrinter.targets) once per library name, each with its own
 *   define: -DLIB_BILLPRINT -> libBillPrint.so, -DLIB_BARCODE -> libBarcodeDll.so, -DLIB_CPRINT ->
 *   libCprint.so, -DLIB_POSDRIVER -> libPosDriver.so, -DLIB_POS_AD -> libpos_ad_dll.so. The first four
 *   are loaded by name through the kernel32 stand-in's LoadLibrary ("X.dll" -> libX.so in the same
 *   folder); ZalneVio.PrintLibrary.dll.config maps "pos_ad_dll.dll" to libpos_ad_dll.so.
 *
 * A job is the JSON the client loads (LoadDataFromJson) rendered without a template: a header line
 *   "==== <library> <call> <template> <time> ====", then every master field as "name: value", then
 *   each table under "[title]" with one line per row ("name: value | name: value", empty values left
 *   out; a table holding the same rows as one printed above shows "[title] = [that title]", a table
 *   without rows only its title).
 *   Barcode fields print as their text. A receipt or label ends with "---- cut ----", a report with
 *   "---- end ----"; the cash drawer is the line "---- cash drawer opened ----" and the customer
 *   display "---- display: <type> <amount> ----".
 * Return codes: BillPrint LoadDataFromJson 0 = loaded, -1 = not JSON; BarcodeDll LoadDataFromJson
 *   1 = loaded, 0 = not JSON; PosPrint / AutoTypeBillPrint / PrintBarOutEx 1 = printed, 0 = not;
 *   Cprint PrintInvoke 0 = done, -1 = failed; OpenCashDrawerEx_stdcall 0xf0 = opened.
 *   There is no template designer: a design call writes a marker line and answers 0.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

#define OUTPUT_ENV "BILLPRINTER_OUTPUT"

#if defined(LIB_BILLPRINT)
#define LIB_NAME "BillPrint"
#elif defined(LIB_BARCODE)
#define LIB_NAME "BarcodeDll"
#elif defined(LIB_CPRINT)
#define LIB_NAME "Cprint"
#elif defined(LIB_POSDRIVER)
#define LIB_NAME "PosDriver"
#elif defined(LIB_POS_AD)
#define LIB_NAME "pos_ad_dll"
#else
#error "build with one of -DLIB_BILLPRINT -DLIB_BARCODE -DLIB_CPRINT -DLIB_POSDRIVER -DLIB_POS_AD"
#endif

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* ---- output file ---- */

/* Opens the output file for appending; NULL when it cannot be opened (printer offline). */
static FILE *open_output(void)
{
    char path[4096];
    const char *set = getenv(OUTPUT_ENV);
    if (set && *set) {
        snprintf(path, sizeof path, "%s", set);
    } else {
        Dl_info info;
        const char *slash = NULL;
        if (dladdr((void *)open_output, &info) && info.dli_fname)
            slash = strrchr(info.dli_fname, '/');
        if (slash)
            snprintf(path, sizeof path, "%.*s/Print", (int)(slash - info.dli_fname), info.dli_fname);
        else
            snprintf(path, sizeof path, "Print");
        if (mkdir(path, 0755) != 0 && errno != EEXIST)
            return NULL;
        strncat(path, "/printer-output.txt", sizeof path - strlen(path) - 1);
    }
    return fopen(path, "a");
}

/* Appends one marker line as its own job; 1 when written. */
static int write_marker(const char *line)
{
    FILE *f = open_output();
    if (!f)
        return 0;
    fprintf(f, "%s\n", line);
    return fclose(f) == 0;
}

#if defined(LIB_BILLPRINT) || defined(LIB_BARCODE) || defined(LIB_CPRINT)

static void write_header(FILE *f, const char *call, const char *name)
{
    char stamp[32];
    time_t now = time(NULL);
    struct tm tmv;
    localtime_r(&now, &tmv);
    strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", &tmv);
    fprintf(f, "==== %s %s %s %s ====\n", LIB_NAME, call, name && *name ? name : "-", stamp);
}

/* ---- a small JSON reader (the documents Newtonsoft.Json writes) ---- */

enum { J_NULL, J_BOOL, J_NUM, J_STR, J_ARR, J_OBJ };

typedef struct jv {
    int type;
    char *str;          /* J_STR text, J_NUM / J_BOOL literal */
    size_t count;       /* J_ARR / J_OBJ members */
    struct jv **items;
    char **keys;        /* J_OBJ keys */
    const char *raw;    /* the value's text in the document, to compare tables */
    size_t rawlen;
} jv;

typedef struct {
    const char *p;
    const char *end;
} jparser;

static void jfree(jv *v)
{
    if (!v)
        return;
    for (size_t i = 0; i < v->count; i++) {
        jfree(v->items[i]);
        if (v->keys)
            free(v->keys[i]);
    }
    free(v->items);
    free(v->keys);
    free(v->str);
    free(v);
}

static void jskip(jparser *ps)
{
    while (ps->p < ps->end && (*ps->p == ' ' || *ps->p == '\t' || *ps->p == '\r' || *ps->p == '\n'))
        ps->p++;
}

static void put_utf8(char *out, size_t *n, unsigned long c)
{
    if (c < 0x80) {
        out[(*n)++] = (char)c;
    } else if (c < 0x800) {
        out[(*n)++] = (char)(0xc0 | (c >> 6));
        out[(*n)++] = (char)(0x80 | (c & 0x3f));
    } else if (c < 0x10000) {
        out[(*n)++] = (char)(0xe0 | (c >> 12));
        out[(*n)++] = (char)(0x80 | ((c >> 6) & 0x3f));
        out[(*n)++] = (char)(0x80 | (c & 0x3f));
    } else {
        out[(*n)++] = (char)(0xf0 | (c >> 18));
        out[(*n)++] = (char)(0x80 | ((c >> 12) & 0x3f));
        out[(*n)++] = (char)(0x80 | ((c >> 6) & 0x3f));
        out[(*n)++] = (char)(0x80 | (c & 0x3f));
    }
}

static int hex4(const char *p, const char *end, unsigned long *out)
{
    unsigned long c = 0;
    if (end - p < 4)
        return 0;
    for (int i = 0; i < 4; i++) {
        char h = p[i];
        c <<= 4;
        if (h >= '0' && h <= '9') c |= (unsigned long)(h - '0');
        else if (h >= 'a' && h <= 'f') c |= (unsigned long)(h - 'a' + 10);
        else if (h >= 'A' && h <= 'F') c |= (unsigned long)(h - 'A' + 10);
        else return 0;
    }
    *out = c;
    return 1;
}

/* Reads a string at the opening quote; returns malloc'd UTF-8 text or NULL. */
static char *jstring(jparser *ps)
{
    const char *p = ps->p + 1;
    char *out = malloc((size_t)(ps->end - p) + 1);
    size_t n = 0;
    if (!out)
        return NULL;
    while (p < ps->end && *p != '"') {
        if (*p != '\\') {
            out[n++] = *p++;
            continue;
        }
        if (++p >= ps->end)
            break;
        switch (*p) {
        case 'b': out[n++] = '\b'; p++; break;
        case 'f': out[n++] = '\f'; p++; break;
        case 'n': out[n++] = '\n'; p++; break;
        case 'r': out[n++] = '\r'; p++; break;
        case 't': out[n++] = '\t'; p++; break;
        case 'u': {
            unsigned long c, lo;
            if (!hex4(p + 1, ps->end, &c)) { free(out); return NULL; }
            p += 5;
            if (c >= 0xd800 && c < 0xdc00 && ps->end - p >= 6 && p[0] == '\\' && p[1] == 'u'
                && hex4(p + 2, ps->end, &lo) && lo >= 0xdc00 && lo < 0xe000) {
                c = 0x10000 + ((c - 0xd800) << 10) + (lo - 0xdc00);
                p += 6;
            }
            put_utf8(out, &n, c);
            break;
        }
        default: out[n++] = *p++; break;
        }
    }
    if (p >= ps->end) {
        free(out);
        return NULL;
    }
    ps->p = p + 1;
    out[n] = '\0';
    return out;
}

static jv *jvalue(jparser *ps, int depth);

static int jappend(jv *v, char *key, jv *item)
{
    jv **items = realloc(v->items, (v->count + 1) * sizeof *items);
    if (!items)
        return 0;
    v->items = items;
    if (v->type == J_OBJ) {
        char **keys = realloc(v->keys, (v->count + 1) * sizeof *keys);
        if (!keys)
            return 0;
        v->keys = keys;
        v->keys[v->count] = key;
    }
    v->items[v->count++] = item;
    return 1;
}

static jv *jvalue(jparser *ps, int depth)
{
    jv *v;
    jskip(ps);
    if (ps->p >= ps->end || depth > 64)
        return NULL;
    v = calloc(1, sizeof *v);
    if (!v)
        return NULL;
    v->raw = ps->p;
    if (*ps->p == '{' || *ps->p == '[') {
        char close = *ps->p == '{' ? '}' : ']';
        v->type = *ps->p == '{' ? J_OBJ : J_ARR;
        ps->p++;
        jskip(ps);
        if (ps->p < ps->end && *ps->p == close) {
            ps->p++;
        } else {
            for (;;) {
                char *key = NULL;
                jv *item;
                jskip(ps);
                if (v->type == J_OBJ) {
                    if (ps->p >= ps->end || *ps->p != '"' || !(key = jstring(ps)))
                        goto fail;
                    jskip(ps);
                    if (ps->p >= ps->end || *ps->p != ':') { free(key); goto fail; }
                    ps->p++;
                }
                item = jvalue(ps, depth + 1);
                if (!item || !jappend(v, key, item)) { free(key); jfree(item); goto fail; }
                jskip(ps);
                if (ps->p < ps->end && *ps->p == ',') { ps->p++; continue; }
                if (ps->p < ps->end && *ps->p == close) { ps->p++; break; }
                goto fail;
            }
        }
    } else if (*ps->p == '"') {
        v->type = J_STR;
        if (!(v->str = jstring(ps)))
            goto fail;
    } else {
        const char *s = ps->p;
        while (ps->p < ps->end && !strchr(",}] \t\r\n", *ps->p))
            ps->p++;
        if (ps->p == s)
            goto fail;
        v->str = strndup(s, (size_t)(ps->p - s));
        if (!strcmp(v->str, "null")) v->type = J_NULL;
        else if (!strcmp(v->str, "true") || !strcmp(v->str, "false")) v->type = J_BOOL;
        else if (strspn(v->str, "-+.0123456789eE") == strlen(v->str)) v->type = J_NUM;
        else goto fail;
    }
    v->rawlen = (size_t)(ps->p - v->raw);
    return v;
fail:
    jfree(v);
    return NULL;
}

/* Parses a whole document; NULL when it is not one JSON value. */
static jv *jparse(const char *text)
{
    jparser ps;
    jv *v;
    if (!text)
        return NULL;
    ps.p = text;
    ps.end = text + strlen(text);
    v = jvalue(&ps, 0);
    jskip(&ps);
    if (v && ps.p != ps.end) {
        jfree(v);
        return NULL;
    }
    return v;
}

static jv *jget(const jv *obj, const char *key)
{
    if (!obj || obj->type != J_OBJ)
        return NULL;
    for (size_t i = 0; i < obj->count; i++)
        if (!strcmp(obj->keys[i], key))
            return obj->items[i];
    return NULL;
}

/* Text of a scalar (string, number, bool); "" for anything else. */
static const char *jtext(const jv *v)
{
    return v && v->type != J_NULL && v->type != J_ARR && v->type != J_OBJ && v->str ? v->str : "";
}

static int jsame(const jv *a, const jv *b)
{
    if (!a || !b)
        return a == b;
    return a->rawlen == b->rawlen && memcmp(a->raw, b->raw, a->rawlen) == 0;
}

/* ---- rendering a loaded document ---- */

/* A table printed so far: its title and its field list and rows, to spot repeats. */
typedef struct {
    const char *title;
    const jv *fields;
    const jv *data;
} table_seen;

static void render_master(FILE *f, const jv *fields)
{
    if (!fields || fields->type != J_ARR)
        return;
    for (size_t i = 0; i < fields->count; i++) {
        const jv *field = fields->items[i];
        const char *value = jtext(jget(field, "value"));
        if (*value)
            fprintf(f, "%s: %s\n", jtext(jget(field, "name")), value);
    }
}

/* Prints one table: every row of data.itemList, with the columns listed in fields. */
static void render_table(FILE *f, const char *title, const jv *fields, const jv *data,
                         table_seen *seen, size_t *nseen)
{
    const jv *rows = jget(data, "itemList");
    if (!fields || fields->type != J_ARR || !rows || rows->type != J_ARR)
        return;
    for (size_t i = 0; i < *nseen && rows->count > 0; i++) {
        if (jsame(seen[i].fields, fields) && jsame(seen[i].data, data)) {
            fprintf(f, "[%s] = [%s]\n", title, seen[i].title);
            return;
        }
    }
    seen[*nseen].title = title;
    seen[*nseen].fields = fields;
    seen[*nseen].data = data;
    (*nseen)++;
    fprintf(f, "[%s]\n", title);
    for (size_t r = 0; r < rows->count; r++) {
        const jv *row = rows->items[r];
        int first = 1;
        for (size_t c = 0; c < fields->count; c++) {
            const jv *field = fields->items[c];
            const char *value;
            if (!strcmp(jtext(jget(field, "hidden")), "true"))
                continue;
            value = jtext(jget(row, jtext(jget(field, "dataField"))));
            if (!*value)
                continue;
            fprintf(f, "%s%s: %s", first ? "  " : " | ", jtext(jget(field, "name")), value);
            first = 0;
        }
        if (!first)
            fputc('\n', f);
    }
}

static void render_document(FILE *f, const jv *doc)
{
    table_seen seen[66];
    char titles[64][128];
    size_t nseen = 0;
    const jv *grids = jget(doc, "gridList");
    render_master(f, jget(doc, "masterFields"));
    render_table(f, "明细", jget(doc, "detailFields"), jget(doc, "detailData"), seen, &nseen);
    render_table(f, "明细1", jget(doc, "detailFields1"), jget(doc, "detailData1"), seen, &nseen);
    if (grids && grids->type == J_ARR) {
        for (size_t g = 0; g < grids->count && g < 64; g++) {
            const jv *grid = grids->items[g];
            const char *name = jtext(jget(grid, "detailName"));
            if (*name)
                snprintf(titles[g], sizeof titles[g], "%s", name);
            else
                snprintf(titles[g], sizeof titles[g], "表格%zu", g + 1);
            render_table(f, titles[g], jget(grid, "detailFields"), jget(grid, "detailData"), seen, &nseen);
        }
    }
}

/* Writes one job; 1 when it reached the file. */
static int print_job(const char *call, const char *name, const jv *doc, const char *end_marker)
{
    FILE *f = open_output();
    if (!f)
        return 0;
    write_header(f, call, name);
    render_document(f, doc);
    fprintf(f, "%s\n", end_marker);
    return fclose(f) == 0;
}

/* The document loaded last (LoadDataFromJson) and the template chosen last. */
static jv *loaded;
static char *loaded_text;
#if defined(LIB_BARCODE) || defined(LIB_CPRINT)
static char template_name[256];
#endif

/* Keeps a copy of the JSON text (the tree points into it); 1 when it is a JSON document. */
static int load_json(const char *json)
{
    char *copy = json ? strdup(json) : NULL;
    jv *doc = jparse(copy);
    if (!doc) {
        free(copy);
        return 0;
    }
    jfree(loaded);
    free(loaded_text);
    loaded = doc;
    loaded_text = copy;
    return 1;
}

#endif

/* ---- BillPrint.dll ---- */
#if defined(LIB_BILLPRINT)

int LoadDataFromJson(const char *json)
{
    int ok;
    pthread_mutex_lock(&lock);
    ok = load_json(json);
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -1;
}

int PosPrint(const char *receiptName, int isSetStyle)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (isSetStyle) {
        char line[512];
        snprintf(line, sizeof line, "---- %s design %s: no template designer on this printer ----", LIB_NAME, receiptName ? receiptName : "-");
        write_marker(line);
    } else if (loaded) {
        ok = print_job("PosPrint", receiptName, loaded, "---- cut ----");
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int AutoTypeBillPrint(void *handle, const char *receiptName, const char *deviceName, const char *port,
                      const char *jsonData, int deviceType, int isSetStyle)
{
    int ok = 0;
    (void)handle;
    pthread_mutex_lock(&lock);
    if (isSetStyle) {
        char line[512];
        snprintf(line, sizeof line, "---- %s design %s: no template designer on this printer ----", LIB_NAME, receiptName ? receiptName : "-");
        write_marker(line);
    } else {
        jv *doc = jparse(jsonData);
        if (doc) {
            char call[512];
            snprintf(call, sizeof call, "AutoTypeBillPrint(device=%s port=%s type=%d)",
                     deviceName ? deviceName : "", port ? port : "", deviceType);
            ok = print_job(call, receiptName, doc, "---- cut ----");
            jfree(doc);
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

#endif

/* ---- BarcodeDll.dll ---- */
#if defined(LIB_BARCODE)

int LoadDataFromJson(const char *json)
{
    int ok;
    pthread_mutex_lock(&lock);
    ok = load_json(json);
    pthread_mutex_unlock(&lock);
    return ok ? 1 : 0;
}

void SetTemplateName(const char *name)
{
    pthread_mutex_lock(&lock);
    snprintf(template_name, sizeof template_name, "%s", name ? name : "");
    pthread_mutex_unlock(&lock);
}

void ShowBarConfig(int type)
{
    char line[512];
    pthread_mutex_lock(&lock);
    snprintf(line, sizeof line, "---- %s design %s (type %d): no template designer on this printer ----", LIB_NAME, template_name, type);
    write_marker(line);
    pthread_mutex_unlock(&lock);
}

int PrintBarOutEx(int printCount, const char *barName)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (loaded) {
        ok = 1;
        for (int i = 0; i < printCount && ok; i++)
            ok = print_job("PrintBarOutEx", barName && *barName ? barName : template_name, loaded, "---- cut ----");
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

#endif

/* ---- Cprint.dll ---- */
#if defined(LIB_CPRINT)

/* Style index chosen per template (SetCurStyleIndex), kept while the program runs. */
static struct {
    char name[256];
    int index;
} styles[64];
static size_t nstyles;

static int style_slot(const char *name, int create)
{
    for (size_t i = 0; i < nstyles; i++)
        if (!strcmp(styles[i].name, name))
            return (int)i;
    if (!create || nstyles >= sizeof styles / sizeof styles[0])
        return -1;
    snprintf(styles[nstyles].name, sizeof styles[0].name, "%s", name);
    styles[nstyles].index = 0;
    return (int)nstyles++;
}

int PrintInvoke(const char *methodName, const char *paras)
{
    int result = -1;
    const char *method = methodName ? methodName : "";
    pthread_mutex_lock(&lock);
    if (!strcmp(method, "LoadDataFromJson")) {
        result = load_json(paras) ? 0 : -1;
    } else if (!strcmp(method, "SetTemplateName")) {
        snprintf(template_name, sizeof template_name, "%s", paras ? paras : "");
        result = 0;
    } else if (!strcmp(method, "SetCurStyleIndex")) {
        int slot = style_slot(template_name, 1);
        if (slot >= 0) {
            styles[slot].index = atoi(paras ? paras : "0");
            result = 0;
        }
    } else if (!strcmp(method, "Design")) {
        char line[512];
        snprintf(line, sizeof line, "---- %s design %s: no template designer on this printer ----", LIB_NAME, template_name);
        write_marker(line);
        result = 0;
    } else if (loaded) {
        /* Print, Preview, ExportData ...: the report goes to the file under the operation's name */
        result = print_job(method, template_name, loaded, "---- end ----") ? 0 : -1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

/* One built-in style per template: "默认样式" (index 0). */
int GetStyleNames(const char *reportName, char *styleNames)
{
    (void)reportName;
    if (styleNames)
        strcpy(styleNames, "默认样式");
    return 1;
}

int GetCurStyleIndex(const char *reportName)
{
    int slot, index = 0;
    pthread_mutex_lock(&lock);
    slot = style_slot(reportName ? reportName : "", 0);
    if (slot >= 0)
        index = styles[slot].index;
    pthread_mutex_unlock(&lock);
    return index;
}

#endif

/* ---- PosDriver.dll ---- */
#if defined(LIB_POSDRIVER)

void ShowPosCfg(void *handle)
{
    (void)handle;
    pthread_mutex_lock(&lock);
    write_marker("---- PosDriver config: no configuration window on this stand-in ----");
    pthread_mutex_unlock(&lock);
}

void PosOpenCashBox(void)
{
    pthread_mutex_lock(&lock);
    write_marker("---- cash drawer opened (PosDriver) ----");
    pthread_mutex_unlock(&lock);
}

void PosScreenOut(int type, const char *money)
{
    char line[256];
    pthread_mutex_lock(&lock);
    snprintf(line, sizeof line, "---- display: %d %s ----", type, money ? money : "");
    write_marker(line);
    pthread_mutex_unlock(&lock);
}

#endif

/* ---- pos_ad_dll.dll (METTLER TOLEDO POS) ---- */
#if defined(LIB_POS_AD)

int OpenCashDrawerEx_stdcall(void)
{
    int ok;
    pthread_mutex_lock(&lock);
    ok = write_marker("---- cash drawer opened (pos_ad_dll) ----");
    pthread_mutex_unlock(&lock);
    return ok ? 0xf0 : 0;
}

#endif
