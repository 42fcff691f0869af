/* Stand-in for Windows' shell32: the shell folders under $HOME, and ShellExecute running a program. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include "common.h"

#define CSIDL_PERSONAL 5
#define CSIDL_MYVIDEO 14
#define E_INVALIDARG ((int)0x80070057)

int SHGetFolderPath(void *owner, int folder, void *token, int flags, char *path)
{
    const char *home = getenv("HOME");
    const char *name = folder == CSIDL_MYVIDEO ? "Videos" : folder == CSIDL_PERSONAL ? "Documents" : NULL;
    if (!home || !name)
        return E_INVALIDARG;
    snprintf(path, 260, "%s/%s", home, name);
    return 0;
}

/* Starts file with parameters as its one argument, without waiting; > 32 is success. */
void *ShellExecute(void *hwnd, const char *operation, const char *file, const char *parameters,
                   const char *directory, int show)
{
    char program[4096];
    snprintf(program, sizeof program, "%s", file);
    unix_path(program);
    if (access(program, X_OK) != 0)
        return (void *)2; /* ERROR_FILE_NOT_FOUND */
    pid_t pid = fork();
    if (pid == 0) {
        if (parameters && *parameters)
            execl(program, program, parameters, (char *)NULL);
        else
            execl(program, program, (char *)NULL);
        _exit(127);
    }
    return pid > 0 ? (void *)42 : (void *)0;
}
