namespace Qualetia.Client.Common
{
    /// <summary>
    /// Values run from 0 in declared order, in line with the CUPS backend exit codes, so reordering
    /// would change the numbers.
    /// </summary>
    public enum cups_backend_e
    { /* CUPS backend functions */
        CUPS_BACKEND_OK,
        CUPS_BACKEND_FAILED,
        CUPS_BACKEND_AUTH_REQUIRED,
        CUPS_BACKEND_HOLD,
        CUPS_BACKEND_STOP,
        CUPS_BACKEND_CANCEL,
        CUPS_BACKEND_RETRY,   /* Retry the print file */
        CUPS_BACKEND_RETRY_CURRENT /* Retry the current file */
    }
}
