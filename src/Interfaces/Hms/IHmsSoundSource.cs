/*
 * Interface exposing the PlugSound of CHmsSoundSource as IPlugSound by casting this to
 * CHmsSoundSource. A non-null value that is not a CPlugSound is rejected with ArgumentException.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Hms;

#pragma warning disable
public interface IHmsSoundSource
{
	public IPlugSound PlugSound { get => (IPlugSound)((CHmsSoundSource)this).PlugSound; set => ((CHmsSoundSource)this).PlugSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
