/*
 * Copies each vertex stream field into a clone through the shared DeepCloneContext, after the base
 * class has copied its own fields.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug;

using DeepCloneContext = GBX.NET.Serialization.DeepCloneContext;
public partial class CPlugVertexStream
{
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Both the raw declaration buffers and the decoded arrays are carried over, since
		// WriteGeometry encodes the arrays into those buffers on the next write.
		base.DeepCloneFields(clone, context);
		((CPlugVertexStream)clone).vertexCount = context.Clone(vertexCount);
		((CPlugVertexStream)clone).flags = context.Clone(flags);
		((CPlugVertexStream)clone).streamModelRef = context.Clone(streamModelRef);
		((CPlugVertexStream)clone).dataDecls = context.CloneArray(dataDecls);
		((CPlugVertexStream)clone).compressLocalFloat3 = context.Clone(compressLocalFloat3);
		((CPlugVertexStream)clone).uvs = context.CloneSortedDictionary(uvs);
		((CPlugVertexStream)clone).colors = context.CloneSortedDictionary(colors);
		((CPlugVertexStream)clone).Positions = context.CloneArray(Positions);
		((CPlugVertexStream)clone).Positions2 = context.CloneArray(Positions2);
		((CPlugVertexStream)clone).Normals = context.CloneArray(Normals);
		((CPlugVertexStream)clone).Normals2 = context.CloneArray(Normals2);
		((CPlugVertexStream)clone).BlendWeight = context.CloneArray(BlendWeight);
		((CPlugVertexStream)clone).BlendIndices = context.CloneArray(BlendIndices);
		((CPlugVertexStream)clone).TangentUs = context.CloneArray(TangentUs);
		((CPlugVertexStream)clone).TangentUs2 = context.CloneArray(TangentUs2);
		((CPlugVertexStream)clone).TangentVs = context.CloneArray(TangentVs);
		((CPlugVertexStream)clone).TangentVs2 = context.CloneArray(TangentVs2);
	}
}
