/*
 * Hidden generic interface exposing the PlugSound of CHmsSoundSource as T0. Writes must be null or
 * a CPlugSound, and reads throw InvalidCastException if the sound is not a T0.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Hms;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IHmsSoundSourceMembers1<T0>
	where T0 : class
{
	public T0 PlugSound { get => (T0)(object)((CHmsSoundSource)this).PlugSound; set => ((CHmsSoundSource)this).PlugSound = value is not null ? value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
