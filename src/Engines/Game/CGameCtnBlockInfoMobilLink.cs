/*
 * Holds a mobil link as a socket ID plus a game object model, and serializes both through
 * ReadWrite, which handles the version first because the version picks the layout. Version 0
 * embeds the model and reads or writes only its Phy and Vis references, while later versions store
 * a single node reference. NodeRefView and EnumerateReferences both expose the same modelRef
 * field, and DeepCloneFields copies all three fields through the clone context.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

/// <summary>
/// <para><b>CGameCtnBlockInfoMobilLink</b> ID: <c>0x03192000</c></para>
/// </summary>
[Class(0x03192000)]
public class CGameCtnBlockInfoMobilLink : CMwNod, IVersionable, IClass
{
    /// <summary>
    /// Defaults to 1, so a new instance writes the node-reference layout unless Version is set to
    /// 0.
    /// </summary>
    int version = 1;
    string socketId = string.Empty;

    NodeRef<CGameObjectModel>? modelRef;

    #region Properties

    public int Version
    {
        get => version;
        set => version = value;
    }

    /// <summary>
    /// <para>The ID of the model socket the link should attach to.</para>
    /// </summary>
    public string SocketId { get => socketId; set => socketId = value; }

    /// <summary>
    /// <para>The model reference associated with this mobil link.</para>
    /// </summary>
    public CGameObjectModel? Model { get => modelRef?.Resolve(); set => NodeRef.SetEmbedded(ref modelRef, value); }

    #endregion Properties

    [Hexadecimal]
    public static uint Id => 0x03192000;

    internal override uint GetId() => Id;

    public override void ReadWrite(GbxReaderWriter rw)
    {
        rw.VersionInt32(this);
        rw.IdAsString(ref socketId);

        // The version 0 layout has no slot for a model reference, only for the model's own Phy and
        // Vis references.
        if (Version == 0)
        {
            // A reference that carries a descriptor cannot be written inline, so it is rejected
            // instead of being silently lost.
            if (modelRef?.Descriptor is not null)
            {
                throw new NotSupportedException("Version 0 stores the model inline.");
            }

            // Reuses a cached model if there is one and otherwise creates an empty one, so that
            // reading fills in an embedded model.
            var model = modelRef?.CachedNode ?? new CGameObjectModel();
            NodeRef.SetEmbedded(ref modelRef, model);

            rw.NodeRef(model.References.Phy);
            rw.NodeRef(model.References.Vis);

            return;
        }

        rw.NodeRef(ref modelRef);
    }

    #region NodeRef graph API

    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfoMobilLink owner;

        internal NodeRefView(CGameCtnBlockInfoMobilLink owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// <para>The model reference associated with this mobil link.</para>
        /// </summary>
        public NodeRef<CGameObjectModel> Model => NodeRef.GetOrCreate(ref owner.modelRef);
    }

    public NodeRefView References => new(this);

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // Yielded after the base references, under the Model property name.
        yield return new KeyValuePair<string, NodeRef>(nameof(Model), NodeRef.GetOrCreate(ref modelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CGameCtnBlockInfoMobilLink)clone;
        c.version = context.Clone(version);
        c.socketId = context.Clone(socketId);
        c.modelRef = context.Clone(modelRef);
    }

    #endregion
}
