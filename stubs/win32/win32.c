/* Stand-in for MSVCR90.dll and KERNEL32.dll on Linux (src/App.config maps them here). It links
   libc and libm, which serve the imports that mean the same there, and adds the two Windows
   functions whose glibc namesakes mean something else:
   MSVCR90 clock() is wall-clock milliseconds since the process started (CLOCKS_PER_SEC 1000),
   KERNEL32 Sleep() takes milliseconds. */
#include <errno.h>
#include <stdio.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

static double startMs = -1;

int win32_clock(void)
{
    struct timespec now;
    clock_gettime(CLOCK_BOOTTIME, &now);
    double nowMs = now.tv_sec * 1000.0 + now.tv_nsec / 1000000.0;
    if (startMs < 0)
    {
        /* /proc/self/stat: the 20th field after the command name is the start in clock ticks since boot */
        char line[1024];
        unsigned long long ticks;
        FILE *f = fopen("/proc/self/stat", "r");
        char *rest = f && fgets(line, sizeof line, f) ? strrchr(line, ')') : NULL;
        startMs = nowMs;
        if (rest && sscanf(rest, ") %*c %*d %*d %*d %*d %*d %*u %*u %*u %*u %*u %*u %*u %*d %*d %*d %*d %*d %*d %llu", &ticks) == 1)
            startMs = ticks * 1000.0 / sysconf(_SC_CLK_TCK);
        if (f)
            fclose(f);
    }
    return (int)(nowMs - startMs);
}

void win32_Sleep(unsigned int ms)
{
    struct timespec t = { ms / 1000, (long)(ms % 1000) * 1000000L };
    /* Mono's signals (garbage collection) interrupt nanosleep: sleep on for the rest */
    while (nanosleep(&t, &t) == -1 && errno == EINTR)
        ;
}
