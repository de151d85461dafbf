/*
 * Defines three message classes for speech translation: ReqParams holds a mode, a language pair, a
 * speaker id and an optional corpus; TranslateRequest wraps metadata, an event, a user, source and
 * target audio, a ReqParams and an optional denoise flag; TranslateResponse returns metadata, an
 * event, a byte payload, text, times, a speaker-change flag and a muted duration. Each class
 * parses tag by tag in InternalMergeFrom, writes only non-default fields in InternalWriteTo, and
 * must report in CalculateSize exactly the bytes that InternalWriteTo emits. Fields that no case
 * matches are kept in _unknownFields and written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Data.Speech.Ast {

  #region Messages
  /// <summary>
  /// The debugger shows the JSON diagnostic string from ToString in place of the type name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ReqParams : pb::IMessage<ReqParams>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty ReqParams, which MergeFrom
    /// then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<ReqParams> _parser = new pb::MessageParser<ReqParams>(() => new ReqParams());
    /// <summary>
    /// Holds fields read with tags no case below handles; it stays null until the first such field,
    /// and every method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of the AstServiceReflection message list is taken to be ReqParams, while
      // TranslateRequest and TranslateResponse use 1 and 2.
      get { return global::Data.Speech.Ast.AstServiceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqParams() {
    }

    /// <summary>
    /// Strings are immutable, so they are shared, but corpus_ is cloned so that editing the copy's
    /// corpus leaves the source untouched.
    /// </summary>
    public ReqParams(ReqParams other) : this() {
      mode_ = other.mode_;
      sourceLanguage_ = other.sourceLanguage_;
      targetLanguage_ = other.targetLanguage_;
      speakerId_ = other.speakerId_;
      corpus_ = other.corpus_ != null ? other.corpus_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReqParams Clone() {
      return new ReqParams(this);
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 1;
    /// <summary>
    /// Strings start empty, never null, and an empty value counts as absent: it is not written,
    /// hashed or merged.
    /// </summary>
    private string mode_ = "";
    public string Mode {
      get { return mode_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // the Length checks in the other methods depend on.
        mode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "source_language" field.</summary>
    public const int SourceLanguageFieldNumber = 2;
    private string sourceLanguage_ = "";
    public string SourceLanguage {
      get { return sourceLanguage_; }
      set {
        sourceLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "target_language" field.</summary>
    public const int TargetLanguageFieldNumber = 3;
    private string targetLanguage_ = "";
    public string TargetLanguage {
      get { return targetLanguage_; }
      set {
        targetLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "speaker_id" field.</summary>
    public const int SpeakerIdFieldNumber = 4;
    private string speakerId_ = "";
    public string SpeakerId {
      get { return speakerId_; }
      set {
        speakerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "corpus" field.</summary>
    public const int CorpusFieldNumber = 100;
    /// <summary>
    /// Field 100 has no default value; null means absent, and any non-null corpus, even an empty
    /// one, is written.
    /// </summary>
    private global::Data.Speech.Understanding.Corpus corpus_;
    public global::Data.Speech.Understanding.Corpus Corpus {
      get { return corpus_; }
      set {
        corpus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields use ordinal equality, so a field that was never set and one set to empty
      // compare equal.
      if (Mode != other.Mode) return false;
      if (SourceLanguage != other.SourceLanguage) return false;
      if (TargetLanguage != other.TargetLanguage) return false;
      if (SpeakerId != other.SpeakerId) return false;
      // object.Equals is true when both corpora are null and otherwise defers to Corpus.Equals.
      if (!object.Equals(Corpus, other.Corpus)) return false;
      // Unknown fields count too: two messages with the same known fields but different unknown
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so a message whose
      // fields all hold defaults hashes like a new one.
      int hash = 1;
      if (Mode.Length != 0) hash ^= Mode.GetHashCode();
      if (SourceLanguage.Length != 0) hash ^= SourceLanguage.GetHashCode();
      if (TargetLanguage.Length != 0) hash ^= TargetLanguage.GetHashCode();
      if (SpeakerId.Length != 0) hash ^= SpeakerId.GetHashCode();
      if (corpus_ != null) hash ^= Corpus.GetHashCode();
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
      // Hands off to the stream, which calls InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus the wire type; for Mode, 1 << 3
      // | 2 = 10, where 2 marks a length-prefixed value. Fields go out in field-number order.
      if (Mode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Mode);
      }
      if (SourceLanguage.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SourceLanguage);
      }
      if (TargetLanguage.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetLanguage);
      }
      if (SpeakerId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SpeakerId);
      }
      if (corpus_ != null) {
        // Field 100 with wire type 2 gives tag 802, which needs two varint bytes: the low seven
        // bits are 34, and setting the continuation bit gives 162, then 802 >> 7 = 6.
        output.WriteRawTag(162, 6);
        output.WriteMessage(Corpus);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match InternalWriteTo byte for byte, because a parent message uses this size as
      // the length prefix when it embeds this one.
      int size = 0;
      if (Mode.Length != 0) {
        // The 1 is the one-byte tag; ComputeStringSize adds the UTF-8 length and its varint
        // prefix, so Mode "ab" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mode);
      }
      if (SourceLanguage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceLanguage);
      }
      if (TargetLanguage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetLanguage);
      }
      if (SpeakerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpeakerId);
      }
      if (corpus_ != null) {
        // The 2 covers the two-byte tag 162, 6 written for field 100.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Corpus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqParams other) {
      // A null other is a no-op; otherwise non-empty strings overwrite and empty ones leave the
      // current value, so a merge can never clear a string.
      if (other == null) {
        return;
      }
      if (other.Mode.Length != 0) {
        Mode = other.Mode;
      }
      if (other.SourceLanguage.Length != 0) {
        SourceLanguage = other.SourceLanguage;
      }
      if (other.TargetLanguage.Length != 0) {
        TargetLanguage = other.TargetLanguage;
      }
      if (other.SpeakerId.Length != 0) {
        SpeakerId = other.SpeakerId;
      }
      // The corpus is merged field by field into the existing one, not replaced; an empty corpus
      // is created first when this side has none.
      if (other.corpus_ != null) {
        if (corpus_ == null) {
          Corpus = new global::Data.Speech.Understanding.Corpus();
        }
        Corpus.MergeFrom(other.Corpus);
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream calls InternalMergeFrom below, so parsing into a message that already has
      // values merges rather than replaces.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning hands control back to the reader of the
      // enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unlisted tag, including a known field number that arrives with another wire
            // type, is kept in _unknownFields rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated string field replaces the earlier value, so the last one wins.
            Mode = input.ReadString();
            break;
          }
          case 18: {
            SourceLanguage = input.ReadString();
            break;
          }
          case 26: {
            TargetLanguage = input.ReadString();
            break;
          }
          case 34: {
            SpeakerId = input.ReadString();
            break;
          }
          // 802 is the tag written as bytes 162, 6; if the corpus appears more than once, later
          // copies merge into the first.
          case 802: {
            if (corpus_ == null) {
              Corpus = new global::Data.Speech.Understanding.Corpus();
            }
            input.ReadMessage(Corpus);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps everything for one translate call: metadata, an event, a user, both audio messages, the
  /// ReqParams and the denoise flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class TranslateRequest : pb::IMessage<TranslateRequest>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TranslateRequest> _parser = new pb::MessageParser<TranslateRequest>(() => new TranslateRequest());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for fields that track whether they were set; bit 0 (value 1) records Denoise.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TranslateRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Data.Speech.Ast.AstServiceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TranslateRequest() {
    }

    public TranslateRequest(TranslateRequest other) : this() {
      // Copying _hasBits0 keeps HasDenoise on the copy in step with the source.
      _hasBits0 = other._hasBits0;
      requestMeta_ = other.requestMeta_ != null ? other.requestMeta_.Clone() : null;
      event_ = other.event_;
      // Every sub-message is cloned deeply; the enum is a value and is copied directly.
      user_ = other.user_ != null ? other.user_.Clone() : null;
      sourceAudio_ = other.sourceAudio_ != null ? other.sourceAudio_.Clone() : null;
      targetAudio_ = other.targetAudio_ != null ? other.targetAudio_.Clone() : null;
      request_ = other.request_ != null ? other.request_.Clone() : null;
      denoise_ = other.denoise_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TranslateRequest Clone() {
      return new TranslateRequest(this);
    }

    /// <summary>Field number for the "request_meta" field.</summary>
    public const int RequestMetaFieldNumber = 1;
    private global::Data.Speech.Common.RequestMeta requestMeta_;
    public global::Data.Speech.Common.RequestMeta RequestMeta {
      get { return requestMeta_; }
      set {
        requestMeta_ = value;
      }
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 2;
    /// <summary>
    /// None is the default and counts as absent: it is skipped when writing, hashing and merging.
    /// </summary>
    private global::Data.Speech.Event.Type event_ = global::Data.Speech.Event.Type.None;
    public global::Data.Speech.Event.Type Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    /// <summary>Field number for the "user" field.</summary>
    public const int UserFieldNumber = 3;
    private global::Data.Speech.Understanding.User user_;
    public global::Data.Speech.Understanding.User User {
      get { return user_; }
      set {
        user_ = value;
      }
    }

    /// <summary>Field number for the "source_audio" field.</summary>
    public const int SourceAudioFieldNumber = 4;
    private global::Data.Speech.Understanding.Audio sourceAudio_;
    public global::Data.Speech.Understanding.Audio SourceAudio {
      get { return sourceAudio_; }
      set {
        sourceAudio_ = value;
      }
    }

    /// <summary>Field number for the "target_audio" field.</summary>
    public const int TargetAudioFieldNumber = 5;
    private global::Data.Speech.Understanding.Audio targetAudio_;
    public global::Data.Speech.Understanding.Audio TargetAudio {
      get { return targetAudio_; }
      set {
        targetAudio_ = value;
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 6;
    private global::Data.Speech.Ast.ReqParams request_;
    public global::Data.Speech.Ast.ReqParams Request {
      get { return request_; }
      set {
        request_ = value;
      }
    }

    /// <summary>Field number for the "denoise" field.</summary>
    public const int DenoiseFieldNumber = 7;
    /// <summary>
    /// The value returned while the presence bit is clear.
    /// </summary>
    private static readonly bool DenoiseDefaultValue = false;

    private bool denoise_;
    public bool Denoise {
      // The getter reads the presence bit first, so after ClearDenoise it returns false even if
      // denoise_ still holds true.
      get { if ((_hasBits0 & 1) != 0) { return denoise_; } else { return DenoiseDefaultValue; } }
      set {
        // Setting any value, false included, marks the field present, so it is then written as tag
        // 56 followed by a zero byte.
        _hasBits0 |= 1;
        denoise_ = value;
      }
    }
    /// <summary>Gets whether the "denoise" field is set</summary>
    public bool HasDenoise {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "denoise" field</summary>
    public void ClearDenoise() {
      // Clears only the presence bit; denoise_ keeps its old value but is hidden by the getter and
      // no longer written, hashed or merged.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TranslateRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TranslateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RequestMeta, other.RequestMeta)) return false;
      if (Event != other.Event) return false;
      if (!object.Equals(User, other.User)) return false;
      if (!object.Equals(SourceAudio, other.SourceAudio)) return false;
      if (!object.Equals(TargetAudio, other.TargetAudio)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      // Compares through the property, so an unset field and one set to false are equal here even
      // though their HasDenoise differs.
      if (Denoise != other.Denoise) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (requestMeta_ != null) hash ^= RequestMeta.GetHashCode();
      if (Event != global::Data.Speech.Event.Type.None) hash ^= Event.GetHashCode();
      if (user_ != null) hash ^= User.GetHashCode();
      if (sourceAudio_ != null) hash ^= SourceAudio.GetHashCode();
      if (targetAudio_ != null) hash ^= TargetAudio.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      // Presence, not the value, decides whether Denoise joins the hash.
      if (HasDenoise) hash ^= Denoise.GetHashCode();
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
      if (requestMeta_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RequestMeta);
      }
      if (Event != global::Data.Speech.Event.Type.None) {
        // 16 is field 2 with wire type 0, a varint; the enum's integer value follows, so a value
        // with no named member that was read earlier is written back unchanged.
        output.WriteRawTag(16);
        output.WriteEnum((int) Event);
      }
      if (user_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(User);
      }
      if (sourceAudio_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SourceAudio);
      }
      if (targetAudio_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TargetAudio);
      }
      if (request_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Request);
      }
      // Written whenever the presence bit is set, even for false, whereas the other scalars in
      // this file are written only when they differ from their defaults.
      if (HasDenoise) {
        output.WriteRawTag(56);
        output.WriteBool(Denoise);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (requestMeta_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestMeta);
      }
      if (Event != global::Data.Speech.Event.Type.None) {
        // ComputeEnumSize gives the varint length of the integer value, so this must use the same
        // cast as the write above.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Event);
      }
      if (user_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(User);
      }
      if (sourceAudio_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceAudio);
      }
      if (targetAudio_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetAudio);
      }
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (HasDenoise) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TranslateRequest other) {
      if (other == null) {
        return;
      }
      // Sub-messages merge recursively and an empty target is created first when this side has
      // none; User, SourceAudio, TargetAudio and Request follow the same pattern.
      if (other.requestMeta_ != null) {
        if (requestMeta_ == null) {
          RequestMeta = new global::Data.Speech.Common.RequestMeta();
        }
        RequestMeta.MergeFrom(other.RequestMeta);
      }
      if (other.Event != global::Data.Speech.Event.Type.None) {
        Event = other.Event;
      }
      if (other.user_ != null) {
        if (user_ == null) {
          User = new global::Data.Speech.Understanding.User();
        }
        User.MergeFrom(other.User);
      }
      if (other.sourceAudio_ != null) {
        if (sourceAudio_ == null) {
          SourceAudio = new global::Data.Speech.Understanding.Audio();
        }
        SourceAudio.MergeFrom(other.SourceAudio);
      }
      if (other.targetAudio_ != null) {
        if (targetAudio_ == null) {
          TargetAudio = new global::Data.Speech.Understanding.Audio();
        }
        TargetAudio.MergeFrom(other.TargetAudio);
      }
      if (other.request_ != null) {
        if (request_ == null) {
          Request = new global::Data.Speech.Ast.ReqParams();
        }
        Request.MergeFrom(other.Request);
      }
      // Copied whenever other has the field set, so, unlike the other scalars, a false here can
      // overwrite a true.
      if (other.HasDenoise) {
        Denoise = other.Denoise;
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
            if (requestMeta_ == null) {
              RequestMeta = new global::Data.Speech.Common.RequestMeta();
            }
            input.ReadMessage(RequestMeta);
            break;
          }
          case 16: {
            // The integer is cast straight to the enum, so values with no named member are kept
            // rather than dropped.
            Event = (global::Data.Speech.Event.Type) input.ReadEnum();
            break;
          }
          case 26: {
            if (user_ == null) {
              User = new global::Data.Speech.Understanding.User();
            }
            input.ReadMessage(User);
            break;
          }
          case 34: {
            if (sourceAudio_ == null) {
              SourceAudio = new global::Data.Speech.Understanding.Audio();
            }
            input.ReadMessage(SourceAudio);
            break;
          }
          case 42: {
            if (targetAudio_ == null) {
              TargetAudio = new global::Data.Speech.Understanding.Audio();
            }
            input.ReadMessage(TargetAudio);
            break;
          }
          case 50: {
            if (request_ == null) {
              Request = new global::Data.Speech.Ast.ReqParams();
            }
            input.ReadMessage(Request);
            break;
          }
          case 56: {
            // The setter marks the field present, so a parsed message reports HasDenoise even when
            // the value is false.
            Denoise = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one reply from the service: metadata, an event, a raw payload, text with start and end
  /// times, a speaker-change flag and a muted duration.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class TranslateResponse : pb::IMessage<TranslateResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TranslateResponse> _parser = new pb::MessageParser<TranslateResponse>(() => new TranslateResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TranslateResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Data.Speech.Ast.AstServiceReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TranslateResponse() {
    }

    /// <summary>
    /// ByteString is immutable, so sharing data_ is enough; only ResponseMeta needs a deep clone.
    /// </summary>
    public TranslateResponse(TranslateResponse other) : this() {
      responseMeta_ = other.responseMeta_ != null ? other.responseMeta_.Clone() : null;
      event_ = other.event_;
      data_ = other.data_;
      text_ = other.text_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      spkChg_ = other.spkChg_;
      mutedDurationMs_ = other.mutedDurationMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TranslateResponse Clone() {
      return new TranslateResponse(this);
    }

    /// <summary>Field number for the "response_meta" field.</summary>
    public const int ResponseMetaFieldNumber = 1;
    private global::Data.Speech.Common.ResponseMeta responseMeta_;
    public global::Data.Speech.Common.ResponseMeta ResponseMeta {
      get { return responseMeta_; }
      set {
        responseMeta_ = value;
      }
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 2;
    private global::Data.Speech.Event.Type event_ = global::Data.Speech.Event.Type.None;
    public global::Data.Speech.Event.Type Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 3;
    /// <summary>
    /// Starts as ByteString.Empty; a zero-length payload is treated as absent and never written.
    /// </summary>
    private pb::ByteString data_ = pb::ByteString.Empty;
    public pb::ByteString Data {
      get { return data_; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 4;
    private string text_ = "";
    public string Text {
      get { return text_; }
      set {
        text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 5;
    /// <summary>
    /// StartTime, EndTime and MutedDurationMs write nothing for 0, so a reader cannot tell a zero
    /// value from an unset one.
    /// </summary>
    private int startTime_;
    public int StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 6;
    private int endTime_;
    public int EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "spk_chg" field.</summary>
    public const int SpkChgFieldNumber = 7;
    /// <summary>
    /// False is the default and is never written.
    /// </summary>
    private bool spkChg_;
    public bool SpkChg {
      get { return spkChg_; }
      set {
        spkChg_ = value;
      }
    }

    /// <summary>Field number for the "muted_duration_ms" field.</summary>
    public const int MutedDurationMsFieldNumber = 8;
    private int mutedDurationMs_;
    public int MutedDurationMs {
      get { return mutedDurationMs_; }
      set {
        mutedDurationMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TranslateResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TranslateResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ResponseMeta, other.ResponseMeta)) return false;
      if (Event != other.Event) return false;
      // ByteString's != compares the bytes, not the references.
      if (Data != other.Data) return false;
      if (Text != other.Text) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (SpkChg != other.SpkChg) return false;
      if (MutedDurationMs != other.MutedDurationMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (responseMeta_ != null) hash ^= ResponseMeta.GetHashCode();
      if (Event != global::Data.Speech.Event.Type.None) hash ^= Event.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      if (StartTime != 0) hash ^= StartTime.GetHashCode();
      if (EndTime != 0) hash ^= EndTime.GetHashCode();
      if (SpkChg != false) hash ^= SpkChg.GetHashCode();
      if (MutedDurationMs != 0) hash ^= MutedDurationMs.GetHashCode();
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
      if (responseMeta_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ResponseMeta);
      }
      if (Event != global::Data.Speech.Event.Type.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Event);
      }
      if (Data.Length != 0) {
        // Field 3 goes out as tag 26, a varint length, then the raw bytes.
        output.WriteRawTag(26);
        output.WriteBytes(Data);
      }
      if (Text.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Text);
      }
      if (StartTime != 0) {
        // 40, 48 and 64 are fields 5, 6 and 8 with wire type 0.
        output.WriteRawTag(40);
        output.WriteInt32(StartTime);
      }
      if (EndTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EndTime);
      }
      if (SpkChg != false) {
        output.WriteRawTag(56);
        output.WriteBool(SpkChg);
      }
      if (MutedDurationMs != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MutedDurationMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (responseMeta_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseMeta);
      }
      if (Event != global::Data.Speech.Event.Type.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Event);
      }
      if (Data.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
      }
      if (Text.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
      }
      if (StartTime != 0) {
        // ComputeInt32Size gives the varint length; 300 takes two bytes, so StartTime 300 adds 3,
        // while a negative value is sign-extended and takes ten.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartTime);
      }
      if (EndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndTime);
      }
      if (SpkChg != false) {
        size += 1 + 1;
      }
      if (MutedDurationMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MutedDurationMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TranslateResponse other) {
      if (other == null) {
        return;
      }
      if (other.responseMeta_ != null) {
        if (responseMeta_ == null) {
          ResponseMeta = new global::Data.Speech.Common.ResponseMeta();
        }
        ResponseMeta.MergeFrom(other.ResponseMeta);
      }
      if (other.Event != global::Data.Speech.Event.Type.None) {
        Event = other.Event;
      }
      if (other.Data.Length != 0) {
        // A merge replaces the whole payload; it does not append to it.
        Data = other.Data;
      }
      if (other.Text.Length != 0) {
        Text = other.Text;
      }
      // A zero in other never overwrites, so a merge cannot reset a time or duration to 0.
      if (other.StartTime != 0) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0) {
        EndTime = other.EndTime;
      }
      if (other.SpkChg != false) {
        SpkChg = other.SpkChg;
      }
      if (other.MutedDurationMs != 0) {
        MutedDurationMs = other.MutedDurationMs;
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
            if (responseMeta_ == null) {
              ResponseMeta = new global::Data.Speech.Common.ResponseMeta();
            }
            input.ReadMessage(ResponseMeta);
            break;
          }
          case 16: {
            Event = (global::Data.Speech.Event.Type) input.ReadEnum();
            break;
          }
          case 26: {
            // A later occurrence of field 3 replaces the earlier payload.
            Data = input.ReadBytes();
            break;
          }
          case 34: {
            Text = input.ReadString();
            break;
          }
          case 40: {
            StartTime = input.ReadInt32();
            break;
          }
          case 48: {
            EndTime = input.ReadInt32();
            break;
          }
          case 56: {
            SpkChg = input.ReadBool();
            break;
          }
          case 64: {
            MutedDurationMs = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
