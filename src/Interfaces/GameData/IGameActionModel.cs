/*
 * Interface giving the Anim and Script nodes of CGameActionModel as IPlugAnimFile and
 * IPlugScriptWithSettings. The default members cast this to CGameActionModel, and the setters
 * reject non-null values of any other node class with ArgumentException.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameActionModel
{
	public IPlugAnimFile Anim { get => (IPlugAnimFile)((CGameActionModel)this).Anim; set => ((CGameActionModel)this).Anim = value is not null ? value as CPlugAnimFile ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public IPlugScriptWithSettings Script { get => (IPlugScriptWithSettings)((CGameActionModel)this).Script; set => ((CGameActionModel)this).Script = value is not null ? value as CPlugScriptWithSettings ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
