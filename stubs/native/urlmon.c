/* Stand-in for Windows' urlmon: URLDownloadToFile downloads for real through libcurl. */
#include <stdio.h>
#include <string.h>
#include <curl/curl.h>
#include "common.h"

#define INET_E_DOWNLOAD_FAILURE ((int)0x800C0008)
#define E_ACCESSDENIED ((int)0x80070005)

int URLDownloadToFile(void *caller, const char *url, const char *file, int reserved, void *callback)
{
    char path[4096];
    snprintf(path, sizeof path, "%s", file);
    unix_path(path);
    FILE *out = fopen(path, "wb");
    if (!out)
        return E_ACCESSDENIED;
    CURL *curl = curl_easy_init();
    CURLcode rc = CURLE_FAILED_INIT;
    if (curl) {
        curl_easy_setopt(curl, CURLOPT_URL, url);
        curl_easy_setopt(curl, CURLOPT_WRITEDATA, out);
        curl_easy_setopt(curl, CURLOPT_FOLLOWLOCATION, 1L);
        curl_easy_setopt(curl, CURLOPT_FAILONERROR, 1L);
        curl_easy_setopt(curl, CURLOPT_CONNECTTIMEOUT, 10L);
        rc = curl_easy_perform(curl);
        curl_easy_cleanup(curl);
    }
    fclose(out);
    if (rc != CURLE_OK) {
        remove(path);
        return INET_E_DOWNLOAD_FAILURE;
    }
    return 0;
}
