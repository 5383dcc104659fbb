using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameCtnCollection
{
	/// <summary>
	/// Structure ???.
	/// </summary>
	public partial class SCustomizableDeco : IReadableWritable
	{
	}
}
