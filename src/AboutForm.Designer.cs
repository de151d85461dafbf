using System.Drawing;
using System.Windows.Forms;

partial class AboutForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBox1 = new PictureBox();
        this.label1 = new Label();
        this.label2 = new Label();
        this.groupBox1 = new GroupBox();
        this.label3 = new Label();
        this.textBox1 = new TextBox();
        this.label4 = new Label();
        this.linkLabel1 = new LinkLabel();
        this.button1 = new Button();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();

        this.pictureBox1.Location = new Point(12, 12);
        this.pictureBox1.Size = new Size(64, 64);
        this.pictureBox1.TabStop = false;

        this.label1.AutoSize = true;
        this.label1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Bold);
        this.label1.Location = new Point(90, 18);
        this.label1.Text = RuntimeConstants.GetProductName();

        this.label2.AutoSize = true;
        this.label2.Location = new Point(92, 50);
        this.label2.Text = "Version " + RuntimeConstants.GetProductVersion();

        this.label3.AutoSize = true;
        this.label3.Location = new Point(12, 22);
        this.label3.Text = "Speech translation of media files and live input.";

        this.textBox1.Location = new Point(12, 46);
        this.textBox1.Multiline = true;
        this.textBox1.ReadOnly = true;
        this.textBox1.ScrollBars = ScrollBars.Vertical;
        this.textBox1.Size = new Size(372, 120);

        this.label4.AutoSize = true;
        this.label4.Location = new Point(12, 176);
        this.label4.Text = "Contact:";

        // No target: the link shows as plain text.
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.LinkArea = new LinkArea(0, 0);
        this.linkLabel1.Location = new Point(80, 176);
        this.linkLabel1.Text = "Support";

        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.textBox1);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.linkLabel1);
        this.groupBox1.Location = new Point(12, 88);
        this.groupBox1.Size = new Size(396, 204);
        this.groupBox1.Text = "About";

        this.button1.DialogResult = DialogResult.OK;
        this.button1.Location = new Point(320, 302);
        this.button1.Size = new Size(88, 28);
        this.button1.Text = "OK";
        this.button1.Click += (sender, e) => this.Close();

        this.AcceptButton = this.button1;
        this.ClientSize = new Size(420, 342);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.button1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "About";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
