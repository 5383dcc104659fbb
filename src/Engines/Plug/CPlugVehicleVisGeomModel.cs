namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleVisGeomModel</c> (0x09114000) node
/// </summary>
/// <remarks>
/// The geometry is not stored as chunks of its own: <see cref="CPlugVehicleVisModel"/> parses it
/// inline in its chunk 0x090E7000 (from version 3) through
/// <see cref="ReadWrite(GbxReaderWriter, int)"/>, after it has set <see cref="SurfVersion"/>.
/// </remarks>
public partial class CPlugVehicleVisGeomModel : CMwNod, IClass, IReadableWritable
{
    private int surfVersion;

    public static uint Id => 0x09114000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The surface version of the owning model, pushed by it before the geometry is parsed because
    /// the parsing needs it. It is 0 when the owning chunk is older than version 5, which stores no
    /// surface version.
    /// </summary>
    public int SurfVersion { get => surfVersion; set => surfVersion = value; }

    /// <summary>
    /// Reads or writes the geometry inline; <paramref name="v"/> is the version of the owning chunk
    /// 0x090E7000.
    /// </summary>
    /// <remarks>
    /// No file tells the layout of this geometry, so it is neither read nor written: this always
    /// throws instead of guessing a layout, which would misparse the rest of the chunk or write
    /// bytes the game cannot read. Until the layout is known, a vehicle model whose chunk 0x090E7000
    /// is version 3 or above cannot be read or written.
    /// </remarks>
    /// <exception cref="NotSupportedException">Always.</exception>
    public void ReadWrite(GbxReaderWriter rw, int v)
    {
        throw new NotSupportedException($"The layout of the vehicle geometry is unknown (chunk 0x090E7000 version {v}, surface version {surfVersion}).");
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CPlugVehicleVisGeomModel)clone).surfVersion = context.Clone(surfVersion);
    }
}
