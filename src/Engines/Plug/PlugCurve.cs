namespace GBX.NET.Engines.Plug;

/// <summary>
/// A curve of <see cref="Vec2"/> keys that a node stores inline: the pitch and volume curves of
/// CPlugSoundGauge, the physics curves of CPlugCharPhyModel and the elimination curves of
/// CPlugVisEntFxModel.
/// </summary>
public class PlugCurve : IReadableWritable, IDeepCloneable
{
    private int flags;
    private int count;
    private Vec2[]? values;

    public int Flags { get => flags; set => flags = value; }

    /// <summary>
    /// The number of keys that are read or written; <see cref="Values"/> must hold exactly this
    /// many when the curve is written.
    /// </summary>
    public int Count { get => count; set => count = value; }

    public Vec2[]? Values { get => values; set => values = value; }

    /// <summary>
    /// Every caller passes its chunk version minus the newest version it knows (CPlugSoundGauge
    /// <c>Version - 6</c>, CPlugCharPhyModel <c>Version - 5</c> and <c>Version - 10</c>,
    /// CPlugVisEntFxModel <c>Version - 1</c>), so <paramref name="v"/> is 0 for the newest layout
    /// and negative for every older one. That is the one gate the callers imply, and it is read
    /// here in the plainest way: the flags are stored from <c>v = 0</c> on, and an older curve
    /// holds only its key count and keys. The count (Int32) follows, then <see cref="Count"/> keys
    /// as Vec2, with nothing between them. Reading and writing take the same path.
    /// </summary>
    public void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        if (v >= 0)
        {
            rw.Int32(ref flags);
        }

        rw.Int32(ref count);

        if (rw.Reader is not null)
        {
            if (count < 0)
            {
                throw new InvalidDataException($"A curve cannot hold {count} keys.");
            }

            values = new Vec2[count];
        }
        else if ((values?.Length ?? 0) != count)
        {
            throw new InvalidOperationException($"The curve holds {values?.Length ?? 0} keys where Count is {count}.");
        }

        for (var i = 0; i < count; i++)
        {
            rw.Vec2(ref values![i]);
        }
    }

    /// <summary>
    /// The clone is registered before the keys are copied, so a curve reached from several places
    /// maps to one clone.
    /// </summary>
    object IDeepCloneable.DeepClone(DeepCloneContext context)
    {
        var clone = (PlugCurve)MemberwiseClone();
        context.Register(this, clone);
        clone.values = context.CloneArray(values);
        return clone;
    }
}
