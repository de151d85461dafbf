// Request bodies, each serialised as JSON with its property names as the JSON names.

/// <summary>
/// The activation request body.
/// </summary>
public sealed class HostRecord<TUsername, TPassword, TProductName, TProductVersion, TMobile, TEmail, THardwareId, TMacAddress, TMachineCode>
{
    /// <summary>
    /// Each property is get-only and set once by the constructor, so a record cannot change after
    /// it is built; its type parameter decides the JSON value written, for example a string becomes
    /// a JSON string and an int a JSON number.
    /// </summary>
    public TUsername username { get; }
    public TPassword password { get; }
    public TProductName product_name { get; }
    public TProductVersion product_version { get; }
    public TMobile mobile { get; }
    public TEmail email { get; }
    public THardwareId hardware_id { get; }
    public TMacAddress mac_address { get; }
    public TMachineCode machine_code { get; }

    /// <summary>
    /// Arguments are stored by position in the declared order, so when username and password are
    /// both given as strings, swapping them still compiles and sends each value under the other's
    /// name.
    /// </summary>
    public HostRecord(TUsername username, TPassword password, TProductName product_name, TProductVersion product_version, TMobile mobile, TEmail email, THardwareId hardware_id, TMacAddress mac_address, TMachineCode machine_code)
    {
        this.username = username;
        this.password = password;
        this.product_name = product_name;
        this.product_version = product_version;
        this.mobile = mobile;
        this.email = email;
        this.hardware_id = hardware_id;
        this.mac_address = mac_address;
        this.machine_code = machine_code;
    }
}

/// <summary>
/// The registration request body.
/// </summary>
public sealed class ActivationRecord<TUsername, TPassword, TProductName, TInfo, TEmail, TExtra1, TExtra2, TExtra3, TExtra4>
{
    /// <summary>
    /// Property names are written as they stand, so renaming one changes the JSON field the server
    /// receives; extra1 to extra4 carry whatever the caller passes, with no check here.
    /// </summary>
    public TUsername username { get; }
    public TPassword password { get; }
    public TProductName product_name { get; }
    public TInfo info { get; }
    public TEmail email { get; }
    public TExtra1 extra1 { get; }
    public TExtra2 extra2 { get; }
    public TExtra3 extra3 { get; }
    public TExtra4 extra4 { get; }

    public ActivationRecord(TUsername username, TPassword password, TProductName product_name, TInfo info, TEmail email, TExtra1 extra1, TExtra2 extra2, TExtra3 extra3, TExtra4 extra4)
    {
        this.username = username;
        this.password = password;
        this.product_name = product_name;
        this.info = info;
        this.email = email;
        this.extra1 = extra1;
        this.extra2 = extra2;
        this.extra3 = extra3;
        this.extra4 = extra4;
    }
}

/// <summary>
/// The send-code request body.
/// </summary>
public sealed class EmailBox<TEmail>
{
    /// <summary>
    /// With a single email member, the body serialises as one JSON object holding only that member.
    /// </summary>
    public TEmail email { get; }

    public EmailBox(TEmail email)
    {
        this.email = email;
    }
}

/// <summary>
/// The verify-code request body.
/// </summary>
public sealed class EmailCodePair<TEmail, TCode>
{
    /// <summary>
    /// Both values are taken as given; nothing here checks that the code is non-empty or that it
    /// belongs to the email.
    /// </summary>
    public TEmail email { get; }
    public TCode code { get; }

    public EmailCodePair(TEmail email, TCode code)
    {
        this.email = email;
        this.code = code;
    }
}

/// <summary>
/// The order and checkout request body.
/// </summary>
public sealed class OrderDetails<TUserId, TClientId, TDiscountCode, TClientVersion, TOrderAmount, TTotalAmount, TTokenAmount>
{
    /// <summary>
    /// Seven fields in constructor order; when every type parameter is a string or a number, an
    /// instance serialises as one flat JSON object of seven members named exactly as below.
    /// </summary>
    public TUserId user_id { get; }
    public TClientId client_id { get; }
    public TDiscountCode discount_code { get; }
    public TClientVersion client_version { get; }
    public TOrderAmount order_amount { get; }
    public TTotalAmount total_amount { get; }
    public TTokenAmount token_amount { get; }

    public OrderDetails(TUserId user_id, TClientId client_id, TDiscountCode discount_code, TClientVersion client_version, TOrderAmount order_amount, TTotalAmount total_amount, TTokenAmount token_amount)
    {
        this.user_id = user_id;
        this.client_id = client_id;
        this.discount_code = discount_code;
        this.client_version = client_version;
        this.order_amount = order_amount;
        this.total_amount = total_amount;
        this.token_amount = token_amount;
    }
}

/// <summary>
/// The checkout provider's request body.
/// </summary>
public sealed class RequestRecord<TRequestId, TProductId, TUnits, TMetadata>
{
    public TRequestId request_id { get; }
    public TProductId product_id { get; }
    public TUnits units { get; }
    /// <summary>
    /// metadata is typed by the caller, so passing an object or dictionary nests it as a JSON
    /// object inside the body rather than flattening its members.
    /// </summary>
    public TMetadata metadata { get; }

    public RequestRecord(TRequestId request_id, TProductId product_id, TUnits units, TMetadata metadata)
    {
        this.request_id = request_id;
        this.product_id = product_id;
        this.units = units;
        this.metadata = metadata;
    }
}
