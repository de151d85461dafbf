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
}
