/* Stand-in for the Windows kernel32 calls that the program makes: GetPrivateProfileString reads
   an INI file, SetThreadExecutionState keeps the execution state. Built with gcc into
   libkernel32.so beside QuasaRio.exe, where Mono looks for "kernel32". */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static unsigned int s_uExecutionState = 0;

static char *Trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
    {
        s++;
    }
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
    {
        *--e = '\0';
    }
    return s;
}

static unsigned int CopyOut(const char *value, char *retVal, unsigned int size)
{
    size_t n;
    if (0 == size)
    {
        return 0;
    }
    n = strlen(value);
    if (n > size - 1)
    {
        n = size - 1;
    }
    memcpy(retVal, value, n);
    retVal[n] = '\0';
    return (unsigned int)n;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *retVal, unsigned int size, const char *filePath)
{
    char path[4096];
    char line[4096];
    char *p;
    int bInSection = 0;
    FILE *fp;

    if (NULL == def)
    {
        def = "";
    }
    if (NULL == filePath || NULL == section || NULL == key)
    {
        return CopyOut(def, retVal, size);
    }
    snprintf(path, sizeof(path), "%s", filePath);
    for (p = path; *p; p++)
    {
        if ('\\' == *p)
        {
            *p = '/';
        }
    }
    fp = fopen(path, "r");
    if (NULL == fp)
    {
        return CopyOut(def, retVal, size);
    }
    while (NULL != fgets(line, sizeof(line), fp))
    {
        char *s = Trim(line);
        if ('[' == *s)
        {
            char *e = strchr(s, ']');
            if (NULL != e)
            {
                *e = '\0';
            }
            bInSection = (0 == strcasecmp(Trim(s + 1), section));
        }
        else if (bInSection && ';' != *s && NULL != (p = strchr(s, '=')))
        {
            *p = '\0';
            if (0 == strcasecmp(Trim(s), key))
            {
                unsigned int n = CopyOut(Trim(p + 1), retVal, size);
                fclose(fp);
                return n;
            }
        }
    }
    fclose(fp);
    return CopyOut(def, retVal, size);
}

unsigned int SetThreadExecutionState(unsigned int esFlags)
{
    unsigned int uOld = s_uExecutionState;
    s_uExecutionState = esFlags;
    return uOld;
}
