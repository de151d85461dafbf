public sealed partial class ProgressEventArgs : System.EventArgs {
    private ProgressEventArgs.ProgressKind kind;
    private long bytesReceived;
    private long totalBytes;
    private double percentage;
    private System.TimeSpan elapsed;

    /// <summary>
    /// Uploading is the only member and has the value 0, so a new instance reports Uploading before
    /// Kind is ever set.
    /// </summary>
    public enum ProgressKind {
        Uploading
    }

    public ProgressKind Kind { get { return kind; } set { kind = value; } }
    public long TotalBytes { get { return totalBytes; } set { totalBytes = value; } }
    /// <summary>
    /// Percentage is stored as given. Nothing here derives it from TotalBytes.
    /// </summary>
    public double Percentage { get { return percentage; } set { percentage = value; } }
}
