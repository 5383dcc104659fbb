using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlButtonMembers3<T0>
	where T0 : class
{
	T0? ActionSound
	{
		get => (T0?)(object?)((CControlButton)this).ActionSound;
		set => ((CControlButton)this).ActionSound = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
