using System.Drawing;
using System.Windows.Forms;

partial class BrowserForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tempPanel = new Panel();
        this.pictureBox = new PictureBox();
        this.titleLabel = new Label();
        this.txtAddress = new ReaLTaiizor.Controls.DungeonTextBox();
        this.mainPanel = new Panel();
        this.WebView = new Microsoft.Web.WebView2.WinForms.WebView2();
        this.tempPanel.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();

        // Header: a blank logo, the title and the address box.
        this.pictureBox.Location = new Point(8, 6);
        this.pictureBox.Size = new Size(32, 32);
        this.pictureBox.TabStop = false;

        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12f, FontStyle.Bold);
        this.titleLabel.Location = new Point(48, 12);
        this.titleLabel.Text = "Licence agreement";

        this.txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txtAddress.Location = new Point(8, 44);
        this.txtAddress.Size = new Size(880, 23);

        this.tempPanel.Controls.Add(this.pictureBox);
        this.tempPanel.Controls.Add(this.titleLabel);
        this.tempPanel.Controls.Add(this.txtAddress);
        this.tempPanel.Dock = DockStyle.Top;
        this.tempPanel.Size = new Size(900, 76);

        this.WebView.Dock = DockStyle.Fill;
        this.mainPanel.Controls.Add(this.WebView);
        this.mainPanel.Dock = DockStyle.Fill;

        this.ClientSize = new Size(900, 640);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.tempPanel);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Licence agreement";
        this.tempPanel.ResumeLayout(false);
        this.tempPanel.PerformLayout();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
