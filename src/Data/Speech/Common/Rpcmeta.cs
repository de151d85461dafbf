/*
 * Defines three protocol buffer message types for call metadata, plus a static holder that builds
 * their shared file descriptor. RequestMeta carries a session identifier. ResponseMeta carries a
 * session identifier, a sequence number, a status code, a message text and an optional nested
 * Billing. Billing carries a millisecond duration. Each message's static Descriptor looks up its
 * entry in that holder by position, so the type-info list order must match MessageTypes indices 0,
 * 1 and 2. Writing goes through WriteTo into InternalWriteTo, and parsing goes through
 * MergeFrom(CodedInputStream) into InternalMergeFrom. CalculateSize must agree byte for byte with
 * what InternalWriteTo emits, and fields at their default value are never written and never
 * override anything on merge.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Data.Speech.Common {

  /// <summary>Holder for reflection information generated from rpcmeta.proto</summary>
  public static class RpcmetaReflection {

    #region Descriptor
    /// <summary>File descriptor for rpcmeta.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor before any member of the class is first used; the
    /// Descriptor getter only returns it and never rebuilds it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and binds each described message to its C# class. The
    /// empty dependency array means this descriptor refers to no other file. The type-info entries
    /// must follow the order of messages in the descriptor, because each message class reads its
    /// own descriptor by that same index.
    /// </summary>
    static RpcmetaReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1ycGNtZXRhLnByb3RvEhJkYXRhLnNwZWVjaC5jb21tb24iIAoLUmVxdWVz",
            "dE1ldGESEQoJU2Vzc2lvbklEGAYgASgJIoYBCgxSZXNwb25zZU1ldGESEQoJ",
            "U2Vzc2lvbklEGAEgASgJEhAKCFNlcXVlbmNlGAIgASgFEhIKClN0YXR1c0Nv",
            "ZGUYAyABKAUSDwoHTWVzc2FnZRgEIAEoCRIsCgdCaWxsaW5nGAUgASgLMhsu",
            "ZGF0YS5zcGVlY2guY29tbW9uLkJpbGxpbmciIAoHQmlsbGluZxIVCg1kdXJh",
            "dGlvbl9tc2VjGAEgASgDYgZwcm90bzM="));
      // Each property-name array maps descriptor fields to C# properties by position, so
      // reflection-based access relies on these strings matching the property names exactly.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Common.RequestMeta), global::Data.Speech.Common.RequestMeta.Parser, new[]{ "SessionID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Common.ResponseMeta), global::Data.Speech.Common.ResponseMeta.Parser, new[]{ "SessionID", "Sequence", "StatusCode", "Message", "Billing" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Common.Billing), global::Data.Speech.Common.Billing.Parser, new[]{ "DurationMsec" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RequestMeta : pb::IMessage<RequestMeta>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory supplies an empty RequestMeta, which
    /// parsing then fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RequestMeta> _parser = new pb::MessageParser<RequestMeta>(() => new RequestMeta());
    /// <summary>
    /// Collects wire fields this type does not recognise; it stays null until the first such field
    /// is read and is written back on serialization, so unrecognised data survives a parse and
    /// rewrite.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestMeta> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is RequestMeta's position in the file's message list and must match the order used
      // in the static constructor.
      get { return global::Data.Speech.Common.RpcmetaReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RequestMeta() {
    }

    /// <summary>
    /// Copy constructor used by Clone: the string is shared, which strings being immutable allows,
    /// while the unknown-field set is cloned so the copy does not share it.
    /// </summary>
    public RequestMeta(RequestMeta other) : this() {
      sessionID_ = other.sessionID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public RequestMeta Clone() {
      return new RequestMeta(this);
    }

    /// <summary>Field number for the "SessionID" field.</summary>
    public const int SessionIDFieldNumber = 6;
    /// <summary>
    /// Starts as the empty string and the setter refuses null, so every Length check below can run
    /// without a null guard.
    /// </summary>
    private string sessionID_ = "";
    public string SessionID {
      get { return sessionID_; }
      set {
        // Null throws ArgumentNullException; to clear the field, assign the empty string.
        sessionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as RequestMeta);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestMeta other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionID != other.SessionID) return false;
      // Unknown fields take part in equality, so two messages with the same SessionID but
      // different unrecognised data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in only non-default values, so an empty SessionID adds nothing and
      // messages that compare equal also hash equally.
      if (SessionID.Length != 0) hash ^= SessionID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the buffer-based writer, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty SessionID is skipped entirely; parsing the output then leaves the empty default,
      // so the value still round-trips.
      if (SessionID.Length != 0) {
        // Tag 50 is field number 6 shifted left three bits (48) plus wire type 2 for
        // length-delimited data.
        output.WriteRawTag(50);
        output.WriteString(SessionID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SessionID.Length != 0) {
        // One byte for tag 50, then the length prefix and the UTF-8 bytes; for SessionID "abc"
        // that is 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestMeta other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging from a message whose SessionID is empty
      // keeps the current value; a merge can never clear this field.
      if (other.SessionID.Length != 0) {
        SessionID = other.SessionID;
      }
      // Carries the other message's unrecognised fields over into this one as well.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Fills this instance from the stream through InternalMergeFrom; fields already set are
      // replaced only by fields present in the input.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type; wire type 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 50 is preserved as an unknown field rather than dropped,
            // including field 6 sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 50: {
            // If field 6 occurs more than once in the input, the last value read wins.
            SessionID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ResponseMeta : pb::IMessage<ResponseMeta>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty ResponseMeta instances to be filled by parsing.
    /// </summary>
    private static readonly pb::MessageParser<ResponseMeta> _parser = new pb::MessageParser<ResponseMeta>(() => new ResponseMeta());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResponseMeta> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file's message list, right after RequestMeta.
      get { return global::Data.Speech.Common.RpcmetaReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResponseMeta() {
    }

    /// <summary>
    /// Billing is cloned rather than shared, so editing the copy's nested Billing leaves the source
    /// untouched; the strings and ints are plain copies.
    /// </summary>
    public ResponseMeta(ResponseMeta other) : this() {
      sessionID_ = other.sessionID_;
      sequence_ = other.sequence_;
      statusCode_ = other.statusCode_;
      message_ = other.message_;
      billing_ = other.billing_ != null ? other.billing_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ResponseMeta Clone() {
      return new ResponseMeta(this);
    }

    /// <summary>Field number for the "SessionID" field.</summary>
    public const int SessionIDFieldNumber = 1;
    private string sessionID_ = "";
    public string SessionID {
      get { return sessionID_; }
      set {
        sessionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sequence" field.</summary>
    public const int SequenceFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written, so a Sequence of 0 cannot be told apart from one
    /// that was never set.
    /// </summary>
    private int sequence_;
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "StatusCode" field.</summary>
    public const int StatusCodeFieldNumber = 3;
    /// <summary>
    /// The same zero rule as Sequence applies here, so a StatusCode of 0 never appears on the wire.
    /// </summary>
    private int statusCode_;
    public int StatusCode {
      get { return statusCode_; }
      set {
        statusCode_ = value;
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string and refuses null, like SessionID.
    /// </summary>
    private string message_ = "";
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Billing" field.</summary>
    public const int BillingFieldNumber = 5;
    /// <summary>
    /// The only field that may be null, and null means absent. An empty but non-null Billing is
    /// still written, as tag 42 followed by a zero length.
    /// </summary>
    private global::Data.Speech.Common.Billing billing_;
    public global::Data.Speech.Common.Billing Billing {
      get { return billing_; }
      set {
        // No null check, unlike the string setters: assigning null removes the nested message.
        billing_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResponseMeta);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResponseMeta other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionID != other.SessionID) return false;
      if (Sequence != other.Sequence) return false;
      if (StatusCode != other.StatusCode) return false;
      if (Message != other.Message) return false;
      // object.Equals copes with either side being null and otherwise defers to Billing.Equals,
      // which compares DurationMsec and unknown fields.
      if (!object.Equals(Billing, other.Billing)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SessionID.Length != 0) hash ^= SessionID.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (StatusCode != 0) hash ^= StatusCode.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      // Tests the field rather than the property, so an absent Billing adds nothing to the hash.
      if (billing_ != null) hash ^= Billing.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and each is left out when it holds its
      // default.
      if (SessionID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SessionID);
      }
      if (Sequence != 0) {
        // Tag 16 is field 2 with wire type 0 (varint); tag 24 below is field 3 in the same way.
        output.WriteRawTag(16);
        // A negative Sequence still costs ten bytes, because int32 values are sign-extended to 64
        // bits before varint encoding.
        output.WriteInt32(Sequence);
      }
      if (StatusCode != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StatusCode);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Message);
      }
      if (billing_ != null) {
        // Tag 42 is field 5, length-delimited; WriteMessage emits Billing's size and then its
        // bytes.
        output.WriteRawTag(42);
        output.WriteMessage(Billing);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SessionID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionID);
      }
      if (Sequence != 0) {
        // ComputeInt32Size returns the varint length; a Sequence of 300 needs 2 bytes, so this
        // field adds 3 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (StatusCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StatusCode);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (billing_ != null) {
        // ComputeMessageSize covers the length prefix plus Billing.CalculateSize, so an empty
        // Billing still costs 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Billing);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResponseMeta other) {
      if (other == null) {
        return;
      }
      // Scalars and strings follow the same rule: only non-default values in the source overwrite
      // this instance.
      if (other.SessionID.Length != 0) {
        SessionID = other.SessionID;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.StatusCode != 0) {
        StatusCode = other.StatusCode;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      // Billing is merged field by field, not replaced. A new instance is created only when this
      // message has none, and then the source's non-zero DurationMsec is copied in.
      if (other.billing_ != null) {
        if (billing_ == null) {
          Billing = new global::Data.Speech.Common.Billing();
        }
        Billing.MergeFrom(other.Billing);
      }
      // Merges the source's unrecognised fields into this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Each case value is a full tag, field number times 8 plus wire type, so a known field sent
      // with an unexpected wire type falls to default.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            SessionID = input.ReadString();
            break;
          }
          case 16: {
            Sequence = input.ReadInt32();
            break;
          }
          case 24: {
            StatusCode = input.ReadInt32();
            break;
          }
          case 34: {
            Message = input.ReadString();
            break;
          }
          // A repeated field 5 merges into the existing Billing instead of replacing it, which
          // matches MergeFrom(ResponseMeta).
          case 42: {
            if (billing_ == null) {
              Billing = new global::Data.Speech.Common.Billing();
            }
            // ReadMessage reads the length prefix and limits Billing's parse to that many bytes
            // before returning here.
            input.ReadMessage(Billing);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The usage of the session: the milliseconds of audio the service has received.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Billing : pb::IMessage<Billing>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty Billing instances.
    /// </summary>
    private static readonly pb::MessageParser<Billing> _parser = new pb::MessageParser<Billing>(() => new Billing());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Billing> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2, the third message in the file's list.
      get { return global::Data.Speech.Common.RpcmetaReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Billing() {
    }

    /// <summary>
    /// Copies the duration and clones the unknown fields; ResponseMeta's copy constructor relies on
    /// this through Clone.
    /// </summary>
    public Billing(Billing other) : this() {
      durationMsec_ = other.durationMsec_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Billing Clone() {
      return new Billing(this);
    }

    /// <summary>Field number for the "duration_msec" field.</summary>
    public const int DurationMsecFieldNumber = 1;
    /// <summary>
    /// A 64-bit count with 0 as its default; a zero duration is never written and reads back as 0.
    /// </summary>
    private long durationMsec_;
    public long DurationMsec {
      get { return durationMsec_; }
      set {
        durationMsec_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Billing);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Billing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared as a whole long value, followed by the unknown fields.
      if (DurationMsec != other.DurationMsec) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The 0L test keeps a zero duration out of the hash, so it matches the state it shares with
      // a freshly built Billing.
      if (DurationMsec != 0L) hash ^= DurationMsec.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DurationMsec != 0L) {
        // Tag 8 is field 1 with wire type 0; a DurationMsec of 1500 is a 2-byte varint, so the
        // field takes 3 bytes.
        output.WriteRawTag(8);
        output.WriteInt64(DurationMsec);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DurationMsec != 0L) {
        // Must agree with InternalWriteTo: one tag byte plus the varint length of the 64-bit
        // value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DurationMsec);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Billing other) {
      if (other == null) {
        return;
      }
      // A zero DurationMsec in the source never resets a non-zero value here.
      if (other.DurationMsec != 0L) {
        DurationMsec = other.DurationMsec;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // A wire-type-4 tag ends this message early, leaving whatever fields were already read in
      // place.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 are kept as unknown fields, so data outside this schema is written
            // back out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Repeated occurrences of field 1 keep the last value read.
            DurationMsec = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
