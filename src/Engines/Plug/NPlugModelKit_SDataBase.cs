/*
 * Serializes a node made of seven arrays of nested records plus a list of node references, using
 * one ReadWrite routine for both directions so the field order is defined once. Version is
 * exchanged first, rejected below 5, and then passed as v to each nested record's ReadWrite; only
 * Option changes its layout with it. Every nested record follows the same pattern: Read and Write
 * wrap the stream and call ReadWrite, DeepClone makes a memberwise copy, registers it and
 * overwrites each field with a cloned value, and records holding node references expose them
 * through EnumerateReferences and a small NodeRefView struct.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// Model kit database node, class ID <c>0x09166000</c>.
/// </summary>
[Class(0x09166000)]
public class NPlugModelKit_SDataBase : CMwNod, IClass, IReadableWritable, IVersionable
{
    /// <summary>
    /// Backing fields are passed by ref to the serializer in ReadWrite, so reading fills them in
    /// place and writing takes their current contents; the properties below only expose them.
    /// </summary>
    private Option[]? options;
    private ushort[]? defaultOptions;
    private Material[]? materials;
    private PartFile[]? partFiles;
    private PartVersion[]? allPartVersions;
    private Part[]? parts;
    private Model[]? models;
    /// <summary>
    /// Unlike the arrays, this field is replaced by the value ListNodeRef returns instead of being
    /// passed by ref.
    /// </summary>
    private NodeRefList<CMwNod>? resources;

    /// <summary>
    /// Class ID, <c>0x09166000</c>.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x09166000;

    /// <summary>
    /// Returns the same constant as the static Id, so the instance ID and the class ID always
    /// agree.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// A new instance starts at 6, so writing one that was never read uses the newest layout
    /// handled here, including the trailing byte of each Option.
    /// </summary>
    public int Version { get; set; } = 6;

    #region Properties

    /// <summary>
    /// Stored option definitions used by this database.
    /// </summary>
    public Option[]? Options { get => options; set => options = value; }

    /// <summary>
    /// Option selectors used by default.
    /// </summary>
    public ushort[]? DefaultOptions { get => defaultOptions; set => defaultOptions = value; }

    /// <summary>
    /// Stored material definitions.
    /// </summary>
    public Material[]? Materials { get => materials; set => materials = value; }

    /// <summary>
    /// Stored part file references.
    /// </summary>
    public PartFile[]? PartFiles { get => partFiles; set => partFiles = value; }

    /// <summary>
    /// Stored part version data.
    /// </summary>
    public PartVersion[]? AllPartVersions { get => allPartVersions; set => allPartVersions = value; }

    /// <summary>
    /// Stored part definitions.
    /// </summary>
    public Part[]? Parts { get => parts; set => parts = value; }

    /// <summary>
    /// Stored model definitions.
    /// </summary>
    public Model[]? Models { get => models; set => models = value; }

    /// <summary>
    /// Resource node references.
    /// </summary>
    public NodeRefList<CMwNod>? Resources { get => resources; set => resources = value; }

    /// <summary>
    /// Builds a fresh view on each access; it holds only a pointer back to this node, so it
    /// reflects later changes to the resource list.
    /// </summary>
    public NodeRefView References => new NodeRefView(this);

    #endregion

    /// <summary>
    /// Entry point without a version argument; it calls the overload below with 0, whose layout is
    /// decided by Version once Version has been exchanged.
    /// </summary>
    public override void ReadWrite(GbxReaderWriter rw)
    {
        ReadWrite(rw, 0);
    }

    /// <summary>
    /// The calls below run in stream order, so moving or dropping one shifts every later field for
    /// both reading and writing.
    /// </summary>
    public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
    {
        // Version goes first, so the check below sees the value just read, or the value about to
        // be written.
        rw.VersionInt32(this);

        // Versions 5 and up go on; a stored 4, for example, throws here before any array is
        // touched, and so does a Version set below 5 before writing.
        if (Version < 5)
        {
            throw new NotSupportedException("Unsupported legacy model kit database");
        }

        // Version is forwarded as v to each Option, which uses it to decide whether its last byte
        // is present.
        rw.ArrayReadableWritable<Option>(ref options, false, Version);
        // A plain array of ushort values with no version dependence.
        rw.Array<ushort>(ref defaultOptions, false);
        // Material passes the same v on to each of its MaterialFile entries.
        rw.ArrayReadableWritable<Material>(ref materials, false, Version);
        rw.ArrayReadableWritable<PartFile>(ref partFiles, false, Version);
        rw.ArrayReadableWritable<PartVersion>(ref allPartVersions, false, Version);
        rw.ArrayReadableWritable<Part>(ref parts, false, Version);
        rw.ArrayReadableWritable<Model>(ref models, false, Version);
        // Resources come last on the stream; the returned list is stored back into the field.
        resources = rw.ListNodeRef<CMwNod>(resources, null);
    }

    /// <summary>
    /// Wraps the reader in a GbxReaderWriter for this call only, disposing the wrapper afterwards,
    /// and runs the shared ReadWrite so reading and writing cannot drift apart.
    /// </summary>
    public virtual void Read(GbxReader r, int v = 0)
    {
        using var rw = new GbxReaderWriter(r, true);
        ReadWrite(rw, v);
    }

    /// <summary>
    /// Mirror of Read for writing: same wrapper, same ReadWrite, so a layout change is made in one
    /// place.
    /// </summary>
    public virtual void Write(GbxWriter w, int v = 0)
    {
        using var rw = new GbxReaderWriter(w, true);
        ReadWrite(rw, v);
    }

    /// <summary>
    /// Yields the base node's references first, then one entry per resource keyed by index, for
    /// example "Resources[0]" and "Resources[1]" for a two-item list; a null or empty list adds
    /// nothing.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        if (resources is not null)
        {
            for (var i = 0; i < resources.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"Resources[{i}]", resources.Get(i));
            }
        }
    }

    /// <summary>
    /// Base fields are copied first, then this type's own fields are copied.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if clone is not an NPlugModelKit_SDataBase.
        var copy = (NPlugModelKit_SDataBase)clone;
        copy.Version = context.Clone(Version);
        copy.options = context.CloneArray(options);
        copy.defaultOptions = context.CloneArray(defaultOptions);
        copy.materials = context.CloneArray(materials);
        copy.partFiles = context.CloneArray(partFiles);
        copy.allPartVersions = context.CloneArray(allPartVersions);
        copy.parts = context.CloneArray(parts);
        copy.models = context.CloneArray(models);
        copy.resources = context.Clone(resources);
    }

    /// <summary>
    /// Read-only view over the owner's reference list; it copies nothing and reads through to the
    /// owner each time a member is used.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly NPlugModelKit_SDataBase owner;

        internal NodeRefView(NPlugModelKit_SDataBase owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when the node has no resource list; otherwise the list's References collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwNod>>? Resources => owner.resources?.References;
    }

    #region Subtypes

    /// <summary>
    /// Named option record: string name, ushort, string array, int32, and from version 6 one more
    /// byte.
    /// </summary>
    public class Option : IReadableWritable, IDeepCloneable
    {
        private string? name;
        private ushort u01;
        private string[]? values;
        private int u02;
        private byte u03;

        /// <summary>
        /// Option name.
        /// </summary>
        public string? Name { get => name; set => name = value; }

        public ushort U01 { get => u01; set => u01 = value; }

        /// <summary>
        /// Option selector values.
        /// </summary>
        public string[]? Values { get => values; set => values = value; }

        public int U02 { get => u02; set => u02 = value; }

        /// <summary>
        /// Serialized from version 6.
        /// </summary>
        public byte U03 { get => u03; set => u03 = value; }

        /// <summary>
        /// Explicit interface member, reached through IDeepCloneable. MemberwiseClone copies every
        /// field shallowly, the pair is registered with the context before any field is cloned, and
        /// DeepCloneArchiveFields then overwrites each field with a cloned value.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (Option)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        /// <summary>
        /// Virtual so a derived record can extend the copy; it expects clone to be an Option and
        /// overwrites every field, value-type ones included, although MemberwiseClone has already
        /// copied them.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (Option)clone;
            copy.name = context.Clone(name);
            copy.u01 = context.Clone(u01);
            copy.values = context.CloneArray(values);
            copy.u02 = context.Clone(u02);
            copy.u03 = context.Clone(u03);
        }

        /// <summary>
        /// Field order here is the stream order and must match across reading and writing.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.String(ref name);
            rw.UInt16(ref u01);
            rw.ArrayString(ref values);
            rw.Int32(ref u02);

            // v is the database's Version when called from it. For version 5 the byte is neither
            // read nor written, so U03 keeps its prior value, zero on a fresh instance.
            if (v >= 6)
            {
                rw.Byte(ref u03);
            }
        }

        /// <summary>
        /// A direct call that leaves v at its default of 0 gets the layout without the trailing
        /// byte.
        /// </summary>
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

    /// <summary>
    /// Material record: UInt32, Id-encoded name, nested MaterialFile array and two node references,
    /// in that order.
    /// </summary>
    public class Material : IReadableWritable, IDeepCloneable
    {
        private uint u01;
        private string? name;
        private MaterialFile[]? files;
        private NodeRef<CMwNod>? u02Ref;
        private NodeRef<CMwNod>? u03Ref;

        public uint U01 { get => u01; set => u01 = value; }

        /// <summary>
        /// Material name.
        /// </summary>
        public string? Name { get => name; set => name = value; }

        /// <summary>
        /// Material file records.
        /// </summary>
        public MaterialFile[]? Files { get => files; set => files = value; }

        /// <summary>
        /// The getter returns null when no reference is stored, otherwise whatever Resolve yields;
        /// the setter stores the node through SetEmbedded on the backing field.
        /// </summary>
        public CMwNod? U02
        {
            get => u02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref u02Ref, value);
        }

        public CMwNod? U03
        {
            get => u03Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref u03Ref, value);
        }

        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Always yields both keys, U02 then U03, whatever the fields hold; GetOrCreate takes each
        /// field by ref, so enumeration can fill an empty field.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref u02Ref));
            yield return new KeyValuePair<string, NodeRef>("U03", NodeRef.GetOrCreate(ref u03Ref));
        }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            // Same copy, register, overwrite sequence as Option.
            var copy = (Material)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (Material)clone;
            copy.u01 = context.Clone(u01);
            copy.name = context.Clone(name);
            copy.files = context.CloneArray(files);
            copy.u02Ref = context.Clone(u02Ref);
            copy.u03Ref = context.Clone(u03Ref);
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.UInt32(ref u01);
            // The name uses the Id encoding, not String as in Option and Part, so the two kinds of
            // name are stored differently.
            rw.Id(ref name);
            rw.ArrayReadableWritable<MaterialFile>(ref files, false, v);
            // The two node references follow the file array in fixed order.
            rw.NodeRef<CMwNod>(ref u02Ref);
            rw.NodeRef<CMwNod>(ref u03Ref);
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

        public readonly struct NodeRefView
        {
            private readonly Material owner;

            internal NodeRefView(Material owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Returns a NodeRef even when the field is empty, because GetOrCreate works on the
            /// owner's field by ref; the U02 property on Material returns null in that case
            /// instead.
            /// </summary>
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.u02Ref);

            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.u03Ref);
        }
    }

    /// <summary>
    /// Pairs one node reference with a UInt32; the reference comes first on the stream.
    /// </summary>
    public class MaterialFile : IReadableWritable, IDeepCloneable
    {
        private NodeRef<CMwNod>? fileRef;
        private uint u01;

        /// <summary>
        /// Node reference.
        /// </summary>
        public CMwNod? File
        {
            get => fileRef?.Resolve();
            set => NodeRef.SetEmbedded(ref fileRef, value);
        }

        public uint U01 { get => u01; set => u01 = value; }

        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Yields the single File entry unconditionally, through GetOrCreate on the field.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new KeyValuePair<string, NodeRef>("File", NodeRef.GetOrCreate(ref fileRef));
        }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (MaterialFile)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (MaterialFile)clone;
            copy.fileRef = context.Clone(fileRef);
            copy.u01 = context.Clone(u01);
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.NodeRef<CMwNod>(ref fileRef);
            rw.UInt32(ref u01);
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

        public readonly struct NodeRefView
        {
            private readonly MaterialFile owner;

            internal NodeRefView(MaterialFile owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> File => NodeRef.GetOrCreate(ref owner.fileRef);
        }
    }

    /// <summary>
    /// Holds three node references, four NamedFile arrays and an int array; on the stream they come
    /// as one reference, the four arrays, two references, then the int array.
    /// </summary>
    public class PartFile : IReadableWritable, IDeepCloneable
    {
        private NodeRef<CMwNod>? u01Ref;
        private NamedFile[]? u02;
        private NamedFile[]? u03;
        private NamedFile[]? u04;
        private NamedFile[]? u05;
        private NodeRef<CMwNod>? u06Ref;
        private NodeRef<CMwNod>? u07Ref;
        private int[]? u08;

        public CMwNod? U01
        {
            get => u01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref u01Ref, value);
        }

        public NamedFile[]? U02 { get => u02; set => u02 = value; }

        public NamedFile[]? U03 { get => u03; set => u03 = value; }

        public NamedFile[]? U04 { get => u04; set => u04 = value; }

        public NamedFile[]? U05 { get => u05; set => u05 = value; }

        public CMwNod? U06
        {
            get => u06Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref u06Ref, value);
        }

        public CMwNod? U07
        {
            get => u07Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref u07Ref, value);
        }

        public int[]? U08 { get => u08; set => u08 = value; }

        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Lists only the three direct references; references held inside the NamedFile arrays are
        /// reached through each NamedFile's own EnumerateReferences.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref u01Ref));
            yield return new KeyValuePair<string, NodeRef>("U06", NodeRef.GetOrCreate(ref u06Ref));
            yield return new KeyValuePair<string, NodeRef>("U07", NodeRef.GetOrCreate(ref u07Ref));
        }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (PartFile)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        /// <summary>
        /// The four NamedFile arrays and the int array go through CloneArray; the three references
        /// go through Clone.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (PartFile)clone;
            copy.u01Ref = context.Clone(u01Ref);
            copy.u02 = context.CloneArray(u02);
            copy.u03 = context.CloneArray(u03);
            copy.u04 = context.CloneArray(u04);
            copy.u05 = context.CloneArray(u05);
            copy.u06Ref = context.Clone(u06Ref);
            copy.u07Ref = context.Clone(u07Ref);
            copy.u08 = context.CloneArray(u08);
        }

        /// <summary>
        /// Stream order matches the field declarations; v is handed on to each NamedFile.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.NodeRef<CMwNod>(ref u01Ref);
            rw.ArrayReadableWritable<NamedFile>(ref u02, false, v);
            rw.ArrayReadableWritable<NamedFile>(ref u03, false, v);
            rw.ArrayReadableWritable<NamedFile>(ref u04, false, v);
            rw.ArrayReadableWritable<NamedFile>(ref u05, false, v);
            rw.NodeRef<CMwNod>(ref u06Ref);
            rw.NodeRef<CMwNod>(ref u07Ref);
            rw.Array<int>(ref u08, false);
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

        public readonly struct NodeRefView
        {
            private readonly PartFile owner;

            internal NodeRefView(PartFile owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.u01Ref);

            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.u06Ref);

            public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.u07Ref);
        }
    }

    /// <summary>
    /// An Id-encoded name followed by a node reference.
    /// </summary>
    public class NamedFile : IReadableWritable, IDeepCloneable
    {
        private string? name;
        private NodeRef<CMwNod>? fileRef;

        public string? Name { get => name; set => name = value; }

        /// <summary>
        /// Node reference.
        /// </summary>
        public CMwNod? File
        {
            get => fileRef?.Resolve();
            set => NodeRef.SetEmbedded(ref fileRef, value);
        }

        public NodeRefView References => new NodeRefView(this);

        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Yields File unconditionally, even when no reference has been set.
            yield return new KeyValuePair<string, NodeRef>("File", NodeRef.GetOrCreate(ref fileRef));
        }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (NamedFile)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (NamedFile)clone;
            copy.name = context.Clone(name);
            copy.fileRef = context.Clone(fileRef);
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Id(ref name);
            rw.NodeRef<CMwNod>(ref fileRef);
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

        public readonly struct NodeRefView
        {
            private readonly NamedFile owner;

            internal NodeRefView(NamedFile owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> File => NodeRef.GetOrCreate(ref owner.fileRef);
        }
    }

    /// <summary>
    /// Pairs an int32 with a byte array that is kept as raw bytes.
    /// </summary>
    public class PartVersion : IReadableWritable, IDeepCloneable
    {
        private int u01;
        private byte[]? data;

        public int U01 { get => u01; set => u01 = value; }

        /// <summary>
        /// Undecoded part version data.
        /// </summary>
        public byte[]? Data { get => data; set => data = value; }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            // Same copy, register, overwrite sequence as the other records.
            var copy = (PartVersion)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (PartVersion)clone;
            copy.u01 = context.Clone(u01);
            copy.data = context.CloneArray(data);
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Int32(ref u01);
            // The byte array is exchanged as a whole; nothing inside it is interpreted here, so a
            // write puts back exactly the bytes held.
            rw.Array<byte>(ref data, false);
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

    /// <summary>
    /// Seven fields in fixed order: string name, two int32, two strings, an int32 and a string,
    /// with no version dependence.
    /// </summary>
    public class Part : IReadableWritable, IDeepCloneable
    {
        private string? name;
        private int u01;
        private int u02;
        private string? u03;
        private string? u04;
        private int u05;
        private string? u06;

        /// <summary>
        /// Part name.
        /// </summary>
        public string? Name { get => name; set => name = value; }

        public int U01 { get => u01; set => u01 = value; }

        public int U02 { get => u02; set => u02 = value; }

        public string? U03 { get => u03; set => u03 = value; }

        public string? U04 { get => u04; set => u04 = value; }

        public int U05 { get => u05; set => u05 = value; }

        public string? U06 { get => u06; set => u06 = value; }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (Part)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (Part)clone;
            copy.name = context.Clone(name);
            copy.u01 = context.Clone(u01);
            copy.u02 = context.Clone(u02);
            copy.u03 = context.Clone(u03);
            copy.u04 = context.Clone(u04);
            copy.u05 = context.Clone(u05);
            copy.u06 = context.Clone(u06);
        }

        /// <summary>
        /// Name and the other strings here use String, not the Id encoding used by Material and
        /// NamedFile.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.String(ref name);
            rw.Int32(ref u01);
            rw.Int32(ref u02);
            rw.String(ref u03);
            rw.String(ref u04);
            rw.Int32(ref u05);
            rw.String(ref u06);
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

    /// <summary>
    /// An int32 followed by an int array and a ushort array.
    /// </summary>
    public class Model : IReadableWritable, IDeepCloneable
    {
        private int u01;
        private int[]? u02;
        private ushort[]? u03;

        public int U01 { get => u01; set => u01 = value; }

        public int[]? U02 { get => u02; set => u02 = value; }

        public ushort[]? U03 { get => u03; set => u03 = value; }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var copy = (Model)MemberwiseClone();
            context.Register(this, copy);
            DeepCloneArchiveFields(copy, context);
            return copy;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            var copy = (Model)clone;
            copy.u01 = context.Clone(u01);
            copy.u02 = context.CloneArray(u02);
            copy.u03 = context.CloneArray(u03);
        }

        /// <summary>
        /// Both arrays are exchanged after the int32; their lengths come from the stream on read
        /// and from the arrays on write.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Int32(ref u01);
            rw.Array<int>(ref u02, false);
            rw.Array<ushort>(ref u03, false);
        }

        /// <summary>
        /// A direct call needs no version, as this layout does not depend on v.
        /// </summary>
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

    #endregion
}
