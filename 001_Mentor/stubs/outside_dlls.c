/* Stand-in for the Windows DLLs that Mentor calls through DllImport, built by Mentor.csproj into
 * libmentorstubs.so and mapped in App.config (Mono <dllmap>):
 *  - the remote efficiency display DLL (InitPort, InitRemEff, TalkToRemEff, ClosePort): a display on the port
 *    opened by InitPort; it answers InitRemEff while the port is open and keeps the last efficiency sent;
 *  - datapass.dll (electronic allied loading and chemical injection): the loading system's side is played back
 *    from what Mentor writes: a discharge record (WriteDischData) is offered as the next load (ReadBagReady 1,
 *    ReadLoadData, its weight in whole units where Mentor writes tenths) until Mentor asks to drop the bag
 *    (WriteDropBag 1); the chemical flag and data are kept;
 *  - advapi32 LogonUser / DuplicateToken and kernel32 CloseHandle (the log-on for a network share): the token is
 *    this process's own user, so the impersonation that follows changes nothing.
 * State lives in this process only. Build: cc -shared -fPIC -o libmentorstubs.so outside_dlls.c */
#include <stdint.h>
#include <string.h>
#include <unistd.h>

/* remote efficiency display */
static int eff_port, eff_unit;
static uint16_t eff_shown;

int InitPort(int port) { eff_port = port; eff_unit = 0; return 0; }
int InitRemEff(int address) { eff_unit = eff_port ? address : 0; return eff_unit != 0; }
int TalkToRemEff(int address, uint16_t efficiency)
{
    if (!eff_port || address != eff_unit) return 1;
    eff_shown = efficiency;
    return 0;
}
int ClosePort(void) { eff_port = eff_unit = 0; return 0; }

/* datapass: allied loading (EAlliedDataStruct, 16 bytes) and discharge (7 ushorts) */
static uint16_t load[8];           /* BagReady, Formula, Customer, Weight, BatchNum (2 words), PressFree, Pad */
static uint16_t disch[7];          /* Formula, Customer, Weight, Drycode, ExtCode, Destination, Goods */
static uint32_t batch;
static int32_t drop_bag, eye_blocked, load_error;

int32_t ReadBagReady(void) { return load[0]; }
int32_t WriteDropBag(int32_t d)
{
    if (d && !drop_bag) load[0] = 0;   /* the bag offered is taken */
    drop_bag = d;
    return 0;
}
int32_t WriteEyeBlocked(int32_t e) { eye_blocked = e; return 0; }
int32_t ReadLoadError(void) { return load_error; }
int32_t ReadLoadData(uint16_t *p, int32_t size)
{
    if (size > (int32_t)sizeof load) size = sizeof load;
    memcpy(p, load, size);
    return 0;
}
int32_t WriteDischData(uint16_t *p, int32_t size)
{
    if (size > (int32_t)sizeof disch) size = sizeof disch;
    if (memcmp(disch, p, size) != 0) {
        memcpy(disch, p, size);
        batch++;
        load[0] = 1; load[1] = disch[0]; load[2] = disch[1]; load[3] = (disch[2] + 5) / 10;
        memcpy(&load[4], &batch, 4);
    }
    return 0;
}

/* datapass: electronic chemical injection (ChemInjectStruct: module, formula, weight, loaded) */
static uint16_t chem[4];
static int32_t chem_flag, chem_error;

int32_t WriteChemData(uint16_t *p, int32_t size)
{
    if (size > (int32_t)sizeof chem) size = sizeof chem;
    memcpy(chem, p, size);
    return 0;
}
int32_t ReadChemError(void) { return chem_error; }
int32_t WriteChemFlag(int32_t f) { chem_flag = f; return 0; }
int32_t ReadChemFlag(void) { return chem_flag; }

/* advapi32 / kernel32 */
int LogonUser(const char *user, const char *domain, const char *password, int type, int provider, intptr_t *token)
{
    *token = (intptr_t)getuid();
    return 1;
}
int DuplicateToken(intptr_t token, int level, intptr_t *dup) { *dup = token; return 1; }
int CloseHandle(intptr_t handle) { return 1; }
