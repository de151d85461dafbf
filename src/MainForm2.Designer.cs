using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

partial class MainForm2
{
    /// <summary>
    /// Builds the main window: mode, media file, languages and devices on the left, the result on
    /// the right, the log box and web view below them, a status bar and a tray icon with its menu.
    /// </summary>
    private void InitializeControls()
    {
        components = new Container();
        groupBox4 = new GroupBox();
        radioButton1 = new RadioButton();
        radioButton2 = new RadioButton();
        pictureBox1 = new PictureBox();
        groupBox1 = new GroupBox();
        label1 = new Label();
        textBox1 = new TextBox();
        button1 = new Button();
        label2 = new Label();
        progressBar = new ReaLTaiizor.Controls.AloneProgressBar();
        label3 = new Label();
        label4 = new Label();
        label5 = new Label();
        bigLabel1 = new ReaLTaiizor.Controls.BigLabel();
        groupBox2 = new GroupBox();
        label6 = new Label();
        comboBox1 = new ComboBox();
        groupBox3 = new GroupBox();
        label7 = new Label();
        comboBox2 = new ComboBox();
        comboBox3 = new ComboBox();
        groupBox5 = new GroupBox();
        fileInfoLabel = new Label();
        label14 = new Label();
        outputPathLabel = new ReaLTaiizor.Controls.CrownLabel();
        label15 = new Label();
        crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
        label16 = new Label();
        textBox2 = new TextBox();
        button6 = new Button();
        label17 = new Label();
        smallLabel = new ReaLTaiizor.Controls.SmallLabel();
        bigLabel2 = new ReaLTaiizor.Controls.BigLabel();
        bigLabel3 = new ReaLTaiizor.Controls.BigLabel();
        label9 = new Label();
        label10 = new Label();
        label11 = new Label();
        label12 = new Label();
        label13 = new Label();
        pictureBox2 = new PictureBox();
        pictureBox3 = new PictureBox();
        pictureBox4 = new PictureBox();
        pictureBox5 = new PictureBox();
        pictureBox6 = new PictureBox();
        pictureBox7 = new PictureBox();
        pictureBox8 = new PictureBox();
        pictureBox9 = new PictureBox();
        button4 = new Button();
        button5 = new Button();
        checkBox1 = new CheckBox();
        airButton = new ReaLTaiizor.Controls.AirButton();
        button2 = new Button();
        button3 = new Button();
        richTextBox = new RichTextBox();
        webView = new WebView2();
        statusStrip = new StatusStrip();
        statusLabel = new ToolStripStatusLabel();
        fileSystemWatcher = new ReaLTaiizor.Controls.ParrotExtendedFileSystemWatcher();
        trayMenu = new ContextMenuStrip(components);
        menuItem1 = new ToolStripMenuItem();
        menuItem2 = new ToolStripMenuItem();
        menuItem3 = new ToolStripMenuItem();
        menuItem4 = new ToolStripMenuItem();
        menuItem5 = new ToolStripMenuItem();
        menuItem6 = new ToolStripMenuItem();
        notifyIcon = new NotifyIcon(components);
        ((ISupportInitialize)fileSystemWatcher).BeginInit();
        groupBox4.SuspendLayout();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        groupBox5.SuspendLayout();
        statusStrip.SuspendLayout();
        trayMenu.SuspendLayout();
        SuspendLayout();

        // Mode
        Put(groupBox4, this, 12, 12, 428, 70, "Mode");
        Put(radioButton1, groupBox4, 15, 30, 120, 24, "Media file");
        radioButton1.Checked = true;
        Put(radioButton2, groupBox4, 140, 30, 120, 24, "Live input");
        Put(pictureBox1, groupBox4, 376, 18, 40, 40);
        radioButton1.CheckedChanged += ModeRadioButton_CheckedChanged;
        radioButton2.CheckedChanged += ModeRadioButton_CheckedChanged;

        // Media file
        Put(groupBox1, this, 12, 90, 428, 190, "Media file");
        Put(label1, groupBox1, 12, 29, 60, 20, "File");
        Put(textBox1, groupBox1, 76, 26, 244, 23);
        textBox1.ReadOnly = true;
        Put(button1, groupBox1, 328, 24, 88, 27, "Browse…");
        button1.Click += ChooseFileButton_Click;
        Put(label2, groupBox1, 12, 63, 60, 20, "Upload");
        Put(progressBar, groupBox1, 76, 60, 340, 22);
        progressBar.Minimum = 0;
        progressBar.Maximum = 100;
        Put(label3, groupBox1, 12, 96, 200, 20);
        Put(label4, groupBox1, 12, 122, 200, 20);
        Put(label5, groupBox1, 12, 148, 200, 20);
        Put(bigLabel1, groupBox1, 220, 96, 196, 72);

        // Languages
        Put(groupBox2, this, 12, 288, 428, 62, "Languages");
        Put(label6, groupBox2, 12, 29, 110, 20, "Source → target");
        Put(comboBox1, groupBox2, 130, 26, 286, 23);
        comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;

        // Devices
        Put(groupBox3, this, 12, 358, 428, 92, "Devices");
        Put(label7, groupBox3, 12, 29, 110, 20, "Input / output");
        Put(comboBox2, groupBox3, 130, 26, 286, 23);
        comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        Put(comboBox3, groupBox3, 130, 56, 286, 23);
        comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;

        // Start, stop, account
        Put(airButton, this, 12, 458, 100, 30, "Start");
        airButton.Click += StartButton_Click;
        Put(button2, this, 120, 458, 100, 30, "Stop");
        button2.Click += StopButton_Click;
        Put(button3, this, 340, 458, 100, 30, "Account");
        button3.Click += AccountButton_Click;

        Put(richTextBox, this, 12, 496, 428, 94);
        richTextBox.ReadOnly = true;

        // Result
        Put(groupBox5, this, 452, 12, 436, 372, "Result");
        Put(fileInfoLabel, groupBox5, 12, 22, 412, 44);
        Put(label14, groupBox5, 12, 78, 74, 20, "Output");
        Put(outputPathLabel, groupBox5, 90, 76, 334, 22);
        Put(label15, groupBox5, 12, 106, 74, 20, "Logs");
        Put(crownLabel2, groupBox5, 90, 104, 334, 22);
        Put(label16, groupBox5, 12, 136, 74, 20);
        Put(textBox2, groupBox5, 90, 133, 240, 23);
        Put(button6, groupBox5, 336, 131, 88, 27);
        Put(label17, groupBox5, 12, 166, 74, 20);
        Put(smallLabel, groupBox5, 90, 166, 334, 20);
        Put(bigLabel2, groupBox5, 12, 190, 200, 22);
        Put(bigLabel3, groupBox5, 218, 190, 176, 22);
        Put(pictureBox9, groupBox5, 400, 190, 24, 22);
        Label[] rows = { label9, label10, label11, label12, label13 };
        PictureBox[] icons = { pictureBox2, pictureBox3, pictureBox4, pictureBox5, pictureBox6 };
        for (int i = 0; i < rows.Length; i++)
        {
            Put(icons[i], groupBox5, 12, 218 + i * 22, 18, 18);
            Put(rows[i], groupBox5, 36, 219 + i * 22, 388, 18);
        }
        Put(button4, groupBox5, 12, 332, 110, 28);
        Put(pictureBox7, groupBox5, 126, 336, 20, 20);
        Put(button5, groupBox5, 152, 332, 110, 28);
        Put(pictureBox8, groupBox5, 266, 336, 20, 20);
        Put(checkBox1, groupBox5, 296, 334, 128, 24);
        // Input controls that the program gives no job stay hidden.
        foreach (Control unused in new Control[] { textBox2, button6, button4, button5, checkBox1 })
        {
            unused.Visible = false;
        }

        // The web view is placed here but added to the window by InitializeWebView.
        webView.Location = new Point(452, 392);
        webView.Size = new Size(436, 198);

        statusLabel.Text = "Ready";
        statusStrip.Items.Add(statusLabel);
        Controls.Add(statusStrip);

        fileSystemWatcher.EnableRaisingEvents = false;
        fileSystemWatcher.SynchronizingObject = this;

        menuItem1.Text = "Plans and payment";
        menuItem1.Click += PaymentMenuItem_Click;
        menuItem2.Text = "Orders";
        menuItem2.Click += OrdersMenuItem_Click;
        menuItem3.Text = "Notice";
        menuItem3.Click += NoticeMenuItem_Click;
        menuItem4.Text = "Licence agreement";
        menuItem4.Click += LicenceMenuItem_Click;
        menuItem5.Text = "About";
        menuItem5.Click += AboutMenuItem_Click;
        menuItem6.Text = "Exit";
        menuItem6.Click += ExitMenuItem_Click;
        trayMenu.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem2, menuItem3, menuItem4, menuItem5, menuItem6 });
        notifyIcon.ContextMenuStrip = trayMenu;
        notifyIcon.Icon = SystemIcons.Application;
        notifyIcon.Text = "Translation";
        notifyIcon.Visible = true;

        ClientSize = new Size(900, 622);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Speech translation";
        ((ISupportInitialize)fileSystemWatcher).EndInit();
        groupBox4.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        groupBox2.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        groupBox5.ResumeLayout(false);
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        trayMenu.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Places a control in its parent at the given bounds, with an optional text.
    /// </summary>
    private static void Put(Control control, Control parent, int x, int y, int width, int height, string text = null)
    {
        control.Bounds = new Rectangle(x, y, width, height);
        if (text != null)
        {
            control.Text = text;
        }
        parent.Controls.Add(control);
    }
}
