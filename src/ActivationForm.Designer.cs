partial class ActivationForm {
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        logoPictureBox = new System.Windows.Forms.PictureBox();
        titleLabel = new System.Windows.Forms.Label();
        groupBox = new System.Windows.Forms.GroupBox();
        remarkTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        usernameTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        passwordTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        mobileTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        emailTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        hardwareIdTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        macAddressTextBox = new ReaLTaiizor.Controls.AloneTextBox();
        hintLabel = new System.Windows.Forms.Label();
        loadingLabel = new ReaLTaiizor.Controls.BigLabel();
        activateButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        groupBox.SuspendLayout();
        SuspendLayout();

        logoPictureBox.Location = new System.Drawing.Point(12, 12);
        logoPictureBox.Size = new System.Drawing.Size(64, 64);
        logoPictureBox.TabStop = false;

        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14f, System.Drawing.FontStyle.Bold);
        titleLabel.Location = new System.Drawing.Point(90, 30);
        titleLabel.Text = "Licence activation";

        remarkTextBox.Location = new System.Drawing.Point(15, 22);
        remarkTextBox.Size = new System.Drawing.Size(366, 48);
        remarkTextBox.Multiline = true;
        remarkTextBox.ReadOnly = true;
        remarkTextBox.TabStop = false;
        remarkTextBox.Text = "Enter your user name, password, mobile number and email below, in that order. The last two boxes show this computer's hardware id and MAC address.";
        System.Windows.Forms.TextBox[] boxes = { usernameTextBox, passwordTextBox, mobileTextBox, emailTextBox, hardwareIdTextBox, macAddressTextBox };
        for (int i = 0; i < boxes.Length; i++) {
            boxes[i].Location = new System.Drawing.Point(15, 80 + i * 30);
            boxes[i].Size = new System.Drawing.Size(366, 23);
            boxes[i].TabIndex = i;
        }
        passwordTextBox.UseSystemPasswordChar = true;
        hardwareIdTextBox.ReadOnly = true;
        macAddressTextBox.ReadOnly = true;

        groupBox.Controls.Add(remarkTextBox);
        groupBox.Controls.AddRange(boxes);
        groupBox.Location = new System.Drawing.Point(12, 88);
        groupBox.Size = new System.Drawing.Size(396, 270);
        groupBox.Text = "Account";

        hintLabel.AutoSize = true;
        hintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        hintLabel.ForeColor = System.Drawing.Color.RoyalBlue;
        hintLabel.Location = new System.Drawing.Point(12, 370);
        hintLabel.Text = "No account yet? Register…";
        hintLabel.Click += HintLabel_Click;

        loadingLabel.AutoSize = true;
        loadingLabel.Location = new System.Drawing.Point(12, 395);
        loadingLabel.Text = "Please wait…";
        loadingLabel.Visible = false;

        activateButton.Location = new System.Drawing.Point(226, 420);
        activateButton.Size = new System.Drawing.Size(88, 28);
        activateButton.TabIndex = 6;
        activateButton.Text = "Activate";
        activateButton.Click += ActivateButton_Click;

        cancelButton.Location = new System.Drawing.Point(320, 420);
        cancelButton.Size = new System.Drawing.Size(88, 28);
        cancelButton.TabIndex = 7;
        cancelButton.Text = "Cancel";
        cancelButton.Click += CancelButton_Click;

        AcceptButton = activateButton;
        ClientSize = new System.Drawing.Size(420, 462);
        Controls.Add(logoPictureBox);
        Controls.Add(titleLabel);
        Controls.Add(groupBox);
        Controls.Add(hintLabel);
        Controls.Add(loadingLabel);
        Controls.Add(activateButton);
        Controls.Add(cancelButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Activation";
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
