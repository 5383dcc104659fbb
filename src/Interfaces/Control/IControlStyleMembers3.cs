/*
 * Forwards a style's focus-gained and focus-lost scripts, both CMwCmdBlockMain nodes, under one
 * caller-chosen type T0. A null value clears the slot, and a T0 that does not match throws on
 * access.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.Control;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers3<T0> where T0 : class
{
    T0? FocusGainedScript { get => (T0?)(object?)((CControlStyle)this).FocusGainedScript; set => ((CControlStyle)this).FocusGainedScript = (CMwCmdBlockMain?)(object?)value; }

    T0? FocusLostScript { get => (T0?)(object?)((CControlStyle)this).FocusLostScript; set => ((CControlStyle)this).FocusLostScript = (CMwCmdBlockMain?)(object?)value; }
}
