#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace App.Grpc.Protobuf.pharmacyprescription.v1.DTO {
  /// <summary>Holder for reflection information generated from api/pharmacyprescription/v1/prescription-platform-v1-dto.proto</summary>
  public static class PrescriptionPlatformV1DtoReflection {
    #region Descriptor
    /// <summary>File descriptor for api/pharmacyprescription/v1/prescription-platform-v1-dto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor filled in; reading this property is what
      // starts that constructor, so the value is never seen unset through this path.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, in the static constructor, and never reassigned afterwards; it has no setter,
    /// so Descriptor is its only way out.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Type initialization runs once per process, and the runtime serializes it, so concurrent
    /// first readers all see the same descriptor. If decoding or building throws here, the type is
    /// left unusable and every later access to Descriptor throws TypeInitializationException.
    /// </summary>
    static PrescriptionPlatformV1DtoReflection() {
      // The pieces are concatenated back into one Base64 text before decoding. Splitting or
      // reordering them differently would change the bytes, and malformed Base64 makes
      // FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cj5hcGkvcGhhcm1hY3lwcmVzY3JpcHRpb24vdjEvcHJlc2NyaXB0aW9uLXBs",
            "YXRmb3JtLXYxLWR0by5wcm90bxIfYXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9u",
            "LnYxLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGh9hcGkvY29tbW9uL3YxL2Nv",
            "bW1vbi1kdG9zLnByb3RvIt8DCh5BZGRQcmVzY3JpcHRpb25QbGF0Zm9ybVJl",
            "cXVlc3QSFAoMUGxhdGZvcm1OYW1lGAEgASgJEhsKE1BsYXRmb3JtRGVzY3Jp",
            "cHRpb24YAiABKAkSEAoIRW5kcG9pbnQYAyABKAkSFQoNUmVxdWVzdE1ldGhv",
            "ZBgEIAEoCRIyCgxQbGF0Zm9ybUxvZ28YBSABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSMQoLQ3JlZGVudGlhbHMYBiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLUmVxdWVzdEJvZHkYByABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMwoNUmVxdWVzdFBhcmFtcxgI",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI2ChBSZXNwb25z",
            "ZVRlbXBsYXRlGAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EisKBU5vdGVzGAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "Ei0KCUlzRW5hYmxlZBgLIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFs",
            "dWUi5gQKIVVwZGF0ZVByZXNjcmlwdGlvblBsYXRmb3JtUmVxdWVzdBIKCgJJ",
            "ZBgBIAEoCRIyCgxQbGF0Zm9ybU5hbWUYAiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSOQoTUGxhdGZvcm1EZXNjcmlwdGlvbhgDIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIuCghFbmRwb2ludBgEIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIzCg1SZXF1ZXN0TWV0",
            "aG9kGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjIKDFBs",
            "YXRmb3JtTG9nbxgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIxCgtDcmVkZW50aWFscxgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIxCgtSZXF1ZXN0Qm9keRgIIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIzCg1SZXF1ZXN0UGFyYW1zGAkgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjYKEFJlc3BvbnNlVGVtcGxhdGUYCiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKwoFTm90ZXMYCyAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLQoJSXNFbmFibGVk",
            "GAwgASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZSLDBAocUHJlc2Ny",
            "aXB0aW9uUGxhdGZvcm1SZXNwb25zZRIKCgJJZBgBIAEoCRIUCgxQbGF0Zm9y",
            "bU5hbWUYAiABKAkSOQoTUGxhdGZvcm1EZXNjcmlwdGlvbhgDIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIuCghFbmRwb2ludBgEIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIzCg1SZXF1ZXN0TWV0aG9k",
            "GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjIKDFBsYXRm",
            "b3JtTG9nbxgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIx",
            "CgtDcmVkZW50aWFscxgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRIxCgtSZXF1ZXN0Qm9keRgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIzCg1SZXF1ZXN0UGFyYW1zGAkgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjYKEFJlc3BvbnNlVGVtcGxhdGUYCiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKwoFTm90ZXMYCyABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLQoJSXNFbmFibGVkGAwg",
            "ASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZSK8AgohUHJlc2NyaXB0",
            "aW9uUGxhdGZvcm1SZXNEdG9NZXNzYWdlEg4KBnN0YXR1cxgBIAEoBRIrCgV0",
            "aXRsZRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJeCgZl",
            "cnJvcnMYAyADKAsyTi5hcGkucGhhcm1hY3lwcmVzY3JpcHRpb24udjEuZHRv",
            "LlByZXNjcmlwdGlvblBsYXRmb3JtUmVzRHRvTWVzc2FnZS5FcnJvcnNFbnRy",
            "eRJLCgRkYXRhGAQgASgLMj0uYXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYx",
            "LmR0by5QcmVzY3JpcHRpb25QbGF0Zm9ybVJlc3BvbnNlGi0KC0Vycm9yc0Vu",
            "dHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEiqQEKHlByZXNj",
            "cmlwdGlvblBsYXRmb3JtUGFnZVJlc0R0bxJMCgVpdGVtcxgBIAMoCzI9LmFw",
            "aS5waGFybWFjeXByZXNjcmlwdGlvbi52MS5kdG8uUHJlc2NyaXB0aW9uUGxh",
            "dGZvcm1SZXNwb25zZRI5CghwYWdlSW5mbxgCIAEoCzInLmFwaS5jb21tb24u",
            "djEuZHRvLkNvbW1vblBhZ2VJbmZvUmVzRHRvIsYCCiVQcmVzY3JpcHRpb25Q",
            "bGF0Zm9ybVBhZ2VSZXNEdG9NZXNzYWdlEg4KBnN0YXR1cxgBIAEoBRIrCgV0",
            "aXRsZRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJiCgZl",
            "cnJvcnMYAyADKAsyUi5hcGkucGhhcm1hY3lwcmVzY3JpcHRpb24udjEuZHRv",
            "LlByZXNjcmlwdGlvblBsYXRmb3JtUGFnZVJlc0R0b01lc3NhZ2UuRXJyb3Jz",
            "RW50cnkSTQoEZGF0YRgEIAEoCzI/LmFwaS5waGFybWFjeXByZXNjcmlwdGlv",
            "bi52MS5kdG8uUHJlc2NyaXB0aW9uUGxhdGZvcm1QYWdlUmVzRHRvGi0KC0Vy",
            "cm9yc0VudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEibgoe",
            "UHJlc2NyaXB0aW9uUGxhdGZvcm1MaXN0UmVzRHRvEkwKBWl0ZW1zGAEgAygL",
            "Mj0uYXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYxLmR0by5QcmVzY3JpcHRp",
            "b25QbGF0Zm9ybVJlc3BvbnNlIsYCCiVQcmVzY3JpcHRpb25QbGF0Zm9ybUxp",
            "c3RSZXNEdG9NZXNzYWdlEg4KBnN0YXR1cxgBIAEoBRIrCgV0aXRsZRgCIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJiCgZlcnJvcnMYAyAD",
            "KAsyUi5hcGkucGhhcm1hY3lwcmVzY3JpcHRpb24udjEuZHRvLlByZXNjcmlw",
            "dGlvblBsYXRmb3JtTGlzdFJlc0R0b01lc3NhZ2UuRXJyb3JzRW50cnkSTQoE",
            "ZGF0YRgEIAEoCzI/LmFwaS5waGFybWFjeXByZXNjcmlwdGlvbi52MS5kdG8u",
            "UHJlc2NyaXB0aW9uUGxhdGZvcm1MaXN0UmVzRHRvGi0KC0Vycm9yc0VudHJ5",
            "EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAFCmAGqAi1BcHAuR3Jw",
            "Yy5Qcm90b2J1Zi5waGFybWFjeXByZXNjcmlwdGlvbi52MS5EVE/KAi1BcHBc",
            "R3JwY1xQcm90b2J1ZlxwaGFybWFjeXByZXNjcmlwdGlvblx2MVxEVE/iAjVB",
            "cHBcR3JwY1xQcm90b2J1ZlxwaGFybWFjeXByZXNjcmlwdGlvblx2MVxHUEJN",
            "ZXRhZGF0YWIGcHJvdG8z"));
      // The dependency array must hold the descriptors of every file the serialized descriptor
      // imports, which here are Timestamp, the wrapper types and the common DTOs. The outer type
      // info has no file-level enums or extensions (the two nulls) and eight message entries.
      // These entries are matched to the descriptor's messages by position, and each property-name
      // list is matched to that message's fields in order, so both orders must follow the
      // descriptor exactly. The three messages with Status, Title, Errors and Data carry one null
      // nested slot, which stands for a nested descriptor type that has no CLR class of its own.
      // The four nulls in each entry mean no oneofs, enums, extensions or, for the others, nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::App.Grpc.Protobuf.Common.v1.DTO.CommonDtosReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.AddPrescriptionPlatformRequest), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.AddPrescriptionPlatformRequest.Parser, new[]{ "PlatformName", "PlatformDescription", "Endpoint", "RequestMethod", "PlatformLogo", "Credentials", "RequestBody", "RequestParams", "ResponseTemplate", "Notes", "IsEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.UpdatePrescriptionPlatformRequest), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.UpdatePrescriptionPlatformRequest.Parser, new[]{ "Id", "PlatformName", "PlatformDescription", "Endpoint", "RequestMethod", "PlatformLogo", "Credentials", "RequestBody", "RequestParams", "ResponseTemplate", "Notes", "IsEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformResponse), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformResponse.Parser, new[]{ "Id", "PlatformName", "PlatformDescription", "Endpoint", "RequestMethod", "PlatformLogo", "Credentials", "RequestBody", "RequestParams", "ResponseTemplate", "Notes", "IsEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformResDtoMessage), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformResDtoMessage.Parser, new[]{ "Status", "Title", "Errors", "Data" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformPageResDto), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformPageResDto.Parser, new[]{ "Items", "PageInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformPageResDtoMessage), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformPageResDtoMessage.Parser, new[]{ "Status", "Title", "Errors", "Data" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformListResDto), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformListResDto.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformListResDtoMessage), global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformListResDtoMessage.Parser, new[]{ "Status", "Title", "Errors", "Data" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
