/* Stand-in for the Windows spooler (winspool.Drv) under Mono on Linux: the entry points that
 * RawPrinterHelper imports. A printer is a sub-folder of the spool folder ($PRINTER_SPOOL,
 * default /tmp/printer-spool); each RAW job's bytes go to <spool>/<printer>/<n>.prn, n counting
 * up from 1. A printer without a folder cannot be opened.
 * Build: gcc -shared -fPIC -O2 -o libwinspool.Drv.so winspool.c (put it beside the exe). */
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct { char dir[PATH_MAX]; int fd; } printer;
typedef struct { char *pDocName, *pOutputFile, *pDatatype; } DOCINFOA;

static const char *spool(void)
{
    const char *s = getenv("PRINTER_SPOOL");
    return s && *s ? s : "/tmp/printer-spool";
}

int OpenPrinterA(const char *name, printer **handle, void *defaults)
{
    struct stat st;
    printer *p;
    *handle = NULL;
    if (!name || !*name || strchr(name, '/') || !strcmp(name, ".") || !strcmp(name, "..")) { errno = ENOENT; return 0; }
    p = calloc(1, sizeof *p);
    if (!p) return 0;
    snprintf(p->dir, sizeof p->dir, "%s/%s", spool(), name);
    if (stat(p->dir, &st) || !S_ISDIR(st.st_mode)) { free(p); errno = ENOENT; return 0; }
    p->fd = -1;
    *handle = p;
    return 1;
}

int ClosePrinter(printer *p)
{
    if (!p) return 0;
    if (p->fd >= 0) close(p->fd);
    free(p);
    return 1;
}

/* Returns the job number (n of the file), 0 on failure. */
int StartDocPrinterA(printer *p, int level, DOCINFOA *di)
{
    char path[PATH_MAX + 32];
    struct dirent *e;
    long n = 0, k;
    char *end;
    DIR *d;
    if (!p || p->fd >= 0 || !(d = opendir(p->dir))) return 0;
    while ((e = readdir(d)))
        if ((k = strtol(e->d_name, &end, 10)) > n && !strcmp(end, ".prn")) n = k;
    closedir(d);
    for (;;) {
        snprintf(path, sizeof path, "%s/%ld.prn", p->dir, ++n);
        p->fd = open(path, O_WRONLY | O_CREAT | O_EXCL, 0644);
        if (p->fd >= 0) return (int)n;
        if (errno != EEXIST) return 0;
    }
}

int StartPagePrinter(printer *p) { return p && p->fd >= 0; }
int EndPagePrinter(printer *p) { return p && p->fd >= 0; }

int WritePrinter(printer *p, const char *buf, int count, int *written)
{
    ssize_t r;
    int done = 0;
    if (written) *written = 0;
    if (!p || p->fd < 0 || count < 0) return 0;
    while (done < count) {
        r = write(p->fd, buf + done, count - done);
        if (r < 0) { if (errno == EINTR) continue; break; }
        done += (int)r;
    }
    if (written) *written = done;
    return done == count;
}

int EndDocPrinter(printer *p)
{
    int ok;
    if (!p || p->fd < 0) return 0;
    ok = close(p->fd) == 0;
    p->fd = -1;
    return ok;
}
