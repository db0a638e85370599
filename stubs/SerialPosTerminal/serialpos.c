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
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <errno.h>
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

int main(int argc, char **argv)
{
    if (argc < 2) {
        fprintf(stderr, "usage: %s PORT_LINK [LOG_FILE]\n", argv[0]);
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
