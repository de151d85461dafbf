using System.Windows.Forms;

public sealed partial class NoticeForm : Form
{
    /// <summary>
    /// Read once when the form is created.
    /// </summary>
    private string dataDirectory = StoragePaths.DataDirectory;
    private Placeholder2 placeholder = new Placeholder2();

    public NoticeForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so the notice box exists.
        LoadNotice();
    }
}
