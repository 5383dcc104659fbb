/*
 * Exposes the scene's motion manager models as a read-only list of T0 through a default member
 * that casts this to Engines.Scene.CScene.
 */
using GBX.NET.Inputs;
using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CMotionManager = GBX.NET.Engines.Motion.CMotionManager;
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ISceneMembers3<T0>
		where T0 : class
	{
		IReadOnlyList<T0> MotionManagerModels
		{
			// A null MotionManagerModels field yields null; otherwise every read wraps
			// GetMotionManagerModelsInterfaceReferences in a new ScopedNodeList.
			get => ((Engines.Scene.CScene)this).MotionManagerModels is not null 
				? new ScopedNodeList<CMotionManager, T0>(((Engines.Scene.CScene)this).GetMotionManagerModelsInterfaceReferences, true, $"{nameof(MotionManagerModels)}") 
				: default;
			set => ((Engines.Scene.CScene)this).MotionManagerModels = value is null 
				? default 
				: new NodeRefList<CMotionManager>(NodeInterfaceReferences.ToNodes<CMotionManager, T0>(value));
		}
	}
}
