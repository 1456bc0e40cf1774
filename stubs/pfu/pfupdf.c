/*
 * Stand-in for PfuSsOemPDFLib.dll, the PDF library of the scanner maker's software, which turns
 * the pages of a PDF into bitmap files (src/Program.cs: InitPDFLib, OpenPDFFile,
 * SavePDFPageImage, ClosePDFFile; its GetPDFPageImage import is never called). Under Mono the
 * DllImport is mapped to this library by a <dllmap> in Kakeibo.exe.config (App.config).
 *
 * It cannot render PDF pages. OpenPDFFile reads the file: a missing file gives
 * ERROR_FILE_NOT_FOUND, a file that is not a PDF (no "%PDF-" at the start) ERROR_BAD_FORMAT,
 * both with 0 pages; a PDF opens (0) with its page count (the "/Type /Page" objects, at least 1).
 * SavePDFPageImage then answers ERROR_NOT_SUPPORTED, which the program reports
 * as its PDF conversion error. Passwords are not checked (the argument is ignored).
 * Strings come as UTF-8 (Mono's ANSI marshalling); '\' and '/' both separate folders.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NO_ERROR              0
#define ERROR_FILE_NOT_FOUND  2
#define ERROR_BAD_FORMAT      11
#define ERROR_NOT_SUPPORTED   50
#define ERROR_INVALID_PARAMETER 87

static int open_pages = 0;   /* pages of the open document, 0 when none is open */

static FILE *open_file(const char *name)
{
    FILE *f = fopen(name, "rb");
    char *path;
    size_t i;

    if (f == NULL && strchr(name, '\\') != NULL) {
        path = strdup(name);
        if (path == NULL)
            return NULL;
        for (i = 0; path[i] != '\0'; i++)
            if (path[i] == '\\')
                path[i] = '/';
        f = fopen(path, "rb");
        free(path);
    }
    return f;
}

/* Counts "/Type /Page" (not "/Pages") objects in the raw file. */
static int count_pages(const char *data, size_t len)
{
    size_t i, j;
    int pages = 0;

    for (i = 0; i + 5 < len; i++) {
        if (memcmp(data + i, "/Type", 5) != 0)
            continue;
        j = i + 5;
        while (j < len && (data[j] == ' ' || data[j] == '\r' || data[j] == '\n' || data[j] == '\t'))
            j++;
        if (j + 5 <= len && memcmp(data + j, "/Page", 5) == 0 && (j + 5 == len || data[j + 5] != 's'))
            pages++;
    }
    return pages;
}

void InitPDFLib(void)
{
    open_pages = 0;
}

int OpenPDFFile(const char *strFilePath, const char *strPassword, int *nTotalPage)
{
    FILE *f;
    char *data;
    long len;
    int pages;

    (void)strPassword;
    *nTotalPage = 0;
    open_pages = 0;
    f = open_file(strFilePath);
    if (f == NULL)
        return ERROR_FILE_NOT_FOUND;
    if (fseek(f, 0, SEEK_END) != 0 || (len = ftell(f)) < 0 || fseek(f, 0, SEEK_SET) != 0
        || (data = malloc((size_t)len + 1)) == NULL) {
        fclose(f);
        return ERROR_BAD_FORMAT;
    }
    len = (long)fread(data, 1, (size_t)len, f);
    fclose(f);
    if (len < 5 || memcmp(data, "%PDF-", 5) != 0) {
        free(data);
        return ERROR_BAD_FORMAT;
    }
    pages = count_pages(data, (size_t)len);
    free(data);
    open_pages = pages > 0 ? pages : 1;
    *nTotalPage = open_pages;
    return NO_ERROR;
}

int SavePDFPageImage(int nPage, int nDPI, const char *strSaveFilePath)
{
    (void)nDPI;
    (void)strSaveFilePath;
    if (open_pages == 0 || nPage < 1 || nPage > open_pages)
        return ERROR_INVALID_PARAMETER;
    return ERROR_NOT_SUPPORTED;
}

void ClosePDFFile(void)
{
    open_pages = 0;
}
