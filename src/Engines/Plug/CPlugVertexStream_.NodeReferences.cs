/*
 * Lists node references for traversal, yielding the base class references first and then the
 * stream model under the name StreamModel.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
	public NodeRefView References => new(this);

	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var reference in base.EnumerateReferences())
		{
			yield return reference;
		}
		yield return new KeyValuePair<string, NodeRef>(nameof(StreamModel), NodeRef.GetOrCreate(ref streamModelRef)!);
	}
}
