/* Stand-in for WinExec from Windows' Kernel32.dll, which the updater (Label.exe) calls to start the label editor.
   Built by gcc into bin/libkernel32.so and mapped by the <dllmap> in Label.exe.config: it starts the named
   program under Mono from the current folder and does not wait for it. */
#include <spawn.h>

extern char **environ;

unsigned int WinExec(const char *path, unsigned int show)
{
    pid_t pid;
    char *argv[] = { "mono", (char *)path, 0 };
    return posix_spawnp(&pid, "mono", 0, 0, argv, environ) == 0 ? 33 : 2;   /* >31: started; 2: file not found */
}
