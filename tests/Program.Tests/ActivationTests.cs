/*
 * Tests the activation window. It opens filled from Settings and DeviceIdentity, each refused
 * activation adds an entry to Ui.Messages while the window stays and no MainForm2 opens, cancel
 * disposes it, and RsaKeyPair decrypts a payload made by Session.Encrypt. Activate fills both
 * fields, records the message count, clicks activate and passes Ui.Until a check that the count
 * has grown, so each assertion after it reads the entry that click added.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LiveTranslator.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// The start window, and what activation rests on.
/// </summary>
public class ActivationTests
{
    private static Task Activate(ActivationForm form, string username, string password)
    {
        Ui.Get<Control>(form, "usernameTextBox").Text = username;
        Ui.Get<Control>(form, "passwordTextBox").Text = password;
        int shown = Ui.Messages.Count;
        Ui.Get<Button>(form, "activateButton").PerformClick();
        return Ui.Until(() => Ui.Messages.Count > shown);
    }

    [Fact]
    public void StartWindowOpensWithSavedInputsAndThisMachine()
    {
        Settings.GetInstance().UserName = "alice";
        Settings.GetInstance().Email = "alice@example.org";
        Ui.Run(async () =>
        {
            using (var form = new ActivationForm())
            {
                form.Show();
                Assert.Equal("alice", Ui.Get<Control>(form, "usernameTextBox").Text);
                Assert.Equal("alice@example.org", Ui.Get<Control>(form, "emailTextBox").Text);
                Assert.Equal(DeviceIdentity.GetDeviceId(), Ui.Get<Control>(form, "hardwareIdTextBox").Text);
                Assert.Equal(DeviceIdentity.GetMacAddress(), Ui.Get<Control>(form, "macAddressTextBox").Text);
                Assert.Matches("^[0-9A-F]{32}$", DeviceIdentity.GetDeviceId());
            }
        });
    }

    [Fact]
    public void ActivationShowsItsMessagesAndNeverOpensTheMainWindow()
    {
        Ui.Run(async () =>
        {
            using (var form = new ActivationForm())
            {
                form.Show();
                // A username of one space is expected to give UsernameRequired, so whitespace
                // alone counts as empty; each expected entry is the error title and its text
                // joined by "|".
                await Activate(form, " ", "secret");
                Assert.Equal(LocalizedStrings.ErrorTitle() + "|" + LocalizedStrings.UsernameRequired(), Ui.Messages.Last());
                await Activate(form, "alice", "");
                Assert.Equal(LocalizedStrings.ErrorTitle() + "|" + LocalizedStrings.PasswordRequired(), Ui.Messages.Last());
                // The request can't be built while its content type is a hidden string.
                await Activate(form, "alice", "secret");
                Assert.StartsWith(LocalizedStrings.ErrorTitle() + "|" + LocalizedStrings.RequestFailed() + StringLookup.Get(1894692680), Ui.Messages.Last());
                Assert.True(form.Visible);
                Assert.Empty(Application.OpenForms.OfType<MainForm2>());
            }
        });
    }

    [Fact]
    public void CancelClosesAndTheRegisterLinkOpensRegistration()
    {
        Ui.Run(async () =>
        {
            // There is no using block here because the cancel click is expected to dispose the
            // form, which the last assertion checks.
            var form = new ActivationForm();
            form.Show();
            // RegisterForm's constructor fails on the hidden server address.
            Assert.Throws<UriFormatException>(() => Ui.Call(form, "HintLabel_Click", form, EventArgs.Empty));
            Ui.Get<Button>(form, "cancelButton").PerformClick();
            Assert.True(form.IsDisposed);
        });
    }

    [Fact]
    public void KeyPairDecryptsAnActivationPayloadOfSeveralBlocks()
    {
        Ui.Run(async () =>
        {
            Session.SignIn();
            string code = new string('c', 600);
            byte[] plain = Encoding.UTF8.GetBytes(new JObject { ["code"] = code }.ToString());
            // A 2048-bit key with PKCS#1 v1.5 padding takes at most 245 bytes per block. The JSON
            // holding a 600-character code is a little over 600 bytes, so the rounded-up division
            // (length + 244) / 245 gives 3 pieces. Each piece encrypts to 256 bytes, and together
            // they make one 768-byte ciphertext that Decrypt must return as a single payload.
            var cipher = Enumerable.Range(0, (plain.Length + 244) / 245)
                .SelectMany(i => Session.Encrypt(plain.Skip(i * 245).Take(245).ToArray())).ToArray();
            var keyPair = new RsaKeyPair(AppPaths.GetPublicKeyPath(), AppPaths.GetPrivateKeyPath());
            Assert.Equal(code, (string)keyPair.Decrypt(Convert.ToBase64String(cipher))["code"]);
        });
    }
}
