/*
 * Device stand-in for a serial weighing scale (the scale 031 WeighLibrary's WeighDrive reads). No scale
 * or COM port is attached: this small program opens a pseudo-terminal, links its device at the path
 * given (the scale's port in WeighConfig.xml, PointNumber) and sends the weight on it the way such
 * scales do, five frames a second: "ST,GS,+  1.250kg\r\n" (ST stable, US while the weight settles).
 * Built by the build (stubs/SerialScale/SerialScale.targets): gcc -o serialscale-standin serialscale.c
 *
 *   serialscale-standin PORT_LINK [WEIGHT_FILE]
 *
 * The weight in kg (text such as "1.250") is read before each frame from WEIGHT_FILE, default
 * $SERIALSCALE_WEIGHT_FILE, else serialscale-weight.txt in the working directory; a missing file is
 * an empty pan (0). The first frame after the weight changed is marked US, later ones ST.
 * What the reading side writes (zero / tare commands) is logged to standard output.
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

static void on_signal(int sig)
{
    (void)sig;
    stop = 1;
}

static double read_weight(const char *path)
{
    FILE *f = fopen(path, "r");
    if (!f)
        return 0.0;
    double w = 0.0;
    if (fscanf(f, "%lf", &w) != 1)
        w = 0.0;
    fclose(f);
    return w;
}

int main(int argc, char **argv)
{
    if (argc < 2) {
        fprintf(stderr, "usage: %s PORT_LINK [WEIGHT_FILE]\n", argv[0]);
        return 2;
    }
    const char *link_path = argv[1];
    const char *weight_file = argc > 2 ? argv[2] : getenv("SERIALSCALE_WEIGHT_FILE");
    if (!weight_file || !*weight_file)
        weight_file = "serialscale-weight.txt";

    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
        perror("posix_openpt");
        return 1;
    }
    const char *slave_name = ptsname(master);
    /* keep the device side open so the pty stays up while the reader reopens it */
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
    printf("scale on %s (%s)\n", link_path, slave_name);
    fflush(stdout);

    double last = -1.0;
    while (!stop) {
        double w = read_weight(weight_file);
        const char *state = (w == last) ? "ST" : "US";
        last = w;
        char frame[64];
        int n = snprintf(frame, sizeof frame, "%s,GS,%c%8.3fkg\r\n", state, w < 0 ? '-' : '+', w < 0 ? -w : w);
        if (write(master, frame, (size_t)n) < 0 && errno != EAGAIN)
            break;
        /* drain what the reader sent meanwhile */
        struct pollfd pfd = { master, POLLIN, 0 };
        if (poll(&pfd, 1, 200) > 0 && (pfd.revents & POLLIN)) {
            char in[256];
            ssize_t got = read(master, in, sizeof in);
            if (got > 0) {
                printf("received %zd bytes:", got);
                for (ssize_t i = 0; i < got; i++)
                    printf(" %02X", (unsigned char)in[i]);
                printf("\n");
                fflush(stdout);
            }
        }
    }
    unlink(link_path);
    return 0;
}
