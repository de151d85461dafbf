partial class SettingsForm {
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        tabControl1 = new System.Windows.Forms.TabControl();
        tabPage1 = new System.Windows.Forms.TabPage();
        tabPage2 = new System.Windows.Forms.TabPage();
        textBox1 = new System.Windows.Forms.TextBox();
        textBox2 = new System.Windows.Forms.TextBox();
        tabControl1.SuspendLayout();
        tabPage1.SuspendLayout();
        tabPage2.SuspendLayout();
        SuspendLayout();

        foreach (System.Windows.Forms.TextBox box in new[] { textBox1, textBox2 }) {
            box.Dock = System.Windows.Forms.DockStyle.Fill;
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        }

        tabPage1.Controls.Add(textBox1);
        tabPage1.Text = "Content";
        tabPage2.Controls.Add(textBox2);
        tabPage2.Text = "Data folder";
        tabControl1.Controls.Add(tabPage1);
        tabControl1.Controls.Add(tabPage2);
        tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;

        ClientSize = new System.Drawing.Size(600, 420);
        Controls.Add(tabControl1);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Information";
        tabPage1.ResumeLayout(false);
        tabPage1.PerformLayout();
        tabPage2.ResumeLayout(false);
        tabPage2.PerformLayout();
        tabControl1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
