#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalneVio.WeighPluginAI {

  /// <summary>Holder for reflection information generated from ObnorioDefine.proto</summary>
  public static class ObnorioDefineReflection {

    #region Descriptor
    /// <summary>File descriptor for ObnorioDefine.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the one instance built by the static constructor. C# runs that constructor before
      // the first access to any static member, so callers never see the field unassigned. If the
      // constructor threw, every access to this property throws a TypeInitializationException
      // instead of returning null. Repeated calls return the same object, so descriptors taken
      // from it can be compared by reference.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor and read only through Descriptor. The runtime runs
    /// static constructors exactly once and thread-safely, so concurrent first reads need no lock.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// All setup happens here, lazily, when the class is first touched. This covers any static
    /// member access, and typically also the message classes' own Descriptor properties, which look
    /// themselves up in this file descriptor by index. A failure here, whether a bad Base64 string
    /// or a type list that does not fit the schema, leaves the type unusable for the rest of the
    /// application domain. In that case each later use throws TypeInitializationException wrapping
    /// the first error.
    /// </summary>
    static ObnorioDefineReflection() {
      // The schema is stored as a serialized descriptor split into Base64 string chunks that
      // string.Concat rejoins before decoding. Only the joined text has to be valid Base64; chunk
      // boundaries carry no meaning. Editing, reordering or dropping any chunk corrupts the byte
      // stream. It then fails either in Convert.FromBase64String with a FormatException or later
      // while the bytes are parsed. The chunks have to stay consistent with the type lists passed
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJZb3V5b3VEZWZpbmUucHJvdG8SFkdyYXNwUE9TLldlaWdoUGx1Z2luQUki",
            "DgoMRW1wdHlSZXF1ZXN0Ik8KC1B1YmxpY1JlcGx5EjMKBGNvZGUYASABKA4y",
            "JS5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlJlcGx5Q29kZVR5cGUSCwoDbXNn",
            "GAIgASgJIjwKDFNob3BCYXNlSW5mbxIMCgRuYW1lGAEgASgJEg8KB2NvbnRh",
            "Y3QYAiABKAkSDQoFcGhvbmUYAyABKAkiVQoMQWN0aXZhdGVJbmZvEg0KBWNk",
            "S2V5GAEgASgJEjYKCHNob3BJbmZvGAIgASgLMiQuR3Jhc3BQT1MuV2VpZ2hQ",
            "bHVnaW5BSS5TaG9wQmFzZUluZm8iTQoPQWN0aXZhdGVSZXF1ZXN0EjoKDGFj",
            "dGl2YXRlSW5mbxgBIAEoCzIkLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuQWN0",
            "aXZhdGVJbmZvIiUKB1BsdUluZm8SDAoEY29kZRgBIAEoCRIMCgRuYW1lGAIg",
            "ASgJIl0KDVBsdVN0YXR1c0luZm8SLAoDcGx1GAEgASgLMh8uR3Jhc3BQT1Mu",
            "V2VpZ2hQbHVnaW5BSS5QbHVJbmZvEg4KBmlzU2FsZRgCIAEoCBIOCgZpc0xv",
            "Y2sYAyABKAgiWAoOUGx1U3luY1JlcXVlc3QSNgoHcGx1TGlzdBgBIAMoCzIl",
            "LkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUGx1U3RhdHVzSW5mbxIOCgZpc0Rl",
            "bW8YAiABKAgipgEKEUFpTWF0Y2hpbmdSZXF1ZXN0Eg4KBm1heE51bRgBIAEo",
            "BRIOCgZ3ZWlnaHQYAiABKAUSOAoGc3RhYmxlGAMgASgOMiguR3Jhc3BQT1Mu",
            "V2VpZ2hQbHVnaW5BSS5XZWlnaHRTdGF0dXNUeXBlEjcKCW1hdGNoVHlwZRgE",
            "IAEoDjIkLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuTWF0Y2hpbmdUeXBlIuYB",
            "Cg9BaU1hdGNoaW5nUmVwbHkSMwoGc3RhdHVzGAEgASgLMiMuR3Jhc3BQT1Mu",
            "V2VpZ2hQbHVnaW5BSS5QdWJsaWNSZXBseRJEChFhaU1hdGNoaW5nUmVxdWVz",
            "dBgCIAEoCzIpLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuQWlNYXRjaGluZ1Jl",
            "cXVlc3QSEgoKbWF0Y2hJbmRleBgDIAEoDRISCgppZGVudGlmeUlEGAQgASgD",
            "EjAKB3BsdUxpc3QYBSADKAsyHy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBs",
            "dUluZm8imQEKC1BsdVNhbGVJbmZvEg0KBXNhbGVzGAMgASgFEjgKCXByaWNl",
            "VW5pdBgEIAEoDjIlLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHJpY2VVbml0",
            "VHlwZRINCgVwcmljZRgFIAEoBRIRCglzYWxlUHJpY2UYBiABKAUSDgoGYW1v",
            "dW50GAcgASgFEg8KB2JhckNvZGUYCCABKAkivwEKDUFpTWFya1JlcXVlc3QS",
            "EgoKaWRlbnRpZnlJRBgBIAEoAxIyCghtYXJrVHlwZRgCIAEoDjIgLkdyYXNw",
            "UE9TLldlaWdoUGx1Z2luQUkuTWFya1R5cGUSLAoDcGx1GAMgASgLMh8uR3Jh",
            "c3BQT1MuV2VpZ2hQbHVnaW5BSS5QbHVJbmZvEjgKC3BsdVNhbGVJbmZvGAQg",
            "ASgLMiMuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5QbHVTYWxlSW5mbyK7AQoP",
            "R2V0VmVyc2lvblJlcGx5EjMKBnN0YXR1cxgBIAEoCzIjLkdyYXNwUE9TLldl",
            "aWdoUGx1Z2luQUkuUHVibGljUmVwbHkSEgoKc2RrVmVyc2lvbhgCIAEoCRIX",
            "Cg9pZGVudGlmeVZlcnNpb24YAyABKAkSFwoPbWF0Y2hpbmdWZXJzaW9uGAQg",
            "ASgJEhUKDWNhbWVyYVZlcnNpb24YBSABKAkSFgoObWFjaGluZVZlcnNpb24Y",
            "BiABKAkiuQEKEkdldERldmljZUluZm9SZXBseRIzCgZzdGF0dXMYASABKAsy",
            "Iy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5Eg4KBmlzRGVt",
            "bxgCIAEoCBIQCghkZXZpY2VTbhgDIAEoCRIQCghzaG9wQ29kZRgEIAEoCRI6",
            "CgxhY3RpdmF0ZUluZm8YBSABKAsyJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LkFjdGl2YXRlSW5mbyJNChNFZGl0U2hvcEluZm9SZXF1ZXN0EjYKCHNob3BJ",
            "bmZvGAEgASgLMiQuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5TaG9wQmFzZUlu",
            "Zm8iQwoPUGx1TWF0Y2hSZXF1ZXN0EjAKB3BsdUxpc3QYASADKAsyHy5HcmFz",
            "cFBPUy5XZWlnaFBsdWdpbkFJLlBsdUluZm8iXgoMUGx1TWF0Y2hJbmZvEjwK",
            "DXBsdVN0YXR1c0luZm8YASABKAsyJS5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LlBsdVN0YXR1c0luZm8SEAoIaWNvbkxpc3QYAiADKAkifgoNUGx1TWF0Y2hS",
            "ZXBseRIzCgZzdGF0dXMYASABKAsyIy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LlB1YmxpY1JlcGx5EjgKCnJlc3VsdExpc3QYAiADKAsyJC5HcmFzcFBPUy5X",
            "ZWlnaFBsdWdpbkFJLlBsdU1hdGNoSW5mbyKJAQoXR2V0UGVyZm9ybWFuY2VN",
            "b2RlUmVwbHkSMwoGc3RhdHVzGAEgASgLMiMuR3Jhc3BQT1MuV2VpZ2hQbHVn",
            "aW5BSS5QdWJsaWNSZXBseRI5CgRtb2RlGAIgASgOMisuR3Jhc3BQT1MuV2Vp",
            "Z2hQbHVnaW5BSS5QZXJmb3JtYW5jZU1vZGVUeXBlIlYKGVNldFBlcmZvcm1h",
            "bmNlTW9kZVJlcXVlc3QSOQoEbW9kZRgBIAEoDjIrLkdyYXNwUE9TLldlaWdo",
            "UGx1Z2luQUkuUGVyZm9ybWFuY2VNb2RlVHlwZSJfChdDb3JyZWN0U3R1ZHlE",
            "YXRhUmVxdWVzdBISCgppZGVudGlmeUlEGAEgASgDEjAKB3BsdUxpc3QYAiAD",
            "KAsyHy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBsdUluZm8icgoWU3R1ZHlN",
            "b2RlTWF0Y2hpbmdSZXBseRIzCgZzdGF0dXMYASABKAsyIy5HcmFzcFBPUy5X",
            "ZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5EhIKCmlkZW50aWZ5SUQYAiABKAMS",
            "DwoHaW1nRGF0YRgDIAEoDCKnAQoUU3R1ZHlNb2RlTWFya1JlcXVlc3QSFgoO",
            "aWRlbnRpZnlJRExpc3QYASADKAMSDwoHaW1nTGlzdBgCIAMoCRIsCgNwbHUY",
            "AyABKAsyHy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBsdUluZm8SOAoLcGx1",
            "U2FsZUluZm8YBCABKAsyIy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBsdVNh",
            "bGVJbmZvIlsKEUdldFN0dWR5RGF0YVJlcGx5EjMKBnN0YXR1cxgBIAEoCzIj",
            "LkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVwbHkSEQoJc3R1ZHlE",
            "YXRhGAIgASgMImAKE1NldFN0dWR5RGF0YVJlcXVlc3QSNgoEbW9kZRgBIAEo",
            "DjIoLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuU2V0U3R1ZHlNb2RlVHlwZRIR",
            "CglzdHVkeURhdGEYAiABKAwiVgoWVXBkYXRlUGx1U3RhdHVzUmVxdWVzdBI8",
            "Cg1wbHVTdGF0dXNMaXN0GAEgAygLMiUuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5B",
            "SS5QbHVTdGF0dXNJbmZvIkgKFERlbGV0ZVBsdURhdGFSZXF1ZXN0EjAKB3Bs",
            "dUxpc3QYASADKAsyHy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBsdUluZm8i",
            "TQoZUmVtb3ZlUGx1U3R1ZHlEYXRhUmVxdWVzdBIwCgdwbHVMaXN0GAEgAygL",
            "Mh8uR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5QbHVJbmZvIlIKCkNhbWVyYUlu",
            "Zm8SCgoCaWQYASABKA0SDAoEbmFtZRgCIAEoCRIUCgxzeW1ib2xpY0xpbmsY",
            "AyABKAkSFAoMbG9jYXRpb25JbmZvGAQgASgJIr0BChJHZXRDYW1lcmFMaXN0",
            "UmVwbHkSMwoGc3RhdHVzGAEgASgLMiMuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5B",
            "SS5QdWJsaWNSZXBseRI6Cg5zZWxlY3RlZENhbWVyYRgCIAEoCzIiLkdyYXNw",
            "UE9TLldlaWdoUGx1Z2luQUkuQ2FtZXJhSW5mbxI2CgpjYW1lcmFMaXN0GAMg",
            "AygLMiIuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5DYW1lcmFJbmZvIk8KEU9w",
            "ZW5DYW1lcmFSZXF1ZXN0EjoKDnNlbGVjdGVkQ2FtZXJhGAEgASgLMiIuR3Jh",
            "c3BQT1MuV2VpZ2hQbHVnaW5BSS5DYW1lcmFJbmZvIrABCg5DYW1lcmFBcmVh",
            "SW5mbxIQCghsZWZ0VG9wWBgBIAEoBRIQCghsZWZ0VG9wWRgCIAEoBRIRCgly",
            "aWdodFRvcFgYAyABKAUSEQoJcmlnaHRUb3BZGAQgASgFEhQKDHJpZ2h0Qm90",
            "dG9tWBgFIAEoBRIUCgxyaWdodEJvdHRvbVkYBiABKAUSEwoLbGVmdEJvdHRv",
            "bVgYByABKAUSEwoLbGVmdEJvdHRvbVkYCCABKAUizQEKEkdldENhbWVyYUFy",
            "ZWFSZXBseRIzCgZzdGF0dXMYASABKAsyIy5HcmFzcFBPUy5XZWlnaFBsdWdp",
            "bkFJLlB1YmxpY1JlcGx5Ej4KDmNhbWVyYUFyZWFJbmZvGAIgASgLMiYuR3Jh",
            "c3BQT1MuV2VpZ2hQbHVnaW5BSS5DYW1lcmFBcmVhSW5mbxISCgp0b3RhbFdp",
            "ZHRoGAMgASgFEhMKC3RvdGFsSGVpZ2h0GAQgASgFEhkKEWNhbWVyYURlc2Ny",
            "aXB0aW9uGAUgASgJIlYKFFNldENhbWVyYUFyZWFSZXF1ZXN0Ej4KDmNhbWVy",
            "YUFyZWFJbmZvGAEgASgLMiYuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5DYW1l",
            "cmFBcmVhSW5mbyJcChRHZXRDYW1lcmFTdHJlYW1SZXBseRIzCgZzdGF0dXMY",
            "ASABKAsyIy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5Eg8K",
            "B2ltZ0RhdGEYAiABKAwiJQoWR2V0Q2FtZXJhU3RyZWFtUmVxdWVzdBILCgNm",
            "cHMYASABKA0q4QcKDVJlcGx5Q29kZVR5cGUSDgoKRXJyVW5rbm93bhAAEgsK",
            "B1N1Y2Nlc3MQARIPCgpFcnJOb3RJbml0EOkHEgwKB0VyckluaXQQ6gcSDgoJ",
            "RXJyUGFyYW1zEOsHEhMKDkVyclZlcnNpb25JbmZvEOwHEhEKDEVyclNldENv",
            "bmZpZxDtBxISCg1FcnJOb3RTdXBwb3J0EO4HEhEKDEVyclJlcGxhY2VTbhDR",
            "DxITCg5FcnJOb3RBY3RpdmF0ZRDSDxIQCgtFcnJBY3RpdmF0ZRDTDxISCg1F",
            "cnJEZXZpY2VJbmZvENQPEhcKEkVyckFjdGl2YXRlRXhwaXJlZBDVDxISCg1F",
            "cnJTeXN0ZW1UaW1lENYPEhEKDEVyck5vdExvYWRTbxC5FxIOCglFcnJMb2Fk",
            "U28QuhcSEQoMRXJyTm90SW5pdFNvELsXEg4KCUVyckluaXRTbxC8FxIKCgVF",
            "cnJBaRC9FxITCg5FcnJOb3RJZGVudGlmeRC+FxISCg1FcnJSZWNvZ01vZGVs",
            "EJAcEhwKF0VyclJlY29nTW9kZWxWYWxpZGF0aW9uEJEcEh4KGUVyclJlY29n",
            "TW9kZWxBY2NlbGVyYXRpb24QkhwSHAoXRXJyUmVjb2dNb2RlbFByZXByb2Nl",
            "c3MQkxwSHQoYRXJyUmVjb2dNb2RlbFBvc3Rwcm9jZXNzEJQcEhcKEkVyclJl",
            "Y29nTW9kZWxQYXJhbRCVHBIYChNFcnJSZWNvZ01vZGVsTWVtZXJ5EJYcEhYK",
            "EUVyclJlY29nTW9kZWxEYXRhEJccEhoKFUVyclJlY29nTW9kZWxQaXBpbGlu",
            "ZRCYHBIWChFFcnJSZWNvZ01vZGVsRmlsZRCZHBIaChVFcnJSZWNvZ01vZGVs",
            "S2V5RW1wdHkQmhwSGQoURXJyTWF0Y2hSdWxlTmVlZFN5bmMQ2R0SFgoRRXJy",
            "TWF0Y2hSdWxlUGFyYW0Q2h0SFwoSRXJyTWF0Y2hSdWxlTWVtZXJ5ENsdEhUK",
            "EEVyck1hdGNoUnVsZURhdGEQ3B0SGQoURXJyTWF0Y2hSdWxlUGlwaWxpbmUQ",
            "3R0SFQoQRXJyTWF0Y2hSdWxlRmlsZRDeHRIOCglFcnJDYW1lcmEQoR8SDQoI",
            "RXJySW1hZ2UQoh8SEwoORXJySW5pdFBsdURhdGEQiScSFQoQRXJySW5pdElj",
            "b25NYXRjaBCKJxIRCgxFcnJJY29uTWF0Y2gQiycSEwoORXJyUGx1Tm90RXhp",
            "c3QQjCcSDwoKRXJyUGx1TG9jaxCNJxISCg1FcnJQbHVTZXRJbmZvEI4nEg8K",
            "CkVyck5ldHdvcmsQ8S4qOgoTUGVyZm9ybWFuY2VNb2RlVHlwZRIQCgxCYWxh",
            "bmNlZE1vZGUQABIRCg1FZmZpY2llbnRNb2RlEAEqKwoQU2V0U3R1ZHlNb2Rl",
            "VHlwZRIKCgZNZXJnZXIQABILCgdSZXBsYWNlEAEqVAoQV2VpZ2h0U3RhdHVz",
            "VHlwZRIMCghVbnN0YWJsZRAAEgoKBlN0YWJsZRABEgkKBUVycm9yEAISDAoI",
            "T3ZlcmxvYWQQAxINCglVbmRlcmxvYWQQBComCgxNYXRjaGluZ1R5cGUSCAoE",
            "QXV0bxAAEgwKCEZvcmNpYmx5EAEqQQoITWFya1R5cGUSDAoITm9BY3Rpb24Q",
            "ABIMCghNYXRjaE91dBACEgoKBlNlYXJjaBAEEg0KCVN0dWR5TW9kZRAJKicK",
            "DVByaWNlVW5pdFR5cGUSCgoGV2VpZ2h0EAASCgoGTnVtYmVyEAEylRYKDllv",
            "dXlvdVNlbmRHcnBjElMKBEluaXQSJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LkVtcHR5UmVxdWVzdBojLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGlj",
            "UmVwbHkiABJVCgZVbkluaXQSJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLkVt",
            "cHR5UmVxdWVzdBojLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVw",
            "bHkiABJaCghBY3RpdmF0ZRInLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuQWN0",
            "aXZhdGVSZXF1ZXN0GiMuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5QdWJsaWNS",
            "ZXBseSIAElgKB1BsdVN5bmMSJi5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlBs",
            "dVN5bmNSZXF1ZXN0GiMuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5QdWJsaWNS",
            "ZXBseSIAEmIKCkFpTWF0Y2hpbmcSKS5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LkFpTWF0Y2hpbmdSZXF1ZXN0GicuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5B",
            "aU1hdGNoaW5nUmVwbHkiABJsChBBaU1hdGNoaW5nU3RyZWFtEikuR3Jhc3BQ",
            "T1MuV2VpZ2hQbHVnaW5BSS5BaU1hdGNoaW5nUmVxdWVzdBonLkdyYXNwUE9T",
            "LldlaWdoUGx1Z2luQUkuQWlNYXRjaGluZ1JlcGx5IgAoATABElYKBkFpTWFy",
            "axIlLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuQWlNYXJrUmVxdWVzdBojLkdy",
            "YXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVwbHkiABJhChJTaG93Q2Ft",
            "ZXJhQXJlYVZpZXcSJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLkVtcHR5UmVx",
            "dWVzdBojLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVwbHkiABJd",
            "CgpHZXRWZXJzaW9uEiQuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5FbXB0eVJl",
            "cXVlc3QaJy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLkdldFZlcnNpb25SZXBs",
            "eSIAEmMKDUdldERldmljZUluZm8SJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LkVtcHR5UmVxdWVzdBoqLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuR2V0RGV2",
            "aWNlSW5mb1JlcGx5IgASYgoMRWRpdFNob3BJbmZvEisuR3Jhc3BQT1MuV2Vp",
            "Z2hQbHVnaW5BSS5FZGl0U2hvcEluZm9SZXF1ZXN0GiMuR3Jhc3BQT1MuV2Vp",
            "Z2hQbHVnaW5BSS5QdWJsaWNSZXBseSIAElwKCFBsdU1hdGNoEicuR3Jhc3BQ",
            "T1MuV2VpZ2hQbHVnaW5BSS5QbHVNYXRjaFJlcXVlc3QaJS5HcmFzcFBPUy5X",
            "ZWlnaFBsdWdpbkFJLlBsdU1hdGNoUmVwbHkiABJtChJHZXRQZXJmb3JtYW5j",
            "ZU1vZGUSJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLkVtcHR5UmVxdWVzdBov",
            "LkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuR2V0UGVyZm9ybWFuY2VNb2RlUmVw",
            "bHkiABJuChJTZXRQZXJmb3JtYW5jZU1vZGUSMS5HcmFzcFBPUy5XZWlnaFBs",
            "dWdpbkFJLlNldFBlcmZvcm1hbmNlTW9kZVJlcXVlc3QaIy5HcmFzcFBPUy5X",
            "ZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5IgASagoQQ29ycmVjdFN0dWR5RGF0",
            "YRIvLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuQ29ycmVjdFN0dWR5RGF0YVJl",
            "cXVlc3QaIy5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5IgAS",
            "awoRU3R1ZHlNb2RlTWF0Y2hpbmcSJC5HcmFzcFBPUy5XZWlnaFBsdWdpbkFJ",
            "LkVtcHR5UmVxdWVzdBouLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuU3R1ZHlN",
            "b2RlTWF0Y2hpbmdSZXBseSIAEmQKDVN0dWR5TW9kZU1hcmsSLC5HcmFzcFBP",
            "Uy5XZWlnaFBsdWdpbkFJLlN0dWR5TW9kZU1hcmtSZXF1ZXN0GiMuR3Jhc3BQ",
            "T1MuV2VpZ2hQbHVnaW5BSS5QdWJsaWNSZXBseSIAEmEKDEdldFN0dWR5RGF0",
            "YRIkLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuRW1wdHlSZXF1ZXN0GikuR3Jh",
            "c3BQT1MuV2VpZ2hQbHVnaW5BSS5HZXRTdHVkeURhdGFSZXBseSIAEmIKDFNl",
            "dFN0dWR5RGF0YRIrLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuU2V0U3R1ZHlE",
            "YXRhUmVxdWVzdBojLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVw",
            "bHkiABJoCg9VcGRhdGVQbHVTdGF0dXMSLi5HcmFzcFBPUy5XZWlnaFBsdWdp",
            "bkFJLlVwZGF0ZVBsdVN0YXR1c1JlcXVlc3QaIy5HcmFzcFBPUy5XZWlnaFBs",
            "dWdpbkFJLlB1YmxpY1JlcGx5IgASZAoNRGVsZXRlUGx1RGF0YRIsLkdyYXNw",
            "UE9TLldlaWdoUGx1Z2luQUkuRGVsZXRlUGx1RGF0YVJlcXVlc3QaIy5HcmFz",
            "cFBPUy5XZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5IgASbgoSUmVtb3ZlUGx1",
            "U3R1ZHlEYXRhEjEuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5SZW1vdmVQbHVT",
            "dHVkeURhdGFSZXF1ZXN0GiMuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5QdWJs",
            "aWNSZXBseSIAEmMKDUdldENhbWVyYUxpc3QSJC5HcmFzcFBPUy5XZWlnaFBs",
            "dWdpbkFJLkVtcHR5UmVxdWVzdBoqLkdyYXNwUE9TLldlaWdoUGx1Z2luQUku",
            "R2V0Q2FtZXJhTGlzdFJlcGx5IgASXgoKT3BlbkNhbWVyYRIpLkdyYXNwUE9T",
            "LldlaWdoUGx1Z2luQUkuT3BlbkNhbWVyYVJlcXVlc3QaIy5HcmFzcFBPUy5X",
            "ZWlnaFBsdWdpbkFJLlB1YmxpY1JlcGx5IgASYwoNR2V0Q2FtZXJhQXJlYRIk",
            "LkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuRW1wdHlSZXF1ZXN0GiouR3Jhc3BQ",
            "T1MuV2VpZ2hQbHVnaW5BSS5HZXRDYW1lcmFBcmVhUmVwbHkiABJkCg1TZXRD",
            "YW1lcmFBcmVhEiwuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5TZXRDYW1lcmFB",
            "cmVhUmVxdWVzdBojLkdyYXNwUE9TLldlaWdoUGx1Z2luQUkuUHVibGljUmVw",
            "bHkiABJmCg5HZXRDYW1lcmFJbWFnZRIkLkdyYXNwUE9TLldlaWdoUGx1Z2lu",
            "QUkuRW1wdHlSZXF1ZXN0GiwuR3Jhc3BQT1MuV2VpZ2hQbHVnaW5BSS5HZXRD",
            "YW1lcmFTdHJlYW1SZXBseSIAEnEKD0dldENhbWVyYVN0cmVhbRIuLkdyYXNw",
            "UE9TLldlaWdoUGx1Z2luQUkuR2V0Q2FtZXJhU3RyZWFtUmVxdWVzdBosLkdy",
            "YXNwUE9TLldlaWdoUGx1Z2luQUkuR2V0Q2FtZXJhU3RyZWFtUmVwbHkiAEID",
            "+AEBYgZwcm90bzM="));
      // The empty array means the schema depends on no other descriptor files. The first array
      // lists the 7 top-level enum types, and the null is the extension list, which is empty.
      // Google.Protobuf pairs each CLR type with the enum or message at the same position in the
      // decoded schema. A reordered or missing entry therefore binds the wrong class or fails at
      // start-up. Each message entry gives the type, its static Parser and its C# property names
      // in field order. PublicReply's { "Code", "Msg" } binds its first field to Code and its
      // second to Msg. EmptyRequest passes null because it has no fields. The four trailing nulls
      // state that no message has oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZalneVio.WeighPluginAI.ReplyCodeType), typeof(global::ZalneVio.WeighPluginAI.PerformanceModeType), typeof(global::ZalneVio.WeighPluginAI.SetStudyModeType), typeof(global::ZalneVio.WeighPluginAI.WeightStatusType), typeof(global::ZalneVio.WeighPluginAI.MatchingType), typeof(global::ZalneVio.WeighPluginAI.MarkType), typeof(global::ZalneVio.WeighPluginAI.PriceUnitType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.EmptyRequest), global::ZalneVio.WeighPluginAI.EmptyRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PublicReply), global::ZalneVio.WeighPluginAI.PublicReply.Parser, new[]{ "Code", "Msg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.ShopBaseInfo), global::ZalneVio.WeighPluginAI.ShopBaseInfo.Parser, new[]{ "Name", "Contact", "Phone" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.ActivateInfo), global::ZalneVio.WeighPluginAI.ActivateInfo.Parser, new[]{ "CdKey", "ShopInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.ActivateRequest), global::ZalneVio.WeighPluginAI.ActivateRequest.Parser, new[]{ "ActivateInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluInfo), global::ZalneVio.WeighPluginAI.PluInfo.Parser, new[]{ "Code", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluStatusInfo), global::ZalneVio.WeighPluginAI.PluStatusInfo.Parser, new[]{ "Plu", "IsSale", "IsLock" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluSyncRequest), global::ZalneVio.WeighPluginAI.PluSyncRequest.Parser, new[]{ "PluList", "IsDemo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.AiMatchingRequest), global::ZalneVio.WeighPluginAI.AiMatchingRequest.Parser, new[]{ "MaxNum", "Weight", "Stable", "MatchType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.AiMatchingReply), global::ZalneVio.WeighPluginAI.AiMatchingReply.Parser, new[]{ "Status", "AiMatchingRequest", "MatchIndex", "IdentifyID", "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluSaleInfo), global::ZalneVio.WeighPluginAI.PluSaleInfo.Parser, new[]{ "Sales", "PriceUnit", "Price", "SalePrice", "Amount", "BarCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.AiMarkRequest), global::ZalneVio.WeighPluginAI.AiMarkRequest.Parser, new[]{ "IdentifyID", "MarkType", "Plu", "PluSaleInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetVersionReply), global::ZalneVio.WeighPluginAI.GetVersionReply.Parser, new[]{ "Status", "SdkVersion", "IdentifyVersion", "MatchingVersion", "CameraVersion", "MachineVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetDeviceInfoReply), global::ZalneVio.WeighPluginAI.GetDeviceInfoReply.Parser, new[]{ "Status", "IsDemo", "DeviceSn", "ShopCode", "ActivateInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.EditShopInfoRequest), global::ZalneVio.WeighPluginAI.EditShopInfoRequest.Parser, new[]{ "ShopInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluMatchRequest), global::ZalneVio.WeighPluginAI.PluMatchRequest.Parser, new[]{ "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluMatchInfo), global::ZalneVio.WeighPluginAI.PluMatchInfo.Parser, new[]{ "PluStatusInfo", "IconList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.PluMatchReply), global::ZalneVio.WeighPluginAI.PluMatchReply.Parser, new[]{ "Status", "ResultList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetPerformanceModeReply), global::ZalneVio.WeighPluginAI.GetPerformanceModeReply.Parser, new[]{ "Status", "Mode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.SetPerformanceModeRequest), global::ZalneVio.WeighPluginAI.SetPerformanceModeRequest.Parser, new[]{ "Mode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.CorrectStudyDataRequest), global::ZalneVio.WeighPluginAI.CorrectStudyDataRequest.Parser, new[]{ "IdentifyID", "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.StudyModeMatchingReply), global::ZalneVio.WeighPluginAI.StudyModeMatchingReply.Parser, new[]{ "Status", "IdentifyID", "ImgData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.StudyModeMarkRequest), global::ZalneVio.WeighPluginAI.StudyModeMarkRequest.Parser, new[]{ "IdentifyIDList", "ImgList", "Plu", "PluSaleInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetStudyDataReply), global::ZalneVio.WeighPluginAI.GetStudyDataReply.Parser, new[]{ "Status", "StudyData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.SetStudyDataRequest), global::ZalneVio.WeighPluginAI.SetStudyDataRequest.Parser, new[]{ "Mode", "StudyData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.UpdatePluStatusRequest), global::ZalneVio.WeighPluginAI.UpdatePluStatusRequest.Parser, new[]{ "PluStatusList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.DeletePluDataRequest), global::ZalneVio.WeighPluginAI.DeletePluDataRequest.Parser, new[]{ "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.RemovePluStudyDataRequest), global::ZalneVio.WeighPluginAI.RemovePluStudyDataRequest.Parser, new[]{ "PluList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.CameraInfo), global::ZalneVio.WeighPluginAI.CameraInfo.Parser, new[]{ "Id", "Name", "SymbolicLink", "LocationInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetCameraListReply), global::ZalneVio.WeighPluginAI.GetCameraListReply.Parser, new[]{ "Status", "SelectedCamera", "CameraList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.OpenCameraRequest), global::ZalneVio.WeighPluginAI.OpenCameraRequest.Parser, new[]{ "SelectedCamera" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.CameraAreaInfo), global::ZalneVio.WeighPluginAI.CameraAreaInfo.Parser, new[]{ "LeftTopX", "LeftTopY", "RightTopX", "RightTopY", "RightBottomX", "RightBottomY", "LeftBottomX", "LeftBottomY" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetCameraAreaReply), global::ZalneVio.WeighPluginAI.GetCameraAreaReply.Parser, new[]{ "Status", "CameraAreaInfo", "TotalWidth", "TotalHeight", "CameraDescription" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.SetCameraAreaRequest), global::ZalneVio.WeighPluginAI.SetCameraAreaRequest.Parser, new[]{ "CameraAreaInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetCameraStreamReply), global::ZalneVio.WeighPluginAI.GetCameraStreamReply.Parser, new[]{ "Status", "ImgData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalneVio.WeighPluginAI.GetCameraStreamRequest), global::ZalneVio.WeighPluginAI.GetCameraStreamRequest.Parser, new[]{ "Fps" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
