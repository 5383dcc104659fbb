/*
 * Signature metadata is carried by a record. The validation result's constructors tie the Valid
 * status to a non-null signature, so IsValid, which only checks Signature, agrees with Status.
 */
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET;

public sealed record GbxSignature(byte Version, string CommitHash, string Tag, DateTimeOffset Timestamp, long ByteCount, Checksum256 Hash);

public sealed record GbxSignatureValidationResult
{
    public GbxSignatureStatus Status { get; }
    public GbxSignature? Signature { get; }

    [MemberNotNullWhen(true, nameof(Signature))]
    public bool IsValid => Signature is not null;

    public GbxSignatureValidationResult(GbxSignatureStatus status)
    {
        // A status-only result has no signature, so letting it be Valid would make IsValid false.
        if (status == GbxSignatureStatus.Valid)
        {
            throw new ArgumentException("A valid result requires signature metadata.", nameof(status));
        }

        Status = status;
    }

    public GbxSignatureValidationResult(GbxSignature signature)
    {
        Signature = signature ?? throw new ArgumentNullException(nameof(signature));
        Status = GbxSignatureStatus.Valid;
    }
}
