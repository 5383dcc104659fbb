/*
 * Holds a name, a numeric class id and an optional embedded card template, and reads and writes
 * them through two chunk classes picked by id in NewChunk. Chunk 0x0309C000 carries the name and
 * the template reference. Chunk 0x0309C001 carries the name, the class id and then the reference.
 * The template sits in one NodeRef field that CardTemplate resolves, References exposes raw,
 * EnumerateReferences lists and DeepCloneFields copies along with the other two fields.
 */
using GBX.NET;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Game;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlDataType (0x309C000)
/// </summary>
public partial class CGameControlDataType : CMwNod, IClass, IGameControlDataType, IGameControlDataTypeMembers1<IGameControlCardTMU>, IGameControlDataTypeMembers1<IGameControlCardMP4>, IGameControlDataTypeMembers1<IGameControlCardTM2020>
{
    private string name;
    /// <summary>
    /// Stays null until a chunk reads it or CardTemplate is set, and the getter then returns null.
    /// </summary>
    private NodeRef<CGameControlCard>? cardTemplateRef;
    /// <summary>
    /// Only chunk 0x0309C001 reads or writes this, so a node read from chunk 0x0309C000 alone keeps
    /// its existing value, 0 for a new instance.
    /// </summary>
    private uint classId;

    public static uint Id => 0x309C000;
    internal override uint GetId() => Id;
    
    #region 0x000 chunk 0309C000 < 0309C001

    /// <summary>
    /// (0x0309C001)
    /// </summary>
    public string Name { get => name; set => name = value; }
    
    /// <summary>
    /// (0x0309C001)
    /// </summary>
    public CGameControlCard? CardTemplate { get => cardTemplateRef?.Resolve(); set => NodeRef.SetEmbedded(ref cardTemplateRef!, value); }
    
    #endregion

    #region 0x001 chunk 0309C001 >= TMUF

    /// <summary>
    /// (0x0309C001)
    /// </summary>
    public uint ClassId { get => classId; set => classId = value; }
    #endregion

    /// <summary>
    /// A new view is built on each access; it holds the owner, so its property works on the owner's
    /// own field rather than a copy.
    /// </summary>
    public NodeRefView References => new(this);

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
            yield return reference;
            
        // The field is passed by ref so the helper can store a reference back into
        // cardTemplateRef.
        yield return new("CardTemplate", NodeRef.GetOrCreate(ref cardTemplateRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first, then this type's three fields are set on the same clone.
        base.DeepCloneFields(clone, context);
        
        ((CGameControlDataType)clone).name = context.Clone(name);
        ((CGameControlDataType)clone).cardTemplateRef = context.Clone(cardTemplateRef);
        ((CGameControlDataType)clone).classId = context.Clone(classId);
    }
    
    /// <summary>
    /// Unrecognised ids fall through to the base class, so chunk ids handled there still resolve.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) =>
        chunkId switch
        {
            0x0309C000u => new Chunk0309C000(),
            0x0309C001u => new Chunk0309C001(),
            _ => base.NewChunk(chunkId)
        };
        
    /// <summary>
    /// Setting null clears the template, and any value that is not a CGameControlCard throws
    /// ArgumentException; the getter may still return null despite its non-nullable type.
    /// </summary>
    IGameControlCard IGameControlDataType.CardTemplate { get => CardTemplate!; set => CardTemplate = value is null ? null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IGameControlCardTMU IGameControlDataTypeMembers1<IGameControlCardTMU>.CardTemplate { get => CardTemplate!; set => CardTemplate = value is null ? null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IGameControlCardMP4 IGameControlDataTypeMembers1<IGameControlCardMP4>.CardTemplate { get => CardTemplate!; set => CardTemplate = value is null ? null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IGameControlCardTM2020 IGameControlDataTypeMembers1<IGameControlCardTM2020>.CardTemplate { get => CardTemplate!; set => CardTemplate = value is null ? null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    public readonly struct NodeRefView
    {
        private readonly CGameControlDataType owner;

        internal NodeRefView(CGameControlDataType owner)
        {
            this.owner = owner;
        }

        public NodeRef<CGameControlCard> CardTemplate => NodeRef.GetOrCreate(ref owner.cardTemplateRef);
    }

    public class Chunk0309C000 : Chunk<CGameControlDataType>
    {
        public override uint Id => 0x0309C000;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlDataType n, GbxReaderWriter rw)
        {
            // Order is the stream layout: the name comes first and the reference follows, so
            // swapping the calls would misread the data.
            rw.String(ref n.name!);
            rw.NodeRef(ref n.cardTemplateRef);
        }
    }

    public class Chunk0309C001 : Chunk<CGameControlDataType>
    {
        public override uint Id => 0x0309C001;
        
        /// <summary>
        /// The three version flags are combined with bitwise OR.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlDataType n, GbxReaderWriter rw)
        {
            rw.String(ref n.name!);
            // Here the class id sits between the name and the reference, which differs from chunk
            // 0x0309C000.
            rw.UInt32(ref n.classId);
            rw.NodeRef(ref n.cardTemplateRef);
        }
    }
}
