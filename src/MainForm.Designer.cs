using System.Windows.Forms;

partial class MainForm
{
    private System.ComponentModel.IContainer components = null;

    private PictureBox pictureBoxQrCode;
    private PictureBox pictureBoxLogo;
    private Label labelTitle;
    private Button buttonClose;
    private Label labelOrderId;
    private Label labelHint;
    private ReaLTaiizor.Controls.AirButton buttonCheckout;
    private GroupBox groupBoxPlans;
    private Label labelPlan;
    private Label labelPrice;
    private GroupBox groupBoxRegional;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
