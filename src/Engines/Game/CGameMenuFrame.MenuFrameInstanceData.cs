/*
 * Holds a versioned record of three script references and a back-button id, serialized through one
 * ReadWrite that both Read and Write call. The version is handled first and decides whether the
 * button id follows. Script getters resolve their stored reference. The References view and
 * EnumerateReferences expose the same three fields by name.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameMenuFrame
{
    public class MenuFrameInstanceData : IReadableWritable, IVersionable, IDeepCloneable
    {
        /// <summary>
        /// Defaults to 1, so a new instance writes the button id; reading replaces it with the
        /// file's value.
        /// </summary>
        public int Version { get; set; } = 1;
        private NodeRef<CMwCmdBlockMain>? onBeforeShowScriptRef;
        private NodeRef<CMwCmdBlockMain>? onShowScriptRef;
        private NodeRef<CMwCmdBlockMain>? onHideScriptRef;
        private string autoBackButtonId = "CardBack";

        public CMwCmdBlockMain? OnBeforeShowScript
        {
            get => onBeforeShowScriptRef?.Resolve();
            set => NodeRef.SetEmbedded(ref onBeforeShowScriptRef, value);
        }

        public CMwCmdBlockMain? OnShowScript
        {
            get => onShowScriptRef?.Resolve();
            set => NodeRef.SetEmbedded(ref onShowScriptRef, value);
        }

        public CMwCmdBlockMain? OnHideScript
        {
            get => onHideScriptRef?.Resolve();
            set => NodeRef.SetEmbedded(ref onHideScriptRef, value);
        }

        public string AutoBackButtonId
        {
            get => autoBackButtonId;
            set => autoBackButtonId = value;
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.VersionInt32(this);

            rw.NodeRef<CMwCmdBlockMain>(ref onBeforeShowScriptRef);
            rw.NodeRef<CMwCmdBlockMain>(ref onShowScriptRef);
            rw.NodeRef<CMwCmdBlockMain>(ref onHideScriptRef);

            // Version 0 data has no button id; for example, reading with Version 0 leaves
            // autoBackButtonId at "CardBack".
            if (Version >= 1)
            {
                rw.Id(ref autoBackButtonId);
            }
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            // The using declaration disposes the wrapper when the method returns; v is passed on
            // unchanged.
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            // MemberwiseClone gives a shallow copy. Registering it before the fields are cloned
            // lets the context map this instance to its clone while those fields are copied.
            var clone = (MenuFrameInstanceData)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            ((MenuFrameInstanceData)clone).Version = context.Clone(this.Version);
            ((MenuFrameInstanceData)clone).onBeforeShowScriptRef = context.Clone(this.onBeforeShowScriptRef);
            ((MenuFrameInstanceData)clone).onShowScriptRef = context.Clone(this.onShowScriptRef);
            ((MenuFrameInstanceData)clone).onHideScriptRef = context.Clone(this.onHideScriptRef);
            ((MenuFrameInstanceData)clone).autoBackButtonId = context.Clone(this.autoBackButtonId);
        }

        public readonly struct NodeRefView
        {
            /// <summary>
            /// The view holds only the owner, so each property works on the owner's field by ref
            /// and stays current with it.
            /// </summary>
            private readonly MenuFrameInstanceData owner;

            internal NodeRefView(MenuFrameInstanceData owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwCmdBlockMain> OnBeforeShowScript => NodeRef.GetOrCreate(ref owner.onBeforeShowScriptRef);
            public NodeRef<CMwCmdBlockMain> OnShowScript => NodeRef.GetOrCreate(ref owner.onShowScriptRef);
            public NodeRef<CMwCmdBlockMain> OnHideScript => NodeRef.GetOrCreate(ref owner.onHideScriptRef);
        }

        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the three scripts in the same order ReadWrite handles them, each keyed by its
        /// property name.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new("OnBeforeShowScript", NodeRef.GetOrCreate(ref onBeforeShowScriptRef));
            yield return new("OnShowScript", NodeRef.GetOrCreate(ref onShowScriptRef));
            yield return new("OnHideScript", NodeRef.GetOrCreate(ref onHideScriptRef));
        }
    }
}
