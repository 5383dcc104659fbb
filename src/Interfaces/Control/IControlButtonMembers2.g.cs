using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlButtonMembers2<T0>
	where T0 : class
{
	T0? Icons
	{
		get => (T0?)(object?)((CControlButton)this).Icons;
		set => ((CControlButton)this).Icons = value is null ? null : value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
