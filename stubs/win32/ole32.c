/* Stand-in for ole32.dll: no COM servers are loaded here, so there is nothing to unload. */

void CoFreeUnusedLibraries(void) { }
