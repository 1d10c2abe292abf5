/* Stand-in for Windows' Comdlg32.dll: the open and save dialogs become a prompt on standard
   error (the title and the filter's parts), answered by one line of standard input. An empty
   line or the end of input is Cancel. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

/* The fields of the game's OpenFileName, in its order. */
typedef struct {
    int32_t structSize;
    void *dlgOwner, *instance;
    const char *filter;
    char *customFilter;
    int32_t maxCustFilter, filterIndex;
    char *file;
    int32_t maxFile;
    char *fileTitle;
    int32_t maxFileTitle;
    const char *initialDir, *title;
    int32_t flags;
    int16_t fileOffset, fileExtension;
    const char *defExt;
    void *custData, *hook;
    const char *templateName;
    void *reservedPtr;
    int32_t reservedInt, flagsEx;
} OpenFileName;

static int Dialog(OpenFileName *ofn)
{
    char line[4096];
    fprintf(stderr, "%s", ofn->title ? ofn->title : "");
    /* The filter is NUL-separated parts, ended by an empty one. */
    for (const char *part = ofn->filter; part && *part; part += strlen(part) + 1)
        fprintf(stderr, "%s%s", part == ofn->filter ? " [" : "|", part);
    fprintf(stderr, "%s: ", ofn->filter && *ofn->filter ? "]" : "");
    if (!fgets(line, sizeof line, stdin))
        return 0;
    line[strcspn(line, "\r\n")] = '\0';
    if (!*line || !ofn->file || ofn->maxFile <= 0)
        return 0;
    snprintf(ofn->file, (size_t)ofn->maxFile, "%s", line);
    return 1;
}

int GetOpenFileName(OpenFileName *ofn) { return Dialog(ofn); }

int GetSaveFileName(OpenFileName *ofn) { return Dialog(ofn); }
