/*
 * Defines the Gbx node class 0x03062000, which holds no fields of its own. Its single chunk
 * carries one optional timestamp, kept on the chunk in U01.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameSkillScoreComputer (0x03062000)
/// </summary>
public partial class CGameSkillScoreComputer : CMwNod, IClass, Interfaces.Game.IGameSkillScoreComputer
{
    public static new uint Id => 0x03062000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Only the base fields are copied, because this class declares none of its own.
        base.DeepCloneFields(clone, context);
    }

    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x03062000 => new Chunk03062000(),
            _ => base.NewChunk(chunkId),
        };
    }

    public partial class Chunk03062000 : Chunk<CGameSkillScoreComputer>
    {
        public DateTime? U01;

        public override uint Id => 0x03062000;

        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk03062000)clone;

            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CGameSkillScoreComputer n, GbxReaderWriter rw)
        {
            // SystemTime takes the current value and returns one, unlike the ref-based calls
            // elsewhere, so its result is assigned back to U01.
            U01 = rw.SystemTime(U01);
        }
    }
}
