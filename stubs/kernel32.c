/* Stand-in for the Windows console calls (kernel32 AllocConsole/FreeConsole) that the DirectorySync
   program makes around a Preview/Execute run. Linux processes already have their standard streams,
   so both report success and the run's output goes to the process's standard output.
   Built into libkernel32.so beside the program by its project file. */
int AllocConsole(void) { return 1; }
int FreeConsole(void) { return 1; }
