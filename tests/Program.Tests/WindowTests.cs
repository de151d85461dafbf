/*
 * Opens each secondary window of MainForm2 after Session.SignIn and checks what it shows from the
 * session, the settings and the data folder. WithMainWindow shows the main window, runs the test
 * body, then closes every owned window before disposing the main one. Open clicks a tray menu item
 * and takes the newest owned form of the wanted type, which matters when one window is opened
 * twice. No server is started, so checkout and order loading end in the error messages asserted.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LiveTranslator.Properties;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

/// <summary>
/// The windows that the main window opens from its tray menu and buttons, behind activation.
/// </summary>
public class WindowTests
{
    private static void WithMainWindow(Func<MainForm2, Task> body)
    {
        Ui.Run(async () =>
        {
            Session.SignIn();
            using (var main = new MainForm2())
            {
                main.Show();
                await body(main);
                foreach (Form owned in main.OwnedForms)
                {
                    owned.Close();
                }
            }
        });
    }

    private static T Open<T>(MainForm2 main, string item) where T : Form
    {
        Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
        return main.OwnedForms.OfType<T>().Last();
    }

    [Fact]
    public void PaymentWindowOffersTheSessionsPlansAndAnOrderEndsInTheProgramsMessage()
    {
        WithMainWindow(async main =>
        {
            // The tray icon must use the same menu object that holds the items Open clicks.
            Assert.Same(Ui.Get<ContextMenuStrip>(main, "trayMenu"), Ui.Get<NotifyIcon>(main, "notifyIcon").ContextMenuStrip);
            // The first language counts as regional because it is not "en"; the window is reopened
            // for each language so it reads the one just set.
            foreach (string language in new[] { StringLookup.Get(1894695036), "en" })
            {
                Settings.GetInstance().AppLanguage = language;
                MainForm payment = Open<MainForm>(main, "menuItem1");
                bool regional = language != "en";
                Assert.Equal(regional, Ui.Get<GroupBox>(payment, "groupBoxRegional").Visible);
                RadioButton[] plans = Ui.Get<RadioButton[]>(payment, "planButtons");
                Assert.Equal(new[] { "Basic", "Pro" }, plans.Select(p => p.Text.Split(' ')[0]));
                // The Pro plan's 4999 from Session.Plans shows as 49.99, with ¥ for the regional
                // language and $ for "en".
                Assert.EndsWith(regional ? "¥49.99" : "$49.99", plans[1].Text);
                plans[1].Checked = true;
                Assert.Equal(4999, Ui.Get<OrderSummary>(payment, "selectedOrder").order_amount);
                Assert.Equal("Time left: 30 s", Ui.Get<Label>(payment, "labelHint").Text);

                int shown = Ui.Messages.Count;
                Ui.Get<Button>(payment, "buttonCheckout").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > shown);
                Assert.StartsWith(LocalizedStrings.ErrorTitle() + "|" + LocalizedStrings.ConnectionErrorPrefix(), Ui.Messages.Last());

                // The source is taken before closing so the check below sees the one the window
                // held while open.
                var polling = Ui.Get<CancellationTokenSource>(payment, "pollCancellation");
                Ui.Get<Button>(payment, "buttonClose").PerformClick();
                Assert.True(polling.IsCancellationRequested);
            }
        });
    }

    [Fact]
    public void OrdersWindowShowsItsColumnsThenTheLoadErrorAndFormatsStatusAndAmount()
    {
        WithMainWindow(async main =>
        {
            int shown = Ui.Messages.Count;
            OrdersForm orders = Open<OrdersForm>(main, "menuItem2");
            Assert.Equal(7, Ui.Get<DataGridView>(orders, "ordersGrid").Columns.Count);
            // The orders address is a hidden string, so loading ends in the window's own error.
            await Ui.Until(() => Ui.Messages.Count > shown);
            Assert.StartsWith(LocalizedStrings.ErrorCaption + "|" + LocalizedStrings.OrdersLoadError, Ui.Messages.Last());

            // The arguments are column, row, value, desired type and style. Column 1 with status 1
            // should read as paid, and column 2 with 1999.0 becomes "19.99", since amounts are in
            // hundredths.
            var status = new DataGridViewCellFormattingEventArgs(1, 0, 1, typeof(string), new DataGridViewCellStyle());
            var amount = new DataGridViewCellFormattingEventArgs(2, 0, 1999.0, typeof(string), new DataGridViewCellStyle());
            Ui.Call(orders, "OrdersGrid_CellFormatting", orders, status);
            Ui.Call(orders, "OrdersGrid_CellFormatting", orders, amount);
            Assert.Equal(LocalizedStrings.OrderPaid, status.Value);
            Assert.Equal("19.99", amount.Value);
        });
    }

    [Fact]
    public void AboutNoticeAndAccountWindowsShowWhatTheProgramGivesThem()
    {
        // The notice file lives in the shared data folder, so it is deleted before the checks and
        // again afterwards to leave no state for other tests.
        string notice = Path.Combine(StoragePaths.DataDirectory, "notice.txt");
        WithMainWindow(async main =>
        {
            AboutForm about = Open<AboutForm>(main, "menuItem5");
            Assert.Equal(RuntimeConstants.GetProductName(), Ui.Get<Label>(about, "label1").Text);
            Assert.Contains(RuntimeConstants.GetProductVersion(), Ui.Get<Label>(about, "label2").Text);

            File.Delete(notice);
            // With no notice file the window is expected to be empty; a second window, opened
            // after the file is written, must show the new content.
            Assert.Equal(string.Empty, Ui.Get<RichTextBox>(Open<NoticeForm>(main, "menuItem3"), "richTextBoxNotice").Text);
            File.WriteAllText(notice, "Service maintenance tonight");
            Assert.Equal("Service maintenance tonight", Ui.Get<RichTextBox>(Open<NoticeForm>(main, "menuItem3"), "richTextBoxNotice").Text);

            // button3 opens a SettingsForm whose first text box should show the session's Detail,
            // "account detail" from SignIn.
            Ui.Get<Button>(main, "button3").PerformClick();
            SettingsForm account = main.OwnedForms.OfType<SettingsForm>().Last();
            Assert.Equal(SessionContext.GetInstance().Detail, Ui.Get<TextBox>(account, "textBox1").Text);
        });
        File.Delete(notice);
    }

    [Fact]
    public void LicenceBrowserShowsTheAddressTypedAndEntered()
    {
        string page = Path.Combine(Path.GetTempPath(), "licence.html");
        File.WriteAllText(page, "<html><body><h1>Licence agreement</h1><p>Terms of use</p></body></html>");
        WithMainWindow(async main =>
        {
            BrowserForm browser = Open<BrowserForm>(main, "menuItem4");
            var view = Ui.Get<WebView2>(browser, "WebView");
            // The address can only be entered once the WebView2 core exists.
            await Ui.Until(() => view.CoreWebView2 != null);
            TextBox address = Ui.Get<TextBox>(browser, "txtAddress");
            address.Text = new Uri(page).AbsoluteUri;
            // The Enter handler is called directly with the address box as sender, as a key press
            // in it would call it.
            Ui.Call(browser, "OnEnterDown", address, new KeyEventArgs(Keys.Enter));
            await Ui.Until(() => view.Text.Contains("Terms of use"));
        });
    }

    [Fact]
    public void MainWindowSetsUpItsWebViewOnceAndHidesAPageThatFailsToLoad()
    {
        WithMainWindow(async main =>
        {
            var view = Ui.Get<WebView2>(main, "webView");
            await Ui.Until(() => view.CoreWebView2 != null);
            Assert.Single(main.Controls.OfType<WebView2>());
            // Navigating to a page that does not exist makes the load fail; the window is expected
            // to hide the view and put text in its status label.
            view.CoreWebView2.Navigate(new Uri(Path.Combine(Path.GetTempPath(), "no-such-page.html")).AbsoluteUri);
            await Ui.Until(() => !view.Visible);
            Assert.NotEqual(string.Empty, Ui.Get<ToolStripStatusLabel>(main, "statusLabel").Text);
        });
    }
}
