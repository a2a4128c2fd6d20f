/*
 * Builds the Protocol Buffers file descriptor for the prescription platform proto once per process
 * and exposes it through a static property. The static constructor decodes base64 text holding the
 * serialized descriptor. It then passes those bytes, together with the descriptors of the two
 * files it depends on, to FromGeneratedCode. The dependency descriptors are read as call
 * arguments, so they are fully built before this descriptor is created.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace App.Grpc.Protobuf.pharmacyprescription.v1 {

  /// <summary>Holder for reflection information generated from api/pharmacyprescription/v1/prescription-platform-v1.proto</summary>
  public static partial class PrescriptionPlatformV1Reflection {

    #region Descriptor
    /// <summary>File descriptor for api/pharmacyprescription/v1/prescription-platform-v1.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor. The runtime runs that constructor before
      // this getter first executes, so callers only see null if construction failed, and in that
      // case the access throws TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor below and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once for the type; an exception thrown here makes every later use of this class throw
    /// TypeInitializationException.
    /// </summary>
    static PrescriptionPlatformV1Reflection() {
      // The joined text is the serialized descriptor; malformed base64 would make FromBase64String
      // throw FormatException, which surfaces as a type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjphcGkvcGhhcm1hY3lwcmVzY3JpcHRpb24vdjEvcHJlc2NyaXB0aW9uLXBs",
            "YXRmb3JtLXYxLnByb3RvEhthcGkucGhhcm1hY3lwcmVzY3JpcHRpb24udjEa",
            "PmFwaS9waGFybWFjeXByZXNjcmlwdGlvbi92MS9wcmVzY3JpcHRpb24tcGxh",
            "dGZvcm0tdjEtZHRvLnByb3RvGh9hcGkvY29tbW9uL3YxL2NvbW1vbi1kdG9z",
            "LnByb3RvMsQKChxQaGFybWFjeVByZXNjcmlwdGlvblBsYXRmb3JtEngKB0dl",
            "dEJ5SWQSKS5hcGkuY29tbW9uLnYxLmR0by5Db21tb25BY3Rpb25CeUlkUmVx",
            "RHRvGkIuYXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYxLmR0by5QcmVzY3Jp",
            "cHRpb25QbGF0Zm9ybVJlc0R0b01lc3NhZ2USaAoNTG9va3VwR2V0QnlJZBIp",
            "LmFwaS5jb21tb24udjEuZHRvLkNvbW1vbkFjdGlvbkJ5SWRSZXFEdG8aLC5h",
            "cGkuY29tbW9uLnYxLmR0by5Db21tb25Mb29rdXBSZXNEdG9NZXNzYWdlEoEB",
            "CgtHZXRBbGxCeUlkcxIqLmFwaS5jb21tb24udjEuZHRvLkNvbW1vbkFjdGlv",
            "bkJ5SWRzUmVxRHRvGkYuYXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYxLmR0",
            "by5QcmVzY3JpcHRpb25QbGF0Zm9ybUxpc3RSZXNEdG9NZXNzYWdlEnEKEUxv",
            "b2t1cEdldEFsbEJ5SWRzEiouYXBpLmNvbW1vbi52MS5kdG8uQ29tbW9uQWN0",
            "aW9uQnlJZHNSZXFEdG8aMC5hcGkuY29tbW9uLnYxLmR0by5Db21tb25Mb29r",
            "dXBMaXN0UmVzRHRvTWVzc2FnZRJ3CgZHZXRBbGwSJS5hcGkuY29tbW9uLnYx",
            "LmR0by5Db21tb25HZXRBbGxSZXFEdG8aRi5hcGkucGhhcm1hY3lwcmVzY3Jp",
            "cHRpb24udjEuZHRvLlByZXNjcmlwdGlvblBsYXRmb3JtTGlzdFJlc0R0b01l",
            "c3NhZ2USZwoMTG9va3VwR2V0QWxsEiUuYXBpLmNvbW1vbi52MS5kdG8uQ29t",
            "bW9uR2V0QWxsUmVxRHRvGjAuYXBpLmNvbW1vbi52MS5kdG8uQ29tbW9uTG9v",
            "a3VwTGlzdFJlc0R0b01lc3NhZ2USeQoHR2V0UGFnZRImLmFwaS5jb21tb24u",
            "djEuZHRvLkNvbW1vbkdldFBhZ2VSZXFEdG8aRi5hcGkucGhhcm1hY3lwcmVz",
            "Y3JpcHRpb24udjEuZHRvLlByZXNjcmlwdGlvblBsYXRmb3JtUGFnZVJlc0R0",
            "b01lc3NhZ2USaQoNTG9va3VwR2V0UGFnZRImLmFwaS5jb21tb24udjEuZHRv",
            "LkNvbW1vbkdldFBhZ2VSZXFEdG8aMC5hcGkuY29tbW9uLnYxLmR0by5Db21t",
            "b25Mb29rdXBQYWdlUmVzRHRvTWVzc2FnZRKKAQoDQWRkEj8uYXBpLnBoYXJt",
            "YWN5cHJlc2NyaXB0aW9uLnYxLmR0by5BZGRQcmVzY3JpcHRpb25QbGF0Zm9y",
            "bVJlcXVlc3QaQi5hcGkucGhhcm1hY3lwcmVzY3JpcHRpb24udjEuZHRvLlBy",
            "ZXNjcmlwdGlvblBsYXRmb3JtUmVzRHRvTWVzc2FnZRKQAQoGVXBkYXRlEkIu",
            "YXBpLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYxLmR0by5VcGRhdGVQcmVzY3Jp",
            "cHRpb25QbGF0Zm9ybVJlcXVlc3QaQi5hcGkucGhhcm1hY3lwcmVzY3JpcHRp",
            "b24udjEuZHRvLlByZXNjcmlwdGlvblBsYXRmb3JtUmVzRHRvTWVzc2FnZRJh",
            "CgZEZWxldGUSKS5hcGkuY29tbW9uLnYxLmR0by5Db21tb25BY3Rpb25CeUlk",
            "UmVxRHRvGiwuYXBpLmNvbW1vbi52MS5kdG8uQ29tbW9uZEVtcHR5UmVzRHRv",
            "TWVzc2FnZUKQAaoCKUFwcC5HcnBjLlByb3RvYnVmLnBoYXJtYWN5cHJlc2Ny",
            "aXB0aW9uLnYxygIpQXBwXEdycGNcUHJvdG9idWZccGhhcm1hY3lwcmVzY3Jp",
            "cHRpb25cdjHiAjVBcHBcR3JwY1xQcm90b2J1ZlxwaGFybWFjeXByZXNjcmlw",
            "dGlvblx2MVxHUEJNZXRhZGF0YWIGcHJvdG8z"));
      // FromGeneratedCode resolves the type names referenced inside the bytes against the
      // dependency descriptors passed here. Passing null to GeneratedClrTypeInfo binds no
      // generated enums, extensions or message classes to this file's descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionPlatformV1DtoReflection.Descriptor, App.Grpc.Protobuf.Common.v1.DTO.CommonDtosReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
