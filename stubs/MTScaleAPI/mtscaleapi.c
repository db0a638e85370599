/*
 * Device stand-in for the label scale library "MTScaleAPI.dll" that 027 Toledo_bPlus_Transmit calls
 * (ExecuteTaskInFile). No scale is attached; this plain library runs the transfer task against the
 * loopback scale stand-in (stubs/LabelScale). Under Mono, ZalneVio.TransmitLibrary.dll.config maps
 * "MTScaleAPI.dll" to this libMTScaleAPI.so.
 * Built by the build (stubs/MTScaleAPI/MTScaleAPI.targets): gcc -shared -fPIC -o libMTScaleAPI.so mtscaleapi.c
 *
 * ExecuteTaskInFile(taskId, inputFile, outputFile, synch): the task's inputs are the files the
 *   transmit class writes beside the task file: DeviceList.xml (the scale's NetworkParams Address and
 *   Port, from the device config) and TaskData.xml (one <Item> per PLU). Each <Item>...</Item> is sent
 *   on one line, ending in '\n', over TCP to that address. Returns TRUE when every item was sent.
 * The path may come with Windows backslashes: the file is looked up as named, then with '/'.
 */
#include <arpa/inet.h>
#include <ctype.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

/* Reads a whole file, trying the name as given and then with '\' turned into '/'. */
static char *read_file(const char *path)
{
    char alt[4096];
    FILE *f = fopen(path, "rb");
    if (!f) {
        snprintf(alt, sizeof alt, "%s", path);
        for (char *p = alt; *p; p++)
            if (*p == '\\')
                *p = '/';
        f = fopen(alt, "rb");
    }
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = malloc((size_t)size + 1);
    size_t got = fread(text, 1, (size_t)size, f);
    text[got] = '\0';
    fclose(f);
    return text;
}

/* The file beside the task file: inputFile with its last name replaced. */
static void sibling(const char *input, const char *name, char *out, size_t size)
{
    const char *cut = NULL;
    for (const char *p = input; *p; p++)
        if (*p == '/' || *p == '\\')
            cut = p;
    if (cut)
        snprintf(out, size, "%.*s%s", (int)(cut - input + 1), input, name);
    else
        snprintf(out, size, "%s", name);
}

/* Value of attribute name="..." after the element start found by tag. */
static int attribute(const char *text, const char *tag, const char *name, char *out, size_t size)
{
    const char *start = strstr(text, tag);
    if (!start)
        return 0;
    char key[64];
    snprintf(key, sizeof key, "%s=\"", name);
    const char *value = strstr(start, key);
    const char *end_tag = strchr(start, '>');
    if (!value || (end_tag && value > end_tag))
        return 0;
    value += strlen(key);
    const char *close = strchr(value, '"');
    if (!close)
        return 0;
    snprintf(out, size, "%.*s", (int)(close - value), value);
    return 1;
}

int ExecuteTaskInFile(const char *szTaskID, const char *szInputFile, const char *szOutputFile, int bSynch)
{
    char path[4096], address[64], port_text[16];
    (void)szTaskID; (void)szOutputFile; (void)bSynch;
    if (!szInputFile)
        return 0;
    sibling(szInputFile, "DeviceList.xml", path, sizeof path);
    char *devices = read_file(path);
    if (!devices)
        return 0;
    int ok = attribute(devices, "<NetworkParams", "Address", address, sizeof address)
             && attribute(devices, "<NetworkParams", "Port", port_text, sizeof port_text);
    free(devices);
    if (!ok)
        return 0;
    sibling(szInputFile, "TaskData.xml", path, sizeof path);
    char *data = read_file(path);
    if (!data)
        return 0;
    struct sockaddr_in addr;
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)atoi(port_text));
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0 || inet_pton(AF_INET, address, &addr.sin_addr) != 1 || connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0) {
        if (fd >= 0)
            close(fd);
        free(data);
        return 0;
    }
    int all_sent = 1;
    const char *p = data;
    while ((p = strstr(p, "<Item>")) != NULL) {
        const char *end = strstr(p, "</Item>");
        if (!end)
            break;
        end += strlen("</Item>");
        /* one line: line breaks and the indentation after them dropped */
        char *line = malloc((size_t)(end - p) + 2);
        size_t n = 0;
        for (const char *q = p; q < end; q++) {
            if (*q == '\r' || *q == '\n') {
                while (q + 1 < end && isspace((unsigned char)q[1]))
                    q++;
                continue;
            }
            line[n++] = *q;
        }
        line[n++] = '\n';
        if (write(fd, line, n) != (ssize_t)n)
            all_sent = 0;
        free(line);
        p = end;
    }
    close(fd);
    free(data);
    return all_sent;
}
