/*
 * Generic accessor for a style's effect master. The cast through object lets the compiler convert
 * between the concrete node type and T0.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers11<T0> where T0 : class
{
    T0? EffectMaster { get => (T0?)(object?)((CControlStyle)this).EffectMaster; set => ((CControlStyle)this).EffectMaster = (CControlEffectMaster?)(object?)value; }
}
