/*
 * The outcome of a signature check: valid, missing or invalid.
 */
namespace GBX.NET;

public enum GbxSignatureStatus
{
    Valid,
    Missing,
    Invalid,
}
