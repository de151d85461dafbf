/*
 * Offers the session's plans for sale and takes payment in one of two ways, chosen by the app
 * language. On load, RefreshLanguage either shows the regional QR box with yuan prices or hides it
 * and shows dollar prices, builds one radio button per plan that sets selectedOrder, and starts a
 * 30-second countdown in the hint label. The Pay button checks that same visibility. Regional
 * users get an order posted by SubmitOrderAsync, whose payment link is stored in paymentLink and
 * drawn as a QR code. The others go through CheckoutAsync, which posts the order, exchanges the
 * returned payment code for a checkout URL and opens it. Closing the form cancels the countdown.
 */
using LiveTranslator.Properties;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// This client is kept for the form's lifetime and reused by every FetchPaymentCodeAsync call,
    /// so its default headers persist between calls.
    /// </summary>
    private readonly HttpClient httpClient = new HttpClient(new HttpClientHandler());
    private string paymentLink;
    /// <summary>
    /// Holds the source of the countdown currently running, so that a new countdown or closing the
    /// form can stop it.
    /// </summary>
    private CancellationTokenSource pollCancellation;
    private List<OrderSummary> orders = new List<OrderSummary>();
    private RadioButton[] planButtons;
    /// <summary>
    /// Stays null until a plan's radio button is checked, and both order requests then send zero
    /// amounts.
    /// </summary>
    private OrderSummary selectedOrder;

    public MainForm()
    {
        InitializeComponent();
        // The regional QR box is shown only when the trimmed app language equals the looked-up
        // string; ButtonCheckout_Click later reads this visibility to choose the payment path.
        if (Settings.GetInstance().AppLanguage.Trim() == StringLookup.Get(1894695036))
        {
            groupBoxRegional.Visible = true;
        }
        else
        {
            groupBoxRegional.Visible = false;
        }
    }

    private async Task SubmitOrderAsync()
    {
        try
        {
            // A new client is made for each call because its default headers are added
            // unconditionally below, and adding them on a reused client would repeat them.
            using (HttpClient client = new HttpClient(new HttpClientHandler()))
            {
                string url = ConfigStrings.GetOrderUrl();
                int orderAmount = 0;
                int totalAmount = 0;
                int tokenAmount = 0;
                if (selectedOrder != null)
                {
                    orderAmount = selectedOrder.order_amount;
                    totalAmount = selectedOrder.total_amount;
                    tokenAmount = selectedOrder.token_amount;
                }

                // The body carries the session user, client id, discount code and client version
                // plus the three amounts of the chosen plan, serialized with Newtonsoft.Json.
                StringContent content = new StringContent(JsonConvert.SerializeObject(new OrderDetails<string, string, string, string, int, int, int>(SessionContext.GetInstance().UserId, RuntimeConstants.GetClientId(), SessionContext.GetInstance().DiscountCode, RuntimeConstants.GetClientVersion(), orderAmount, totalAmount, tokenAmount)), Encoding.UTF8, StringLookup.Get(1894692787));
                // Unix time in seconds, sent as a header next to the API key.
                string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);

                HttpResponseMessage response = await client.PostAsync(url, content);
                // When the status is not a success, the method ends without showing any message.
                if (response.IsSuccessStatusCode)
                {
                    SessionInfo result = JsonConvert.DeserializeObject<SessionInfo>(await response.Content.ReadAsStringAsync());
                    if (result != null)
                    {
                        // Failures after a successful response, such as rendering the QR code, get
                        // the plain error prefix; network and serialization failures reach the
                        // outer catch instead.
                        try
                        {
                            if (result.Data != null)
                            {
                                // paymentLink must be set before RenderQrCodeAsync runs, because
                                // that method encodes the field and not a parameter.
                                paymentLink = result.Data.PaymentLink;
                                labelOrderId.Text = StringLookup.Get(1894698433) + result.Data.OrderId + StringLookup.Get(1894698422);
                                await RenderQrCodeAsync();
                            }
                            else
                            {
                                // A response with no Data is treated as a refusal, and the
                                // server's message is shown as is.
                                MessageBox.Show(result.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(LocalizedStrings.ErrorPrefix() + ex.Message);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(LocalizedStrings.ConnectionErrorPrefix() + StringLookup.Get(1894692261) + ex.Message, LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private async Task<string> FetchPaymentCodeAsync(string paymentCode, string note, string orderId, int amount)
    {
        try
        {
            // The metadata dictionary sends the user id, user GUID, note and payment code together
            // with the product id from settings and the amount.
            StringContent content = new StringContent(System.Text.Json.JsonSerializer.Serialize(new RequestRecord<string, string, int, Dictionary<string, string>>(paymentCode, Settings.GetInstance().creem_product_id, amount, new Dictionary<string, string>
            {
                { StringLookup.Get(1894698427), SessionContext.GetInstance().UserId },
                { StringLookup.Get(1894693039), SessionContext.GetInstance().UserGuid },
                { StringLookup.Get(1894698414), note },
                { StringLookup.Get(1894697737), paymentCode }
            })), Encoding.UTF8, StringLookup.Get(1894692787));

            // The check keeps the shared client from gaining the same header once per call.
            if (!httpClient.DefaultRequestHeaders.Contains(StringLookup.Get(1894698399)))
            {
                httpClient.DefaultRequestHeaders.Add(StringLookup.Get(1894698399), StringLookup.Get(1894698383));
            }

            HttpResponseMessage response = await httpClient.PostAsync(StringLookup.Get(1894698348), content);
            // A non-success status throws here, so the catch below logs it and rethrows it to
            // CheckoutAsync, which shows it in a message box.
            response.EnsureSuccessStatusCode();

            using (System.Text.Json.JsonDocument document = System.Text.Json.JsonDocument.Parse(await response.Content.ReadAsStringAsync()))
            {
                // GetProperty throws when the named property is missing, and that exception takes
                // the same log-and-rethrow path.
                return document.RootElement.GetProperty(StringLookup.Get(1894698292)).GetString();
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(StringLookup.Get(1894698273) + ex.Message);
            throw;
        }
    }

    private async Task RenderQrCodeAsync()
    {
        // ECC level Q lets the code be read with roughly a quarter of it damaged.
        using (QRCodeGenerator generator = new QRCodeGenerator())
        using (QRCodeData data = generator.CreateQrCode(paymentLink, QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1))
        using (QRCode code = new QRCode(data))
        {
            // Each module is drawn 20 pixels wide; the picture box is in Zoom mode, so the bitmap
            // is scaled to fit its 170×170 area.
            Bitmap image = code.GetGraphic(20);
            pictureBoxQrCode.Image = image;
        }
    }

    /// <summary>
    /// Sends the same order request as SubmitOrderAsync, but to the checkout URL, then turns the
    /// reply into a browser checkout instead of a QR code.
    /// </summary>
    private async Task CheckoutAsync()
    {
        try
        {
            using (HttpClient client = new HttpClient(new HttpClientHandler()))
            {
                string url = ConfigStrings.GetCheckoutUrl();
                int orderAmount = 0;
                int totalAmount = 0;
                int tokenAmount = 0;
                if (selectedOrder != null)
                {
                    orderAmount = selectedOrder.order_amount;
                    totalAmount = selectedOrder.total_amount;
                    tokenAmount = selectedOrder.token_amount;
                }

                StringContent content = new StringContent(JsonConvert.SerializeObject(new OrderDetails<string, string, string, string, int, int, int>(SessionContext.GetInstance().UserId, RuntimeConstants.GetClientId(), SessionContext.GetInstance().DiscountCode, RuntimeConstants.GetClientVersion(), orderAmount, totalAmount, tokenAmount)), Encoding.UTF8, StringLookup.Get(1894692787));
                string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);

                HttpResponseMessage response = await client.PostAsync(url, content);
                if (response.IsSuccessStatusCode)
                {
                    SessionInfo result = JsonConvert.DeserializeObject<SessionInfo>(await response.Content.ReadAsStringAsync());
                    if (result != null)
                    {
                        try
                        {
                            if (result.Data != null)
                            {
                                ClientInfo info = result.Data;
                                // The amount is converted with integer division before it is sent,
                                // so an order_amount of 2000 becomes 20.
                                string checkoutUrl = await FetchPaymentCodeAsync(info.PaymentCode, info.Note, info.OrderId, orderAmount / 100);
                                // UseShellExecute makes the URL open in the default browser rather
                                // than being run as an executable.
                                Process.Start(new ProcessStartInfo(checkoutUrl) { UseShellExecute = true });
                            }
                            else
                            {
                                MessageBox.Show(result.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(LocalizedStrings.ErrorPrefix() + ex.Message);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(LocalizedStrings.ConnectionErrorPrefix() + StringLookup.Get(1894692261) + ex.Message, LocalizedStrings.ErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Nothing in it is awaited, so the offers and the countdown start synchronously when the form
    /// loads.
    /// </summary>
    private async void RefreshLanguage()
    {
        if (Settings.GetInstance().AppLanguage.Trim() == StringLookup.Get(1894695036))
        {
            groupBoxRegional.Visible = true;
            ShowRegionalOffers();
        }
        else
        {
            groupBoxRegional.Visible = false;
            ShowStandardOffers();
        }
        // Each call restarts the countdown from 30 seconds.
        StartStatusPolling(30);
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        RefreshLanguage();
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Stops the countdown loop so it no longer writes to the label of a closed form.
        pollCancellation?.Cancel();
    }

    /// <summary>
    /// Regional users pay by QR code, the others at the provider's checkout page.
    /// </summary>
    private async void ButtonCheckout_Click(object sender, EventArgs e)
    {
        // The QR box's visibility stands in for the user's region here, so the payment path
        // follows the language check made at load.
        if (groupBoxRegional.Visible)
        {
            await SubmitOrderAsync();
        }
        else
        {
            await CheckoutAsync();
        }
    }

    private void ButtonClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The plans handed over at activation, priced in yuan.
    /// </summary>
    private void ShowRegionalOffers()
    {
        ShowOffers("¥");
    }

    /// <summary>
    /// The plans handed over at activation, priced in dollars.
    /// </summary>
    private void ShowStandardOffers()
    {
        ShowOffers("$");
    }

    /// <summary>
    /// Fills orders from the session's charge modes (amounts in cents) and puts one radio button
    /// per plan in the plans box, replacing the earlier ones; checking one selects that plan.
    /// </summary>
    private void ShowOffers(string currency)
    {
        // Each call replaces orders and the plan buttons, so the displayed plans always match the
        // session's current charge modes.
        orders = JsonConvert.DeserializeObject<List<OrderSummary>>(SessionContext.GetInstance().ChargeModes);
        groupBoxPlans.Controls.Clear();
        planButtons = new RadioButton[orders.Count];
        for (int i = 0; i < orders.Count; i++)
        {
            OrderSummary order = orders[i];
            // The amount is divided by 100 and shown with two decimals, so 1999 with "¥" gives
            // "¥19.99".
            string price = currency + (order.order_amount / 100m).ToString("0.00");
            RadioButton button = new RadioButton
            {
                Text = order.Name + "  " + price,
                Location = new Point(15, 25 + i * 30),
                Size = new Size(groupBoxPlans.Width - 30, 24)
            };
            // order and price are declared inside the loop, so each handler keeps its own plan;
            // the Checked test ignores the event that the previously checked button raises when it
            // is cleared.
            button.CheckedChanged += (s, e) =>
            {
                if (button.Checked)
                {
                    selectedOrder = order;
                    labelPlan.Text = order.Name;
                    labelPrice.Text = price;
                }
            };
            planButtons[i] = button;
        }
        groupBoxPlans.Controls.AddRange(planButtons);
    }

    /// <summary>
    /// Counts down the given seconds in the hint label, once a second; a new poll or the window
    /// closing cancels it.
    /// </summary>
    private async void StartStatusPolling(int seconds)
    {
        // Cancelling first lets only one countdown write to the label at a time.
        pollCancellation?.Cancel();
        // The loop uses this local source rather than the field, so an older loop still sees its
        // own cancellation after the field has been replaced.
        CancellationTokenSource cancellation = new CancellationTokenSource();
        pollCancellation = cancellation;
        try
        {
            for (int left = seconds; left > 0; left--)
            {
                labelHint.Text = "Time left: " + left + " s";
                // A cancelled delay throws TaskCanceledException, which the empty catch swallows
                // and which leaves the last count on the label.
                await Task.Delay(1000, cancellation.Token);
            }
            // This is reached only when the full count runs out: with 30 the label shows 30 down
            // to 1, and with 0 or less it is cleared at once.
            labelHint.Text = string.Empty;
        }
        catch (TaskCanceledException)
        {
        }
    }
}
