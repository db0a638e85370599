/*
 * Device stand-in for the card reader drivers "mwrf32.dll" (contactless reader: MW_RF_EYE_U010_GZ,
 * MW_URF_R330) and "Mwic_32.dll" (4442 contact chip card reader: MW_Q3_U100) that
 * 009_ZalneVioCardReaderDevice calls. No reader is attached; this plain library holds one card.
 * Under Mono, ZalneVio.CardReaderDevice.dll.config maps both names to this libmwcard.so.
 * Built by the build (stubs/MwCardReader/MwCardReader.targets): gcc -shared -fPIC -o libmwcard.so mwcard.c
 *
 * The card: the file named by $MWCARD_FILE, default mwcard.txt beside this library. A missing file
 *   is no card on the reader. Its first line is the data held on the card (the card number), its
 *   optional second line the card's serial number (decimal); without it the serial is worked out
 *   from the data. A test or a try puts a card on the reader by writing this file; a write to the
 *   card (rf_write, swr_4442) replaces the first line.
 * Reads give the data followed by '#' end marks: a contactless block is padded with '#' to 32 bytes
 *   (32 bytes of data get none), the 4442 area at offset 32 holds the data and one '#'.
 * Every open succeeds (handle > 0). rf_card answers 42 when no card is on the reader,
 *   rsct_4442 / wsc_4442 answer -134 (no card inserted); the other calls answer 0.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define DATA_MAX 256

/* Path of $MWCARD_FILE, else of mwcard.txt beside this library. */
static void card_path(char *out, size_t size)
{
    const char *set = getenv("MWCARD_FILE");
    if (set && *set) {
        snprintf(out, size, "%s", set);
        return;
    }
    Dl_info info;
    const char *slash = NULL;
    if (dladdr((void *)card_path, &info) && info.dli_fname)
        slash = strrchr(info.dli_fname, '/');
    if (slash)
        snprintf(out, size, "%.*s/mwcard.txt", (int)(slash - info.dli_fname), info.dli_fname);
    else
        snprintf(out, size, "mwcard.txt");
}

static void trim_line(char *s)
{
    size_t n = strlen(s);
    while (n > 0 && (s[n - 1] == '\n' || s[n - 1] == '\r'))
        s[--n] = '\0';
}

/* Reads the card on the reader: 1 when there is one, with its data and serial number. */
static int read_card(char *data, size_t size, uint32_t *serial)
{
    char path[1024];
    char line[DATA_MAX + 4];
    card_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    data[0] = '\0';
    if (fgets(line, sizeof line, f)) {
        trim_line(line);
        snprintf(data, size, "%s", line);
    }
    int has_serial = 0;
    if (serial && fgets(line, sizeof line, f)) {
        trim_line(line);
        if (line[0]) {
            *serial = (uint32_t)strtoul(line, NULL, 10);
            has_serial = 1;
        }
    }
    fclose(f);
    if (serial && !has_serial) {
        /* FNV-1a over the data, so one card keeps one serial number */
        uint32_t h = 2166136261u;
        for (const char *p = data; *p; p++)
            h = (h ^ (unsigned char)*p) * 16777619u;
        *serial = h;
    }
    return 1;
}

/* Replaces the data on the card, keeping its serial-number line. */
static int write_card(const char *data, size_t len)
{
    char path[1024];
    char old[DATA_MAX + 4];
    char serial[64] = "";
    card_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    if (fgets(old, sizeof old, f) && fgets(serial, sizeof serial, f))
        trim_line(serial);
    fclose(f);
    f = fopen(path, "w");
    if (!f)
        return 0;
    fwrite(data, 1, len, f);
    fputc('\n', f);
    if (serial[0])
        fprintf(f, "%s\n", serial);
    fclose(f);
    return 1;
}

/* Length of the data in a written buffer: up to the first '#' or NUL, at most max. */
static size_t data_length(const unsigned char *buf, size_t max)
{
    size_t n = 0;
    while (n < max && buf[n] != '#' && buf[n] != '\0')
        n++;
    return n;
}

/* ---- mwrf32.dll: contactless reader ---- */

void *rf_init(short port, int baud)
{
    (void)baud;
    return (void *)(intptr_t)(0x100 + (port & 0xff));
}

short rf_load_key(void *icdev, unsigned char mode, unsigned char secnr, const unsigned char *keybuff)
{
    (void)icdev; (void)mode; (void)secnr; (void)keybuff;
    return 0;
}

short rf_beep(void *icdev, int msec)
{
    (void)icdev; (void)msec;
    return 0;
}

short rf_card(void *icdev, unsigned char mode, unsigned char *snr)
{
    char data[DATA_MAX];
    uint32_t serial = 0;
    (void)icdev; (void)mode;
    if (!read_card(data, sizeof data, &serial))
        return 42;
    if (snr) {
        snr[0] = serial & 0xff;
        snr[1] = (serial >> 8) & 0xff;
        snr[2] = (serial >> 16) & 0xff;
        snr[3] = (serial >> 24) & 0xff;
        snr[4] = 0;
    }
    return 0;
}

short rf_authentication(void *icdev, unsigned char mode, unsigned char secnr)
{
    (void)icdev; (void)mode; (void)secnr;
    return 0;
}

/* Fills a 32-byte block with the card data, padded with '#'. */
static short read_block(unsigned char *datas, uint32_t *serial)
{
    char data[DATA_MAX];
    if (!read_card(data, sizeof data, serial))
        return 1;
    size_t n = strlen(data);
    if (n > 32)
        n = 32;
    memset(datas, '#', 32);
    memcpy(datas, data, n);
    return 0;
}

short rf_read(void *icdev, int adr, unsigned char *datas)
{
    (void)icdev; (void)adr;
    return read_block(datas, NULL);
}

short rf_HL_read(void *icdev, unsigned char mode, int adr, const unsigned char *snr, unsigned char *data, unsigned long long *nsnr)
{
    uint32_t serial = 0;
    (void)icdev; (void)mode; (void)adr; (void)snr;
    short r = read_block(data, &serial);
    if (r == 0 && nsnr)
        *nsnr = serial;
    return r;
}

short rf_write(void *icdev, unsigned char blocknr, const unsigned char *data)
{
    (void)icdev; (void)blocknr;
    return write_card((const char *)data, data_length(data, 32)) ? 0 : 1;
}

short rf_exit(void *icdev)
{
    (void)icdev;
    return 0;
}

/* ---- Mwic_32.dll: 4442 contact card reader ---- */

int ic_init(short port, int baud)
{
    (void)baud;
    return 0x200 + (port & 0xff);
}

int ic_usbinit(void)
{
    return 0x300;
}

short srd_ver(int icdev, int len, unsigned char *ver)
{
    static const char version[] = "MWIC-STANDIN-1.0";
    (void)icdev;
    if (len > 0 && ver) {
        size_t n = (size_t)len < sizeof version ? (size_t)len : sizeof version;
        memcpy(ver, version, n);
    }
    return 0;
}

short dv_beep(int icdev, int msec)
{
    (void)icdev; (void)msec;
    return 0;
}

/* Two ASCII hex digits become one byte: "000000" gives 00 00 00. */
short asc_hex(const unsigned char *asc, unsigned char *hex, int length)
{
    for (int i = 0; i + 1 < length; i += 2) {
        char pair[3] = { (char)asc[i], (char)asc[i + 1], 0 };
        hex[i / 2] = (unsigned char)strtoul(pair, NULL, 16);
    }
    return 0;
}

static int card_present(void)
{
    char data[DATA_MAX];
    return read_card(data, sizeof data, NULL);
}

short rsct_4442(int icdev, short *counter)
{
    (void)icdev;
    if (!card_present())
        return -134;
    if (counter)
        *counter = 3;
    return 0;
}

short csc_4442(int icdev, short len, const unsigned char *p_string)
{
    (void)icdev; (void)len; (void)p_string;
    return card_present() ? 0 : -134;
}

short wsc_4442(int icdev, short len, const unsigned char *p_string)
{
    (void)icdev; (void)len; (void)p_string;
    return card_present() ? 0 : -134;
}

/* The data area starts at offset 32: what is written there is the card data, up to its '#'. */
short swr_4442(int icdev, short offset, short len, const unsigned char *w_string)
{
    (void)icdev;
    if (offset != 32 || len <= 0)
        return 1;
    return write_card((const char *)w_string, data_length(w_string, (size_t)len)) ? 0 : -134;
}

short srd_4442(int icdev, short offset, short len, unsigned char *r_string)
{
    char data[DATA_MAX];
    char area[DATA_MAX + 2];
    (void)icdev;
    if (!read_card(data, sizeof data, NULL))
        return -134;
    int n = snprintf(area, sizeof area, "%s#", data);
    if (offset != 32)
        n = 0;
    memset(r_string, 0, (size_t)len);
    memcpy(r_string, area, (size_t)(n < len ? n : len));
    return 0;
}

short ic_exit(int icdev)
{
    (void)icdev;
    return 0;
}
