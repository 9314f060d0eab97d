/* Stand-in for the two user32.dll functions the desktop program calls; Mono on Linux has no user32.
   A shutdown cannot be blocked here, so both only report success. */
int ShutdownBlockReasonCreate(void *hWnd, const void *pwszReason) { return 1; }
int ShutdownBlockReasonDestroy(void *hWnd) { return 1; }
