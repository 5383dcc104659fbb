/*
 * Represents a versioned node holding an array of expressions, each made of a name, a type byte
 * and a string value. A single ReadWrite routine covers both reading and writing. Read and Write
 * each wrap their reader or writer in a GbxReaderWriter and delegate to it. The version is handled
 * first and then passed to every Expression as it is read or written.
 */
#nullable enable

using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug ID 0x09164000 (152453120)
/// </summary>
[Node(0x09164000)]
public partial class CPlugAnimJointExprGroup : CMwNod, IClass, IReadableWritable, IVersionable
{
    public int Version { get; set; }
    private CPlugAnimJointExprGroup.Expression[]? expressions;

    public static uint Id => 0x09164000;

    internal override uint GetId() => Id;

    public CPlugAnimJointExprGroup.Expression[]? Expressions { get => expressions; set => expressions = value; }

    /// <summary>
    /// The parameterless override always uses 0 as the version argument.
    /// </summary>
    public override void ReadWrite(GbxReaderWriter rw) => ReadWrite(rw, 0);

    public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        // This has to run before the array, because the array step is passed the Version it sets.
        rw.VersionInt32(this);
        rw.ArrayReadableWritable<Expression>(ref expressions, false, Version);
    }

    public virtual void Read(GbxReader r, int v = 0)
    {
        // The wrapper is disposed when the method returns.
        using var rw = new GbxReaderWriter(r, true);
        ReadWrite(rw, v);
    }

    public virtual void Write(GbxWriter w, int v = 0)
    {
        using var rw = new GbxReaderWriter(w, true);
        ReadWrite(rw, v);
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CPlugAnimJointExprGroup)clone;

        c.Version = context.Clone(Version);
        c.expressions = context.CloneArray(expressions);
    }

    // Structs

    public partial class Expression : IReadableWritable, IDeepCloneable
    {
        private string? name;
        private string? value;
        private byte type;

        public string? Name { get => name; set => name = value; }

        public byte Type { get => type; set => type = value; }

        public string? Value { get => value; set => this.value = value; }

        /// <summary>
        /// The clone is registered before its fields are copied, so the context already maps this
        /// expression to its clone.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var c = (Expression)MemberwiseClone();
            context.Register(this, c);
            DeepCloneArchiveFields(c, context);
            return c;
        }

        /// <summary>
        /// Being virtual, this lets a derived expression add its own fields to the copy.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var c = (Expression)clone;

            c.name = context.Clone(name);
            c.type = context.Clone(type);
            c.value = context.Clone(value);
        }

        /// <summary>
        /// Name, type and value are read and written in this order, so reordering these calls would
        /// break both directions at once; v goes unused here.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Id(ref name);
            rw.Byte(ref type);
            rw.String(ref value);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }
}
