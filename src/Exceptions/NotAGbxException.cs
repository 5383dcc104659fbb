/*
 * Thrown by Gbx.ReadBasicHeader when the first three bytes are not GBX.
 */
namespace GBX.NET.Exceptions;

public class NotAGbxException : Exception
{
    public NotAGbxException() : base("The data is not a Gbx file (the magic is not GBX).") { }
}
