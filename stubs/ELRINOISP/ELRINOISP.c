/* Stand-in for ELRINOToolBrisalioISPMntMFCLib, the monitor maker's native ISP (firmware flasher) library that
 * RalneZo/src/ELRINODllAPI.cs imports. No device is touched: it simulates one monitor, 346E2CUAE with scaler
 * MST9U13CQ2 and panel TPM340Y1_2H011 (the identity WF_MntFWOTA.cs asks the firmware server about), at version "101".
 * Firmware file: the .bin that stubs/FirmwareServer serves starts with the line "VERSION=<n>"; a flash takes about
 * 10 s and afterwards fnGetMNTInfo reports <n> (kept in this process only). Each call is logged to stderr. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define MID_LEN 32

#pragma pack(push, 1)
typedef struct
{
    char Panelinfo[MID_LEN];
    char sModelNameInfo[MID_LEN];
    char ScalerIC[MID_LEN];
    char sVersion[MID_LEN];
    char sSerialNumber[MID_LEN];
} stMonitorInfo_T;
#pragma pack(pop)

static char sCurVersion[MID_LEN] = "101";
static char sFwPath[4096];
static int iProgress; /* written by the flashing thread, read by the polling one (atomic builtins) */

int FindELRINODevice(void)
{
    fprintf(stderr, "[ELRINOISP stub] FindELRINODevice() -> 0 (found)\n");
    return 0;
}

int fnGetMNTInfo(stMonitorInfo_T *pInfo)
{
    memset(pInfo, 0, sizeof(*pInfo));
    strcpy(pInfo->Panelinfo, "TPM340Y1_2H011");
    strcpy(pInfo->sModelNameInfo, "346E2CUAE");
    strcpy(pInfo->ScalerIC, "MST9U13CQ2");
    strcpy(pInfo->sVersion, sCurVersion);
    strcpy(pInfo->sSerialNumber, "STUB0000000001");
    fprintf(stderr, "[ELRINOISP stub] fnGetMNTInfo() -> version %s\n", sCurVersion);
    return 0;
}

/* The caller passes a Windows path; backslashes become slashes, as MONO_IOMAP does for managed code. */
int Openfwfilebutton(const char *sPath)
{
    snprintf(sFwPath, sizeof(sFwPath), "%s", sPath);
    for (char *p = sFwPath; *p; p++)
        if (*p == '\\')
            *p = '/';
    FILE *f = fopen(sFwPath, "rb");
    fprintf(stderr, "[ELRINOISP stub] Openfwfilebutton(%s) -> %d\n", sFwPath, f ? 1 : 0);
    if (!f)
        return 0;
    fclose(f);
    return 1;
}

/* Blocks for the whole flash: 0 = success; 1 = the file is gone or has no "VERSION=" first line. */
int fnISPFwUpdatBegin(void)
{
    char sNewVersion[MID_LEN] = "";
    FILE *f = fopen(sFwPath, "rb");
    int iOk = f && fscanf(f, "VERSION=%31[^\r\n]", sNewVersion) == 1;
    if (f)
        fclose(f);
    fprintf(stderr, "[ELRINOISP stub] fnISPFwUpdatBegin() %s version %s\n", sFwPath, iOk ? sNewVersion : "?");
    __atomic_store_n(&iProgress, 0, __ATOMIC_SEQ_CST);
    if (!iOk)
        return 1;
    for (int i = 1; i <= 100; i++)
    {
        usleep(100 * 1000);
        __atomic_store_n(&iProgress, i, __ATOMIC_SEQ_CST);
    }
    strcpy(sCurVersion, sNewVersion);
    fprintf(stderr, "[ELRINOISP stub] fnISPFwUpdatBegin() -> 0, now version %s\n", sCurVersion);
    return 0;
}

int fnGetCurProgressValue(int *piCurProgressValue)
{
    *piCurProgressValue = __atomic_load_n(&iProgress, __ATOMIC_SEQ_CST);
    fprintf(stderr, "[ELRINOISP stub] fnGetCurProgressValue() -> %d\n", *piCurProgressValue);
    return 0;
}
