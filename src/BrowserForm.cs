/*
 * Shows a WebView2 browser with an address box in a WinForms window. The constructor builds the
 * controls, starts browser setup with a profile folder under the product data folder, and hooks
 * Enter in the address box to navigation. Setup finishes later, so Enter does nothing until the
 * browser core exists.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

public partial class BrowserForm : Form
{
    private IContainer components;
    private ReaLTaiizor.Controls.DungeonTextBox txtAddress;
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.Panel tempPanel;
    private Microsoft.Web.WebView2.WinForms.WebView2 WebView;
    private System.Windows.Forms.Label titleLabel;

    private readonly string userDir = Path.Combine(
        AppPaths.productDataFolder,
        "Pridafen/LiveTranslator_EULA"
    );

    public BrowserForm()
    {
        InitializeComponent();
        // Returns at its first await, so the constructor ends before the browser is ready; setup
        // failures go to a message box instead of being thrown.
        InitializeAsync();
        txtAddress.KeyDown += OnEnterDown;
        tempPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    private async void InitializeAsync()
    {
        try
        {
            Directory.CreateDirectory(userDir);
            // A null browser folder and null options mean the installed runtime with default
            // settings.
            var env = await CoreWebView2Environment.CreateAsync(null, userDir, null);
            await WebView.EnsureCoreWebView2Async(env);
        }
        catch (Exception ex)
        {
            MessageBox.Show("WebView2 init failed: " + ex.Message,
                            "EULA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Enter in the address box opens the typed address, once the browser is ready.
    /// </summary>
    private void OnEnterDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            WebView.CoreWebView2?.Navigate(txtAddress.Text);
            e.Handled = true;
            // Keeps Enter from reaching the text box as a typed key.
            e.SuppressKeyPress = true;
        }
    }
}
