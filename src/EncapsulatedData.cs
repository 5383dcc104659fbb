/*
 * Holds a fixed byte array paired with a replaceable exception and a flag.
 */
namespace GBX.NET;

public sealed class EncapsulatedData
{
	public EncapsulatedData(byte[] data, Exception exception)
	{
		Data = data;
		Exception = exception;
	}

	public byte[] Data { get; }
	public Exception Exception { get; set; }
	/// <summary>
	/// Defaults to false because the constructor never sets it.
	/// </summary>
	public bool Parsed { get; set; }
}
