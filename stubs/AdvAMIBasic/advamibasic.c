/* Stand-in for the motion-interface runtime AdvAMIBasic.dll, whose two calls 003_MelreTro's Motion
 * declares: AMI_Initialize(cfgPath, varPath) succeeds when both files exist, and AMI_Reset succeeds
 * only while the last initialise succeeded. Built by AdvAMIBasic.targets with gcc into the output
 * folder of the projects that import it, as an ELF file named AdvAMIBasic.dll (the name Mono's
 * DllImport looks for). Returns are 4-byte BOOLs, as .NET marshals bool by default. */
#include <unistd.h>

static int initialised = 0;

int AMI_Initialize(const char *cfgPath, const char *varPath)
{
    initialised = cfgPath && varPath && access(cfgPath, F_OK) == 0 && access(varPath, F_OK) == 0;
    return initialised;
}

int AMI_Reset(void)
{
    return initialised;
}
