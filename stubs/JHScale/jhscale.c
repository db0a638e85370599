/*
 * Device stand-in for the label scale library "JHScale.dll" that 027 JHScale_Transmit calls
 * (JHScale_TxDevice). No scale is attached; this plain library sends the PLU file to the loopback
 * scale stand-in (stubs/LabelScale) at the scale's address. Under Mono,
 * ZalneVio.TransmitLibrary.dll.config maps "JHScale.dll" to this libJHScale.so.
 * Built by the build (stubs/JHScale/JHScale.targets): gcc -shared -fPIC -o libJHScale.so jhscale.c
 *
 * JHScale_TxDevice(ip, fileName): reads the file (relative to the working directory, which the
 *   transmit class sets to its work folder) and sends each non-empty line, ending in '\n', over TCP
 *   to ip and port $JHSCALE_PORT (default 5001). The IP comes from the scale's device config.
 *   Returns the number of lines sent, -1 when the file can't be read, -2 when the scale can't be reached.
 * The two arguments arrive as byte arrays without an end mark: the IP is read while it is digits
 *   and dots, the file name while it is printable text.
 */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

static void take_ip(const unsigned char *src, char *out, size_t size)
{
    size_t n = 0;
    while (src && n + 1 < size && n < 15 && ((src[n] >= '0' && src[n] <= '9') || src[n] == '.')) {
        out[n] = (char)src[n];
        n++;
    }
    out[n] = '\0';
}

static void take_name(const unsigned char *src, char *out, size_t size)
{
    size_t n = 0;
    while (src && n + 1 < size && src[n] >= 0x20 && src[n] < 0x7f) {
        out[n] = (char)src[n];
        n++;
    }
    out[n] = '\0';
}

int JHScale_TxDevice(const unsigned char *pIP, const unsigned char *pFileName)
{
    char ip[16], name[512];
    take_ip(pIP, ip, sizeof ip);
    take_name(pFileName, name, sizeof name);
    FILE *f = fopen(name, "rb");
    if (!f)
        return -1;
    const char *port_text = getenv("JHSCALE_PORT");
    int port = port_text && *port_text ? atoi(port_text) : 5001;
    struct sockaddr_in addr;
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)port);
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0 || inet_pton(AF_INET, ip, &addr.sin_addr) != 1 || connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0) {
        if (fd >= 0)
            close(fd);
        fclose(f);
        return -2;
    }
    char line[8192];
    int sent = 0;
    while (fgets(line, sizeof line, f)) {
        size_t len = strcspn(line, "\r\n");
        if (len == 0)
            continue;
        line[len] = '\n';
        if (write(fd, line, len + 1) != (ssize_t)(len + 1))
            break;
        sent++;
    }
    close(fd);
    fclose(f);
    return sent;
}
