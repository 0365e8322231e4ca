/*
 * Stand-in for the maker's native IRD print engine (x9plib.dll / x9plib64.dll), which can't be
 * had here. It has the engine's entry point x9plReaderRange with the parameter and range blocks
 * the print library fills in (x9Parameters and x9PrintRange in x9plibTypes.cs). It renders
 * nothing: it checks its input, then writes a plain account of the job (input file and its
 * records, ranges, output, nUp, DPI, flags) to the file the output key names
 * ("PDF file://<path>", "TIF file://<path>", ...).
 * It returns 0, or the engine error code (ampERR.cs) for what it can't do:
 *   IONOSUCH  input file can't be opened        FTYPE    input is not length-prefixed X9 records
 *   NOFILESPEC  "file://" with no path           CREATEF  output file can't be created
 *   NOXIP     the key names a printer (no printer is driven here)
 * Mono finds it through the dllmap in MelsaRia.IRDPrint.dll.config.
 */
#include <stdio.h>
#include <string.h>

#define CREATEF 48
#define NOFILESPEC 51
#define FTYPE 71
#define IONOSUCH 96
#define NOXIP 130

typedef int (*X9PROGRESS)(void *context);

typedef struct
{
    const char *szPrinterName, *szCreatorRouting, *szCreatorDate;
    int nUp, printerType, nParseOnly, nQualified, nGenerateSeparator, nMainTray, nSeparatorTray;
    double front_dblXoffset, front_dblYoffset, front_dblXscale, front_dblYscale,
           back_dblXoffset, back_dblYoffset, back_dblXscale, back_dblYscale;
    const char *szWorkingDir;
    int nMicrVerify, nPrintSelective, nCsvOn, reverseFrontBack, reverseTopBottom, printDensity,
        nVerifyRoutingSort, nVerifyType, nVerifyAutoInsert, nVerifyBestOK, nPrintToFile;
    const char *szCustomerId;
    int nCompression, nOutputDPI;
    X9PROGRESS fnProgress;
    void *progressContext;
    int bCRD, bImagesOnly, bRNL, bVOID, bGenerateSemaphoreFiles;
} X9PARAM;

typedef struct
{
    int startCl, startBu, startIt, stopCl, stopBu, stopIt;
} X9PRINTRANGE;

/* The record type from its first two characters, in ASCII or EBCDIC digits; -1 if not digits. */
static int record_type(const unsigned char *p)
{
    int t = 0, i;
    for (i = 0; i < 2; i++)
    {
        int c = p[i];
        if (c >= '0' && c <= '9')
            t = t * 10 + (c - '0');
        else if (c >= 0xF0 && c <= 0xF9)
            t = t * 10 + (c - 0xF0);
        else
            return -1;
    }
    return t;
}

/* Counts the records of each type; 0 when the file is a run of 4-byte length-prefixed records. */
static int count_records(FILE *in, long counts[100], long *records)
{
    unsigned char prefix[4], type[2];
    int big = -1;
    long size, pos = 0;

    fseek(in, 0, SEEK_END);
    size = ftell(in);
    fseek(in, 0, SEEK_SET);
    while (pos < size)
    {
        unsigned long be, le, len;
        int t;
        if (fread(prefix, 1, 4, in) != 4)
            return FTYPE;
        be = ((unsigned long)prefix[0] << 24) | (prefix[1] << 16) | (prefix[2] << 8) | prefix[3];
        le = ((unsigned long)prefix[3] << 24) | (prefix[2] << 16) | (prefix[1] << 8) | prefix[0];
        if (big < 0)
            big = be >= 2 && be <= (unsigned long)(size - 4);
        len = big ? be : le;
        if (len < 2 || len > (unsigned long)(size - pos - 4) || fread(type, 1, 2, in) != 2 || (t = record_type(type)) < 0)
            return FTYPE;
        counts[t]++;
        (*records)++;
        pos += 4 + len;
        fseek(in, pos, SEEK_SET);
    }
    return *records > 0 ? 0 : FTYPE;
}

int x9plReaderRange(const char *szInputFileName, X9PARAM *p, X9PRINTRANGE *r)
{
    long counts[100] = { 0 }, records = 0;
    const char *key = p->szPrinterName ? p->szPrinterName : "";
    const char *path = strstr(key, "file://");
    FILE *in, *out;
    int err, t;

    in = fopen(szInputFileName, "rb");
    if (in == NULL)
        return IONOSUCH;
    err = count_records(in, counts, &records);
    fclose(in);
    if (err != 0)
        return err;
    if (path == NULL)
        return NOXIP;
    path += strlen("file://");
    if (*path == 0)
        return NOFILESPEC;
    out = fopen(path, "w");
    if (out == NULL)
        return CREATEF;

    fprintf(out, "x9plReaderRange stand-in: nothing rendered\n");
    fprintf(out, "input: %s\n", szInputFileName);
    fprintf(out, "records: %ld\n", records);
    for (t = 0; t < 100; t++)
        if (counts[t] > 0)
            fprintf(out, "type %02d: %ld\n", t, counts[t]);
    fprintf(out, "items: %ld\n", counts[25] + counts[31]);
    fprintf(out, "device: %.*s\n", (int)strcspn(key, " "), key);
    fprintf(out, "output: %s\n", key);
    fprintf(out, "cash letters: %d-%d\n", r->startCl, r->stopCl);
    fprintf(out, "bundles: %d-%d\n", r->startBu, r->stopBu);
    fprintf(out, "items range: %d-%d\n", r->startIt, r->stopIt);
    fprintf(out, "nUp: %d\n", p->nUp);
    fprintf(out, "DPI: %d\n", p->nOutputDPI);
    fprintf(out, "compression: %d\n", p->nCompression);
    fprintf(out, "printer type: %d\n", p->printerType);
    fprintf(out, "print density: %d\n", p->printDensity);
    fprintf(out, "trays: %d %d\n", p->nMainTray, p->nSeparatorTray);
    fprintf(out, "creator: %s %s\n", p->szCreatorRouting ? p->szCreatorRouting : "", p->szCreatorDate ? p->szCreatorDate : "");
    fprintf(out, "working directory: %s\n", p->szWorkingDir ? p->szWorkingDir : "");
    fprintf(out, "front offset/scale: %g %g %g %g\n", p->front_dblXoffset, p->front_dblYoffset, p->front_dblXscale, p->front_dblYscale);
    fprintf(out, "back offset/scale: %g %g %g %g\n", p->back_dblXoffset, p->back_dblYoffset, p->back_dblXscale, p->back_dblYscale);
    fprintf(out, "flags: qualified=%d separators=%d reverse=%d void=%d crd=%d rnl=%d imagesOnly=%d semaphore=%d\n",
        p->nQualified, p->nGenerateSeparator, p->reverseFrontBack, p->bVOID, p->bCRD, p->bRNL, p->bImagesOnly,
        p->bGenerateSemaphoreFiles);
    fclose(out);
    return 0;
}
