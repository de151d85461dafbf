/*
 * Declares the Type enum of event codes and registers it with a file descriptor, so protobuf
 * reflection and JSON formatting can map between its numbers and names. Values fall into separate
 * numeric bands: 100–102, 150–154, 200, 350–359 and 650–655. The number, not the C# name, is what
 * goes on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Data.Speech.Event {

  /// <summary>Holder for reflection information generated from events.proto</summary>
  public static class EventsReflection {

    #region Descriptor
    /// <summary>File descriptor for events.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and only returned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Registers the enum as the file's only top-level CLR type; the message list passed is null,
    /// so no message types are bound.
    /// </summary>
    static EventsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxldmVudHMucHJvdG8SEWRhdGEuc3BlZWNoLmV2ZW50Kr0DCgRUeXBlEggK",
            "BE5vbmUQABIQCgxTdGFydFNlc3Npb24QZBIRCg1DYW5jZWxTZXNzaW9uEGUS",
            "EQoNRmluaXNoU2Vzc2lvbhBmEhMKDlNlc3Npb25TdGFydGVkEJYBEhQKD1Nl",
            "c3Npb25DYW5jZWxlZBCXARIUCg9TZXNzaW9uRmluaXNoZWQQmAESEgoNU2Vz",
            "c2lvbkZhaWxlZBCZARISCg1Vc2FnZVJlc3BvbnNlEJoBEhAKC1Rhc2tSZXF1",
            "ZXN0EMgBEhUKEFRUU1NlbnRlbmNlU3RhcnQQ3gISEwoOVFRTU2VudGVuY2VF",
            "bmQQ3wISEAoLVFRTUmVzcG9uc2UQ4AISDQoIVFRTRW5kZWQQ5wISGAoTU291",
            "cmNlU3VidGl0bGVTdGFydBCKBRIbChZTb3VyY2VTdWJ0aXRsZVJlc3BvbnNl",
            "EIsFEhYKEVNvdXJjZVN1YnRpdGxlRW5kEIwFEh0KGFRyYW5zbGF0aW9uU3Vi",
            "dGl0bGVTdGFydBCNBRIgChtUcmFuc2xhdGlvblN1YnRpdGxlUmVzcG9uc2UQ",
            "jgUSGwoWVHJhbnNsYXRpb25TdWJ0aXRsZUVuZBCPBWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Data.Speech.Event.Type), }, null, null));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// None = 0 is the proto3 default, so a field of this type that was never set reads as None.
  /// </summary>
  public enum Type {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("StartSession")] StartSession = 100,
    [pbr::OriginalName("CancelSession")] CancelSession = 101,
    [pbr::OriginalName("FinishSession")] FinishSession = 102,
    [pbr::OriginalName("SessionStarted")] SessionStarted = 150,
    [pbr::OriginalName("SessionCanceled")] SessionCanceled = 151,
    [pbr::OriginalName("SessionFinished")] SessionFinished = 152,
    [pbr::OriginalName("SessionFailed")] SessionFailed = 153,
    [pbr::OriginalName("UsageResponse")] UsageResponse = 154,
    [pbr::OriginalName("TaskRequest")] TaskRequest = 200,
    /// <summary>
    /// OriginalName keeps the descriptor spelling, such as "TTSSentenceStart", for name-based
    /// formats like JSON, while the C# member uses different casing; renaming a member leaves its
    /// wire value unchanged.
    /// </summary>
    [pbr::OriginalName("TTSSentenceStart")] TtssentenceStart = 350,
    [pbr::OriginalName("TTSSentenceEnd")] TtssentenceEnd = 351,
    [pbr::OriginalName("TTSResponse")] Ttsresponse = 352,
    /// <summary>
    /// Values are not contiguous: 353 to 358 have no member, and a number with no member read from
    /// the wire still becomes a Type value, just one without a name.
    /// </summary>
    [pbr::OriginalName("TTSEnded")] Ttsended = 359,
    [pbr::OriginalName("SourceSubtitleStart")] SourceSubtitleStart = 650,
    [pbr::OriginalName("SourceSubtitleResponse")] SourceSubtitleResponse = 651,
    [pbr::OriginalName("SourceSubtitleEnd")] SourceSubtitleEnd = 652,
    [pbr::OriginalName("TranslationSubtitleStart")] TranslationSubtitleStart = 653,
    [pbr::OriginalName("TranslationSubtitleResponse")] TranslationSubtitleResponse = 654,
    [pbr::OriginalName("TranslationSubtitleEnd")] TranslationSubtitleEnd = 655,
  }

  #endregion

}

#endregion Designer generated code
