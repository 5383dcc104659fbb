using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlButtonMembers1<T0>
	where T0 : class
{
	T0? ActionScript
	{
		get => (T0?)(object?)((CControlButton)this).ActionScript;
		set => ((CControlButton)this).ActionScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
