/* Stand-in for the CUPS client library (libcups.so.2) as Mono's System.Drawing printing calls it
 * when the program names a printer (PrinterSettings.PrinterName): the printers are the sub-folders
 * of the printer stand-in's spool folder ($PRINTER_SPOOL, default /tmp/printer-spool), and the
 * default printer is the one SetDefaultPrinter recorded in <spool>/default. There are no PPD files,
 * so a printer keeps System.Drawing's default page settings. A printed document (PrintDocument.Print:
 * PostScript that Mono writes to a cupsTempFd file) is spooled by cupsPrintFile as <spool>/<printer>/<n>.prn,
 * numbered as the winspool.Drv stand-in numbers its jobs.
 * Build: gcc -shared -fPIC -O2 -Wl,-soname,libcups.so.2 -o libcups.so.2 cups.c, beside the exe, and
 * start the program with LD_LIBRARY_PATH naming that folder. */
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct { char *name, *value; } cups_option_t;
typedef struct { char *name, *instance; int is_default, num_options; cups_option_t *options; } cups_dest_t;

static char default_printer[256];

static const char *spool(void)
{
    const char *s = getenv("PRINTER_SPOOL");
    return s && *s ? s : "/tmp/printer-spool";
}

const char *cupsGetDefault(void)
{
    char path[PATH_MAX];
    FILE *f;
    default_printer[0] = 0;
    snprintf(path, sizeof path, "%s/default", spool());
    if ((f = fopen(path, "r")) != NULL)
    {
        if (fgets(default_printer, sizeof default_printer, f)) default_printer[strcspn(default_printer, "\r\n")] = 0;
        fclose(f);
    }
    return default_printer[0] ? default_printer : NULL;
}

int cupsGetDests(cups_dest_t **dests)
{
    char path[PATH_MAX];
    struct stat st;
    struct dirent *e;
    const char *def = cupsGetDefault();
    DIR *d = opendir(spool());
    int n = 0;
    *dests = NULL;
    if (!d) return 0;
    while ((e = readdir(d)) != NULL)
    {
        snprintf(path, sizeof path, "%s/%s", spool(), e->d_name);
        if (e->d_name[0] == '.' || stat(path, &st) || !S_ISDIR(st.st_mode)) continue;
        *dests = realloc(*dests, (n + 1) * sizeof(cups_dest_t));
        memset(&(*dests)[n], 0, sizeof(cups_dest_t));
        (*dests)[n].name = strdup(e->d_name);
        (*dests)[n].is_default = def && !strcmp(def, e->d_name);
        n++;
    }
    closedir(d);
    return n;
}

void cupsFreeDests(int n, cups_dest_t *dests)
{
    int i;
    for (i = 0; i < n; i++) free(dests[i].name);
    free(dests);
}

const char *cupsGetPPD(const char *name)
{
    return NULL;
}

void *ppdOpenFile(const char *file)
{
    return NULL;
}

void ppdClose(void *ppd)
{
}

int cupsTempFd(char *filename, int len)
{
    char tmpl[] = "/tmp/cupsjob-XXXXXX";
    int fd = mkstemp(tmpl);
    if (fd >= 0) snprintf(filename, len, "%s", tmpl);
    return fd;
}

int cupsParseOptions(const char *arg, int num_options, cups_option_t **options) { return num_options; }

void cupsFreeOptions(int num_options, cups_option_t *options) { }

/* Copies the job file into <spool>/<printer>/<n>.prn; returns n, 0 on failure. */
int cupsPrintFile(const char *name, const char *filename, const char *title, int num_options, cups_option_t *options)
{
    char dir[PATH_MAX], path[PATH_MAX + 32], buf[65536];
    struct dirent *e;
    long n = 0, k;
    char *end;
    ssize_t r;
    int in, out;
    DIR *d;
    snprintf(dir, sizeof dir, "%s/%s", spool(), name ? name : "");
    if (!name || !*name || strchr(name, '/') || !(d = opendir(dir))) return 0;
    while ((e = readdir(d)) != NULL)
        if ((k = strtol(e->d_name, &end, 10)) > n && !strcmp(end, ".prn")) n = k;
    closedir(d);
    if ((in = open(filename, O_RDONLY)) < 0) return 0;
    do snprintf(path, sizeof path, "%s/%ld.prn", dir, ++n);
    while ((out = open(path, O_WRONLY | O_CREAT | O_EXCL, 0644)) < 0 && errno == EEXIST);
    if (out < 0) { close(in); return 0; }
    while ((r = read(in, buf, sizeof buf)) > 0) if (write(out, buf, r) != r) break;
    close(in);
    close(out);
    return (int)n;
}
