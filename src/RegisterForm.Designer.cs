using System.Drawing;
using System.Windows.Forms;

partial class RegisterForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.label2 = new Label();
        this.txtUserName = new ReaLTaiizor.Controls.AloneTextBox();
        this.label1 = new Label();
        this.txtPassword = new ReaLTaiizor.Controls.AloneTextBox();
        this.label5 = new Label();
        this.txtConfirmPassword = new ReaLTaiizor.Controls.AloneTextBox();
        this.label3 = new Label();
        this.txtEmail = new ReaLTaiizor.Controls.AloneTextBox();
        this.label6 = new Label();
        this.txtCode = new ReaLTaiizor.Controls.AloneTextBox();
        this.btnSendCode = new ReaLTaiizor.Controls.AirButton();
        this.label4 = new Label();
        this.txtInfo = new ReaLTaiizor.Controls.AloneTextBox();
        this.groupBox1 = new GroupBox();
        this.txtExtra1 = new ReaLTaiizor.Controls.AloneTextBox();
        this.txtExtra2 = new ReaLTaiizor.Controls.AloneTextBox();
        this.txtExtra3 = new ReaLTaiizor.Controls.AloneTextBox();
        this.txtExtra4 = new ReaLTaiizor.Controls.AloneTextBox();
        this.checkBox1 = new ReaLTaiizor.Controls.AirCheckBox();
        this.button1 = new Button();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();

        // One row per input: its label on the left, its box on the right.
        Label[] labels = { this.label2, this.label1, this.label5, this.label3, this.label6, this.label4 };
        TextBox[] boxes = { this.txtUserName, this.txtPassword, this.txtConfirmPassword, this.txtEmail, this.txtCode, this.txtInfo };
        string[] texts = { "User name", "Password", "Confirm password", "Email", "Code", "Info" };
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].AutoSize = true;
            labels[i].Location = new Point(15, 18 + i * 32);
            labels[i].Text = texts[i];
            boxes[i].Location = new Point(135, 15 + i * 32);
            boxes[i].Size = new Size(300, 23);
            boxes[i].TabIndex = i;
        }
        this.txtPassword.UseSystemPasswordChar = true;
        this.txtConfirmPassword.UseSystemPasswordChar = true;
        this.txtCode.Size = new Size(190, 23);
        this.btnSendCode.Location = new Point(335, 142);
        this.btnSendCode.Size = new Size(100, 26);
        this.btnSendCode.TabIndex = 6;
        this.btnSendCode.Text = SendCodeText;

        // Device details, filled in at start-up (hardware id, MAC address) and sent with the
        // registration.
        TextBox[] extras = { this.txtExtra1, this.txtExtra2, this.txtExtra3, this.txtExtra4 };
        for (int i = 0; i < extras.Length; i++)
        {
            extras[i].Location = new Point(12 + i % 2 * 204, 22 + i / 2 * 30);
            extras[i].Size = new Size(192, 23);
            extras[i].TabIndex = 7 + i;
        }
        this.txtExtra1.ReadOnly = true;
        this.txtExtra2.ReadOnly = true;
        this.groupBox1.Controls.AddRange(extras);
        this.groupBox1.Location = new Point(15, 210);
        this.groupBox1.Size = new Size(420, 88);
        this.groupBox1.Text = "Device";

        this.checkBox1.AutoSize = true;
        this.checkBox1.Location = new Point(15, 310);
        this.checkBox1.TabIndex = 11;
        this.checkBox1.Text = "I have read and agree to the licence agreement";

        this.button1.Location = new Point(335, 340);
        this.button1.Size = new Size(100, 28);
        this.button1.TabIndex = 12;
        this.button1.Text = "Register";

        this.ClientSize = new Size(450, 382);
        this.Controls.AddRange(labels);
        this.Controls.AddRange(boxes);
        this.Controls.Add(this.btnSendCode);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.checkBox1);
        this.Controls.Add(this.button1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Register";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
