#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ZALVOTRO.Shared.gRPCService {
  /// <summary>Holder for reflection information generated from Protos/GuideService.proto</summary>
  public static partial class GuideServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for Protos/GuideService.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    static GuideServiceReflection() {
      byte[] descriptorData = System.Convert.FromBase64String(
          string.Concat(
            "ChlQcm90b3MvR3VpZGVTZXJ2aWNlLnByb3RvEgtnUlBDU2VydmljZRoSUHJv",
            "dG9zL0d1aWRlLnByb3RvIkcKFUd1aWRlVG9waWNSZXNwb25lTGlzdBIuCgtn",
            "dWlkZVRvcGljcxgBIAMoCzIZLmdSUENTZXJ2aWNlLkd1aWRlVG9waWNWMiIc",
            "CgxSZXF1ZXN0R3VpZGUSDAoEc2x1ZxgBIAEoCUIeqgIbWkFMVk9UUk8uU2hh",
            "cmVkLmdSUENTZXJ2aWNlYgZwcm90bzM="));
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { ZALVOTRO.Shared.gRPCService.GuideReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(ZALVOTRO.Shared.gRPCService.GuideTopicResponeList), ZALVOTRO.Shared.gRPCService.GuideTopicResponeList.Parser, new[]{ "GuideTopics" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(ZALVOTRO.Shared.gRPCService.RequestGuide), ZALVOTRO.Shared.gRPCService.RequestGuide.Parser, new[]{ "Slug" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed class GuideTopicResponeList : Google.Protobuf.IMessage<GuideTopicResponeList>, Google.Protobuf.IMessage, System.IEquatable<GuideTopicResponeList>, Google.Protobuf.IDeepCloneable<GuideTopicResponeList>, Google.Protobuf.IBufferMessage {
    private static readonly Google.Protobuf.MessageParser<GuideTopicResponeList> _parser = new Google.Protobuf.MessageParser<GuideTopicResponeList>(() => new GuideTopicResponeList());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<GuideTopicResponeList> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return GuideServiceReflection.Descriptor.MessageTypes[0]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuideTopicResponeList() {
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuideTopicResponeList(GuideTopicResponeList other) : this() {
      guideTopics_ = other.guideTopics_.Clone();
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuideTopicResponeList Clone() {
      return new GuideTopicResponeList(this);
    }

    public const int GuideTopicsFieldNumber = 1;
    private static readonly Google.Protobuf.FieldCodec<GuideTopicV2> _repeated_guideTopics_codec
        = Google.Protobuf.FieldCodec.ForMessage(10, GuideTopicV2.Parser);
    private readonly Google.Protobuf.Collections.RepeatedField<GuideTopicV2> guideTopics_ = new Google.Protobuf.Collections.RepeatedField<GuideTopicV2>();
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Google.Protobuf.Collections.RepeatedField<GuideTopicV2> GuideTopics {
      get { return guideTopics_; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GuideTopicResponeList);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GuideTopicResponeList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!guideTopics_.Equals(other.guideTopics_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= guideTopics_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      guideTopics_.WriteTo(ref output, _repeated_guideTopics_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += guideTopics_.CalculateSize(_repeated_guideTopics_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GuideTopicResponeList other) {
      if (other == null) {
        return;
      }
      guideTopics_.Add(other.guideTopics_);
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            guideTopics_.AddEntriesFrom(ref input, _repeated_guideTopics_codec);
            break;
          }
        }
      }
    }
  }

  public sealed class RequestGuide : Google.Protobuf.IMessage<RequestGuide>, Google.Protobuf.IMessage, System.IEquatable<RequestGuide>, Google.Protobuf.IDeepCloneable<RequestGuide>, Google.Protobuf.IBufferMessage {
    private static readonly Google.Protobuf.MessageParser<RequestGuide> _parser = new Google.Protobuf.MessageParser<RequestGuide>(() => new RequestGuide());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<RequestGuide> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return GuideServiceReflection.Descriptor.MessageTypes[1]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestGuide() {
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestGuide(RequestGuide other) : this() {
      slug_ = other.slug_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestGuide Clone() {
      return new RequestGuide(this);
    }

    public const int SlugFieldNumber = 1;
    private string slug_ = "";
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Slug {
      get { return slug_; }
      set {
        slug_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RequestGuide);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RequestGuide other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Slug != other.Slug) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Slug.Length != 0) hash ^= Slug.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      if (Slug.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Slug);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Slug.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Slug);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RequestGuide other) {
      if (other == null) {
        return;
      }
      if (other.Slug.Length != 0) {
        Slug = other.Slug;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Slug = input.ReadString();
            break;
          }
        }
      }
    }
  }

}
#endregion
