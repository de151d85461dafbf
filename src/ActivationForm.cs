public sealed partial class ActivationForm : System.Windows.Forms.Form {
    private System.Threading.CancellationTokenSource cancellationSource;
    /// <summary>
    /// Created from the PEM files at the AppPaths key paths only after the server's keys have been
    /// written there, then used to decrypt the response's Data.
    /// </summary>
    private RsaKeyPair keyPair;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label hintLabel;
    private ReaLTaiizor.Controls.AloneTextBox remarkTextBox;
    private System.Windows.Forms.Button activateButton;
    private System.Windows.Forms.Button cancelButton;
    private ReaLTaiizor.Controls.AloneTextBox macAddressTextBox;
    private ReaLTaiizor.Controls.AloneTextBox hardwareIdTextBox;
    private ReaLTaiizor.Controls.AloneTextBox emailTextBox;
    private ReaLTaiizor.Controls.AloneTextBox mobileTextBox;
    private ReaLTaiizor.Controls.AloneTextBox passwordTextBox;
    private ReaLTaiizor.Controls.AloneTextBox usernameTextBox;
    private System.Windows.Forms.PictureBox logoPictureBox;
    private ReaLTaiizor.Controls.BigLabel loadingLabel;
    /// <summary>
    /// Reads the stored machine code and writes the public and private key PEMs returned by the
    /// server.
    /// </summary>
    private Placeholder2 fileStore = new Placeholder2();

    public ActivationForm() {
        InitializeComponent();
        // Runs after InitializeComponent because it writes into text boxes that the designer code
        // creates.
        LoadSettings();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private async void ActivateButton_Click(object sender, System.EventArgs e) {
        // This is an async void event handler, so it returns at the first await. The form stays
        // usable until the request completes, and nothing happens on false because
        // SubmitActivationAsync has already shown its own message.
        if (await SubmitActivationAsync()) {
            MainForm2 mainForm = new MainForm2();
            // This form is hidden rather than closed, so the exit of the application is tied to
            // the main window instead.
            mainForm.FormClosed += (s, args) => System.Windows.Forms.Application.Exit();
            Hide();
            mainForm.Show();
            // Turns off the loading label and wait cursor that SubmitActivationAsync switched on
            // just before it returned true.
            loadingLabel.Visible = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }

    /// <summary>
    /// Returns true only when the response's Data decrypts into JSON that has all three expected
    /// keys and the user has been stored in SessionContext. Every other path returns false, mostly
    /// after showing a message box.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> SubmitActivationAsync() {
        string username = usernameTextBox.Text;
        string password = passwordTextBox.Text;
        string productName = RuntimeConstants.GetProductName();
        string productVersion = RuntimeConstants.GetProductVersion();
        string mobile = mobileTextBox.Text;
        string email = emailTextBox.Text;
        string hardwareId = hardwareIdTextBox.Text;
        string macAddress = macAddressTextBox.Text;
        // Only the username and password are required. Mobile, email, hardware id and MAC address
        // are sent as they are, even when empty.
        if (string.IsNullOrWhiteSpace(username)) {
            System.Windows.Forms.MessageBox.Show(LocalizedStrings.UsernameRequired(), LocalizedStrings.ErrorTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return false;
        }

        if (string.IsNullOrWhiteSpace(password)) {
            System.Windows.Forms.MessageBox.Show(LocalizedStrings.PasswordRequired(), LocalizedStrings.ErrorTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return false;
        }

        // When no machine code file exists, the request carries an empty string in that slot.
        string machineCode = string.Empty;
        string machineCodePath = AppPaths.GetMachineCodePath();
        if (System.IO.File.Exists(machineCodePath)) {
            machineCode = fileStore.ReadFile(machineCodePath);
        }

        // The constructor arguments are positional, so their order decides which field of the JSON
        // body each value lands in.
        HostRecord<string, string, string, string, string, string, string, string, string> request = new HostRecord<string, string, string, string, string, string, string, string, string>(username, password, productName, productVersion, mobile, email, hardwareId, macAddress, machineCode);

        // Network failures, non-JSON bodies and exceptions from building RsaKeyPair all reach the
        // outer catch. That catch shows the exception message after the RequestFailed text.
        try {
            System.Net.Http.HttpClientHandler handler = new System.Net.Http.HttpClientHandler();
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient(handler)) {
                string url = ConfigStrings.GetActivationUrl();
                System.Net.Http.StringContent content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, StringLookup.Get(1894692787));
                // The timestamp is the whole number of seconds since the Unix epoch in UTC,
                // written as a decimal string.
                string timestamp = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                // The client is created for this call alone, so these default headers apply only
                // to this single POST.
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);
                System.Net.Http.HttpResponseMessage response = await client.PostAsync(url, content);
                if (response.IsSuccessStatusCode) {
                    LicenseResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<LicenseResponse>(await response.Content.ReadAsStringAsync());
                    string message = result.Message;
                    if (result == null) {
                        return false;
                    }

                    string userId = result.UserId;
                    string userGuid = result.UserGuid;
                    string publicKey = result.PublicKey;
                    string privateKey = result.PrivateKey;
                    string discountCode = result.DiscountCode;
                    string notice = result.Notice;
                    string chargeModes = result.ChargeModes;
                    // The notice is shown before anything is saved, whatever the outcome of the
                    // decryption below.
                    if (notice != null && notice != string.Empty) {
                        System.Windows.Forms.MessageBox.Show(notice ?? string.Empty, LocalizedStrings.NoticeTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }

                    // A key file is overwritten only when the response carries a non-empty key.
                    // Otherwise the file left by an earlier activation stays on disk, and that
                    // file is what RsaKeyPair loads below.
                    if (publicKey != string.Empty && publicKey != null) {
                        fileStore.WriteFile(AppPaths.GetPublicKeyPath(), publicKey);
                    }

                    if (privateKey != string.Empty && privateKey != null) {
                        fileStore.WriteFile(AppPaths.GetPrivateKeyPath(), privateKey);
                    }

                    string data = result.Data;
                    // Without Data the method returns false and shows no message, even though key
                    // files may already have been written.
                    if (data == null) {
                        return false;
                    }

                    // This sits outside the inner try, so a bad PEM fails through the outer catch
                    // as a request failure, not with the server's message.
                    keyPair = new RsaKeyPair(AppPaths.GetPublicKeyPath(), AppPaths.GetPrivateKeyPath());

                    string code, detail, conn;

                    // A missing key makes the JObject indexer return null and ToString throw. Like
                    // a failed decryption, that lands in the catch below, which shows the server's
                    // Message.
                    try {
                        Newtonsoft.Json.Linq.JObject payload = keyPair.Decrypt(data);
                        code = payload[StringLookup.Get(1894692744)].ToString();
                        detail = payload[StringLookup.Get(1894692733)].ToString();
                        conn = payload[StringLookup.Get(1894692704)].ToString();
                        SessionContext.SetUser(new LiveTranslator.Models.UserInfo() {
UserId = userId, UserGuid = userGuid, ProductName = RuntimeConstants.GetProductName(), ProductVersion = RuntimeConstants.GetProductVersion(), Conn = conn, Detail = detail, DiscountCode = discountCode, Code = code, MacAddress = macAddress, ChargeModes = chargeModes });
                        // Inputs are persisted only after a successful activation, so failed
                        // attempts leave the saved username, mobile and email unchanged.
                        SaveInputs();
                        loadingLabel.Visible = true;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        return true;
                    } catch (System.Exception) {
                        System.Windows.Forms.MessageBox.Show(message, StringLookup.Get(1894692693), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }
                } else {
                    ErrorResponse error = Newtonsoft.Json.JsonConvert.DeserializeObject<ErrorResponse>(await response.Content.ReadAsStringAsync());

                    string reasons;
                    // The server's error text is compared with the localized Blacklisted string.
                    // The match therefore holds only while that string equals what the server
                    // sends.
                    if (error.error == LocalizedStrings.Blacklisted()) {
                        reasons = string.Join(StringLookup.Get(1894692697), error.blacklist_reasons);
                        System.Windows.Forms.MessageBox.Show(LocalizedStrings.Blacklisted() + StringLookup.Get(1894692673) + reasons, LocalizedStrings.ActivationFailed(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    } else {
                        System.Windows.Forms.MessageBox.Show(LocalizedStrings.ActivationFailed() + StringLookup.Get(1894692680) + error.error, LocalizedStrings.ErrorTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    return false;
                }
            }
        } catch (System.Exception ex) {
            System.Windows.Forms.MessageBox.Show(LocalizedStrings.RequestFailed() + StringLookup.Get(1894692680) + ex.Message, LocalizedStrings.ErrorTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        // Reached only after the outer catch has shown its message.
        return false;
    }

    private void CancelButton_Click(object sender, System.EventArgs e) {
        Close();
    }

    private void HintLabel_Click(object sender, System.EventArgs e) {
        // A dialog is not disposed when it closes, so its HttpClient is released here.
        using (RegisterForm form = new RegisterForm()) {
            form.ShowDialog(this);
        }
    }

    private void LoadSettings() {
        // The username, mobile and email come from saved settings. The hardware id and MAC address
        // are recomputed on every load and are never saved by SaveInputs.
        LiveTranslator.Properties.Settings settings = LiveTranslator.Properties.Settings.GetInstance();
        usernameTextBox.Text = settings.UserName;
        mobileTextBox.Text = settings.Mobile;
        emailTextBox.Text = settings.Email;
        hardwareIdTextBox.Text = DeviceIdentity.GetDeviceId();
        macAddressTextBox.Text = DeviceIdentity.GetMacAddress();
    }

    private void SaveInputs() {
        // The password is never written to settings, so it must be typed again each time.
        LiveTranslator.Properties.Settings settings = LiveTranslator.Properties.Settings.GetInstance();
        settings.UserName = usernameTextBox.Text;
        settings.Mobile = mobileTextBox.Text;
        settings.Email = emailTextBox.Text;
        settings.Save();
    }
}
