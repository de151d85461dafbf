/*
 * Defines the Audio, User, Corpus and AsrNotification message types, plus a static holder that
 * builds the file's descriptor, which also registers ReqParams. Each message class looks up its
 * descriptor by index in MessageTypes, so indices 0 to 3 must follow the order of the type-info
 * list. Audio holds a string Data, a byte payload BinaryData, and format, codec, rate, bits and
 * channel values. User holds two identifier strings, Corpus holds one context string, and
 * AsrNotification has no fields and only carries unknown data through. Every type writes only
 * non-default fields, sizes them the same way, merges non-default values, and keeps unrecognised
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Data.Speech.Understanding {

  /// <summary>Holder for reflection information generated from au_base.proto</summary>
  public static class AuBaseReflection {

    #region Descriptor
    /// <summary>File descriptor for au_base.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once by the static constructor and only returned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, and binds the decoded descriptor's messages to their
    /// C# classes.
    /// </summary>
    static AuBaseReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1hdV9iYXNlLnByb3RvEhlkYXRhLnNwZWVjaC51bmRlcnN0YW5kaW5nInYK",
            "BUF1ZGlvEgwKBGRhdGEYASABKAkSDgoGZm9ybWF0GAQgASgJEg0KBWNvZGVj",
            "GAUgASgJEgwKBHJhdGUYByABKAUSDAoEYml0cxgIIAEoBRIPCgdjaGFubmVs",
            "GAkgASgFEhMKC2JpbmFyeV9kYXRhGA4gASgMIiAKBFVzZXISCwoDdWlkGAEg",
            "ASgJEgsKA2RpZBgCIAEoCSIZCgZDb3JwdXMSDwoHY29udGV4dBgBIAEoCSIR",
            "Cg9Bc3JOb3RpZmljYXRpb24iCQoHVW51c2VkNCIJCgdVbnVzZWQ1IgkKB1Vu",
            "dXNlZDYiCQoHVW51c2VkNyIJCgdVbnVzZWQ4IgkKB1VudXNlZDkiCgoIVW51",
            "c2VkMTAi0wwKCVJlcVBhcmFtcxISCgptb2RlbF9uYW1lGAEgASgJEhMKC2Nv",
            "bmZpZ19uYW1lGAIgASgJEhcKCmVuYWJsZV92YWQYAyABKAhIAIgBARIYCgtl",
            "bmFibGVfcHVuYxgEIAEoCEgBiAEBEhcKCmVuYWJsZV9pdG4YBSABKAhIAogB",
            "ARIXCgplbmFibGVfZGRjGAYgASgISAOIAQESHAoPZW5hYmxlX3Jlc2FtcGxl",
            "GAcgASgISASIAQESFwoKdmFkX3NpZ25hbBgIIAEoCEgFiAEBEh0KEGVuYWJs",
            "ZV90cmFuc2xhdGUYCSABKAhIBogBARIdChBkaXNhYmxlX2VuZF9wdW5jGAog",
            "ASgISAeIAQESIAoTZW5hYmxlX3NwZWFrZXJfaW5mbxgLIAEoCEgIiAEBEiEK",
            "FGVuYWJsZV9jaGFubmVsX3NwbGl0GAwgASgISAmIAQESEAoIYXBwX2xhbmcY",
            "DSABKAkSDwoHY291bnRyeRgOIAEoCRISCgphdWRpb190eXBlGA8gASgJEhcK",
            "CmVuYWJsZV9saWQYECABKAhICogBARIZChFyZWNvMl9hY3RfbnVtX3NwaxgR",
            "IAEoBRIZChFyZWNvMl9tYXhfbnVtX3NwaxgSIAEoBRIdChBlbmFibGVfaW50",
            "ZXJydXB0GBMgASgISAuIAQESGAoLdmFkX3NlZ21lbnQYFCABKAhIDIgBARIc",
            "Cg9lbmFibGVfb3JpX3RleHQYFSABKAhIDYgBARIdChBlbmFibGVfbm9uc3Ry",
            "ZWFtGBYgASgISA6IAQESHAoPc2hvd191dHRlcmFuY2VzGB8gASgISA+IAQES",
            "FwoKc2hvd193b3JkcxggIAEoCEgQiAEBEhoKDXNob3dfZHVyYXRpb24YISAB",
            "KAhIEYgBARIaCg1zaG93X2xhbmd1YWdlGCIgASgISBKIAQESGAoLc2hvd192",
            "b2x1bWUYIyABKAhIE4gBARIbCg1zaG93X3ZvbHVtZV92GOoCIAEoCEgUiAEB",
            "Eh0KEHNob3dfc3BlZWNoX3JhdGUYJSABKAhIFYgBARIaCg1zaG93X3ByZWZl",
            "dGNoGCYgASgISBaIAQESEwoLcmVzdWx0X3R5cGUYJyABKAkSGgoSc3RhcnRf",
            "c2lsZW5jZV90aW1lGD0gASgFEhgKEGVuZF9zaWxlbmNlX3RpbWUYPiABKAUS",
            "GAoQdmFkX3NpbGVuY2VfdGltZRg/IAEoBRIYChBtaW5fc2lsZW5jZV90aW1l",
            "GEAgASgFEhAKCHZhZF9tb2RlGEEgASgJEhwKFHZhZF9zZWdtZW50X2R1cmF0",
            "aW9uGEIgASgFEhcKD2VuZF93aW5kb3dfc2l6ZRhDIAEoBRIcChRmb3JjZV90",
            "b19zcGVlY2hfdGltZRhEIAEoBRIxCgZjb3JwdXMYZCABKAsyIS5kYXRhLnNw",
            "ZWVjaC51bmRlcnN0YW5kaW5nLkNvcnB1cxJACgxub3RpZmljYXRpb24YZSAB",
            "KAsyKi5kYXRhLnNwZWVjaC51bmRlcnN0YW5kaW5nLkFzck5vdGlmaWNhdGlv",
            "bhIeChZzZW5zaXRpdmVfd29yZHNfZmlsdGVyGGYgASgJQg0KC19lbmFibGVf",
            "dmFkQg4KDF9lbmFibGVfcHVuY0INCgtfZW5hYmxlX2l0bkINCgtfZW5hYmxl",
            "X2RkY0ISChBfZW5hYmxlX3Jlc2FtcGxlQg0KC192YWRfc2lnbmFsQhMKEV9l",
            "bmFibGVfdHJhbnNsYXRlQhMKEV9kaXNhYmxlX2VuZF9wdW5jQhYKFF9lbmFi",
            "bGVfc3BlYWtlcl9pbmZvQhcKFV9lbmFibGVfY2hhbm5lbF9zcGxpdEINCgtf",
            "ZW5hYmxlX2xpZEITChFfZW5hYmxlX2ludGVycnVwdEIOCgxfdmFkX3NlZ21l",
            "bnRCEgoQX2VuYWJsZV9vcmlfdGV4dEITChFfZW5hYmxlX25vbnN0cmVhbUIS",
            "ChBfc2hvd191dHRlcmFuY2VzQg0KC19zaG93X3dvcmRzQhAKDl9zaG93X2R1",
            "cmF0aW9uQhAKDl9zaG93X2xhbmd1YWdlQg4KDF9zaG93X3ZvbHVtZUIQCg5f",
            "c2hvd192b2x1bWVfdkITChFfc2hvd19zcGVlY2hfcmF0ZUIQCg5fc2hvd19w",
            "cmVmZXRjaGIGcHJvdG8z"));
      // Entries are positional: slot 0 is Audio, 1 User, 2 Corpus, 3 AsrNotification, and the
      // ReqParams entry comes after the null slots, so inserting or removing an entry shifts every
      // later index. For ReqParams, the first name list maps each field to a property and the
      // second names the oneofs that let its optional flags report whether they were set.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Understanding.Audio), global::Data.Speech.Understanding.Audio.Parser, new[]{ "Data", "Format", "Codec", "Rate", "Bits", "Channel", "BinaryData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Understanding.User), global::Data.Speech.Understanding.User.Parser, new[]{ "Uid", "Did" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Understanding.Corpus), global::Data.Speech.Understanding.Corpus.Parser, new[]{ "Context" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Understanding.AsrNotification), global::Data.Speech.Understanding.AsrNotification.Parser, null, null, null, null, null),
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            new pbr::GeneratedClrTypeInfo(typeof(global::Data.Speech.Understanding.ReqParams), global::Data.Speech.Understanding.ReqParams.Parser, new[]{ "ModelName", "ConfigName", "EnableVad", "EnablePunc", "EnableItn", "EnableDdc", "EnableResample", "VadSignal", "EnableTranslate", "DisableEndPunc", "EnableSpeakerInfo", "EnableChannelSplit", "AppLang", "Country", "AudioType", "EnableLid", "Reco2ActNumSpk", "Reco2MaxNumSpk", "EnableInterrupt", "VadSegment", "EnableOriText", "EnableNonstream", "ShowUtterances", "ShowWords", "ShowDuration", "ShowLanguage", "ShowVolume", "ShowVolumeV", "ShowSpeechRate", "ShowPrefetch", "ResultType", "StartSilenceTime", "EndSilenceTime", "VadSilenceTime", "MinSilenceTime", "VadMode", "VadSegmentDuration", "EndWindowSize", "ForceToSpeechTime", "Corpus", "Notification", "SensitiveWordsFilter" }, new[]{ "EnableVad", "EnablePunc", "EnableItn", "EnableDdc", "EnableResample", "VadSignal", "EnableTranslate", "DisableEndPunc", "EnableSpeakerInfo", "EnableChannelSplit", "EnableLid", "EnableInterrupt", "VadSegment", "EnableOriText", "EnableNonstream", "ShowUtterances", "ShowWords", "ShowDuration", "ShowLanguage", "ShowVolume", "ShowVolumeV", "ShowSpeechRate", "ShowPrefetch" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Audio : pb::IMessage<Audio>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty Audio instances.
    /// </summary>
    private static readonly pb::MessageParser<Audio> _parser = new pb::MessageParser<Audio>(() => new Audio());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Audio> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 in the file's message list.
      get { return global::Data.Speech.Understanding.AuBaseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Audio() {
    }

    /// <summary>
    /// Copies every field; BinaryData is a ByteString, which cannot be modified, so both copies
    /// hold the same bytes without one seeing changes from the other.
    /// </summary>
    public Audio(Audio other) : this() {
      data_ = other.data_;
      format_ = other.format_;
      codec_ = other.codec_;
      rate_ = other.rate_;
      bits_ = other.bits_;
      channel_ = other.channel_;
      binaryData_ = other.binaryData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Audio Clone() {
      return new Audio(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Field numbers are sparse (1, 4, 5, 7, 8, 9, 14), and only the numbers matter on the wire, so
    /// changing one would make existing data decode into the wrong field.
    /// </summary>
    private string data_ = "";
    public string Data {
      get { return data_; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 4;
    private string format_ = "";
    public string Format {
      get { return format_; }
      set {
        format_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "codec" field.</summary>
    public const int CodecFieldNumber = 5;
    private string codec_ = "";
    public string Codec {
      get { return codec_; }
      set {
        codec_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rate" field.</summary>
    public const int RateFieldNumber = 7;
    /// <summary>
    /// Rate, Bits and Channel are plain ints where 0 means not set, since a zero is never written.
    /// </summary>
    private int rate_;
    public int Rate {
      get { return rate_; }
      set {
        rate_ = value;
      }
    }

    /// <summary>Field number for the "bits" field.</summary>
    public const int BitsFieldNumber = 8;
    private int bits_;
    public int Bits {
      get { return bits_; }
      set {
        bits_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 9;
    private int channel_;
    public int Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "binary_data" field.</summary>
    public const int BinaryDataFieldNumber = 14;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so BinaryData.Length can always be read without
    /// a null check.
    /// </summary>
    private pb::ByteString binaryData_ = pb::ByteString.Empty;
    public pb::ByteString BinaryData {
      get { return binaryData_; }
      set {
        // Null is rejected with ArgumentNullException; assign ByteString.Empty to clear the
        // payload.
        binaryData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Audio);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Audio other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Data != other.Data) return false;
      if (Format != other.Format) return false;
      if (Codec != other.Codec) return false;
      if (Rate != other.Rate) return false;
      if (Bits != other.Bits) return false;
      if (Channel != other.Channel) return false;
      // ByteString's != compares contents, not references, so two separately parsed payloads with
      // the same bytes compare equal.
      if (BinaryData != other.BinaryData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (Format.Length != 0) hash ^= Format.GetHashCode();
      if (Codec.Length != 0) hash ^= Codec.GetHashCode();
      if (Rate != 0) hash ^= Rate.GetHashCode();
      if (Bits != 0) hash ^= Bits.GetHashCode();
      if (Channel != 0) hash ^= Channel.GetHashCode();
      // The hash is built from the payload's contents, so equal byte sequences give equal hashes
      // and fit the contents-based Equals above.
      if (BinaryData.Length != 0) hash ^= BinaryData.GetHashCode();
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
      // Fields are written in ascending field-number order, and each only when non-default.
      if (Data.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Data);
      }
      if (Format.Length != 0) {
        // Tag 34 is field 4 times 8 plus wire type 2; tag 42 below is field 5, and tag 114 is
        // field 14 (112 + 2).
        output.WriteRawTag(34);
        output.WriteString(Format);
      }
      if (Codec.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Codec);
      }
      if (Rate != 0) {
        // Tag 56 is field 7 with wire type 0 (varint); tags 64 and 72 are fields 8 and 9 in the
        // same way.
        output.WriteRawTag(56);
        output.WriteInt32(Rate);
      }
      if (Bits != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Bits);
      }
      if (Channel != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Channel);
      }
      if (BinaryData.Length != 0) {
        output.WriteRawTag(114);
        // WriteBytes emits the length prefix and then the raw bytes unchanged.
        output.WriteBytes(BinaryData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Data.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Data);
      }
      if (Format.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Format);
      }
      if (Codec.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Codec);
      }
      if (Rate != 0) {
        // A Rate of 1000 is a 2-byte varint, so with its one-byte tag the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rate);
      }
      if (Bits != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bits);
      }
      if (Channel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channel);
      }
      if (BinaryData.Length != 0) {
        // All tags here fit in one byte because every field number is below 16; a 3-byte payload
        // costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BinaryData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Audio other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value, so a merge cannot
      // reset anything to empty or zero. A non-empty BinaryData replaces the current payload
      // rather than being appended to it.
      if (other.Data.Length != 0) {
        Data = other.Data;
      }
      if (other.Format.Length != 0) {
        Format = other.Format;
      }
      if (other.Codec.Length != 0) {
        Codec = other.Codec;
      }
      if (other.Rate != 0) {
        Rate = other.Rate;
      }
      if (other.Bits != 0) {
        Bits = other.Bits;
      }
      if (other.Channel != 0) {
        Channel = other.Channel;
      }
      if (other.BinaryData.Length != 0) {
        BinaryData = other.BinaryData;
      }
      // The source's unrecognised fields are merged into this message's own set.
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
      switch(tag) {
          default:
            // Unrecognised tags, including known field numbers sent with an unexpected wire type,
            // are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // When a field occurs more than once in the input, the last value read wins; this holds
          // for every case below.
          case 10: {
            Data = input.ReadString();
            break;
          }
          case 34: {
            Format = input.ReadString();
            break;
          }
          case 42: {
            Codec = input.ReadString();
            break;
          }
          case 56: {
            Rate = input.ReadInt32();
            break;
          }
          case 64: {
            Bits = input.ReadInt32();
            break;
          }
          case 72: {
            Channel = input.ReadInt32();
            break;
          }
          case 114: {
            // Tag 114 is field 14, length-delimited; ReadBytes consumes the length prefix and that
            // many bytes.
            BinaryData = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class User : pb::IMessage<User>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty User instances.
    /// </summary>
    private static readonly pb::MessageParser<User> _parser = new pb::MessageParser<User>(() => new User());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<User> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file's message list.
      get { return global::Data.Speech.Understanding.AuBaseReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public User() {
    }

    /// <summary>
    /// Both strings are shared and the unknown-field set is cloned.
    /// </summary>
    public User(User other) : this() {
      uid_ = other.uid_;
      did_ = other.did_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public User Clone() {
      return new User(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Uid and Did both start empty, and their setters refuse null in the same way.
    /// </summary>
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "did" field.</summary>
    public const int DidFieldNumber = 2;
    private string did_ = "";
    public string Did {
      get { return did_; }
      set {
        did_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as User);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(User other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison, so identifiers differing only in
      // letter case are unequal.
      if (Uid != other.Uid) return false;
      if (Did != other.Did) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Did.Length != 0) hash ^= Did.GetHashCode();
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
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Did.Length != 0) {
        // Tag 18 is field 2 times 8 plus wire type 2.
        output.WriteRawTag(18);
        output.WriteString(Did);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Did.Length != 0) {
        // For Uid "ab" and an empty Did the total is 1 + 1 + 2 = 4 bytes, since the empty Did is
        // not written.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Did);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(User other) {
      if (other == null) {
        return;
      }
      // Non-empty source values overwrite and empty ones are ignored, so merging can set but never
      // clear either identifier.
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Did.Length != 0) {
        Did = other.Did;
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          // Field 2 arrives as tag 18, the same value InternalWriteTo writes.
          case 18: {
            Did = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Corpus : pb::IMessage<Corpus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty Corpus instances.
    /// </summary>
    private static readonly pb::MessageParser<Corpus> _parser = new pb::MessageParser<Corpus>(() => new Corpus());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Corpus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file's message list.
      get { return global::Data.Speech.Understanding.AuBaseReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Corpus() {
    }

    /// <summary>
    /// Shares the immutable string and clones the unknown-field set.
    /// </summary>
    public Corpus(Corpus other) : this() {
      context_ = other.context_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Corpus Clone() {
      return new Corpus(this);
    }

    /// <summary>Field number for the "context" field.</summary>
    public const int ContextFieldNumber = 1;
    /// <summary>
    /// A single string where empty is both the default and the state after a parse that did not
    /// contain field 1.
    /// </summary>
    private string context_ = "";
    public string Context {
      get { return context_; }
      set {
        context_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Corpus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Corpus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Context != other.Context) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Context.Length != 0) hash ^= Context.GetHashCode();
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
      if (Context.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Context);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Context.Length != 0) {
        // Strings over 127 UTF-8 bytes need a 2-byte length prefix, so a 200-byte Context costs 1
        // + 2 + 200 = 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Context);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Corpus other) {
      if (other == null) {
        return;
      }
      // An empty Context in the source leaves the current value unchanged.
      if (other.Context.Length != 0) {
        Context = other.Context;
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences keep the last Context read.
            Context = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class AsrNotification : pb::IMessage<AsrNotification>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies empty AsrNotification instances.
    /// </summary>
    private static readonly pb::MessageParser<AsrNotification> _parser = new pb::MessageParser<AsrNotification>(() => new AsrNotification());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AsrNotification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the file's message list.
      get { return global::Data.Speech.Understanding.AuBaseReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AsrNotification() {
    }

    /// <summary>
    /// With no declared fields, a copy consists only of the cloned unknown-field set.
    /// </summary>
    public AsrNotification(AsrNotification other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AsrNotification Clone() {
      return new AsrNotification(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AsrNotification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AsrNotification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on unknown fields alone: two instances parsed from empty input are equal,
      // while ones carrying different unrecognised data are not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // The hash is 1 for an instance without unknown fields.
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
      // Writes zero bytes unless unknown fields were collected during parsing.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The size is 0 for a fresh instance, so an empty AsrNotification nested in another message
      // costs only a tag and a zero length.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AsrNotification other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields; there is nothing else to copy.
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
      // Every tag falls to the default branch, so all data read is kept as unknown fields and
      // written back out unchanged.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
