using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Diagnostics;

public sealed partial class OrdersForm : Form
{
    private string _userId;

    private string _userToken;

    private string _userName;

    private System.ComponentModel.IContainer components;

    private DataGridView ordersGrid;

    public OrdersForm(string userId, string userToken, string userName)
    {
        InitializeComponent();
        _userId = userId;
        _userToken = userToken;
        _userName = userName;
        ConfigureForm();
        _ = LoadOrdersAsync(userId, userToken, userName);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async Task LoadOrdersAsync(string userId, string userToken, string userName)
    {
        try
        {
            ordersGrid.AutoGenerateColumns = false;
            ordersGrid.Columns.Clear();
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894697737),
                HeaderText = LocalizedStrings.OrdersColumn1,
                Width = 150
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894698234),
                HeaderText = LocalizedStrings.OrdersColumn2,
                Width = 100
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894698199),
                HeaderText = LocalizedStrings.OrdersColumn3,
                Width = 100
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894693042),
                HeaderText = LocalizedStrings.OrdersColumn4,
                Width = 150
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894698180),
                HeaderText = StringLookup.Get(1894698161),
                Width = 100
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894698148),
                HeaderText = LocalizedStrings.OrdersColumn6,
                Width = 200
            });
            ordersGrid.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = StringLookup.Get(1894698143),
                HeaderText = LocalizedStrings.OrdersColumn7,
                Width = 180
            });

            HttpClientHandler handler = new HttpClientHandler();
            using (HttpClient client = new HttpClient(handler))
            {
                string url = $"{ConfigStrings.baseUrl}{StringLookup.Get(1894698112)}{userId}{StringLookup.Get(1894694939)}{userToken}";
                string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692780), ApiConstants.ApiKey);
                client.DefaultRequestHeaders.Add(StringLookup.Get(1894692762), timestamp);

                HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    OrderResponse result = JsonConvert.DeserializeObject<OrderResponse>(await response.Content.ReadAsStringAsync());
                    if (result.orders != null && result.orders.Count > 0)
                    {
                        ordersGrid.DataSource = result.orders;
                        ordersGrid.CellFormatting += OrdersGrid_CellFormatting;
                    }
                    else
                    {
                        MessageBox.Show(LocalizedStrings.NoOrdersFound, LocalizedStrings.InfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ErrorResponse error = JsonConvert.DeserializeObject<ErrorResponse>(await response.Content.ReadAsStringAsync());
                    MessageBox.Show(LocalizedStrings.OrdersRequestFailed + StringLookup.Get(1894692680) + error.error, LocalizedStrings.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(LocalizedStrings.OrdersLoadError + StringLookup.Get(1894692680) + ex.Message, LocalizedStrings.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void ConfigureForm()
    {
        Text = LocalizedStrings.OrdersTitle;
        Size = new System.Drawing.Size(1060, 450);
        StartPosition = FormStartPosition.CenterParent;
        ordersGrid.ReadOnly = true;
        ordersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        ordersGrid.AllowUserToAddRows = false;
    }

    /// <summary>
    /// The columns follow Order's properties: column 1 is the status (1 paid, 0 unpaid), column 2
    /// the amount in cents.
    /// </summary>
    private void OrdersGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex == 1 && e.Value is int status && (status == 1 || status == 0))
        {
            e.Value = status == 1 ? LocalizedStrings.OrderPaid : LocalizedStrings.OrderUnpaid;
            e.FormattingApplied = true;
        }
        else if (e.ColumnIndex == 2 && e.Value is double amount)
        {
            e.Value = (amount / 100).ToString("0.00");
            e.FormattingApplied = true;
        }
    }

    public sealed class AppOptions
    {
        private bool isEnabled;

        private string text;
    }

    public sealed class Order
    {
        private string _orderSn;

        private int _orderStatus;

        private double _orderAmount;

        private string _productName;

        private int _tokenAmount;

        private string _transactionId;

        private string _payTime;

        public string order_sn
        {
            get
            {
                return _orderSn;
            }
            set
            {
                _orderSn = value;
            }
        }

        public int order_status
        {
            get
            {
                return _orderStatus;
            }
            set
            {
                _orderStatus = value;
            }
        }

        public double order_amount
        {
            get
            {
                return _orderAmount;
            }
            set
            {
                _orderAmount = value;
            }
        }

        public string product_name
        {
            get
            {
                return _productName;
            }
            set
            {
                _productName = value;
            }
        }

        public int token_amount
        {
            get
            {
                return _tokenAmount;
            }
            set
            {
                _tokenAmount = value;
            }
        }

        public string transaction_id
        {
            get
            {
                return _transactionId;
            }
            set
            {
                _transactionId = value;
            }
        }

        public string pay_time
        {
            get
            {
                return _payTime;
            }
            set
            {
                _payTime = value;
            }
        }
    }

    public sealed class OrderResponse
    {
        private List<Order> _orders;

        public List<Order> orders
        {
            get
            {
                return _orders;
            }
            set
            {
                _orders = value;
            }
        }
    }

    public sealed class ErrorResponse
    {
        private string _error;

        public string error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }
    }
}

public sealed class RsaKeyLoader2
{
    private readonly RSA rsa;

    public RsaKeyLoader2(string pemPath)
    {
        rsa = RSA.Create();
        rsa.ImportFromPem(File.ReadAllText(pemPath));
    }
}

public static class ApiConstants
{
    public static string ApiKey = StringLookup.Get(1894696576);
}

public sealed class OrderSummary
{
    public string Name { get; set; }
    public int order_amount { get; set; }
    public int total_amount { get; set; }
    public int token_amount { get; set; }
}

public sealed class UserInfo2
{
    public string message { get; set; }
    public string user_id { get; set; }
    public string user_guid { get; set; }
}

namespace Data.Speech.Ast
{
    public static class AstServiceReflection
    {
        #region Descriptor
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        private static Google.Protobuf.Reflection.FileDescriptor descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(
            System.Convert.FromBase64String(StringLookup.Get(1894679135) + StringLookup.Get(1894679068) + StringLookup.Get(1894679513) + StringLookup.Get(1894679430) + StringLookup.Get(1894679363) + StringLookup.Get(1894679296) + StringLookup.Get(1894679757) + StringLookup.Get(1894679690) + StringLookup.Get(1894679607) + StringLookup.Get(1894680052) + StringLookup.Get(1894679985) + StringLookup.Get(1894679934) + StringLookup.Get(1894679867) + StringLookup.Get(1894680312) + StringLookup.Get(1894680229) + StringLookup.Get(1894680162) + StringLookup.Get(1894680111) + StringLookup.Get(1894680556) + StringLookup.Get(1894680489) + StringLookup.Get(1894680406) + StringLookup.Get(1894680339) + StringLookup.Get(1894680784) + StringLookup.Get(1894680733) + StringLookup.Get(1894680666)),
            new Google.Protobuf.Reflection.FileDescriptor[] { Data.Speech.Event.EventsReflection.Descriptor, Data.Speech.Common.RpcmetaReflection.Descriptor, Data.Speech.Understanding.AuBaseReflection.Descriptor },
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Data.Speech.Ast.ReqParams), global::Data.Speech.Ast.ReqParams.Parser, new[]{ StringLookup.Get(1894680655), StringLookup.Get(1894680628), StringLookup.Get(1894680623), StringLookup.Get(1894680602), StringLookup.Get(1894680586) }, null, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Data.Speech.Ast.TranslateRequest), global::Data.Speech.Ast.TranslateRequest.Parser, new[]{ StringLookup.Get(1894681085), StringLookup.Get(1894681067), StringLookup.Get(1894681055), StringLookup.Get(1894681028), StringLookup.Get(1894681010), StringLookup.Get(1894680992), StringLookup.Get(1894680978) }, new[]{ StringLookup.Get(1894681085), StringLookup.Get(1894680978) }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Data.Speech.Ast.TranslateResponse), global::Data.Speech.Ast.TranslateResponse.Parser, new[]{ StringLookup.Get(1894680964), StringLookup.Get(1894681067), StringLookup.Get(1894680945), StringLookup.Get(1894680934), StringLookup.Get(1894680939), StringLookup.Get(1894680923), StringLookup.Get(1894680909), StringLookup.Get(1894680880) }, new[]{ StringLookup.Get(1894680964) }, null, null, null)
            }));
        #endregion
    }
}

public sealed class TextFileWriter : IDisposable
{
    private readonly FileStream stream;

    private readonly bool disposed;

    public TextFileWriter(string path, bool append = true)
    {
        stream = new FileStream(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.SequentialScan);
        disposed = false;
    }

    public void Dispose()
    {
        stream?.Dispose();
    }
}

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class LocalizedStrings
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal LocalizedStrings()
    {
    }

    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new global::System.Resources.ResourceManager("Program.LocalizedStrings", typeof(LocalizedStrings).Assembly);
            }
            return resourceMan;
        }
    }

    internal static string OrdersColumn1
    {
        get { return ResourceManager.GetString("OrdersColumn1", resourceCulture); }
    }

    internal static string OrdersColumn2
    {
        get { return ResourceManager.GetString("OrdersColumn2", resourceCulture); }
    }

    internal static string OrdersColumn3
    {
        get { return ResourceManager.GetString("OrdersColumn3", resourceCulture); }
    }

    internal static string OrdersColumn4
    {
        get { return ResourceManager.GetString("OrdersColumn4", resourceCulture); }
    }

    internal static string OrdersColumn6
    {
        get { return ResourceManager.GetString("OrdersColumn6", resourceCulture); }
    }

    internal static string OrdersColumn7
    {
        get { return ResourceManager.GetString("OrdersColumn7", resourceCulture); }
    }

    internal static string NoOrdersFound
    {
        get { return ResourceManager.GetString("NoOrdersFound", resourceCulture); }
    }

    internal static string InfoCaption
    {
        get { return ResourceManager.GetString("InfoCaption", resourceCulture); }
    }

    internal static string ErrorCaption
    {
        get { return ResourceManager.GetString("ErrorCaption", resourceCulture); }
    }

    internal static string OrdersRequestFailed
    {
        get { return ResourceManager.GetString("OrdersRequestFailed", resourceCulture); }
    }

    internal static string OrdersLoadError
    {
        get { return ResourceManager.GetString("OrdersLoadError", resourceCulture); }
    }

    internal static string OrdersTitle
    {
        get { return ResourceManager.GetString("OrdersTitle", resourceCulture); }
    }

    internal static string OrderPaid
    {
        get { return ResourceManager.GetString("OrderPaid", resourceCulture); }
    }

    internal static string OrderUnpaid
    {
        get { return ResourceManager.GetString("OrderUnpaid", resourceCulture); }
    }

    internal static string ErrorTitle()
    {
        return ResourceManager.GetString("ErrorTitle", resourceCulture);
    }

    internal static string UsernameRequired()
    {
        return ResourceManager.GetString("UsernameRequired", resourceCulture);
    }

    internal static string PasswordRequired()
    {
        return ResourceManager.GetString("PasswordRequired", resourceCulture);
    }

    internal static string Blacklisted()
    {
        return ResourceManager.GetString("Blacklisted", resourceCulture);
    }

    internal static string ActivationFailed()
    {
        return ResourceManager.GetString("ActivationFailed", resourceCulture);
    }

    internal static string RequestFailed()
    {
        return ResourceManager.GetString("RequestFailed", resourceCulture);
    }

    internal static string NoticeTitle()
    {
        return ResourceManager.GetString("NoticeTitle", resourceCulture);
    }

    internal static string ErrorPrefix()
    {
        return ResourceManager.GetString("ErrorPrefix", resourceCulture);
    }

    internal static string ConnectionErrorPrefix()
    {
        return ResourceManager.GetString("ConnectionErrorPrefix", resourceCulture);
    }

    internal static string PasswordMismatch()
    {
        return ResourceManager.GetString("PasswordMismatch", resourceCulture);
    }

    internal static string RegistrationSucceeded()
    {
        return ResourceManager.GetString("RegistrationSucceeded", resourceCulture);
    }

    internal static string RegistrationFailed()
    {
        return ResourceManager.GetString("RegistrationFailed", resourceCulture);
    }

    internal static string WarningTitle()
    {
        return ResourceManager.GetString("WarningTitle", resourceCulture);
    }

    internal static string TranscriptionCompleted()
    {
        return ResourceManager.GetString("TranscriptionCompleted", resourceCulture);
    }

    internal static string TranscriptionCancelled()
    {
        return ResourceManager.GetString("TranscriptionCancelled", resourceCulture);
    }

    internal static string TranscriptionInterrupted()
    {
        return ResourceManager.GetString("TranscriptionInterrupted", resourceCulture);
    }

    internal static string TranscriptionFailed()
    {
        return ResourceManager.GetString("TranscriptionFailed", resourceCulture);
    }

    internal static string Converting()
    {
        return ResourceManager.GetString("Converting", resourceCulture);
    }
}
