/*
 * Adds IconMacroBlockInfo to CGameCtnBlockInfo as type T0. Reading casts the stored node to T0,
 * writing null clears it, and writing anything that is not a CGameCtnMacroBlockInfo throws
 * ArgumentException.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMembers7<T0>
    where T0 : class
{
    public T0? IconMacroBlockInfo { get => (T0?)(object?)((CGameCtnBlockInfo)(object)this).IconMacroBlockInfo; set => ((CGameCtnBlockInfo)(object)this).IconMacroBlockInfo = value is null ? null : (object)value as CGameCtnMacroBlockInfo ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
