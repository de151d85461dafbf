partial class NoticeForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RichTextBox richTextBoxNotice;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.richTextBoxNotice = new System.Windows.Forms.RichTextBox();
        this.SuspendLayout();
        this.richTextBoxNotice.Dock = System.Windows.Forms.DockStyle.Fill;
        this.richTextBoxNotice.ReadOnly = true;
        this.richTextBoxNotice.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(520, 400);
        this.Controls.Add(this.richTextBoxNotice);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.NoticeTitle();
        this.ResumeLayout(false);
    }
}
