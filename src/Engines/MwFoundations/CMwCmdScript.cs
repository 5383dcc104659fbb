/*
 * Declares the script command node, ID 0x01052000, with no fields or chunks of its own.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Attributes;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// CMwCmdScript (0x01052000)
/// </summary>
[Node(0x01052000), WritingNotSupported]
[NodeExtension("Script")]
public class CMwCmdScript : CMwCmd, IClass
{
    public static new uint Id => 0x01052000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Nothing is added here, so cloning is whatever CMwCmd does.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    public CMwCmdScript()
	{
		
	}
}
