#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace ZalneVio.WeighPluginAI {
  /// <summary>
  /// Request message with a maximum count, a weight, a weight status and a matching mode. Its field
  /// layout comes from entry 8 of the ObnorioDefineReflection file descriptor.
  /// </summary>
  public sealed class AiMatchingRequest : global::ZalneVio.WeighPluginAI.ObnorioRequestEntity, global::Google.Protobuf.IMessage<AiMatchingRequest>, global::System.IEquatable<AiMatchingRequest>, global::Google.Protobuf.IDeepCloneable<AiMatchingRequest>, global::Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle, so they survive a
    /// read, write or copy. It stays null until the first such field arrives.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;


    /// <summary>
    /// A single shared parser whose factory returns a fresh instance, so every parse starts from
    /// default values.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<AiMatchingRequest> _parser = new global::Google.Protobuf.MessageParser<AiMatchingRequest>(() => new AiMatchingRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AiMatchingRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up by position in the descriptor's message list, so the index must match this
      // message's place in that list.
      get { return global::ZalneVio.WeighPluginAI.ObnorioDefineReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingRequest(AiMatchingRequest other) : this() {
      // Scalar and enum fields are value types and copy directly. Only the unknown-field set needs
      // a separate clone so the copy does not share it.
      maxNum_ = other.maxNum_;
      weight_ = other.weight_;
      stable_ = other.stable_;
      matchType_ = other.matchType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingRequest Clone() {
      return new AiMatchingRequest(this);
    }

    /// <summary>Field number for the "MaxNum" field.</summary>
    public const int MaxNumFieldNumber = 1;
    /// <summary>
    /// A zero value is treated as absent: it is neither written nor merged.
    /// </summary>
    private int maxNum_;

    /// <summary>Field number for the "Weight" field.</summary>
    public const int WeightFieldNumber = 2;
    private int weight_;

    /// <summary>Field number for the "Stable" field.</summary>
    public const int StableFieldNumber = 3;
    /// <summary>
    /// WeightStatusType.Stable acts as the unset value here: it is not written, not hashed and not
    /// merged, and a field missing from the input leaves Stable in place.
    /// </summary>
    private global::ZalneVio.WeighPluginAI.WeightStatusType stable_ = global::ZalneVio.WeighPluginAI.WeightStatusType.Stable;

    /// <summary>Field number for the "MatchType" field.</summary>
    public const int MatchTypeFieldNumber = 4;
    /// <summary>
    /// MatchingType.Auto plays the same unset role for this field as Stable does for stable_.
    /// </summary>
    private global::ZalneVio.WeighPluginAI.MatchingType matchType_ = global::ZalneVio.WeighPluginAI.MatchingType.Auto;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MaxNum {
      get { return maxNum_; }
      set {
        maxNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ZalneVio.WeighPluginAI.WeightStatusType Stable {
      get { return stable_; }
      set {
        stable_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ZalneVio.WeighPluginAI.MatchingType MatchType {
      get { return matchType_; }
      set {
        matchType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null after the cast, and the typed overload
      // returns false for it.
      return Equals(other as AiMatchingRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AiMatchingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxNum != other.MaxNum) return false;
      if (Weight != other.Weight) return false;
      if (Stable != other.Stable) return false;
      if (MatchType != other.MatchType) return false;
      // Unknown fields take part in equality, so two messages with equal known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields at their default add nothing to the hash. A freshly built message therefore hashes
      // to 1, which stays consistent with Equals for default instances.
      int hash = 1;
      if (MaxNum != 0) hash ^= MaxNum.GetHashCode();
      if (Weight != 0) hash ^= Weight.GetHashCode();
      if (Stable != global::ZalneVio.WeighPluginAI.WeightStatusType.Stable) hash ^= Stable.GetHashCode();
      if (MatchType != global::ZalneVio.WeighPluginAI.MatchingType.Auto) hash ^= MatchType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, so all encoding rules live in that
      // one method.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 with varint wire type 0, computed as (1 << 3) | 0.
      if (MaxNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MaxNum);
      }
      if (Weight != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Weight);
      }
      if (Stable != global::ZalneVio.WeighPluginAI.WeightStatusType.Stable) {
        // Tag 24 is (3 << 3) | 0. The enum is written as its integer value in varint form.
        output.WriteRawTag(24);
        output.WriteEnum((int) Stable);
      }
      if (MatchType != global::ZalneVio.WeighPluginAI.MatchingType.Auto) {
        // Tag 32 is (4 << 3) | 0 for field 4.
        output.WriteRawTag(32);
        output.WriteEnum((int) MatchType);
      }
      // Unknown fields are written after the known ones, with their original tags.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (MaxNum != 0) {
        // Adds one byte for the tag plus the varint length of the value. For example, MaxNum 5
        // adds 1 + 1 = 2 bytes, and MaxNum 300 adds 1 + 2 = 3. A negative int32 is sign-extended
        // to a 10-byte varint, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNum);
      }
      if (Weight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Weight);
      }
      if (Stable != global::ZalneVio.WeighPluginAI.WeightStatusType.Stable) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Stable);
      }
      if (MatchType != global::ZalneVio.WeighPluginAI.MatchingType.Auto) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MatchType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AiMatchingRequest other) {
      // Merging from null is a no-op and does not throw.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging therefore cannot reset MaxNum back to 0, or
      // Stable back to Stable.
      if (other.MaxNum != 0) {
        MaxNum = other.MaxNum;
      }
      if (other.Weight != 0) {
        Weight = other.Weight;
      }
      if (other.Stable != global::ZalneVio.WeighPluginAI.WeightStatusType.Stable) {
        Stable = other.Stable;
      }
      if (other.MatchType != global::ZalneVio.WeighPluginAI.MatchingType.Auto) {
        MatchType = other.MatchType;
      }
      // Unknown fields from the source are added to this message's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so the fields read are merged over the current
      // values instead of replacing the whole message.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, and that stops the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognised tag is kept here, including a known field number sent with another
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once, the last value read wins.
            MaxNum = input.ReadInt32();
            break;
          }
          case 16: {
            Weight = input.ReadInt32();
            break;
          }
          case 24: {
            // The cast keeps any integer read, including values with no named WeightStatusType
            // member.
            Stable = (global::ZalneVio.WeighPluginAI.WeightStatusType) input.ReadEnum();
            break;
          }
          case 32: {
            MatchType = (global::ZalneVio.WeighPluginAI.MatchingType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply message holding a status, the request it answers, a match index, an identifier and a
  /// repeated list of PluInfo entries. Its layout comes from entry 9 of the same file descriptor.
  /// </summary>
  public sealed class AiMatchingReply : global::ZalneVio.WeighPluginAI.ObnorioResponseEntity, pb::IMessage<AiMatchingReply>, global::System.IEquatable<AiMatchingReply>, pb::IDeepCloneable<AiMatchingReply>, pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// The list field is readonly and is created at construction, so it is never null. An empty
    /// list simply writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalneVio.WeighPluginAI.PluInfo> pluList_ = new pbc::RepeatedField<global::ZalneVio.WeighPluginAI.PluInfo>();


    private static readonly pb::MessageParser<AiMatchingReply> _parser = new pb::MessageParser<AiMatchingReply>(() => new AiMatchingReply());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AiMatchingReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalneVio.WeighPluginAI.ObnorioDefineReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingReply(AiMatchingReply other) : this() {
      // Nested messages are cloned, not shared, so editing the copy's Status or AiMatchingRequest
      // leaves the source unchanged. Null stays null.
      status_ = other.status_ != null ? other.status_.Clone() : null;
      aiMatchingRequest_ = other.aiMatchingRequest_ != null ? other.aiMatchingRequest_.Clone() : null;
      matchIndex_ = other.matchIndex_;
      identifyID_ = other.identifyID_;
      // The clone gets its own list, and each PluInfo element is itself deep-cloned.
      pluList_ = other.pluList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AiMatchingReply Clone() {
      return new AiMatchingReply(this);
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Null means the status is absent. It is only encoded when set.
    /// </summary>
    private global::ZalneVio.WeighPluginAI.PublicReply status_;

    /// <summary>Field number for the "AiMatchingRequest" field.</summary>
    public const int AiMatchingRequestFieldNumber = 2;
    /// <summary>
    /// Embedded request message. Null means absent, which differs from an empty request that would
    /// encode as a zero-length field.
    /// </summary>
    private global::ZalneVio.WeighPluginAI.AiMatchingRequest aiMatchingRequest_;

    /// <summary>Field number for the "MatchIndex" field.</summary>
    public const int MatchIndexFieldNumber = 3;
    /// <summary>
    /// An unsigned varint. Zero means unset.
    /// </summary>
    private uint matchIndex_;

    /// <summary>Field number for the "IdentifyID" field.</summary>
    public const int IdentifyIDFieldNumber = 4;
    /// <summary>
    /// A signed 64-bit varint. Zero means unset.
    /// </summary>
    private long identifyID_;

    /// <summary>Field number for the "PluList" field.</summary>
    public const int PluListFieldNumber = 5;
    /// <summary>
    /// The codec uses tag 42, which is (5 &lt;&lt; 3) | 2: field 5 in length-delimited form, one
    /// tag per list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalneVio.WeighPluginAI.PluInfo> _repeated_pluList_codec
        = pb::FieldCodec.ForMessage(42, global::ZalneVio.WeighPluginAI.PluInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ZalneVio.WeighPluginAI.PublicReply Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ZalneVio.WeighPluginAI.AiMatchingRequest AiMatchingRequest {
      get { return aiMatchingRequest_; }
      set {
        aiMatchingRequest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MatchIndex {
      get { return matchIndex_; }
      set {
        matchIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long IdentifyID {
      get { return identifyID_; }
      set {
        identifyID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::ZalneVio.WeighPluginAI.PluInfo> PluList {
      // There is no setter. Callers add, remove or clear entries on the returned list itself.
      get { return pluList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AiMatchingReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AiMatchingReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus a set message as unequal.
      // Otherwise it compares the nested messages field by field.
      if (!object.Equals(Status, other.Status)) return false;
      if (!object.Equals(AiMatchingRequest, other.AiMatchingRequest)) return false;
      if (MatchIndex != other.MatchIndex) return false;
      if (IdentifyID != other.IdentifyID) return false;
      // Lists are equal only if they have the same length and equal elements in the same order.
      if(!pluList_.Equals(other.pluList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (status_ != null) hash ^= Status.GetHashCode();
      if (aiMatchingRequest_ != null) hash ^= AiMatchingRequest.GetHashCode();
      if (MatchIndex != 0) hash ^= MatchIndex.GetHashCode();
      if (IdentifyID != 0L) hash ^= IdentifyID.GetHashCode();
      // The list hash is always included. An empty list still contributes a fixed value, so hashes
      // stay consistent with Equals.
      hash ^= pluList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (status_ != null) {
        // Tag 10 is (1 << 3) | 2. WriteMessage emits the nested message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Status);
      }
      if (aiMatchingRequest_ != null) {
        // Tag 18 is (2 << 3) | 2 for the embedded request.
        output.WriteRawTag(18);
        output.WriteMessage(AiMatchingRequest);
      }
      if (MatchIndex != 0) {
        // Tag 24 is (3 << 3) | 0, an unsigned varint.
        output.WriteRawTag(24);
        output.WriteUInt32(MatchIndex);
      }
      if (IdentifyID != 0L) {
        // Tag 32 is (4 << 3) | 0. A negative IdentifyID takes 10 bytes as a varint.
        output.WriteRawTag(32);
        output.WriteInt64(IdentifyID);
      }
      // Writes each list element with tag 42 and a length prefix. An empty list contributes zero
      // bytes.
      pluList_.WriteTo(ref output, _repeated_pluList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (status_ != null) {
        // ComputeMessageSize counts the nested message's size plus the varint holding that length,
        // and the leading 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Status);
      }
      if (aiMatchingRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiMatchingRequest);
      }
      if (MatchIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MatchIndex);
      }
      if (IdentifyID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(IdentifyID);
      }
      // Counts one tag, length prefix and body for each element, in step with the codec used by
      // InternalWriteTo.
      size += pluList_.CalculateSize(_repeated_pluList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AiMatchingReply other) {
      if (other == null) {
        return;
      }
      if (other.status_ != null) {
        // A nested message is merged field by field into an existing or new instance instead of
        // being replaced. Values set only on this side survive.
        if (status_ == null) {
          Status = new global::ZalneVio.WeighPluginAI.PublicReply();
        }
        Status.MergeFrom(other.Status);
      }
      if (other.aiMatchingRequest_ != null) {
        if (aiMatchingRequest_ == null) {
          AiMatchingRequest = new global::ZalneVio.WeighPluginAI.AiMatchingRequest();
        }
        AiMatchingRequest.MergeFrom(other.AiMatchingRequest);
      }
      if (other.MatchIndex != 0) {
        MatchIndex = other.MatchIndex;
      }
      if (other.IdentifyID != 0L) {
        IdentifyID = other.IdentifyID;
      }
      // Lists are appended, not replaced. Merging the same reply twice therefore doubles its
      // PluInfo entries.
      pluList_.Add(other.pluList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 on the wire merge into the same Status object
            // instead of replacing it.
            if (status_ == null) {
              Status = new global::ZalneVio.WeighPluginAI.PublicReply();
            }
            input.ReadMessage(Status);
            break;
          }
          case 18: {
            // Same merge-into-existing rule as Status, applied to the embedded request.
            if (aiMatchingRequest_ == null) {
              AiMatchingRequest = new global::ZalneVio.WeighPluginAI.AiMatchingRequest();
            }
            input.ReadMessage(AiMatchingRequest);
            break;
          }
          case 24: {
            MatchIndex = input.ReadUInt32();
            break;
          }
          case 32: {
            IdentifyID = input.ReadInt64();
            break;
          }
          case 42: {
            // Each tag-42 occurrence appends one PluInfo parsed from its length-delimited bytes,
            // so the order of the list follows the order on the wire.
            pluList_.AddEntriesFrom(ref input, _repeated_pluList_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
