/*
 * Registers a new account through a web API in three steps driven by the form's controls. Send
 * code posts the email and, on success, locks the send button for a countdown. Register checks the
 * fields locally, asks the server to verify the emailed code, and only then posts the full record.
 * All requests share one HttpClient owned by the form, and each call re-stamps its default headers
 * with the API key and a fresh timestamp. On load the form fills two fields with this device's
 * identifiers, and a successful registration stores the user in the session and closes the dialog
 * with OK.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LiveTranslator.Models;

public sealed partial class RegisterForm : Form
{
    /// <summary>
    /// Built in the constructor and shared by every request; its default headers are rewritten
    /// before each POST, and it is disposed with the form.
    /// </summary>
    private readonly HttpClient httpClient;
    private string currentEmail;
    /// <summary>
    /// Kept so that a newer countdown can cancel the running one before taking over the send
    /// button.
    /// </summary>
    private System.Threading.CancellationTokenSource countdownCts;
    private System.ComponentModel.IContainer components;
    private GroupBox groupBox1;
    private ReaLTaiizor.Controls.AloneTextBox txtPassword;
    private Label label1;
    private ReaLTaiizor.Controls.AloneTextBox txtUserName;
    private Label label2;
    private ReaLTaiizor.Controls.AirButton btnSendCode;
    private ReaLTaiizor.Controls.AloneTextBox txtEmail;
    private Label label3;
    private ReaLTaiizor.Controls.AloneTextBox txtInfo;
    private Label label4;
    private ReaLTaiizor.Controls.AloneTextBox txtConfirmPassword;
    private Label label5;
    private ReaLTaiizor.Controls.AirCheckBox checkBox1;
    private Label label6;
    private ReaLTaiizor.Controls.AloneTextBox txtExtra4;
    private ReaLTaiizor.Controls.AloneTextBox txtExtra3;
    private ReaLTaiizor.Controls.AloneTextBox txtExtra2;
    private ReaLTaiizor.Controls.AloneTextBox txtExtra1;
    private Button button1;
    private ReaLTaiizor.Controls.AloneTextBox txtCode;

    public RegisterForm()
    {
        this.InitializeComponent();
        this.AttachEventHandlers();

        // The callback accepts a server certificate only when the platform reports no policy
        // errors for it.
        httpClient = new HttpClient(new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, certChain, policyErrors) =>
            {
                return policyErrors == SslPolicyErrors.None;
            }
        });
        // The relative paths passed to PostAsync resolve against this base address.
        httpClient.BaseAddress = new Uri(ConfigStrings.baseUrl);
        httpClient.DefaultRequestHeaders.Accept.Clear();
        // The Accept header is set once here and kept for every request; only the key and
        // timestamp headers change per call.
        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(StringLookup.Get(1894692787)));
    }

    /// <summary>
    /// Reply body of the send-code and verify-code endpoints, parsed on both success and error
    /// statuses.
    /// </summary>
    public sealed class ApiResponse
    {
        public string status { get; set; }
        public string message { get; set; }
    }

    private async void OnSendCode(object sender, EventArgs e)
    {
        string email = txtEmail.Text.Trim();

        if (string.IsNullOrWhiteSpace(email))
        {
            MessageBox.Show(StringLookup.Get(1894701612), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // A light format check: the address must contain one looked-up substring, and nothing else
        // about its shape is tested.
        if (!email.Contains(StringLookup.Get(1894701575)))
        {
            MessageBox.Show(StringLookup.Get(1894701583), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        currentEmail = email;

        await SendCodeAsync(email);
    }

    /// <summary>
    /// Runs the start-up routine once the form loads; async void, so an exception thrown after the
    /// await is not caught here.
    /// </summary>
    private async void OnStartup(object sender, EventArgs e)
    {
        await FillDeviceDetailsAsync();
    }

    /// <summary>
    /// Checks run in order and stop at the first failure with an error box: user name, password,
    /// matching confirmation, email, code. Only then does it call the server, first to verify the
    /// code and then to register, so the record is never sent with a code the server rejected.
    /// </summary>
    private async Task RegisterAsync()
    {
        string userName = txtUserName.Text.Trim();
        string password = txtPassword.Text.Trim();
        string productName = RuntimeConstants.GetProductName();
        string confirmPassword = txtConfirmPassword.Text.Trim();
        string info = txtInfo.Text.Trim();
        string email = txtEmail.Text.Trim();
        string extra1 = txtExtra1.Text.Trim();
        string extra2 = txtExtra2.Text.Trim();
        string extra3 = txtExtra3.Text.Trim();
        string extra4 = txtExtra4.Text.Trim();
        string code = txtCode.Text.Trim();

        if (string.IsNullOrWhiteSpace(userName))
        {
            MessageBox.Show(LocalizedStrings.UsernameRequired(), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (string.IsNullOrWhiteSpace(password))
        {
            MessageBox.Show(LocalizedStrings.PasswordRequired(), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Both values are compared after trimming, so they need only match once outer spaces are
        // removed.
        if (password != confirmPassword)
        {
            MessageBox.Show(LocalizedStrings.PasswordMismatch(), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (string.IsNullOrWhiteSpace(email))
        {
            MessageBox.Show(StringLookup.Get(1894701612), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (string.IsNullOrWhiteSpace(code))
        {
            MessageBox.Show(StringLookup.Get(1894702074), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // On an error status or exception VerifyCodeAsync shows its own box before returning
        // false, so the user then sees this second box as well.
        bool isCodeValid = await VerifyCodeAsync(email, code);

        if (!isCodeValid)
        {
            MessageBox.Show(StringLookup.Get(1894702039), LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Positional: the nine values must stay in the order of the record's constructor
        // parameters.
        ActivationRecord<string, string, string, string, string, string, string, string, string> record = new ActivationRecord<string, string, string, string, string, string, string, string, string>(
            userName,
            password,
            productName,
            info,
            email,
            extra1,
            extra2,
            extra3,
            extra4
        );

        try
        {
            var content = new StringContent(JsonConvert.SerializeObject(record), Encoding.UTF8, StringLookup.Get(1894692787));
            // Taken per request as whole seconds since 1970 UTC, so each POST carries the current
            // time rather than one from an earlier call.
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

            // Default headers persist on the shared client, so the previous call's key and
            // timestamp are removed first; adding again without that would give the same header
            // name a second value.
            if (httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692762)) || httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692780)))
            {
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692762));
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692780));
            }

            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);
            var response = await httpClient.PostAsync(ConfigStrings.GetRegisterUrl(), content);

            if (response.IsSuccessStatusCode)
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<UserInfo2>(responseContent);
                MessageBox.Show(LocalizedStrings.RegistrationSucceeded(), LocalizedStrings.NoticeTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The session user is built from the ids the server returned plus this build's
                // product name and version; Conn starts empty.
                var user = new LiveTranslator.Models.UserInfo
                {
                    UserId = result.user_id,
                    UserGuid = result.user_guid,
                    ProductName = RuntimeConstants.GetProductName(),
                    ProductVersion = RuntimeConstants.GetProductVersion(),
                    Conn = string.Empty
                };
                SessionContext.SetUser(user);

                // Setting OK before closing lets a caller that opened the form with ShowDialog see
                // the registration succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                // The server's error text is appended to the failure message; the form stays open
                // so the user can correct and retry.
                var result = JsonConvert.DeserializeObject<ErrorResponse>(responseContent);
                MessageBox.Show(LocalizedStrings.RegistrationFailed() + StringLookup.Get(1894702002) + result.error, LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
            // Any exception inside the try, such as a network failure, ends here and leaves the
            // form open.
            MessageBox.Show(LocalizedStrings.RegistrationFailed() + StringLookup.Get(1894692261) + ex.Message, LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Releases designer components and the HttpClient.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // The form owns the HttpClient, so it is released only on a real dispose.
        if (disposing)
        {
            httpClient?.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Posts only the email to a looked-up relative path. Success shows the server's message and
    /// starts a 70-second countdown; an error status or exception shows an error box, starts no
    /// countdown and leaves the button enabled for an immediate retry.
    /// </summary>
    private async Task SendCodeAsync(string email)
    {
        try
        {
            var content = new StringContent(JsonConvert.SerializeObject(new EmailBox<string>(email)), Encoding.UTF8, StringLookup.Get(1894692787));
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

            if (httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692762)) || httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692780)))
            {
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692762));
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692780));
            }

            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);
            var response = await httpClient.PostAsync(StringLookup.Get(1894701775), content);

            // Read before the status check because both branches parse the same body.
            var responseContent = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                var result = JsonConvert.DeserializeObject<RegisterForm.ApiResponse>(responseContent);
                MessageBox.Show(result.message, StringLookup.Get(1894701732), MessageBoxButtons.OK, MessageBoxIcon.Information);
                StartSendCodeCountdown(70);
            }
            else
            {
                var result = JsonConvert.DeserializeObject<RegisterForm.ApiResponse>(responseContent);
                MessageBox.Show(StringLookup.Get(1894701715) + result.message, StringLookup.Get(1894692512), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringLookup.Get(1894701696) + ex.Message, StringLookup.Get(1894692512), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Returns true only when the status is a success and the reply's status field equals one
    /// looked-up value; a success status with any other value returns false without a message box.
    /// </summary>
    private async Task<bool> VerifyCodeAsync(string email, string code)
    {
        try
        {
            var content = new StringContent(JsonConvert.SerializeObject(new EmailCodePair<string, string>(email, code)), Encoding.UTF8, StringLookup.Get(1894692787));
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

            if (httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692762)) || httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894692780)))
            {
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692762));
                httpClient.DefaultRequestHeaders.Remove(StringLookup.Get(1894692780));
            }

            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
            httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);
            var response = await httpClient.PostAsync(StringLookup.Get(1894701693), content);
            var responseContent = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                var result = JsonConvert.DeserializeObject<RegisterForm.ApiResponse>(responseContent);
                return result.status == StringLookup.Get(1894701648);
            }
            else
            {
                var result = JsonConvert.DeserializeObject<RegisterForm.ApiResponse>(responseContent);
                MessageBox.Show(StringLookup.Get(1894701634) + result.message, StringLookup.Get(1894692512), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        catch (Exception ex)
        {
            // Network or parse failures count as an invalid code, after the error box.
            MessageBox.Show(StringLookup.Get(1894701631) + ex.Message, StringLookup.Get(1894692512), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// The send-code button's own text, shown again when a countdown ends.
    /// </summary>
    private const string SendCodeText = "Send code";

    /// <summary>
    /// Wires the form's events; runs right after the controls are built.
    /// </summary>
    private void AttachEventHandlers()
    {
        // Runs after InitializeComponent because the controls must exist before handlers can be
        // attached.
        btnSendCode.Click += OnSendCode;
        button1.Click += OnRegister;
        // Load fires before the form is first shown, so the device fields fill as it opens.
        Load += OnStartup;
    }

    private async void OnRegister(object sender, EventArgs e)
    {
        await RegisterAsync();
    }

    /// <summary>
    /// The send-code countdown: the button stays disabled and shows the seconds left, then gets its
    /// text back and is enabled again. A new countdown cancels the one before it.
    /// </summary>
    private async void StartSendCodeCountdown(int seconds)
    {
        // Cancelling makes the older loop's pending delay throw; its empty catch then ends it
        // without touching the button, which this countdown now controls.
        countdownCts?.Cancel();
        var cts = new System.Threading.CancellationTokenSource();
        countdownCts = cts;
        btnSendCode.Enabled = false;
        try
        {
            // With 70 the button reads "70 s", then "69 s", down to "1 s", each held about a
            // second, and is restored after roughly 70 s; zero or less skips the loop and
            // re-enables the button at once.
            for (int left = seconds; left > 0; left--)
            {
                btnSendCode.Text = left + " s";
                // Each await resumes on the UI thread, so the button can be updated directly
                // inside the loop.
                await Task.Delay(1000, cts.Token);
            }
            btnSendCode.Text = SendCodeText;
            btnSendCode.Enabled = true;
        }
        catch (OperationCanceledException)
        {
        }
    }

    /// <summary>
    /// The start-up routine: fills the device details, the hardware id computed off the UI thread.
    /// </summary>
    private async Task FillDeviceDetailsAsync()
    {
        // Task.Run moves the device id work to a thread pool thread; the await returns to the UI
        // thread before the text box is set.
        txtExtra1.Text = await Task.Run(DeviceIdentity.GetDeviceId);
        // The MAC address is read synchronously on the UI thread after the id arrives.
        txtExtra2.Text = DeviceIdentity.GetMacAddress();
    }
}
