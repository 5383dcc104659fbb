/*
 * Re-declares CreateScript on the container interface so that the stored CMwCmdBlockMain node is
 * exposed through IMwCmdBlockMain.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IL3051 // 'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.
#nullable disable

public partial interface IControlContainer
{
    private CControlContainer Node => (CControlContainer)(object)this;

	/// <summary>
	/// The getter casts the stored node to the interface. The setter accepts null or a
	/// CMwCmdBlockMain and throws ArgumentException for any other implementation.
	/// </summary>
	public new IMwCmdBlockMain CreateScript { get => (IMwCmdBlockMain)Node.CreateScript; set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
