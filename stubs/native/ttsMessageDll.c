/* Stand-in for ttsMessageDll.dll: the text of a licence check's status. */
#include <stdlib.h>
#include <string.h>

/* The caller frees the returned string. */
char *getErrorInfo(int status, const char *message, int reg)
{
    const char *text;
    switch (status) {
    case 0: text = "Registered."; break;
    case 10001: text = "The license name is empty."; break;
    case 10002: text = "The license code is empty."; break;
    case 10003: text = "The license code is not valid."; break;
    case 10004: text = "This product can't be registered."; break;
    default: text = "Unknown registration error."; break;
    }
    return strdup(text);
}
