/*
 * Stand-in, not the real Windows API: the three calls of 001_ZenleTec (kernel32.dll VerSetConditionMask
 * and VerifyVersionInfo, DIFXApi.dll DriverPackagePreinstall) and the dashboard's user32.dll
 * RegisterDeviceNotification, for Mono on Linux, mapped to this library by the programs' App.config.
 *   WINAPI_STUB_OS_VERSION   the Windows version this stand-in reports, "major.minor[.servicepack]";
 *                            6.1.1 when unset.
 *   WINAPI_STUB_DRIVER_STORE folder of the stand-in's driver store; DriverStore in the working folder
 *                            when unset.
 */
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_ACCESS_DENIED 5
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_ALREADY_EXISTS 183
#define ERROR_WRONG_INF_STYLE ((int)0xE0000100)

#define VER_MINORVERSION 0x01
#define VER_MAJORVERSION 0x02
#define VER_BUILDNUMBER 0x04
#define VER_SERVICEPACKMINOR 0x10
#define VER_SERVICEPACKMAJOR 0x20

#define VER_EQUAL 1
#define VER_GREATER 2
#define VER_GREATER_EQUAL 3
#define VER_LESS 4
#define VER_LESS_EQUAL 5

typedef struct {
    uint32_t OSVersionInfoSize, MajorVersion, MinorVersion, BuildNumber, PlatformId;
    char CSDVersion[128];
    uint16_t ServicePackMajor, ServicePackMinor, SuiteMask;
    uint8_t ProductType, Reserved;
} OsVersionInfoEx;

/* Each type bit keeps its 3-bit condition at three times its bit position. */
static int condition_of(uint64_t mask, uint32_t type_bit)
{
    int pos = 0;
    while (!(type_bit & 1u)) { type_bit >>= 1; pos++; }
    return (int)((mask >> (3 * pos)) & 7u);
}

uint64_t VerSetConditionMask(uint64_t mask, uint32_t type_bits, uint8_t condition)
{
    for (int pos = 0; pos < 8; pos++) {
        if (type_bits & (1u << pos)) {
            mask &= ~((uint64_t)7u << (3 * pos));
            mask |= (uint64_t)(condition & 7u) << (3 * pos);
        }
    }
    return mask;
}

static int holds(int cmp, int condition)
{
    switch (condition) {
    case VER_EQUAL: return cmp == 0;
    case VER_GREATER: return cmp > 0;
    case VER_GREATER_EQUAL: return cmp >= 0;
    case VER_LESS: return cmp < 0;
    case VER_LESS_EQUAL: return cmp <= 0;
    default: return 0;
    }
}

/* Major, minor, service pack major and minor are compared as one version, field by field, under
   the condition of the first of them that the type mask names; the build number on its own. */
int VerifyVersionInfo(const OsVersionInfoEx *wanted, uint32_t type_mask, uint64_t condition_mask)
{
    uint32_t os[4] = {6, 1, 1, 0};
    const char *text = getenv("WINAPI_STUB_OS_VERSION");
    if (text && *text) {
        memset(os, 0, sizeof os);
        sscanf(text, "%u.%u.%u", &os[0], &os[1], &os[2]);
    }
    uint32_t want[4] = {wanted->MajorVersion, wanted->MinorVersion,
                        wanted->ServicePackMajor, wanted->ServicePackMinor};
    uint32_t bits[4] = {VER_MAJORVERSION, VER_MINORVERSION, VER_SERVICEPACKMAJOR, VER_SERVICEPACKMINOR};
    int condition = 0, cmp = 0;
    for (int i = 0; i < 4; i++) {
        if (!(type_mask & bits[i]))
            continue;
        if (!condition)
            condition = condition_of(condition_mask, bits[i]);
        if (cmp == 0 && os[i] != want[i])
            cmp = os[i] > want[i] ? 1 : -1;
    }
    if (condition && !holds(cmp, condition))
        return 0;
    if (type_mask & VER_BUILDNUMBER) {
        uint32_t build = 0;
        const char *b = getenv("WINAPI_STUB_OS_BUILD");
        if (b) build = (uint32_t)strtoul(b, NULL, 10);
        int c = build == wanted->BuildNumber ? 0 : (build > wanted->BuildNumber ? 1 : -1);
        if (!holds(c, condition_of(condition_mask, VER_BUILDNUMBER)))
            return 0;
    }
    return 1;
}

static char *read_file(const char *path, long *size, int *error)
{
    FILE *f = fopen(path, "rb");
    if (!f) {
        *error = errno == ENOTDIR ? ERROR_PATH_NOT_FOUND
               : errno == EACCES ? ERROR_ACCESS_DENIED : ERROR_FILE_NOT_FOUND;
        return NULL;
    }
    fseek(f, 0, SEEK_END);
    *size = ftell(f);
    rewind(f);
    char *data = malloc((size_t)*size + 1);
    if (!data) {
        fclose(f);
        *error = ERROR_NOT_ENOUGH_MEMORY;
        return NULL;
    }
    *size = (long)fread(data, 1, (size_t)*size, f);
    data[*size] = 0;
    fclose(f);
    return data;
}

/* An INF file has a [Version] section whose Signature is "$Windows NT$" or "$Chicago$". */
static int is_inf(const char *data)
{
    int in_version = 0;
    for (const char *line = data; line && *line; line = strchr(line, '\n') ? strchr(line, '\n') + 1 : NULL) {
        while (*line == ' ' || *line == '\t')
            line++;
        if (*line == '[') {
            in_version = strncasecmp(line, "[Version]", 9) == 0;
            continue;
        }
        if (in_version && strncasecmp(line, "Signature", 9) == 0) {
            const char *value = strchr(line, '=');
            if (value && (strncasecmp(strchr(value, '$') ? strchr(value, '$') : value, "$Windows NT$", 12) == 0
                          || strncasecmp(strchr(value, '$') ? strchr(value, '$') : value, "$Chicago$", 9) == 0))
                return 1;
        }
    }
    return 0;
}

/* Copies the package into the driver store as oem<N>.inf, unless the same package is there already. */
int DriverPackagePreinstall(const uint16_t *inf_path, int flags)
{
    (void)flags;
    char path[4096];
    size_t n = 0;
    for (; *inf_path && n + 4 < sizeof path; inf_path++) {
        uint32_t c = *inf_path;
        if (c >= 0xD800 && c < 0xDC00 && inf_path[1] >= 0xDC00 && inf_path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++inf_path - 0xDC00);
        if (c == '\\') c = '/';
        if (c < 0x80) path[n++] = (char)c;
        else if (c < 0x800) { path[n++] = (char)(0xC0 | c >> 6); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { path[n++] = (char)(0xE0 | c >> 12); path[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else { path[n++] = (char)(0xF0 | c >> 18); path[n++] = (char)(0x80 | ((c >> 12) & 0x3F)); path[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    path[n] = 0;

    long size;
    int error = ERROR_SUCCESS;
    char *package = read_file(path, &size, &error);
    if (!package)
        return error;
    if (!is_inf(package)) {
        free(package);
        return ERROR_WRONG_INF_STYLE;
    }

    const char *store = getenv("WINAPI_STUB_DRIVER_STORE");
    if (!store || !*store)
        store = "DriverStore";
    mkdir(store, 0755);
    char stored[4096];
    int next = 0;
    for (;; next++) {
        snprintf(stored, sizeof stored, "%s/oem%d.inf", store, next);
        long other_size;
        int other_error = ERROR_SUCCESS;
        char *other = read_file(stored, &other_size, &other_error);
        if (!other)
            break;
        int same = other_size == size && memcmp(other, package, (size_t)size) == 0;
        free(other);
        if (same) {
            free(package);
            return ERROR_ALREADY_EXISTS;
        }
    }
    FILE *out = fopen(stored, "wb");
    if (!out) {
        free(package);
        return errno == ENOENT ? ERROR_PATH_NOT_FOUND : ERROR_ACCESS_DENIED;
    }
    fwrite(package, 1, (size_t)size, out);
    fclose(out);
    free(package);
    return ERROR_SUCCESS;
}

/* user32.dll RegisterDeviceNotification, for the dashboard (003_Rallato/App.config): there are no window
   messages for device changes here, so the registration only hands back a handle that stays valid. */
void *RegisterDeviceNotification(void *recipient, void *filter, int flags)
{
    static int registration;
    (void)recipient;
    (void)filter;
    (void)flags;
    return &registration;
}
