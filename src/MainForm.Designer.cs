using System.Drawing;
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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBoxLogo = new PictureBox();
        this.labelTitle = new Label();
        this.groupBoxPlans = new GroupBox();
        this.labelPlan = new Label();
        this.labelPrice = new Label();
        this.groupBoxRegional = new GroupBox();
        this.pictureBoxQrCode = new PictureBox();
        this.labelOrderId = new Label();
        this.labelHint = new Label();
        this.buttonCheckout = new ReaLTaiizor.Controls.AirButton();
        this.buttonClose = new Button();
        this.groupBoxRegional.SuspendLayout();
        this.SuspendLayout();

        this.pictureBoxLogo.Location = new Point(12, 12);
        this.pictureBoxLogo.Size = new Size(48, 48);
        this.pictureBoxLogo.TabStop = false;

        this.labelTitle.AutoSize = true;
        this.labelTitle.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Bold);
        this.labelTitle.Location = new Point(70, 24);
        this.labelTitle.Text = "Plans and payment";

        // The plans' radio buttons are added at run time.
        this.groupBoxPlans.Location = new Point(12, 72);
        this.groupBoxPlans.Size = new Size(300, 250);
        this.groupBoxPlans.Text = "Plans";

        this.labelPlan.AutoSize = true;
        this.labelPlan.Location = new Point(12, 332);
        this.labelPlan.Text = "Choose a plan";

        this.labelPrice.AutoSize = true;
        this.labelPrice.Location = new Point(12, 356);

        this.pictureBoxQrCode.Location = new Point(10, 22);
        this.pictureBoxQrCode.Size = new Size(170, 170);
        this.pictureBoxQrCode.SizeMode = PictureBoxSizeMode.Zoom;
        this.pictureBoxQrCode.TabStop = false;

        this.labelOrderId.Location = new Point(10, 198);
        this.labelOrderId.Size = new Size(170, 44);

        this.groupBoxRegional.Controls.Add(this.pictureBoxQrCode);
        this.groupBoxRegional.Controls.Add(this.labelOrderId);
        this.groupBoxRegional.Location = new Point(322, 72);
        this.groupBoxRegional.Size = new Size(190, 250);
        this.groupBoxRegional.Text = "Scan to pay";

        this.labelHint.AutoSize = true;
        this.labelHint.Location = new Point(12, 380);

        this.buttonCheckout.Location = new Point(316, 410);
        this.buttonCheckout.Size = new Size(95, 28);
        this.buttonCheckout.Text = "Pay";
        this.buttonCheckout.Click += new System.EventHandler(this.ButtonCheckout_Click);

        this.buttonClose.Location = new Point(417, 410);
        this.buttonClose.Size = new Size(95, 28);
        this.buttonClose.Text = "Close";
        this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);

        this.ClientSize = new Size(524, 452);
        this.Controls.Add(this.pictureBoxLogo);
        this.Controls.Add(this.labelTitle);
        this.Controls.Add(this.groupBoxPlans);
        this.Controls.Add(this.labelPlan);
        this.Controls.Add(this.labelPrice);
        this.Controls.Add(this.groupBoxRegional);
        this.Controls.Add(this.labelHint);
        this.Controls.Add(this.buttonCheckout);
        this.Controls.Add(this.buttonClose);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Plans and payment";
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
        this.groupBoxRegional.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
