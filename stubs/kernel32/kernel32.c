/*
 * Náhrada (stand-in) za funkci Windows API GetPrivateProfileString z kernel32 pro Linux.
 * Linux knihovnu kernel32 nemá; Mono hledá [DllImport("kernel32")] jako libkernel32.so
 * ve složce programu, kam ji sestavení (src/bludiste.csproj) přeloží.
 * Obsahuje jen to, co volá IniFile.IniReadValue: hodnotu klíče z dané sekce ini souboru.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Ořízne bílé znaky na začátku a na konci řetězce (na místě). */
static char *orizni(char *s)
{
    char *konec;
    while (isspace((unsigned char)*s)) s++;
    konec = s + strlen(s);
    while (konec > s && isspace((unsigned char)konec[-1])) konec--;
    *konec = '\0';
    return s;
}

/* Zkopíruje nejvýše size-1 znaků, ukončí nulou a vrátí počet zkopírovaných znaků. */
static int zkopiruj(const char *zdroj, char *cil, int size)
{
    int delka;
    if (cil == NULL || size <= 0) return 0;
    delka = (int)strlen(zdroj);
    if (delka > size - 1) delka = size - 1;
    memcpy(cil, zdroj, delka);
    cil[delka] = '\0';
    return delka;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    FILE *f;
    char *radek = NULL;
    size_t kapacita = 0;
    int vSekci = 0;
    int vysledek = -1;

    if (def == NULL) def = "";
    if (section == NULL || key == NULL || filePath == NULL || (f = fopen(filePath, "r")) == NULL)
        return zkopiruj(def, retVal, size);

    while (vysledek < 0 && getline(&radek, &kapacita, f) != -1) {
        char *s = orizni(radek);
        char *rovna;
        if (*s == '[') {
            char *zavorka = strchr(s, ']');
            if (zavorka != NULL) *zavorka = '\0';
            vSekci = strcasecmp(orizni(s + 1), section) == 0;
        } else if (vSekci && (rovna = strchr(s, '=')) != NULL) {
            *rovna = '\0';
            if (strcasecmp(orizni(s), key) == 0)
                vysledek = zkopiruj(orizni(rovna + 1), retVal, size);
        }
    }
    free(radek);
    fclose(f);
    return vysledek < 0 ? zkopiruj(def, retVal, size) : vysledek;
}
