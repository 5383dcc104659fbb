/*
 * Exposes CPlugSoundMulti.VolumeFromInput as a chosen interface type. Reads cast through object;
 * writes accept only a CFuncKeysReal node or null and throw ArgumentException for anything else.
 */
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSoundMultiMembers3<TICFuncKeysReal> where TICFuncKeysReal : class
{
    TICFuncKeysReal? VolumeFromInput
    {
        get => (TICFuncKeysReal?)(object?)((CPlugSoundMulti)this).VolumeFromInput;
        set
        {
            ((CPlugSoundMulti)this).VolumeFromInput = value is CFuncKeysReal cFuncKeysReal
                ? cFuncKeysReal
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}
