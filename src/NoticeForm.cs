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

    /// <summary>
    /// Shows the notice kept in the data directory; an empty notice when there is none.
    /// </summary>
    private void LoadNotice()
    {
        string path = System.IO.Path.Combine(dataDirectory, "notice.txt");
        richTextBoxNotice.Text = System.IO.File.Exists(path) ? placeholder.ReadFile(path) : string.Empty;
    }
}
