/*
 * Stand-in for the two KERNEL32.DLL profile calls that IniFileHandler's callers use
 * (GetPrivateProfileInt, WritePrivateProfileString, ANSI). Mono maps kernel32.dll to the
 * process itself, so this library is loaded with LD_PRELOAD.
 *
 * Build: gcc -shared -fPIC -o libkernel32.so kernel32.c
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_LINES 4096
#define MAX_LINE 1024

typedef struct
{
    int count;
    char *lines[MAX_LINES];
} Profile;

static char *trim(char *s)
{
    char *end;

    while (isspace((unsigned char)*s))
    {
        s++;
    }

    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
    {
        *--end = '\0';
    }

    return s;
}

/* Reads the file into lines without their line ends; a missing file gives no lines. */
static void readProfile(const char *fileName, Profile *profile)
{
    char buffer[MAX_LINE];
    FILE *file = fopen(fileName, "r");

    profile->count = 0;
    if (file == NULL)
    {
        return;
    }

    while (profile->count < MAX_LINES && fgets(buffer, sizeof(buffer), file) != NULL)
    {
        buffer[strcspn(buffer, "\r\n")] = '\0';
        profile->lines[profile->count++] = strdup(buffer);
    }

    fclose(file);
}

static void freeProfile(Profile *profile)
{
    int i;

    for (i = 0; i < profile->count; i++)
    {
        free(profile->lines[i]);
    }
}

/* Returns the index of the "[section]" line, or -1. */
static int findSection(Profile *profile, const char *section)
{
    char buffer[MAX_LINE];
    int i;

    for (i = 0; i < profile->count; i++)
    {
        char *line;

        strcpy(buffer, profile->lines[i]);
        line = trim(buffer);
        if (line[0] == '[' && line[strlen(line) - 1] == ']')
        {
            line[strlen(line) - 1] = '\0';
            if (strcasecmp(trim(line + 1), section) == 0)
            {
                return i;
            }
        }
    }

    return -1;
}

/* Returns the index of the key's line in the section that starts at sectionLine, or -1. *end is
 * set to the line after the section's last non-empty line. */
static int findKey(Profile *profile, int sectionLine, const char *key, int *end)
{
    char buffer[MAX_LINE];
    int i;

    *end = sectionLine + 1;
    for (i = sectionLine + 1; i < profile->count; i++)
    {
        char *line;
        char *equal;

        strcpy(buffer, profile->lines[i]);
        line = trim(buffer);
        if (line[0] == '[')
        {
            break;
        }

        if (line[0] != '\0')
        {
            *end = i + 1;
        }

        equal = strchr(line, '=');
        if (equal != NULL)
        {
            *equal = '\0';
            if (strcasecmp(trim(line), key) == 0)
            {
                return i;
            }
        }
    }

    return -1;
}

unsigned int GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    Profile profile;
    int result = nDefault;
    int section;

    readProfile(lpFileName, &profile);
    section = findSection(&profile, lpAppName);
    if (section >= 0)
    {
        int end;
        int keyLine = findKey(&profile, section, lpKeyName, &end);

        if (keyLine >= 0)
        {
            char *value = trim(strchr(profile.lines[keyLine], '=') + 1);

            if (value[0] != '\0')
            {
                result = atoi(value);
                if (result < 0)
                {
                    result = 0;
                }
            }
        }
    }

    freeProfile(&profile);

    return (unsigned int)result;
}

unsigned int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    Profile profile;
    char entry[MAX_LINE];
    FILE *file;
    int section;
    int i;

    readProfile(lpFileName, &profile);
    snprintf(entry, sizeof(entry), "%s=%s", lpKeyName, lpString);

    section = findSection(&profile, lpAppName);
    if (section < 0 && profile.count + 2 <= MAX_LINES)
    {
        char header[MAX_LINE];

        snprintf(header, sizeof(header), "[%s]", lpAppName);
        profile.lines[profile.count++] = strdup(header);
        profile.lines[profile.count++] = strdup(entry);
    }
    else if (section >= 0)
    {
        int end;
        int keyLine = findKey(&profile, section, lpKeyName, &end);

        if (keyLine >= 0)
        {
            free(profile.lines[keyLine]);
            profile.lines[keyLine] = strdup(entry);
        }
        else if (profile.count < MAX_LINES)
        {
            memmove(&profile.lines[end + 1], &profile.lines[end], (profile.count - end) * sizeof(char *));
            profile.lines[end] = strdup(entry);
            profile.count++;
        }
    }

    file = fopen(lpFileName, "w");
    if (file == NULL)
    {
        freeProfile(&profile);

        return 0;
    }

    for (i = 0; i < profile.count; i++)
    {
        fprintf(file, "%s\r\n", profile.lines[i]);
    }

    fclose(file);
    freeProfile(&profile);

    return 1;
}
