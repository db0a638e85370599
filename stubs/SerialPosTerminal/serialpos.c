/*
 * Device stand-in for the card payment terminals on a serial port that 019 IOSerialDevice drives
 * (LCT_POS_Device: text commands; PZ_POS_Device: binary frames). No terminal or COM port is attached:
 * this small program opens a pseudo-terminal, links its device at the path given (the terminal's
 * port in IOSerialDeviceConfig.xml, PointNumber), logs every byte the device class writes and answers
 * like a terminal on which no card has been presented yet. Like every payment stand-in it never
 * answers paid.
 * Built by the build (stubs/SerialPosTerminal/SerialPosTerminal.targets): gcc -o serialpos-standin serialpos.c
 *
 *   serialpos-standin PORT_LINK [LOG_FILE]
 *
 * Log: one line per chunk received, "rx <hex bytes> | <printable text>", to LOG_FILE (appended) or
 *   standard output; each answer is logged as "tx ...".
 * LCT text commands, "<8 hex>:S:0:<CMD>[:args]\n": answers "00000000:R:<CMD>:0" (code 0, accepted)
 *   for ST (status), KR (amount), CA (cancel); for QP (poll) "00000000:R:QP:0:1" (1 = still reading
 *   the card). The 8-character prefix of an answer is not checked by the device class.
 * PZ frames (0x07, command, ...): 0xC2 (amount) and 0xC3 (cancel) get 07 00 00 07 (done);
 *   0xC4 (poll) gets 07 00 01 04 0C (code 4: no card).
 * It runs until stopped (SIGTERM/SIGINT), then removes the link.
 *
 *   serialpos-standin --zentaria PORT PERSONNEL_FILE [LOG_FILE]
 *
 * The 博西尼 一卡通 platform (019 ZENTARIA_Device, reached over HTTP at its MainUrl): listens on
 * 127.0.0.1:PORT (0: a free port; prints "zentaria on http://127.0.0.1:N/") and answers each POSTed
 * request {"head":[{"mcode":..}],"body":[..]} from the personnel list PERSONNEL_FILE, read again for
 * every request: one person a line, "PERNO CARDNO NAME" (the card number as the platform gives it,
 * hexadecimal). 400007 (personnel query) gives page "itempage" of the list, 50 a page; 400302 (card
 * information) gives the listed person of "cardno" with card state 1 and balance 0.00 (the stand-in
 * keeps no money), an unlisted card state 0 (not issued); any other code (deduction, revoke ...) is
 * refused with rcode 0001, so nothing is ever paid. Log: "rx <request body>" and "tx <answer>".
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <ctype.h>
#include <errno.h>
#include <netinet/in.h>
#include <sys/socket.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static volatile sig_atomic_t stop;
static FILE *log_out;

static void on_signal(int sig)
{
    (void)sig;
    stop = 1;
}

static void log_bytes(const char *dir, const unsigned char *b, size_t n)
{
    fprintf(log_out, "%s", dir);
    for (size_t i = 0; i < n; i++)
        fprintf(log_out, " %02X", b[i]);
    fprintf(log_out, " | ");
    for (size_t i = 0; i < n; i++)
        fputc(b[i] >= 0x20 && b[i] < 0x7f ? b[i] : '.', log_out);
    fputc('\n', log_out);
    fflush(log_out);
}

static void answer(int master, const unsigned char *b, size_t n)
{
    log_bytes("tx", b, n);
    if (write(master, b, n) < 0)
        perror("write");
}

/* One LCT command line, without its '\n'. */
static void lct_command(int master, const char *line)
{
    const char *s = strstr(line, ":S:");
    char cmd[8] = "";
    if (!s || sscanf(s, ":S:%*[^:]:%7[A-Z]", cmd) != 1)
        return;
    char reply[64];
    int n;
    if (strcmp(cmd, "QP") == 0)
        n = snprintf(reply, sizeof reply, "00000000:R:QP:0:1\n");
    else
        n = snprintf(reply, sizeof reply, "00000000:R:%s:0\n", cmd);
    answer(master, (const unsigned char *)reply, (size_t)n);
}

/* The value of "key" in the JSON text (string or number), into out; empty when absent. */
static void json_value(const char *json, const char *key, char *out, size_t size)
{
    char pattern[64];
    snprintf(pattern, sizeof pattern, "\"%s\"", key);
    out[0] = '\0';
    const char *p = strstr(json, pattern);
    if (!p)
        return;
    p += strlen(pattern);
    while (*p == ' ' || *p == ':' || *p == '\t')
        p++;
    if (*p == '"')
        p++;
    size_t n = 0;
    while (*p && *p != '"' && *p != ',' && *p != '}' && n + 1 < size)
        out[n++] = *p++;
    out[n] = '\0';
}

/* Appends text to buf as a JSON string (quoted, escaped). */
static void json_string(char *buf, size_t size, const char *text)
{
    size_t len = strlen(buf);
    if (len + 1 < size)
        buf[len++] = '"';
    for (; *text && len + 3 < size; text++) {
        if (*text == '"' || *text == '\\')
            buf[len++] = '\\';
        buf[len++] = *text;
    }
    if (len + 1 < size)
        buf[len++] = '"';
    buf[len] = '\0';
}

struct person { char perno[64], cardno[64], name[192]; };

/* Reads the personnel list; returns the number of people (at most max). */
static int read_people(const char *file, struct person *people, int max)
{
    FILE *f = fopen(file, "r");
    int n = 0;
    char line[512];
    if (!f)
        return 0;
    while (n < max && fgets(line, sizeof line, f)) {
        struct person *p = &people[n];
        int used = 0;
        line[strcspn(line, "\r\n")] = '\0';
        if (sscanf(line, "%63s %63s %n", p->perno, p->cardno, &used) < 2)
            continue;
        snprintf(p->name, sizeof p->name, "%s", line + used);
        n++;
    }
    fclose(f);
    return n;
}

/* The answer to one platform request. */
static void zentaria_answer(const char *request, const char *people_file, char *out, size_t size)
{
    static struct person people[4096];
    char mcode[32], page[16], cardno[64], item[1024];
    int count = read_people(people_file, people, 4096);
    json_value(request, "mcode", mcode, sizeof mcode);
    snprintf(out, size, "{\"head\":[{\"mcode\":");
    json_string(out, size, mcode);
    if (strcmp(mcode, "400007") == 0) {
        json_value(request, "itempage", page, sizeof page);
        int first = (atoi(page) > 0 ? atoi(page) - 1 : 0) * 50;
        strncat(out, ",\"rcode\":\"0000\",\"desc\":\"成功\"}],\"body\":[", size - strlen(out) - 1);
        for (int i = first; i < count && i < first + 50; i++) {
            snprintf(item, sizeof item, "%s{\"perid\":", i > first ? "," : "");
            json_string(item, sizeof item, people[i].perno);
            strcat(item, ",\"perno\":");
            json_string(item, sizeof item, people[i].perno);
            strcat(item, ",\"pername\":");
            json_string(item, sizeof item, people[i].name);
            strcat(item, ",\"cardno\":");
            json_string(item, sizeof item, people[i].cardno);
            strcat(item, ",\"photo\":\"\"}");
            strncat(out, item, size - strlen(out) - 1);
        }
        strncat(out, "]}", size - strlen(out) - 1);
    } else if (strcmp(mcode, "400302") == 0) {
        json_value(request, "cardno", cardno, sizeof cardno);
        const struct person *found = NULL;
        for (int i = 0; i < count && !found; i++)
            if (strcasecmp(people[i].cardno, cardno) == 0)
                found = &people[i];
        strncat(out, ",\"rcode\":\"0000\",\"desc\":\"成功\"}],\"body\":[{\"cardno\":", size - strlen(out) - 1);
        json_string(out, size, cardno);
        if (found) {
            strncat(out, ",\"perno\":", size - strlen(out) - 1);
            json_string(out, size, found->perno);
            strncat(out, ",\"pername\":", size - strlen(out) - 1);
            json_string(out, size, found->name);
        }
        snprintf(item, sizeof item, ",\"cardstate\":%d,\"money\":\"0.00\",\"cash\":\"0.00\",\"subsidy\":\"0.00\"}]}", found ? 1 : 0);
        strncat(out, item, size - strlen(out) - 1);
    } else {
        strncat(out, ",\"rcode\":\"0001\",\"desc\":\"未扣款\"}],\"body\":[]}", size - strlen(out) - 1);
    }
}

/* The 博西尼 platform over HTTP on 127.0.0.1:port, until stopped. */
static int zentaria_main(int port, const char *people_file)
{
    int server = socket(AF_INET, SOCK_STREAM, 0);
    int one = 1;
    struct sockaddr_in addr = { 0 };
    socklen_t len = sizeof addr;
    setsockopt(server, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)port);
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (server < 0 || bind(server, (struct sockaddr *)&addr, sizeof addr) != 0 || listen(server, 8) != 0
        || getsockname(server, (struct sockaddr *)&addr, &len) != 0) {
        perror("listen");
        return 1;
    }
    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    signal(SIGPIPE, SIG_IGN);
    printf("zentaria on http://127.0.0.1:%d/\n", ntohs(addr.sin_port));
    fflush(stdout);
    static char request[1 << 20], answer_text[1 << 20], head[256];
    while (!stop) {
        struct pollfd pfd = { server, POLLIN, 0 };
        if (poll(&pfd, 1, 200) <= 0)
            continue;
        int client = accept(server, NULL, NULL);
        if (client < 0)
            continue;
        size_t got = 0;
        char *body = NULL;
        long want = -1;
        /* the head, then Content-Length bytes of body */
        while (got + 1 < sizeof request) {
            struct pollfd cfd = { client, POLLIN, 0 };
            if (poll(&cfd, 1, 3000) <= 0)
                break;
            ssize_t n = read(client, request + got, sizeof request - 1 - got);
            if (n <= 0)
                break;
            got += (size_t)n;
            request[got] = '\0';
            if (!body && (body = strstr(request, "\r\n\r\n")) != NULL) {
                body += 4;
                char *cl = strcasestr(request, "Content-Length:");
                want = cl ? atol(cl + 15) : 0;
            }
            if (body && (long)(request + got - body) >= want)
                break;
        }
        request[got] = '\0';
        if (body) {
            log_bytes("rx", (const unsigned char *)body, strlen(body));
            zentaria_answer(body, people_file, answer_text, sizeof answer_text);
            log_bytes("tx", (const unsigned char *)answer_text, strlen(answer_text));
            int n = snprintf(head, sizeof head, "HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: %zu\r\nConnection: close\r\n\r\n", strlen(answer_text));
            if (write(client, head, (size_t)n) < 0 || write(client, answer_text, strlen(answer_text)) < 0)
                perror("write");
        }
        close(client);
    }
    close(server);
    return 0;
}

int main(int argc, char **argv)
{
    if (argc >= 4 && strcmp(argv[1], "--zentaria") == 0) {
        log_out = stdout;
        if (argc > 4 && !(log_out = fopen(argv[4], "a"))) {
            perror("log");
            return 1;
        }
        return zentaria_main(atoi(argv[2]), argv[3]);
    }
    if (argc < 2) {
        fprintf(stderr, "usage: %s PORT_LINK [LOG_FILE]\n       %s --zentaria PORT PERSONNEL_FILE [LOG_FILE]\n", argv[0], argv[0]);
        return 2;
    }
    const char *link_path = argv[1];
    log_out = stdout;
    if (argc > 2 && !(log_out = fopen(argv[2], "a"))) {
        perror("log");
        return 1;
    }
    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
        perror("posix_openpt");
        return 1;
    }
    const char *slave_name = ptsname(master);
    /* keep the device side open so the pty stays up while the device class reopens it */
    int slave = open(slave_name, O_RDWR | O_NOCTTY);
    struct termios tio;
    if (slave >= 0 && tcgetattr(slave, &tio) == 0) {
        cfmakeraw(&tio);
        tcsetattr(slave, TCSANOW, &tio);
    }
    unlink(link_path);
    if (symlink(slave_name, link_path) != 0) {
        perror("symlink");
        return 1;
    }
    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    printf("terminal on %s (%s)\n", link_path, slave_name);
    fflush(stdout);

    char text[1024];
    size_t text_len = 0;
    while (!stop) {
        struct pollfd pfd = { master, POLLIN, 0 };
        if (poll(&pfd, 1, 200) <= 0 || !(pfd.revents & POLLIN))
            continue;
        unsigned char in[512];
        ssize_t got = read(master, in, sizeof in);
        if (got <= 0) {
            if (got < 0 && errno != EAGAIN && errno != EIO)
                break;
            usleep(100000);
            continue;
        }
        log_bytes("rx", in, (size_t)got);
        if (in[0] == 0x07 && got >= 2) {
            static const unsigned char done[] = { 0x07, 0x00, 0x00, 0x07 };
            static const unsigned char no_card[] = { 0x07, 0x00, 0x01, 0x04, 0x0C };
            if (in[1] == 0xC2 || in[1] == 0xC3)
                answer(master, done, sizeof done);
            else if (in[1] == 0xC4)
                answer(master, no_card, sizeof no_card);
            continue;
        }
        for (ssize_t i = 0; i < got; i++) {
            if (in[i] == '\n') {
                text[text_len] = '\0';
                lct_command(master, text);
                text_len = 0;
            } else if (text_len + 1 < sizeof text) {
                text[text_len++] = (char)in[i];
            }
        }
    }
    unlink(link_path);
    return 0;
}
