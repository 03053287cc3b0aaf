namespace PririVex
{
    /// <summary>
    /// The stage of a client check that the status line shows; Intermediate.ProgressTextType
    /// keeps the current one so a language change can show it again.
    /// </summary>
    public enum ProgressTextType
    {
        UpdateIsSuccess,
        UpdateGetInfo,
        UpdateCheckFiles,
        UpdateDownloadFiles,
        UpdateCancel,
        AvailableFreeSpace
    }
}
