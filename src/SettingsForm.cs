public sealed partial class SettingsForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox2;

    /// <summary>
    /// Field initializers run before the constructor body, so LoadContent already sees this value.
    /// It is read once, and later changes to StoragePaths.DataDirectory do not reach the form.
    /// </summary>
    private string dataDirectory = StoragePaths.DataDirectory;

    public SettingsForm(string content) {
        InitializeComponent();
        LoadContent(content);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void LoadContent(string content) {
        // textBox1 shows the caller's text verbatim and textBox2 shows the data directory. Nothing
        // here writes either value back.
        textBox1.Text = content;
        textBox2.Text = dataDirectory;
    }
}
