/*
 * Presents the bloom effect's Datas list as a read-only list of T0, reached by casting this to
 * Engines.Scene.CSceneFxBloom.
 */
using GBX.NET.Inputs;
using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CSceneFxBloomData = GBX.NET.Engines.Scene.CSceneFxBloomData;
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ISceneFxBloomMembers2<T0>
		where T0 : class
	{
		IReadOnlyList<T0> Datas
		{
			get => ((Engines.Scene.CSceneFxBloom)this).Datas is not null 
				? new ScopedNodeList<CSceneFxBloomData, T0>(((Engines.Scene.CSceneFxBloom)this).GetDatasInterfaceReferences, true, $"{nameof(Datas)}") 
				: default;
			// Assigning null clears the list; any other list is converted to CSceneFxBloomData
			// nodes by ToNodes and then stored.
			set => ((Engines.Scene.CSceneFxBloom)this).Datas = value is null 
				? default 
				: new NodeRefList<CSceneFxBloomData>(NodeInterfaceReferences.ToNodes<CSceneFxBloomData, T0>(value));
		}
	}
}
