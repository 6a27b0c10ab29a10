/* Stand-in for the Windows calls the project makes through P/Invoke (kernel32 high-resolution
 * timer and LoadLibrary/FreeLibrary, user32 SystemParametersInfo), for Mono on Linux. Built as
 * libwin32.so by 007_PririTo/PririTo.csproj and mapped by PririTo.dll.config. The timer is the
 * real monotonic clock; LoadLibrary/FreeLibrary hand on to dlopen/dlclose; the idle call
 * (SystemParametersInfo) does nothing and answers success. */
#include <dlfcn.h>
#include <stdint.h>
#include <time.h>

int QueryPerformanceFrequency(int64_t *frequency)
{
	*frequency = 1000000000LL;
	return 1;
}

int QueryPerformanceCounter(int64_t *count)
{
	struct timespec now;
	if (clock_gettime(CLOCK_MONOTONIC, &now) != 0)
		return 0;
	*count = (int64_t)now.tv_sec * 1000000000LL + now.tv_nsec;
	return 1;
}

int SystemParametersInfo(int action, int param, void *value, int flags)
{
	(void)action; (void)param; (void)value; (void)flags;
	return 1;
}

void *LoadLibrary(const char *fileName)
{
	return dlopen(fileName, RTLD_NOW);
}

int FreeLibrary(void *module)
{
	return module != 0 && dlclose(module) == 0;
}
