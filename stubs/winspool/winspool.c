/*
 * Stand-in for the Windows print spooler (winspool.drv), for running Front Office under Mono on
 * Linux. It is not the Windows spooler and drives no printer: Mono's dllmap (FrontOffice.exe.config,
 * Main.dll.config) loads this library in place of winspool.drv, and every raw print job the program
 * sends (OpenPrinter, StartDocPrinter, StartPagePrinter, WritePrinter, EndPagePrinter,
 * EndDocPrinter, ClosePrinter) is written as one file, so the ESC/POS bytes of a bill, a kitchen
 * ticket or a drawer kick can be read back.
 *
 * Spool folder: $FO_SPOOL_DIR if set, else /tmp/frontoffice-spool. One subfolder per printer name,
 * one file per document, named "<counter>-<document name>.prn" (counter: 6 digits, one more than
 * the highest in that folder). In both names the characters / \ : * ? " < > | and control
 * characters become '_', and a name of "", "." or ".." becomes "_".
 * The file starts with a few text lines saying what it is (printer, document, data type, pages,
 * byte count, time), ended by an empty line; after that come exactly the bytes given to
 * WritePrinter, unchanged. It appears whole at EndDocPrinter (or at ClosePrinter if the document
 * was never ended).
 *
 * Any printer name except an empty one opens: which printers a machine has is the program's own
 * business (POS_Printer). Failures set the Windows error code (read by Marshal.GetLastWin32Error
 * with SetLastError=true): ERROR_INVALID_PRINTER_NAME for an empty name, ERROR_INVALID_HANDLE,
 * ERROR_SPL_NO_STARTDOC, ERROR_INVALID_LEVEL.
 *
 * SetDefaultPrinter only records the name in "<spool folder>/default-printer" (one line). It does
 * not steer PrintDocument: under Mono that prints to the CUPS default destination, which Mono reads
 * once per process.
 *
 * Names: Mono looks up the plain name first for Ansi and Auto declarations (then name + "A"), and
 * name + "W" first for Unicode ones, so the plain names take 8-bit (UTF-8) strings like the A forms.
 *
 * Built by stubs/winspool/winspool.targets after FrontOffice builds:
 *   cc -shared -fPIC -o libwinspool.so winspool.c
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <sys/types.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef int BOOL;
typedef uint32_t DWORD;
typedef uint16_t WCHAR;

/* Windows error codes the callers may read back through GetLastWin32Error. */
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_WRITE_FAULT 29
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INVALID_LEVEL 124
#define ERROR_INVALID_PRINTER_NAME 1801
#define ERROR_SPL_NO_STARTDOC 3003

#define PRINTER_MAGIC 0x57535046u /* "FPSW" */

/* DOC_INFO_1A / DOC_INFO_1W: three string pointers, as the declarations marshal them. */
typedef struct { char *pDocName; char *pOutputFile; char *pDatatype; } DOC_INFO_1A;
typedef struct { WCHAR *pDocName; WCHAR *pOutputFile; WCHAR *pDatatype; } DOC_INFO_1W;

typedef struct {
    uint32_t magic;
    char *name;          /* printer name, UTF-8 */
    int doc_open;        /* between StartDocPrinter and EndDocPrinter */
    int page_open;       /* between StartPagePrinter and EndPagePrinter */
    unsigned pages;
    char *doc_name, *datatype, *output_file;
    char started[32];
    unsigned char *data; /* the job's bytes, written out at EndDocPrinter */
    size_t len, cap;
} printer_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static DWORD next_job = 1;

static BOOL fail(int code) { errno = code; return 0; }
static BOOL ok(void) { errno = 0; return 1; }

static char *dup_or_empty(const char *s) { return strdup(s ? s : ""); }

/* UTF-16 (Mono's marshalling of LPWStr) to a new UTF-8 string; NULL gives "". */
static char *utf16_to_utf8(const WCHAR *w)
{
    size_t n = 0, i, o = 0;
    char *out;
    if (w) while (w[n]) n++;
    out = malloc(n * 3 + 1);
    if (!out) return NULL;
    for (i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c <= 0xDBFF && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (w[i + 1] - 0xDC00);
            i++;
        }
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | (c >> 6); out[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[o++] = 0xE0 | (c >> 12); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
        else { out[o++] = 0xF0 | (c >> 18); out[o++] = 0x80 | ((c >> 12) & 0x3F); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
    }
    out[o] = 0;
    return out;
}

/* A printer or document name made safe as one path component. */
static char *safe_component(const char *s)
{
    char *r = strdup(s ? s : "");
    char *p;
    if (!r) return NULL;
    for (p = r; *p; p++)
        if ((unsigned char)*p < 0x20 || strchr("/\\:*?\"<>|", *p)) *p = '_';
    if (!*r || !strcmp(r, ".") || !strcmp(r, "..")) { free(r); r = strdup("_"); }
    return r;
}

/* A copy with control characters (line breaks among them) as '_', for one header line. */
static char *one_line(const char *s)
{
    char *r = strdup(s ? s : "");
    char *p;
    if (r) for (p = r; *p; p++) if ((unsigned char)*p < 0x20) *p = '_';
    return r;
}

static const char *spool_root(void)
{
    const char *d = getenv("FO_SPOOL_DIR");
    return (d && *d) ? d : "/tmp/frontoffice-spool";
}

/* mkdir -p */
static int make_dirs(const char *path)
{
    char buf[4096];
    char *p;
    if (strlen(path) >= sizeof buf) return -1;
    strcpy(buf, path);
    for (p = buf + 1; *p; p++) {
        if (*p != '/') continue;
        *p = 0;
        if (mkdir(buf, 0777) != 0 && errno != EEXIST) return -1;
        *p = '/';
    }
    if (mkdir(buf, 0777) != 0 && errno != EEXIST) return -1;
    return 0;
}

static void now_text(char *buf, size_t n)
{
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tm);
    snprintf(buf, n, "%04d-%02d-%02d %02d:%02d:%02d.%03d", tm.tm_year + 1900, tm.tm_mon + 1,
             tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, (int)(tv.tv_usec / 1000));
}

static void clear_doc(printer_t *p)
{
    free(p->doc_name); free(p->datatype); free(p->output_file); free(p->data);
    p->doc_name = p->datatype = p->output_file = NULL;
    p->data = NULL;
    p->len = p->cap = 0;
    p->doc_open = p->page_open = 0;
    p->pages = 0;
}

static int write_all(int fd, const void *buf, size_t n)
{
    const char *b = buf;
    while (n > 0) {
        ssize_t w = write(fd, b, n);
        if (w < 0) { if (errno == EINTR) continue; return -1; }
        b += w; n -= (size_t)w;
    }
    return 0;
}

/* Writes the finished document as <spool>/<printer>/<counter>-<doc>.prn. The file is written under
   a temporary name and then linked to its final name, so a reader never sees half a job. */
static int spool_document(printer_t *p, const char *note)
{
    char dir[4096], tmp[4200], final[4400], head[8192];
    char *pdir = safe_component(p->name), *pdoc = safe_component(p->doc_name);
    char *hname = one_line(p->name), *hdoc = one_line(p->doc_name), *htype = one_line(p->datatype), *hout = one_line(p->output_file);
    int rc = -1, fd = -1, hl;
    unsigned long max = 0;
    DIR *d;
    struct dirent *e;
    char ended[32];

    if (!pdir || !pdoc || !hname || !hdoc || !htype || !hout) goto out;
    snprintf(dir, sizeof dir, "%s/%s", spool_root(), pdir);
    if (make_dirs(dir) != 0) goto out;

    now_text(ended, sizeof ended);
    hl = snprintf(head, sizeof head,
        "FrontOffice spool stand-in (stubs/winspool): one raw print job, the bytes the program gave WritePrinter; "
        "they follow the empty line below, unchanged.\n"
        "Printer: %s\nDocument: %s\nDatatype: %s\nOutput file:%s%s\nStarted: %s\nEnded: %s%s\nPages: %u\nBytes: %lu\n\n",
        hname, hdoc, htype, *hout ? " " : "", hout, p->started, ended, note ? note : "", p->pages,
        (unsigned long)p->len);
    if (hl < 0 || hl >= (int)sizeof head) goto out;

    snprintf(tmp, sizeof tmp, "%s/.job-%ld-%p.tmp", dir, (long)getpid(), (void *)p);
    fd = open(tmp, O_WRONLY | O_CREAT | O_TRUNC, 0666);
    if (fd < 0) goto out;
    if (write_all(fd, head, (size_t)hl) != 0 || write_all(fd, p->data ? (void *)p->data : "", p->len) != 0) {
        close(fd); unlink(tmp); goto out;
    }
    if (close(fd) != 0) { unlink(tmp); goto out; }

    pthread_mutex_lock(&lock);
    d = opendir(dir);
    if (d) {
        while ((e = readdir(d)) != NULL) {
            char *end;
            unsigned long v = strtoul(e->d_name, &end, 10);
            if (end != e->d_name && *end == '-' && v > max) max = v;
        }
        closedir(d);
    }
    for (;;) {
        snprintf(final, sizeof final, "%s/%06lu-%s.prn", dir, ++max, pdoc);
        if (link(tmp, final) == 0) { rc = 0; break; }
        if (errno != EEXIST) break;
    }
    pthread_mutex_unlock(&lock);
    unlink(tmp);
out:
    free(pdir); free(pdoc); free(hname); free(hdoc); free(htype); free(hout);
    return rc;
}

static printer_t *handle(void *h)
{
    printer_t *p = h;
    return (p && p->magic == PRINTER_MAGIC) ? p : NULL;
}

/* ---- OpenPrinter ---- */

static BOOL open_printer(char *name, void **phPrinter)
{
    printer_t *p;
    if (!phPrinter) { free(name); return fail(ERROR_INVALID_PARAMETER); }
    *phPrinter = NULL;
    if (!name) return fail(ERROR_NOT_ENOUGH_MEMORY);
    if (!*name) { free(name); return fail(ERROR_INVALID_PRINTER_NAME); }
    p = calloc(1, sizeof *p);
    if (!p) { free(name); return fail(ERROR_NOT_ENOUGH_MEMORY); }
    p->magic = PRINTER_MAGIC;
    p->name = name;
    *phPrinter = p;
    return ok();
}

EXPORT BOOL OpenPrinterA(const char *pPrinterName, void **phPrinter, void *pDefault)
{
    (void)pDefault;
    return open_printer(dup_or_empty(pPrinterName), phPrinter);
}

EXPORT BOOL OpenPrinterW(const WCHAR *pPrinterName, void **phPrinter, void *pDefault)
{
    (void)pDefault;
    return open_printer(utf16_to_utf8(pPrinterName), phPrinter);
}

EXPORT BOOL OpenPrinter(const char *pPrinterName, void **phPrinter, void *pDefault)
{
    return OpenPrinterA(pPrinterName, phPrinter, pDefault);
}

/* ---- StartDocPrinter: returns the job id (non-zero) ---- */

static DWORD start_doc(printer_t *p, DWORD level, char *doc, char *out, char *type)
{
    if (!p) { free(doc); free(out); free(type); fail(ERROR_INVALID_HANDLE); return 0; }
    if (level < 1 || level > 3) { free(doc); free(out); free(type); fail(ERROR_INVALID_LEVEL); return 0; }
    if (!doc || !out || !type) { free(doc); free(out); free(type); fail(ERROR_NOT_ENOUGH_MEMORY); return 0; }
    if (p->doc_open) spool_document(p, " (no EndDocPrinter before the next StartDocPrinter)");
    clear_doc(p);
    p->doc_name = doc; p->output_file = out; p->datatype = type;
    p->doc_open = 1;
    now_text(p->started, sizeof p->started);
    ok();
    pthread_mutex_lock(&lock);
    DWORD id = next_job++;
    if (next_job == 0) next_job = 1;
    pthread_mutex_unlock(&lock);
    return id;
}

EXPORT DWORD StartDocPrinterA(void *hPrinter, DWORD Level, const DOC_INFO_1A *pDocInfo)
{
    if (!pDocInfo) { fail(ERROR_INVALID_PARAMETER); return 0; }
    return start_doc(handle(hPrinter), Level, dup_or_empty(pDocInfo->pDocName),
                     dup_or_empty(pDocInfo->pOutputFile), dup_or_empty(pDocInfo->pDatatype));
}

EXPORT DWORD StartDocPrinterW(void *hPrinter, DWORD Level, const DOC_INFO_1W *pDocInfo)
{
    if (!pDocInfo) { fail(ERROR_INVALID_PARAMETER); return 0; }
    return start_doc(handle(hPrinter), Level, utf16_to_utf8(pDocInfo->pDocName),
                     utf16_to_utf8(pDocInfo->pOutputFile), utf16_to_utf8(pDocInfo->pDatatype));
}

EXPORT DWORD StartDocPrinter(void *hPrinter, DWORD Level, const DOC_INFO_1A *pDocInfo)
{
    return StartDocPrinterA(hPrinter, Level, pDocInfo);
}

/* ---- pages, bytes, end ---- */

EXPORT BOOL StartPagePrinter(void *hPrinter)
{
    printer_t *p = handle(hPrinter);
    if (!p) return fail(ERROR_INVALID_HANDLE);
    if (!p->doc_open) return fail(ERROR_SPL_NO_STARTDOC);
    p->page_open = 1;
    p->pages++;
    return ok();
}

EXPORT BOOL WritePrinter(void *hPrinter, const void *pBuf, DWORD cbBuf, DWORD *pcWritten)
{
    printer_t *p = handle(hPrinter);
    if (pcWritten) *pcWritten = 0;
    if (!p) return fail(ERROR_INVALID_HANDLE);
    if (!p->doc_open) return fail(ERROR_SPL_NO_STARTDOC);
    if (cbBuf && !pBuf) return fail(ERROR_INVALID_PARAMETER);
    if (p->len + cbBuf > p->cap) {
        size_t cap = p->cap ? p->cap : 4096;
        unsigned char *n;
        while (cap < p->len + cbBuf) cap *= 2;
        n = realloc(p->data, cap);
        if (!n) return fail(ERROR_NOT_ENOUGH_MEMORY);
        p->data = n; p->cap = cap;
    }
    if (cbBuf) memcpy(p->data + p->len, pBuf, cbBuf);
    p->len += cbBuf;
    if (pcWritten) *pcWritten = cbBuf;
    return ok();
}

EXPORT BOOL EndPagePrinter(void *hPrinter)
{
    printer_t *p = handle(hPrinter);
    if (!p) return fail(ERROR_INVALID_HANDLE);
    if (!p->doc_open) return fail(ERROR_SPL_NO_STARTDOC);
    p->page_open = 0;
    return ok();
}

EXPORT BOOL EndDocPrinter(void *hPrinter)
{
    printer_t *p = handle(hPrinter);
    int rc;
    if (!p) return fail(ERROR_INVALID_HANDLE);
    if (!p->doc_open) return fail(ERROR_SPL_NO_STARTDOC);
    rc = spool_document(p, NULL);
    clear_doc(p);
    return rc == 0 ? ok() : fail(ERROR_WRITE_FAULT);
}

EXPORT BOOL ClosePrinter(void *hPrinter)
{
    printer_t *p = handle(hPrinter);
    if (!p) return fail(ERROR_INVALID_HANDLE);
    if (p->doc_open) spool_document(p, " (closed without EndDocPrinter)");
    clear_doc(p);
    p->magic = 0;
    free(p->name);
    free(p);
    return ok();
}

/* ---- SetDefaultPrinter ---- */

static BOOL set_default(char *name)
{
    char path[4200];
    FILE *f;
    if (!name) return fail(ERROR_NOT_ENOUGH_MEMORY);
    /* Windows: a NULL or empty name leaves an existing default as it is. */
    if (!*name) { free(name); return ok(); }
    if (make_dirs(spool_root()) != 0) { free(name); return fail(ERROR_WRITE_FAULT); }
    snprintf(path, sizeof path, "%s/default-printer", spool_root());
    f = fopen(path, "w");
    if (!f) { free(name); return fail(ERROR_WRITE_FAULT); }
    fprintf(f, "%s\n", name);
    fclose(f);
    free(name);
    return ok();
}

EXPORT BOOL SetDefaultPrinterA(const char *pszPrinter) { return set_default(dup_or_empty(pszPrinter)); }
EXPORT BOOL SetDefaultPrinterW(const WCHAR *pszPrinter) { return set_default(utf16_to_utf8(pszPrinter)); }
EXPORT BOOL SetDefaultPrinter(const char *pszPrinter) { return SetDefaultPrinterA(pszPrinter); }
