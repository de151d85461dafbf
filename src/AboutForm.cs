using System.ComponentModel;
using System.Windows.Forms;
using LiveTranslator.Models;

public sealed partial class AboutForm : Form
{
    private IContainer components;
    private PictureBox pictureBox1;
    private Label label1;
    private LinkLabel linkLabel1;
    private GroupBox groupBox1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Button button1;
    private TextBox textBox1;

    /// <summary>
    /// Builds the window's controls; the form has no other behavior beyond disposal.
    /// </summary>
    public AboutForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// A value the program keeps in its data directory, in a file named after its key; empty when
    /// there is none.
    /// </summary>
    public static string GetValue(string key)
    {
        string path = System.IO.Path.Combine(StoragePaths.DataDirectory, key);
        return System.IO.File.Exists(path) ? new Placeholder2().ReadFile(path) : string.Empty;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }
}
