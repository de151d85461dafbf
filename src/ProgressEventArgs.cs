public sealed partial class ProgressEventArgs : System.EventArgs {
    private ProgressEventArgs.ProgressKind kind;
    private long bytesReceived;
    private long totalBytes;
    private double percentage;
    private System.TimeSpan elapsed;
}
