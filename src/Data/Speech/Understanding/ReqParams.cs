/*
 * Carries a flat set of request settings as a protobuf message: model and configuration names, two
 * dozen on/off flags, language and audio strings, speaker counts, silence and timing integers, two
 * nested messages and a filter string. Each flag has its own presence bit in _hasBits0, so a flag
 * set to false differs from one never set. Strings, integers and nested messages have no such bit
 * and count as absent when empty, zero or null. InternalMergeFrom fills an instance from the wire
 * through the public setters, and InternalWriteTo writes back only present or non-default fields.
 * CalculateSize must predict exactly those bytes, and the copy constructor, Equals, GetHashCode
 * and both MergeFrom overloads must walk the same field list in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Data.Speech.Understanding {

  /// <summary>
  ///输入参数
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ReqParams : pb::IMessage<ReqParams>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty ReqParams for each parse. A call such as
    /// ReqParams.Parser.ParseFrom(bytes) starts from that empty instance and fills it through
    /// InternalMergeFrom, so every field missing from the input keeps its empty, zero, null or
    /// unset value.
    /// </summary>
    private static readonly pb::MessageParser<ReqParams> _parser = new pb::MessageParser<ReqParams>(() => new ReqParams());
    /// <summary>
    /// Holds whatever InternalMergeFrom reads that matches no case, including a known field number
    /// that arrives with an unexpected wire type. It stays null until such a field is seen.
    /// InternalWriteTo appends it after every known field, so this data survives a parse-and-write
    /// round trip; Equals, GetHashCode and CalculateSize include it too.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the boolean fields only, one bit per flag: value 1 for enable_vad through
    /// value 4194304 (bit 22) for show_volume_v. A set bit means the flag was assigned, even to
    /// false. Values 1048576 and 2097152 belong to show_speech_rate and show_prefetch, so
    /// show_volume_v holds the highest bit even though it is declared before them.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by position in the message type list of the
      // AuBaseReflection file descriptor. The index must match where this message sits in that
      // list, or reflection-based tools such as JsonFormatter will describe a different type.
      get { return global::Data.Speech.Understanding.AuBaseReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface member to the static descriptor, so an instance and the type report
      // the same descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves strings empty, integers 0, nested messages null, unknown fields null and every
    /// presence bit clear. Every flag getter therefore returns false.
    /// </summary>
    public ReqParams() {
    }

    /// <summary>
    /// Copies the presence mask along with every backing field, so the Has* results on the copy
    /// match the source. Strings are shared as immutable references. Corpus and Notification are
    /// cloned, so later edits to the copy's nested messages do not reach the source; a null nested
    /// message stays null.
    /// </summary>
    public ReqParams(ReqParams other) : this() {
      _hasBits0 = other._hasBits0;
      modelName_ = other.modelName_;
      configName_ = other.configName_;
      enableVad_ = other.enableVad_;
      enablePunc_ = other.enablePunc_;
      enableItn_ = other.enableItn_;
      enableDdc_ = other.enableDdc_;
      enableResample_ = other.enableResample_;
      vadSignal_ = other.vadSignal_;
      enableTranslate_ = other.enableTranslate_;
      disableEndPunc_ = other.disableEndPunc_;
      enableSpeakerInfo_ = other.enableSpeakerInfo_;
      enableChannelSplit_ = other.enableChannelSplit_;
      appLang_ = other.appLang_;
      country_ = other.country_;
      audioType_ = other.audioType_;
      enableLid_ = other.enableLid_;
      reco2ActNumSpk_ = other.reco2ActNumSpk_;
      reco2MaxNumSpk_ = other.reco2MaxNumSpk_;
      enableInterrupt_ = other.enableInterrupt_;
      vadSegment_ = other.vadSegment_;
      enableOriText_ = other.enableOriText_;
      enableNonstream_ = other.enableNonstream_;
      showUtterances_ = other.showUtterances_;
      showWords_ = other.showWords_;
      showDuration_ = other.showDuration_;
      showLanguage_ = other.showLanguage_;
      showVolume_ = other.showVolume_;
      showVolumeV_ = other.showVolumeV_;
      showSpeechRate_ = other.showSpeechRate_;
      showPrefetch_ = other.showPrefetch_;
      resultType_ = other.resultType_;
      startSilenceTime_ = other.startSilenceTime_;
      endSilenceTime_ = other.endSilenceTime_;
      vadSilenceTime_ = other.vadSilenceTime_;
      minSilenceTime_ = other.minSilenceTime_;
      vadMode_ = other.vadMode_;
      vadSegmentDuration_ = other.vadSegmentDuration_;
      endWindowSize_ = other.endWindowSize_;
      forceToSpeechTime_ = other.forceToSpeechTime_;
      // The null check matters because Corpus is optional. Calling Clone on a missing Corpus would
      // throw, and an absent Corpus must stay absent in the copy.
      corpus_ = other.corpus_ != null ? other.corpus_.Clone() : null;
      notification_ = other.notification_ != null ? other.notification_.Clone() : null;
      sensitiveWordsFilter_ = other.sensitiveWordsFilter_;
      // UnknownFieldSet.Clone copies the set, so the copy and the source do not share one mutable
      // collection.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    /// <summary>
    /// Deep copy through the copy constructor. Nested messages and unknown fields are duplicated
    /// rather than shared.
    /// </summary>
    public ReqParams Clone() {
      return new ReqParams(this);
    }

    /// <summary>Field number for the "model_name" field.</summary>
    public const int ModelNameFieldNumber = 1;
    /// <summary>
    /// An empty string doubles as "not set". InternalWriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip a string whose length is 0, so merging can never clear a value back to
    /// empty.
    /// </summary>
    private string modelName_ = "";
    /// <summary>
    ///模型名字
    /// </summary>
    public string ModelName {
      get { return modelName_; }
      set {
        // Null is rejected with an ArgumentNullException instead of being stored, so the Length
        // checks elsewhere never meet a null. Every string setter in this class does the same;
        // assign "" to mean absent.
        modelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "config_name" field.</summary>
    public const int ConfigNameFieldNumber = 2;
    private string configName_ = "";
    /// <summary>
    ///语言配置+自定义热词配置+文本后处理配置
    /// </summary>
    public string ConfigName {
      get { return configName_; }
      set {
        configName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "enable_vad" field.</summary>
    public const int EnableVadFieldNumber = 3;
    /// <summary>
    /// Returned while bit 1 is clear. Every flag default in this class is false.
    /// </summary>
    private static readonly bool EnableVadDefaultValue = false;

    private bool enableVad_;
    /// <summary>
    ///使用vad
    /// </summary>
    public bool EnableVad {
      // The getter reads through the presence bit. With bit 1 clear it ignores enableVad_ and
      // returns the default, so after ClearEnableVad a stale true in the backing field is no
      // longer visible.
      get { if ((_hasBits0 & 1) != 0) { return enableVad_; } else { return EnableVadDefaultValue; } }
      set {
        // Setting marks the field present even for false. EnableVad = false makes HasEnableVad
        // true, and the flag is then written as tag 24 followed by the value byte 0.
        _hasBits0 |= 1;
        enableVad_ = value;
      }
    }
    /// <summary>Gets whether the "enable_vad" field is set</summary>
    public bool HasEnableVad {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "enable_vad" field</summary>
    public void ClearEnableVad() {
      // Clears only the presence bit and leaves enableVad_ as it was. The getter hides the old
      // value until a later set overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "enable_punc" field.</summary>
    public const int EnablePuncFieldNumber = 4;
    private static readonly bool EnablePuncDefaultValue = false;

    private bool enablePunc_;
    /// <summary>
    ///使用标点
    /// </summary>
    public bool EnablePunc {
      get { if ((_hasBits0 & 2) != 0) { return enablePunc_; } else { return EnablePuncDefaultValue; } }
      set {
        _hasBits0 |= 2;
        enablePunc_ = value;
      }
    }
    /// <summary>Gets whether the "enable_punc" field is set</summary>
    public bool HasEnablePunc {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "enable_punc" field</summary>
    public void ClearEnablePunc() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "enable_itn" field.</summary>
    public const int EnableItnFieldNumber = 5;
    private static readonly bool EnableItnDefaultValue = false;

    private bool enableItn_;
    /// <summary>
    ///itn
    /// </summary>
    public bool EnableItn {
      get { if ((_hasBits0 & 4) != 0) { return enableItn_; } else { return EnableItnDefaultValue; } }
      set {
        _hasBits0 |= 4;
        enableItn_ = value;
      }
    }
    /// <summary>Gets whether the "enable_itn" field is set</summary>
    public bool HasEnableItn {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "enable_itn" field</summary>
    public void ClearEnableItn() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "enable_ddc" field.</summary>
    public const int EnableDdcFieldNumber = 6;
    private static readonly bool EnableDdcDefaultValue = false;

    private bool enableDdc_;
    /// <summary>
    ///使用水词过滤
    /// </summary>
    public bool EnableDdc {
      get { if ((_hasBits0 & 8) != 0) { return enableDdc_; } else { return EnableDdcDefaultValue; } }
      set {
        _hasBits0 |= 8;
        enableDdc_ = value;
      }
    }
    /// <summary>Gets whether the "enable_ddc" field is set</summary>
    public bool HasEnableDdc {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "enable_ddc" field</summary>
    public void ClearEnableDdc() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "enable_resample" field.</summary>
    public const int EnableResampleFieldNumber = 7;
    private static readonly bool EnableResampleDefaultValue = false;

    private bool enableResample_;
    /// <summary>
    ///强制16k音频下采样为8k
    /// </summary>
    public bool EnableResample {
      // Uses mask 16 (bit 4). Each flag must keep a distinct bit; if two flags shared one, setting
      // one would make the other count as present.
      get { if ((_hasBits0 & 16) != 0) { return enableResample_; } else { return EnableResampleDefaultValue; } }
      set {
        _hasBits0 |= 16;
        enableResample_ = value;
      }
    }
    /// <summary>Gets whether the "enable_resample" field is set</summary>
    public bool HasEnableResample {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "enable_resample" field</summary>
    public void ClearEnableResample() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "vad_signal" field.</summary>
    public const int VadSignalFieldNumber = 8;
    private static readonly bool VadSignalDefaultValue = false;

    private bool vadSignal_;
    /// <summary>
    ///开启VAD信号
    /// </summary>
    public bool VadSignal {
      get { if ((_hasBits0 & 32) != 0) { return vadSignal_; } else { return VadSignalDefaultValue; } }
      set {
        _hasBits0 |= 32;
        vadSignal_ = value;
      }
    }
    /// <summary>Gets whether the "vad_signal" field is set</summary>
    public bool HasVadSignal {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "vad_signal" field</summary>
    public void ClearVadSignal() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "enable_translate" field.</summary>
    public const int EnableTranslateFieldNumber = 9;
    private static readonly bool EnableTranslateDefaultValue = false;

    private bool enableTranslate_;
    /// <summary>
    ///使用翻译
    /// </summary>
    public bool EnableTranslate {
      get { if ((_hasBits0 & 64) != 0) { return enableTranslate_; } else { return EnableTranslateDefaultValue; } }
      set {
        _hasBits0 |= 64;
        enableTranslate_ = value;
      }
    }
    /// <summary>Gets whether the "enable_translate" field is set</summary>
    public bool HasEnableTranslate {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "enable_translate" field</summary>
    public void ClearEnableTranslate() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "disable_end_punc" field.</summary>
    public const int DisableEndPuncFieldNumber = 10;
    private static readonly bool DisableEndPuncDefaultValue = false;

    private bool disableEndPunc_;
    /// <summary>
    ///final结果不使用标点预测，仅中间结果使用优化
    /// </summary>
    public bool DisableEndPunc {
      // Stored independently of EnablePunc. This class applies no rule between the two flags and
      // serializes whichever ones are present.
      get { if ((_hasBits0 & 128) != 0) { return disableEndPunc_; } else { return DisableEndPuncDefaultValue; } }
      set {
        _hasBits0 |= 128;
        disableEndPunc_ = value;
      }
    }
    /// <summary>Gets whether the "disable_end_punc" field is set</summary>
    public bool HasDisableEndPunc {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "disable_end_punc" field</summary>
    public void ClearDisableEndPunc() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "enable_speaker_info" field.</summary>
    public const int EnableSpeakerInfoFieldNumber = 11;
    private static readonly bool EnableSpeakerInfoDefaultValue = false;

    private bool enableSpeakerInfo_;
    /// <summary>
    ///开启结果说话人分离
    /// </summary>
    public bool EnableSpeakerInfo {
      get { if ((_hasBits0 & 256) != 0) { return enableSpeakerInfo_; } else { return EnableSpeakerInfoDefaultValue; } }
      set {
        _hasBits0 |= 256;
        enableSpeakerInfo_ = value;
      }
    }
    /// <summary>Gets whether the "enable_speaker_info" field is set</summary>
    public bool HasEnableSpeakerInfo {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "enable_speaker_info" field</summary>
    public void ClearEnableSpeakerInfo() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "enable_channel_split" field.</summary>
    public const int EnableChannelSplitFieldNumber = 12;
    private static readonly bool EnableChannelSplitDefaultValue = false;

    private bool enableChannelSplit_;
    /// <summary>
    ///开启转写音频双通道分离
    /// </summary>
    public bool EnableChannelSplit {
      get { if ((_hasBits0 & 512) != 0) { return enableChannelSplit_; } else { return EnableChannelSplitDefaultValue; } }
      set {
        _hasBits0 |= 512;
        enableChannelSplit_ = value;
      }
    }
    /// <summary>Gets whether the "enable_channel_split" field is set</summary>
    public bool HasEnableChannelSplit {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "enable_channel_split" field</summary>
    public void ClearEnableChannelSplit() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "app_lang" field.</summary>
    public const int AppLangFieldNumber = 13;
    /// <summary>
    /// Like every string here, it is sent only when non-empty. Field 13 with length-delimited wire
    /// type gives tag 13 × 8 + 2 = 106.
    /// </summary>
    private string appLang_ = "";
    /// <summary>
    ///设置语种语言
    /// </summary>
    public string AppLang {
      get { return appLang_; }
      set {
        appLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 14;
    private string country_ = "";
    /// <summary>
    ///国家
    /// </summary>
    public string Country {
      get { return country_; }
      set {
        country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "audio_type" field.</summary>
    public const int AudioTypeFieldNumber = 15;
    private string audioType_ = "";
    /// <summary>
    ///文本翻译音频类型 "zh"
    /// </summary>
    public string AudioType {
      get { return audioType_; }
      set {
        audioType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "enable_lid" field.</summary>
    public const int EnableLidFieldNumber = 16;
    private static readonly bool EnableLidDefaultValue = false;

    private bool enableLid_;
    /// <summary>
    ///开启语种识别
    /// </summary>
    public bool EnableLid {
      // The first flag with a field number above 15. Its tag therefore needs two bytes on the
      // wire, and it takes mask 1024 (bit 10).
      get { if ((_hasBits0 & 1024) != 0) { return enableLid_; } else { return EnableLidDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        enableLid_ = value;
      }
    }
    /// <summary>Gets whether the "enable_lid" field is set</summary>
    public bool HasEnableLid {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "enable_lid" field</summary>
    public void ClearEnableLid() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "reco2_act_num_spk" field.</summary>
    public const int Reco2ActNumSpkFieldNumber = 17;
    /// <summary>
    /// Plain int with no presence bit. A value of 0 means absent and is never written, so an
    /// explicit 0 cannot be told apart from unset. Negative values are accepted and cost ten varint
    /// bytes on the wire.
    /// </summary>
    private int reco2ActNumSpk_;
    /// <summary>
    ///级联说话人分离能力:求解的类别数属于配置的话必须输出其中的一个，输出不要求返回说话人ID，对应[1,3,5]
    /// </summary>
    public int Reco2ActNumSpk {
      get { return reco2ActNumSpk_; }
      set {
        reco2ActNumSpk_ = value;
      }
    }

    /// <summary>Field number for the "reco2_max_num_spk" field.</summary>
    public const int Reco2MaxNumSpkFieldNumber = 18;
    private int reco2MaxNumSpk_;
    /// <summary>
    ///级联说话人分离能力:期待输出的说话人ID个数，输出ID数量不大于该值，开启该参数就会返回说话人ID
    /// </summary>
    public int Reco2MaxNumSpk {
      // No range check is made here or against Reco2ActNumSpk. Any int is stored as given,
      // including one smaller than the other count or negative.
      get { return reco2MaxNumSpk_; }
      set {
        reco2MaxNumSpk_ = value;
      }
    }

    /// <summary>Field number for the "enable_interrupt" field.</summary>
    public const int EnableInterruptFieldNumber = 19;
    private static readonly bool EnableInterruptDefaultValue = false;

    private bool enableInterrupt_;
    /// <summary>
    ///开启中断
    /// </summary>
    public bool EnableInterrupt {
      get { if ((_hasBits0 & 2048) != 0) { return enableInterrupt_; } else { return EnableInterruptDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        enableInterrupt_ = value;
      }
    }
    /// <summary>Gets whether the "enable_interrupt" field is set</summary>
    public bool HasEnableInterrupt {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "enable_interrupt" field</summary>
    public void ClearEnableInterrupt() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "vad_segment" field.</summary>
    public const int VadSegmentFieldNumber = 20;
    private static readonly bool VadSegmentDefaultValue = false;

    private bool vadSegment_;
    /// <summary>
    ///是否开启模型内vad
    /// </summary>
    public bool VadSegment {
      get { if ((_hasBits0 & 4096) != 0) { return vadSegment_; } else { return VadSegmentDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        vadSegment_ = value;
      }
    }
    /// <summary>Gets whether the "vad_segment" field is set</summary>
    public bool HasVadSegment {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "vad_segment" field</summary>
    public void ClearVadSegment() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "enable_ori_text" field.</summary>
    public const int EnableOriTextFieldNumber = 21;
    private static readonly bool EnableOriTextDefaultValue = false;

    private bool enableOriText_;
    /// <summary>
    ///是否沿用文本输出
    /// </summary>
    public bool EnableOriText {
      get { if ((_hasBits0 & 8192) != 0) { return enableOriText_; } else { return EnableOriTextDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        enableOriText_ = value;
      }
    }
    /// <summary>Gets whether the "enable_ori_text" field is set</summary>
    public bool HasEnableOriText {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "enable_ori_text" field</summary>
    public void ClearEnableOriText() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "enable_nonstream" field.</summary>
    public const int EnableNonstreamFieldNumber = 22;
    private static readonly bool EnableNonstreamDefaultValue = false;

    private bool enableNonstream_;
    /// <summary>
    ///关闭模型内部端点检测完全使用Endpoint判断
    /// </summary>
    public bool EnableNonstream {
      get { if ((_hasBits0 & 16384) != 0) { return enableNonstream_; } else { return EnableNonstreamDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        enableNonstream_ = value;
      }
    }
    /// <summary>Gets whether the "enable_nonstream" field is set</summary>
    public bool HasEnableNonstream {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "enable_nonstream" field</summary>
    public void ClearEnableNonstream() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "show_utterances" field.</summary>
    public const int ShowUtterancesFieldNumber = 31;
    private static readonly bool ShowUtterancesDefaultValue = false;

    private bool showUtterances_;
    /// <summary>
    ///返回分句
    /// </summary>
    public bool ShowUtterances {
      // Field numbers jump from 22 to 31 at this point. A field 23 to 30 read from the wire has no
      // case in InternalMergeFrom and lands in _unknownFields.
      get { if ((_hasBits0 & 32768) != 0) { return showUtterances_; } else { return ShowUtterancesDefaultValue; } }
      set {
        _hasBits0 |= 32768;
        showUtterances_ = value;
      }
    }
    /// <summary>Gets whether the "show_utterances" field is set</summary>
    public bool HasShowUtterances {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "show_utterances" field</summary>
    public void ClearShowUtterances() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "show_words" field.</summary>
    public const int ShowWordsFieldNumber = 32;
    private static readonly bool ShowWordsDefaultValue = false;

    private bool showWords_;
    /// <summary>
    ///返回字
    /// </summary>
    public bool ShowWords {
      get { if ((_hasBits0 & 65536) != 0) { return showWords_; } else { return ShowWordsDefaultValue; } }
      set {
        _hasBits0 |= 65536;
        showWords_ = value;
      }
    }
    /// <summary>Gets whether the "show_words" field is set</summary>
    public bool HasShowWords {
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "show_words" field</summary>
    public void ClearShowWords() {
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "show_duration" field.</summary>
    public const int ShowDurationFieldNumber = 33;
    private static readonly bool ShowDurationDefaultValue = false;

    private bool showDuration_;
    /// <summary>
    ///返回时长
    /// </summary>
    public bool ShowDuration {
      get { if ((_hasBits0 & 131072) != 0) { return showDuration_; } else { return ShowDurationDefaultValue; } }
      set {
        _hasBits0 |= 131072;
        showDuration_ = value;
      }
    }
    /// <summary>Gets whether the "show_duration" field is set</summary>
    public bool HasShowDuration {
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "show_duration" field</summary>
    public void ClearShowDuration() {
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "show_language" field.</summary>
    public const int ShowLanguageFieldNumber = 34;
    private static readonly bool ShowLanguageDefaultValue = false;

    private bool showLanguage_;
    /// <summary>
    ///返回语言类型
    /// </summary>
    public bool ShowLanguage {
      get { if ((_hasBits0 & 262144) != 0) { return showLanguage_; } else { return ShowLanguageDefaultValue; } }
      set {
        _hasBits0 |= 262144;
        showLanguage_ = value;
      }
    }
    /// <summary>Gets whether the "show_language" field is set</summary>
    public bool HasShowLanguage {
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "show_language" field</summary>
    public void ClearShowLanguage() {
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "show_volume" field.</summary>
    public const int ShowVolumeFieldNumber = 35;
    private static readonly bool ShowVolumeDefaultValue = false;

    private bool showVolume_;
    /// <summary>
    ///返回音量
    /// </summary>
    public bool ShowVolume {
      get { if ((_hasBits0 & 524288) != 0) { return showVolume_; } else { return ShowVolumeDefaultValue; } }
      set {
        _hasBits0 |= 524288;
        showVolume_ = value;
      }
    }
    /// <summary>Gets whether the "show_volume" field is set</summary>
    public bool HasShowVolume {
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "show_volume" field</summary>
    public void ClearShowVolume() {
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "show_volume_v" field.</summary>
    public const int ShowVolumeVFieldNumber = 362;
    private static readonly bool ShowVolumeVDefaultValue = false;

    /// <summary>
    /// Field number 362 and mask 4194304 both sit apart from the neighbouring show_* fields. The
    /// tag is 362 × 8 = 2896, written as the bytes 208, 22.
    /// </summary>
    private bool showVolumeV_;
    /// <summary>
    ///voice差值结果参数
    /// </summary>
    public bool ShowVolumeV {
      get { if ((_hasBits0 & 4194304) != 0) { return showVolumeV_; } else { return ShowVolumeVDefaultValue; } }
      set {
        _hasBits0 |= 4194304;
        showVolumeV_ = value;
      }
    }
    /// <summary>Gets whether the "show_volume_v" field is set</summary>
    public bool HasShowVolumeV {
      get { return (_hasBits0 & 4194304) != 0; }
    }
    /// <summary>Clears the value of the "show_volume_v" field</summary>
    public void ClearShowVolumeV() {
      _hasBits0 &= ~4194304;
    }

    /// <summary>Field number for the "show_speech_rate" field.</summary>
    public const int ShowSpeechRateFieldNumber = 37;
    private static readonly bool ShowSpeechRateDefaultValue = false;

    private bool showSpeechRate_;
    /// <summary>
    ///返回语速
    /// </summary>
    public bool ShowSpeechRate {
      get { if ((_hasBits0 & 1048576) != 0) { return showSpeechRate_; } else { return ShowSpeechRateDefaultValue; } }
      set {
        _hasBits0 |= 1048576;
        showSpeechRate_ = value;
      }
    }
    /// <summary>Gets whether the "show_speech_rate" field is set</summary>
    public bool HasShowSpeechRate {
      get { return (_hasBits0 & 1048576) != 0; }
    }
    /// <summary>Clears the value of the "show_speech_rate" field</summary>
    public void ClearShowSpeechRate() {
      _hasBits0 &= ~1048576;
    }

    /// <summary>Field number for the "show_prefetch" field.</summary>
    public const int ShowPrefetchFieldNumber = 38;
    private static readonly bool ShowPrefetchDefaultValue = false;

    private bool showPrefetch_;
    /// <summary>
    ///返回预结果
    /// </summary>
    public bool ShowPrefetch {
      get { if ((_hasBits0 & 2097152) != 0) { return showPrefetch_; } else { return ShowPrefetchDefaultValue; } }
      set {
        _hasBits0 |= 2097152;
        showPrefetch_ = value;
      }
    }
    /// <summary>Gets whether the "show_prefetch" field is set</summary>
    public bool HasShowPrefetch {
      get { return (_hasBits0 & 2097152) != 0; }
    }
    /// <summary>Clears the value of the "show_prefetch" field</summary>
    public void ClearShowPrefetch() {
      _hasBits0 &= ~2097152;
    }

    /// <summary>Field number for the "result_type" field.</summary>
    public const int ResultTypeFieldNumber = 39;
    /// <summary>
    /// Field 39 with wire type 2 gives tag 39 × 8 + 2 = 314. That is written as 314 − 256 = 58 plus
    /// the continuation bit, which makes 186, followed by 2.
    /// </summary>
    private string resultType_ = "";
    /// <summary>
    ///开启全量来获取全量返回结果，增量获取当前模式的累加字结果
    /// </summary>
    public string ResultType {
      get { return resultType_; }
      set {
        resultType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "start_silence_time" field.</summary>
    public const int StartSilenceTimeFieldNumber = 61;
    /// <summary>
    /// The integers from field 61 onward follow the zero-means-absent rule. MergeFrom copies them
    /// only when non-zero, so a merge can change such a value but never reset it to 0.
    /// </summary>
    private int startSilenceTime_;
    /// <summary>
    ///自定义vad起始静音时间
    /// </summary>
    public int StartSilenceTime {
      get { return startSilenceTime_; }
      set {
        startSilenceTime_ = value;
      }
    }

    /// <summary>Field number for the "end_silence_time" field.</summary>
    public const int EndSilenceTimeFieldNumber = 62;
    private int endSilenceTime_;
    /// <summary>
    ///自定义vad结束静音时间
    /// </summary>
    public int EndSilenceTime {
      get { return endSilenceTime_; }
      set {
        endSilenceTime_ = value;
      }
    }

    /// <summary>Field number for the "vad_silence_time" field.</summary>
    public const int VadSilenceTimeFieldNumber = 63;
    private int vadSilenceTime_;
    /// <summary>
    ///自定义vad断句静音
    /// </summary>
    public int VadSilenceTime {
      get { return vadSilenceTime_; }
      set {
        vadSilenceTime_ = value;
      }
    }

    /// <summary>Field number for the "min_silence_time" field.</summary>
    public const int MinSilenceTimeFieldNumber = 64;
    private int minSilenceTime_;
    /// <summary>
    ///自定义vad断句静音下限
    /// </summary>
    public int MinSilenceTime {
      get { return minSilenceTime_; }
      set {
        minSilenceTime_ = value;
      }
    }

    /// <summary>Field number for the "vad_mode" field.</summary>
    public const int VadModeFieldNumber = 65;
    private string vadMode_ = "";
    /// <summary>
    ///强制vad模式
    /// </summary>
    public string VadMode {
      get { return vadMode_; }
      set {
        vadMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vad_segment_duration" field.</summary>
    public const int VadSegmentDurationFieldNumber = 66;
    /// <summary>
    /// This class stores 0 while the field is unset and omits 0 on the wire. It applies no other
    /// default value itself.
    /// </summary>
    private int vadSegmentDuration_;
    /// <summary>
    ///max_start_silence触发的最大静音语音时间 单位ms默认值3000
    /// </summary>
    public int VadSegmentDuration {
      get { return vadSegmentDuration_; }
      set {
        vadSegmentDuration_ = value;
      }
    }

    /// <summary>Field number for the "end_window_size" field.</summary>
    public const int EndWindowSizeFieldNumber = 67;
    private int endWindowSize_;
    /// <summary>
    ///强制判停时间
    /// </summary>
    public int EndWindowSize {
      get { return endWindowSize_; }
      set {
        endWindowSize_ = value;
      }
    }

    /// <summary>Field number for the "force_to_speech_time" field.</summary>
    public const int ForceToSpeechTimeFieldNumber = 68;
    private int forceToSpeechTime_;
    /// <summary>
    ///在说话时间达到指定长度时强制模型判停
    /// </summary>
    public int ForceToSpeechTime {
      get { return forceToSpeechTime_; }
      set {
        forceToSpeechTime_ = value;
      }
    }

    /// <summary>Field number for the "corpus" field.</summary>
    public const int CorpusFieldNumber = 100;
    /// <summary>
    /// Nested message where null means absent. The setter accepts null, which drops Corpus from
    /// serialization, equality and hashing. Parsing and merging fill an existing instance instead
    /// of replacing it.
    /// </summary>
    private global::Data.Speech.Understanding.Corpus corpus_;
    /// <summary>
    ///自定义热词
    /// </summary>
    public global::Data.Speech.Understanding.Corpus Corpus {
      get { return corpus_; }
      set {
        corpus_ = value;
      }
    }

    /// <summary>Field number for the "notification" field.</summary>
    public const int NotificationFieldNumber = 101;
    /// <summary>
    /// Follows the same null-means-absent rule as Corpus. Because instances are shared by
    /// reference, editing the returned object changes this message directly.
    /// </summary>
    private global::Data.Speech.Understanding.AsrNotification notification_;
    /// <summary>
    ///自定义事件回调(监控)
    /// </summary>
    public global::Data.Speech.Understanding.AsrNotification Notification {
      get { return notification_; }
      set {
        notification_ = value;
      }
    }

    /// <summary>Field number for the "sensitive_words_filter" field.</summary>
    public const int SensitiveWordsFilterFieldNumber = 102;
    /// <summary>
    /// Kept as one opaque string. This class neither splits nor checks the format described above;
    /// it writes the value as field 102 with the tag bytes 178, 6.
    /// </summary>
    private string sensitiveWordsFilter_ = "";
    /// <summary>
    ///敏感词处理参数
    ///配置方式（以"|"进行区分）：替换（replace@XXXX）、过滤（filter@XXXX）
    /// </summary>
    public string SensitiveWordsFilter {
      get { return sensitiveWordsFilter_; }
      set {
        sensitiveWordsFilter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-ReqParams argument, or null, into null, and that compares unequal.
      return Equals(other as ReqParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The reference check lets comparing a message with itself return at once without walking
      // all the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares effective values through the getters, not presence bits. An unset flag and one
      // set to false both read false and count as equal, even though only the explicit false is
      // serialized.
      if (ModelName != other.ModelName) return false;
      if (ConfigName != other.ConfigName) return false;
      if (EnableVad != other.EnableVad) return false;
      if (EnablePunc != other.EnablePunc) return false;
      if (EnableItn != other.EnableItn) return false;
      if (EnableDdc != other.EnableDdc) return false;
      if (EnableResample != other.EnableResample) return false;
      if (VadSignal != other.VadSignal) return false;
      if (EnableTranslate != other.EnableTranslate) return false;
      if (DisableEndPunc != other.DisableEndPunc) return false;
      if (EnableSpeakerInfo != other.EnableSpeakerInfo) return false;
      if (EnableChannelSplit != other.EnableChannelSplit) return false;
      if (AppLang != other.AppLang) return false;
      if (Country != other.Country) return false;
      if (AudioType != other.AudioType) return false;
      if (EnableLid != other.EnableLid) return false;
      if (Reco2ActNumSpk != other.Reco2ActNumSpk) return false;
      if (Reco2MaxNumSpk != other.Reco2MaxNumSpk) return false;
      if (EnableInterrupt != other.EnableInterrupt) return false;
      if (VadSegment != other.VadSegment) return false;
      if (EnableOriText != other.EnableOriText) return false;
      if (EnableNonstream != other.EnableNonstream) return false;
      if (ShowUtterances != other.ShowUtterances) return false;
      if (ShowWords != other.ShowWords) return false;
      if (ShowDuration != other.ShowDuration) return false;
      if (ShowLanguage != other.ShowLanguage) return false;
      if (ShowVolume != other.ShowVolume) return false;
      if (ShowVolumeV != other.ShowVolumeV) return false;
      if (ShowSpeechRate != other.ShowSpeechRate) return false;
      if (ShowPrefetch != other.ShowPrefetch) return false;
      if (ResultType != other.ResultType) return false;
      if (StartSilenceTime != other.StartSilenceTime) return false;
      if (EndSilenceTime != other.EndSilenceTime) return false;
      if (VadSilenceTime != other.VadSilenceTime) return false;
      if (MinSilenceTime != other.MinSilenceTime) return false;
      if (VadMode != other.VadMode) return false;
      if (VadSegmentDuration != other.VadSegmentDuration) return false;
      if (EndWindowSize != other.EndWindowSize) return false;
      if (ForceToSpeechTime != other.ForceToSpeechTime) return false;
      // object.Equals accepts null on either side. Two messages that both lack Corpus are equal,
      // while a null Corpus and an empty one are not.
      if (!object.Equals(Corpus, other.Corpus)) return false;
      if (!object.Equals(Notification, other.Notification)) return false;
      if (SensitiveWordsFilter != other.SensitiveWordsFilter) return false;
      // Unknown fields take part in equality, so two messages that differ only in unread data
      // compare unequal. Null on both sides counts as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash only when the field is present or non-default,
      // mirroring what InternalWriteTo writes. For example, a message with only ModelName set
      // hashes to 1 ^ ModelName.GetHashCode().
      int hash = 1;
      if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
      if (ConfigName.Length != 0) hash ^= ConfigName.GetHashCode();
      // A present flag set to false adds false.GetHashCode(), which is 0, and leaves the hash
      // unchanged. An explicit false therefore hashes like an unset flag, matching Equals.
      if (HasEnableVad) hash ^= EnableVad.GetHashCode();
      if (HasEnablePunc) hash ^= EnablePunc.GetHashCode();
      if (HasEnableItn) hash ^= EnableItn.GetHashCode();
      if (HasEnableDdc) hash ^= EnableDdc.GetHashCode();
      if (HasEnableResample) hash ^= EnableResample.GetHashCode();
      if (HasVadSignal) hash ^= VadSignal.GetHashCode();
      if (HasEnableTranslate) hash ^= EnableTranslate.GetHashCode();
      if (HasDisableEndPunc) hash ^= DisableEndPunc.GetHashCode();
      if (HasEnableSpeakerInfo) hash ^= EnableSpeakerInfo.GetHashCode();
      if (HasEnableChannelSplit) hash ^= EnableChannelSplit.GetHashCode();
      if (AppLang.Length != 0) hash ^= AppLang.GetHashCode();
      if (Country.Length != 0) hash ^= Country.GetHashCode();
      if (AudioType.Length != 0) hash ^= AudioType.GetHashCode();
      if (HasEnableLid) hash ^= EnableLid.GetHashCode();
      // Integers are hashed only when non-zero, the same test used for writing and merging them.
      if (Reco2ActNumSpk != 0) hash ^= Reco2ActNumSpk.GetHashCode();
      if (Reco2MaxNumSpk != 0) hash ^= Reco2MaxNumSpk.GetHashCode();
      if (HasEnableInterrupt) hash ^= EnableInterrupt.GetHashCode();
      if (HasVadSegment) hash ^= VadSegment.GetHashCode();
      if (HasEnableOriText) hash ^= EnableOriText.GetHashCode();
      if (HasEnableNonstream) hash ^= EnableNonstream.GetHashCode();
      if (HasShowUtterances) hash ^= ShowUtterances.GetHashCode();
      if (HasShowWords) hash ^= ShowWords.GetHashCode();
      if (HasShowDuration) hash ^= ShowDuration.GetHashCode();
      if (HasShowLanguage) hash ^= ShowLanguage.GetHashCode();
      if (HasShowVolume) hash ^= ShowVolume.GetHashCode();
      if (HasShowVolumeV) hash ^= ShowVolumeV.GetHashCode();
      if (HasShowSpeechRate) hash ^= ShowSpeechRate.GetHashCode();
      if (HasShowPrefetch) hash ^= ShowPrefetch.GetHashCode();
      if (ResultType.Length != 0) hash ^= ResultType.GetHashCode();
      if (StartSilenceTime != 0) hash ^= StartSilenceTime.GetHashCode();
      if (EndSilenceTime != 0) hash ^= EndSilenceTime.GetHashCode();
      if (VadSilenceTime != 0) hash ^= VadSilenceTime.GetHashCode();
      if (MinSilenceTime != 0) hash ^= MinSilenceTime.GetHashCode();
      if (VadMode.Length != 0) hash ^= VadMode.GetHashCode();
      if (VadSegmentDuration != 0) hash ^= VadSegmentDuration.GetHashCode();
      if (EndWindowSize != 0) hash ^= EndWindowSize.GetHashCode();
      if (ForceToSpeechTime != 0) hash ^= ForceToSpeechTime.GetHashCode();
      // Uses the nested message's own hash. Changing Corpus contents after this message is stored
      // as a dictionary key or set member changes its hash.
      if (corpus_ != null) hash ^= Corpus.GetHashCode();
      if (notification_ != null) hash ^= Notification.GetHashCode();
      if (SensitiveWordsFilter.Length != 0) hash ^= SensitiveWordsFilter.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf formatter's diagnostic mode. The
      // DebuggerDisplay attribute on the class shows this same string.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls InternalWriteTo with a WriteContext over the
      // stream's buffer.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus the wire type. model_name is
      // field 1 with length-delimited type 2, so the tag is 1 × 8 + 2 = 10. The string follows as
      // a length prefix and its UTF-8 bytes.
      if (ModelName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ModelName);
      }
      if (ConfigName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ConfigName);
      }
      // A flag is written whenever its presence bit is set, whatever its value. The varint wire
      // type 0 gives enable_vad the tag 3 × 8 = 24.
      if (HasEnableVad) {
        output.WriteRawTag(24);
        output.WriteBool(EnableVad);
      }
      if (HasEnablePunc) {
        output.WriteRawTag(32);
        output.WriteBool(EnablePunc);
      }
      if (HasEnableItn) {
        output.WriteRawTag(40);
        output.WriteBool(EnableItn);
      }
      if (HasEnableDdc) {
        output.WriteRawTag(48);
        output.WriteBool(EnableDdc);
      }
      if (HasEnableResample) {
        output.WriteRawTag(56);
        output.WriteBool(EnableResample);
      }
      if (HasVadSignal) {
        output.WriteRawTag(64);
        output.WriteBool(VadSignal);
      }
      if (HasEnableTranslate) {
        output.WriteRawTag(72);
        output.WriteBool(EnableTranslate);
      }
      if (HasDisableEndPunc) {
        output.WriteRawTag(80);
        output.WriteBool(DisableEndPunc);
      }
      if (HasEnableSpeakerInfo) {
        output.WriteRawTag(88);
        output.WriteBool(EnableSpeakerInfo);
      }
      if (HasEnableChannelSplit) {
        output.WriteRawTag(96);
        output.WriteBool(EnableChannelSplit);
      }
      if (AppLang.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(AppLang);
      }
      if (Country.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Country);
      }
      if (AudioType.Length != 0) {
        // Field 15 gives tag 122, the last one that fits in a single byte. The tags from field 16
        // on take two bytes.
        output.WriteRawTag(122);
        output.WriteString(AudioType);
      }
      if (HasEnableLid) {
        // Tags of 128 and above use two varint bytes, low seven bits first with the continuation
        // bit set. Field 16 gives 128, which is written as 128, 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(EnableLid);
      }
      if (Reco2ActNumSpk != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Reco2ActNumSpk);
      }
      if (Reco2MaxNumSpk != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Reco2MaxNumSpk);
      }
      if (HasEnableInterrupt) {
        output.WriteRawTag(152, 1);
        output.WriteBool(EnableInterrupt);
      }
      if (HasVadSegment) {
        output.WriteRawTag(160, 1);
        output.WriteBool(VadSegment);
      }
      if (HasEnableOriText) {
        output.WriteRawTag(168, 1);
        output.WriteBool(EnableOriText);
      }
      if (HasEnableNonstream) {
        output.WriteRawTag(176, 1);
        output.WriteBool(EnableNonstream);
      }
      if (HasShowUtterances) {
        // Field 31 gives 31 × 8 = 248. Its low seven bits are 120, which with the continuation bit
        // becomes 248, and the remaining high part is 1.
        output.WriteRawTag(248, 1);
        output.WriteBool(ShowUtterances);
      }
      if (HasShowWords) {
        output.WriteRawTag(128, 2);
        output.WriteBool(ShowWords);
      }
      if (HasShowDuration) {
        output.WriteRawTag(136, 2);
        output.WriteBool(ShowDuration);
      }
      if (HasShowLanguage) {
        output.WriteRawTag(144, 2);
        output.WriteBool(ShowLanguage);
      }
      if (HasShowVolume) {
        output.WriteRawTag(152, 2);
        output.WriteBool(ShowVolume);
      }
      if (HasShowSpeechRate) {
        output.WriteRawTag(168, 2);
        output.WriteBool(ShowSpeechRate);
      }
      if (HasShowPrefetch) {
        output.WriteRawTag(176, 2);
        output.WriteBool(ShowPrefetch);
      }
      if (ResultType.Length != 0) {
        output.WriteRawTag(186, 2);
        output.WriteString(ResultType);
      }
      if (StartSilenceTime != 0) {
        // Field 61 gives 488 = 3 × 128 + 104. The bytes are therefore 104 + 128 = 232, then 3.
        output.WriteRawTag(232, 3);
        output.WriteInt32(StartSilenceTime);
      }
      if (EndSilenceTime != 0) {
        output.WriteRawTag(240, 3);
        output.WriteInt32(EndSilenceTime);
      }
      if (VadSilenceTime != 0) {
        output.WriteRawTag(248, 3);
        output.WriteInt32(VadSilenceTime);
      }
      if (MinSilenceTime != 0) {
        output.WriteRawTag(128, 4);
        output.WriteInt32(MinSilenceTime);
      }
      if (VadMode.Length != 0) {
        output.WriteRawTag(138, 4);
        output.WriteString(VadMode);
      }
      if (VadSegmentDuration != 0) {
        output.WriteRawTag(144, 4);
        output.WriteInt32(VadSegmentDuration);
      }
      if (EndWindowSize != 0) {
        output.WriteRawTag(152, 4);
        output.WriteInt32(EndWindowSize);
      }
      if (ForceToSpeechTime != 0) {
        output.WriteRawTag(160, 4);
        output.WriteInt32(ForceToSpeechTime);
      }
      if (corpus_ != null) {
        // Writes a nested message as its tag, a length prefix taken from the child's
        // CalculateSize, and then the body. Field 100 with wire type 2 gives 802 = 6 × 128 + 34,
        // which becomes the bytes 162, 6.
        output.WriteRawTag(162, 6);
        output.WriteMessage(Corpus);
      }
      if (notification_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(Notification);
      }
      if (SensitiveWordsFilter.Length != 0) {
        output.WriteRawTag(178, 6);
        output.WriteString(SensitiveWordsFilter);
      }
      if (HasShowVolumeV) {
        // Written after field 102 because fields go out in number order. Here 362 × 8 = 2896 = 22
        // × 128 + 80, giving the bytes 80 + 128 = 208 and 22.
        output.WriteRawTag(208, 22);
        output.WriteBool(ShowVolumeV);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after every known field, so a reader that knows them still
        // finds them.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal exactly the bytes InternalWriteTo produces, because an enclosing message uses
      // this value as the length prefix. Each branch adds the tag size, 1 byte for field numbers
      // up to 15 and 2 up to 2047, plus the size of the value.
      int size = 0;
      if (ModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
      }
      if (ConfigName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConfigName);
      }
      if (HasEnableVad) {
        // A flag takes one tag byte and one value byte, whether its value is true or false.
        size += 1 + 1;
      }
      if (HasEnablePunc) {
        size += 1 + 1;
      }
      if (HasEnableItn) {
        size += 1 + 1;
      }
      if (HasEnableDdc) {
        size += 1 + 1;
      }
      if (HasEnableResample) {
        size += 1 + 1;
      }
      if (HasVadSignal) {
        size += 1 + 1;
      }
      if (HasEnableTranslate) {
        size += 1 + 1;
      }
      if (HasDisableEndPunc) {
        size += 1 + 1;
      }
      if (HasEnableSpeakerInfo) {
        size += 1 + 1;
      }
      if (HasEnableChannelSplit) {
        size += 1 + 1;
      }
      if (AppLang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppLang);
      }
      if (Country.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
      }
      if (AudioType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioType);
      }
      if (HasEnableLid) {
        // From field 16 on the tag takes two bytes, so each such flag costs 2 + 1 = 3 bytes.
        size += 2 + 1;
      }
      if (Reco2ActNumSpk != 0) {
        // ComputeInt32Size counts varint bytes: 1 for 1 to 127, 2 for 128 to 16383, and 10 for any
        // negative value, which is sign-extended to 64 bits. Reco2ActNumSpk = 3 therefore adds 2 +
        // 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Reco2ActNumSpk);
      }
      if (Reco2MaxNumSpk != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Reco2MaxNumSpk);
      }
      if (HasEnableInterrupt) {
        size += 2 + 1;
      }
      if (HasVadSegment) {
        size += 2 + 1;
      }
      if (HasEnableOriText) {
        size += 2 + 1;
      }
      if (HasEnableNonstream) {
        size += 2 + 1;
      }
      if (HasShowUtterances) {
        size += 2 + 1;
      }
      if (HasShowWords) {
        size += 2 + 1;
      }
      if (HasShowDuration) {
        size += 2 + 1;
      }
      if (HasShowLanguage) {
        size += 2 + 1;
      }
      if (HasShowVolume) {
        size += 2 + 1;
      }
      if (HasShowVolumeV) {
        // Counted here among the show_* fields rather than last as in InternalWriteTo. The order
        // of the additions does not change the total.
        size += 2 + 1;
      }
      if (HasShowSpeechRate) {
        size += 2 + 1;
      }
      if (HasShowPrefetch) {
        size += 2 + 1;
      }
      if (ResultType.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ResultType);
      }
      if (StartSilenceTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StartSilenceTime);
      }
      if (EndSilenceTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EndSilenceTime);
      }
      if (VadSilenceTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(VadSilenceTime);
      }
      if (MinSilenceTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MinSilenceTime);
      }
      if (VadMode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(VadMode);
      }
      if (VadSegmentDuration != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(VadSegmentDuration);
      }
      if (EndWindowSize != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EndWindowSize);
      }
      if (ForceToSpeechTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ForceToSpeechTime);
      }
      if (corpus_ != null) {
        // ComputeMessageSize already includes the child's length prefix and body, so only the two
        // tag bytes are added here.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Corpus);
      }
      if (notification_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Notification);
      }
      if (SensitiveWordsFilter.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SensitiveWordsFilter);
      }
      if (_unknownFields != null) {
        // The unknown fields report their own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqParams other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Strings and integers are copied only when non-empty or non-zero, so a source can overwrite
      // them but never clear them. Merging a source whose ModelName is "" onto "m1" leaves "m1".
      if (other.ModelName.Length != 0) {
        ModelName = other.ModelName;
      }
      if (other.ConfigName.Length != 0) {
        ConfigName = other.ConfigName;
      }
      // A flag is copied when it is present in the source, so an explicit false overrides a true
      // here. Merging a source with EnableVad set to false onto a target with true leaves false,
      // and HasEnableVad stays true.
      if (other.HasEnableVad) {
        EnableVad = other.EnableVad;
      }
      if (other.HasEnablePunc) {
        EnablePunc = other.EnablePunc;
      }
      if (other.HasEnableItn) {
        EnableItn = other.EnableItn;
      }
      if (other.HasEnableDdc) {
        EnableDdc = other.EnableDdc;
      }
      if (other.HasEnableResample) {
        EnableResample = other.EnableResample;
      }
      if (other.HasVadSignal) {
        VadSignal = other.VadSignal;
      }
      if (other.HasEnableTranslate) {
        EnableTranslate = other.EnableTranslate;
      }
      if (other.HasDisableEndPunc) {
        DisableEndPunc = other.DisableEndPunc;
      }
      if (other.HasEnableSpeakerInfo) {
        EnableSpeakerInfo = other.EnableSpeakerInfo;
      }
      if (other.HasEnableChannelSplit) {
        EnableChannelSplit = other.EnableChannelSplit;
      }
      if (other.AppLang.Length != 0) {
        AppLang = other.AppLang;
      }
      if (other.Country.Length != 0) {
        Country = other.Country;
      }
      if (other.AudioType.Length != 0) {
        AudioType = other.AudioType;
      }
      if (other.HasEnableLid) {
        EnableLid = other.EnableLid;
      }
      if (other.Reco2ActNumSpk != 0) {
        Reco2ActNumSpk = other.Reco2ActNumSpk;
      }
      if (other.Reco2MaxNumSpk != 0) {
        Reco2MaxNumSpk = other.Reco2MaxNumSpk;
      }
      if (other.HasEnableInterrupt) {
        EnableInterrupt = other.EnableInterrupt;
      }
      if (other.HasVadSegment) {
        VadSegment = other.VadSegment;
      }
      if (other.HasEnableOriText) {
        EnableOriText = other.EnableOriText;
      }
      if (other.HasEnableNonstream) {
        EnableNonstream = other.EnableNonstream;
      }
      if (other.HasShowUtterances) {
        ShowUtterances = other.ShowUtterances;
      }
      if (other.HasShowWords) {
        ShowWords = other.ShowWords;
      }
      if (other.HasShowDuration) {
        ShowDuration = other.ShowDuration;
      }
      if (other.HasShowLanguage) {
        ShowLanguage = other.ShowLanguage;
      }
      if (other.HasShowVolume) {
        ShowVolume = other.ShowVolume;
      }
      if (other.HasShowVolumeV) {
        ShowVolumeV = other.ShowVolumeV;
      }
      if (other.HasShowSpeechRate) {
        ShowSpeechRate = other.ShowSpeechRate;
      }
      if (other.HasShowPrefetch) {
        ShowPrefetch = other.ShowPrefetch;
      }
      if (other.ResultType.Length != 0) {
        ResultType = other.ResultType;
      }
      if (other.StartSilenceTime != 0) {
        StartSilenceTime = other.StartSilenceTime;
      }
      if (other.EndSilenceTime != 0) {
        EndSilenceTime = other.EndSilenceTime;
      }
      if (other.VadSilenceTime != 0) {
        VadSilenceTime = other.VadSilenceTime;
      }
      if (other.MinSilenceTime != 0) {
        MinSilenceTime = other.MinSilenceTime;
      }
      if (other.VadMode.Length != 0) {
        VadMode = other.VadMode;
      }
      if (other.VadSegmentDuration != 0) {
        VadSegmentDuration = other.VadSegmentDuration;
      }
      if (other.EndWindowSize != 0) {
        EndWindowSize = other.EndWindowSize;
      }
      if (other.ForceToSpeechTime != 0) {
        ForceToSpeechTime = other.ForceToSpeechTime;
      }
      if (other.corpus_ != null) {
        // Creates the target's Corpus only when missing, then merges the source's Corpus field by
        // field into it rather than replacing it. Values already in the target's Corpus survive
        // unless the source's Corpus sets them.
        if (corpus_ == null) {
          Corpus = new global::Data.Speech.Understanding.Corpus();
        }
        Corpus.MergeFrom(other.Corpus);
      }
      if (other.notification_ != null) {
        if (notification_ == null) {
          Notification = new global::Data.Speech.Understanding.AsrNotification();
        }
        Notification.MergeFrom(other.Notification);
      }
      if (other.SensitiveWordsFilter.Length != 0) {
        SensitiveWordsFilter = other.SensitiveWordsFilter;
      }
      // The source's unknown fields are added to this message's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Fields already set on this instance remain unless the input sets them again. Parsing into
      // a fresh instance gives a plain read.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A tag without a case is stored in _unknownFields rather than dropped. This includes
            // a known number with an unexpected wire type, such as field 3 sent length-delimited
            // as tag 26.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Values go through the public setters, so string fields get the null check and flag
            // fields get their presence bit set.
            ModelName = input.ReadString();
            break;
          }
          case 18: {
            ConfigName = input.ReadString();
            break;
          }
          case 24: {
            // A flag read from the wire sets its presence bit even when false. If the same field
            // appears twice, the later value wins.
            EnableVad = input.ReadBool();
            break;
          }
          case 32: {
            EnablePunc = input.ReadBool();
            break;
          }
          case 40: {
            EnableItn = input.ReadBool();
            break;
          }
          case 48: {
            EnableDdc = input.ReadBool();
            break;
          }
          case 56: {
            EnableResample = input.ReadBool();
            break;
          }
          case 64: {
            VadSignal = input.ReadBool();
            break;
          }
          case 72: {
            EnableTranslate = input.ReadBool();
            break;
          }
          case 80: {
            DisableEndPunc = input.ReadBool();
            break;
          }
          case 88: {
            EnableSpeakerInfo = input.ReadBool();
            break;
          }
          case 96: {
            EnableChannelSplit = input.ReadBool();
            break;
          }
          case 106: {
            AppLang = input.ReadString();
            break;
          }
          case 114: {
            Country = input.ReadString();
            break;
          }
          case 122: {
            AudioType = input.ReadString();
            break;
          }
          case 128: {
            // Each case compares the whole decoded tag, so 128 here means field 16 with varint
            // type, not a single byte.
            EnableLid = input.ReadBool();
            break;
          }
          case 136: {
            Reco2ActNumSpk = input.ReadInt32();
            break;
          }
          case 144: {
            Reco2MaxNumSpk = input.ReadInt32();
            break;
          }
          case 152: {
            EnableInterrupt = input.ReadBool();
            break;
          }
          case 160: {
            VadSegment = input.ReadBool();
            break;
          }
          case 168: {
            EnableOriText = input.ReadBool();
            break;
          }
          case 176: {
            EnableNonstream = input.ReadBool();
            break;
          }
          case 248: {
            ShowUtterances = input.ReadBool();
            break;
          }
          // 256 is field 32 with varint type. This case and those after it continue in
          // field-number order up to the nested messages.
          case 256: {
            ShowWords = input.ReadBool();
            break;
          }
          case 264: {
            ShowDuration = input.ReadBool();
            break;
          }
          case 272: {
            ShowLanguage = input.ReadBool();
            break;
          }
          case 280: {
            ShowVolume = input.ReadBool();
            break;
          }
          case 296: {
            ShowSpeechRate = input.ReadBool();
            break;
          }
          case 304: {
            ShowPrefetch = input.ReadBool();
            break;
          }
          case 314: {
            ResultType = input.ReadString();
            break;
          }
          case 488: {
            StartSilenceTime = input.ReadInt32();
            break;
          }
          case 496: {
            EndSilenceTime = input.ReadInt32();
            break;
          }
          case 504: {
            VadSilenceTime = input.ReadInt32();
            break;
          }
          case 512: {
            MinSilenceTime = input.ReadInt32();
            break;
          }
          case 522: {
            VadMode = input.ReadString();
            break;
          }
          case 528: {
            VadSegmentDuration = input.ReadInt32();
            break;
          }
          case 536: {
            EndWindowSize = input.ReadInt32();
            break;
          }
          case 544: {
            ForceToSpeechTime = input.ReadInt32();
            break;
          }
          case 802: {
            if (corpus_ == null) {
              Corpus = new global::Data.Speech.Understanding.Corpus();
            }
            // Reads a length-prefixed Corpus and merges it into the existing instance, so repeated
            // occurrences of field 100 are combined rather than replaced.
            input.ReadMessage(Corpus);
            break;
          }
          case 810: {
            if (notification_ == null) {
              Notification = new global::Data.Speech.Understanding.AsrNotification();
            }
            input.ReadMessage(Notification);
            break;
          }
          case 818: {
            // Like the other string cases, a repeated field 102 replaces the earlier value instead
            // of combining with it.
            SensitiveWordsFilter = input.ReadString();
            break;
          }
          // 2896 is field 362 with varint type. It comes last because the cases follow
          // field-number order, and field 362 is the highest number in this class.
          case 2896: {
            ShowVolumeV = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
