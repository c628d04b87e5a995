/*
 * Stand-in for the Windows logon API (advapi32.dll, kernel32.dll) that GarmetroDocAthHelper
 * imports. Built into libadvapi32.so and libkernel32.so beside the helper's assembly, where Mono
 * looks for them. There is no password store: an account is the local account of that name, and
 * its token is its uid, which Mono's WindowsIdentity takes for the token.
 */
#include <pwd.h>
#include <stdint.h>
#include <unistd.h>

/* Gives the uid of the local account as the token; fails (0) when no such account exists. */
int LogonUserA(const char *userName, const char *domain, const char *password,
               int logonType, int logonProvider, intptr_t *token)
{
    struct passwd *account = userName ? getpwnam(userName) : NULL;
    if (account == NULL)
        return 0;
    *token = (intptr_t)account->pw_uid;
    return 1;
}

/* Copies the token. */
int DuplicateToken(intptr_t token, int impersonationLevel, intptr_t *newToken)
{
    *newToken = token;
    return 1;
}

/* Returns the thread to the real uid. */
int RevertToSelf(void)
{
    return seteuid(getuid()) == 0;
}

/* Nothing is opened, so closing always succeeds. */
int CloseHandle(intptr_t handle)
{
    return 1;
}
