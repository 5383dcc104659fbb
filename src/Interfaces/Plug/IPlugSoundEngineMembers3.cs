/*
 * Exposes CPlugSoundEngine.Components as a read-only list of a chosen interface type. Each read
 * wraps the backing list in a new ScopedNodeList, and each write stores a new NodeRefList; null
 * stays null in both directions.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSoundEngineMembers3<TIPlugSoundComponent> where TIPlugSoundComponent : class
{
    IReadOnlyList<TIPlugSoundComponent>? Components
    {
        get => ((CPlugSoundEngine)this).Components is null ? null : new ScopedNodeList<CPlugSoundComponent, TIPlugSoundComponent>(((CPlugSoundEngine)this).GetComponentsInterfaceReferences, true, nameof(Components));
        set => ((CPlugSoundEngine)this).Components = value is null ? null : new NodeRefList<CPlugSoundComponent>(NodeInterfaceReferences.ToNodes<CPlugSoundComponent, TIPlugSoundComponent>(value, false));
    }
}
