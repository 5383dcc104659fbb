namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpClassParam</c> (0x01058000).
/// </summary>
public partial class CMwCmdExpClassParam : CMwNod, IClass
{
    public static uint Id => 0x01058000;

    internal override uint GetId() => Id;

    /// <summary>
    /// A parameter as a script command stores it (<see cref="CMwCmdProc.Parameter"/>,
    /// <see cref="CMwCmdExpBoolParam.Parameter"/>).
    /// </summary>
    /// <remarks>
    /// Its layout is not known, so reading or writing one throws rather than misreading the rest of
    /// the stream.
    /// </remarks>
    public class ParamArchive : IReadableWritable
    {
        public void ReadWrite(GbxReaderWriter rw, int v = 0)
            => throw new NotSupportedException("The layout of a parameter archive is not known.");
    }

    /// <summary>
    /// The older form of <see cref="ParamArchive"/>
    /// (<see cref="CMwCmdExpBoolParam.OldParameter"/>).
    /// </summary>
    /// <remarks>
    /// Its layout is not known either, so reading or writing one throws.
    /// </remarks>
    public class OldParamArchive : IReadableWritable
    {
        public void ReadWrite(GbxReaderWriter rw, int v = 0)
            => throw new NotSupportedException("The layout of an old parameter archive is not known.");
    }
}
