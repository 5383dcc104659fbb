/*
 * Models a scene mobile node for GBX serialization: it holds a list of object links, an HMS item
 * and a message handler reference, each filled by its own chunk class that NewChunk picks by chunk
 * id when a node is read. The chunks write straight into the node's private fields through
 * GbxReaderWriter, so reading and writing run the same code. The nested MobilPtr reads a model
 * reference first and then decides the rest of its layout from what that model is, judged from an
 * in-memory node, a file on disk or a mobil reference. Many explicit interface members forward to
 * the public ObjectLink, MessageHandler and Motion properties and reject values that are not nodes
 * of this library.
 */
using GBX.NET.Components;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Managers;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// Class ID <c>0x0A011000</c> (<c>167841792</c>)
/// </summary>
public partial class CSceneMobil : CSceneObject, IClass, ISceneMobilMembers2<ISceneObjectLinkTMF>, ISceneMobilMP3, ISceneMobilMembers2<ISceneObjectLinkMP3>, ISceneMobilTMT, ISceneMobilMembers2<ISceneObjectLinkTMT>, ISceneMobilMP4, ISceneMobilMembers2<ISceneObjectLinkMP4>, ISceneMobilTM2020, ISceneMobil, ISceneMobilMembers1<ISceneMessageHandlerTM10>, ISceneMobilTM10, ISceneMobilMembers2<ISceneObjectLinkTM10>, ISceneMobilMembers1<ISceneMessageHandlerTMPU>, ISceneMobilTMPU, ISceneMobilMembers2<ISceneObjectLinkTMPU>, ISceneMobilMembers1<ISceneMessageHandlerTMSX>, ISceneMobilTMSX, ISceneMobilMembers2<ISceneObjectLinkTMSX>, ISceneMobilMembers1<ISceneMessageHandlerTMNESWC>, ISceneMobilTMNESWC, ISceneMobilMembers2<ISceneObjectLinkTMNESWC>, ISceneMobilMembers1<ISceneMessageHandlerTMU>, ISceneMobilTMU, ISceneMobilMembers2<ISceneObjectLinkTMU>, ISceneMobilMembers1<ISceneMessageHandlerVSK5>, ISceneMobilVSK5, ISceneMobilMembers2<ISceneObjectLinkVSK5>, ISceneMobilMembers1<ISceneMessageHandlerTMF>, ISceneMobilTMF
{
	/// <summary>
	/// Filled by Chunk0A011003; stays null when that chunk is absent, and EnumerateReferences then
	/// lists no links.
	/// </summary>
	private NodeRefList<CSceneObjectLink>? objectLink;
	/// <summary>
	/// Set by Chunk0A011006 and exposed resolved through MessageHandler or as a reference through
	/// NodeRefView.
	/// </summary>
	private NodeRef<CSceneMessageHandler>? messageHandlerRef;
	/// <summary>
	/// Read by Chunk0A011005 as a whole node rather than a reference, so it has no entry in
	/// EnumerateReferences and DeepCloneFields clones it directly.
	/// </summary>
	private CHmsItem? item;

	public readonly partial struct NodeRefView
	{
		/// <summary>
		/// Holds the node itself rather than copies of its fields, so the view reads the node's
		/// current state.
		/// </summary>
		private readonly CSceneMobil owner;

		internal NodeRefView(CSceneMobil owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Null when no link list has been read or assigned, rather than an empty list.
		/// </summary>
		public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;

		public NodeRef<CSceneMessageHandler> MessageHandler => NodeRef.GetOrCreate(ref owner.messageHandlerRef);

		/// <summary>
		/// The cast reaches the base class's References, because CSceneMobil.References hides it
		/// with this view, which has no other path to the motion reference.
		/// </summary>
		public NodeRef<CMotion> Motion => ((CSceneObject)owner).References.Motion;
	}

	/// <summary>
	/// Chunk id 167841795 is the class id 167841792 plus 3; this chunk carries only the object link
	/// list.
	/// </summary>
	public class Chunk0A011003 : Chunk<CSceneMobil>
	{
		public override uint Id => 167841795u;

		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// The chunk has no fields of its own; the node's link list is cloned in
		/// CSceneMobil.DeepCloneFields.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CSceneMobil n, GbxReaderWriter rw)
		{
			// The reader-writer returns the list instead of filling a ref, so the result has to be
			// assigned back to the field.
			n.objectLink = rw.ListNodeRef(n.objectLink);
		}
	}

	public partial class Chunk0A011004 : Chunk<CSceneMobil>
	{
		/// <summary>
		/// Kept on the chunk rather than on the node, so this chunk must clone and enumerate it
		/// itself.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;

		public readonly partial struct NodeRefView
		{
			private readonly Chunk0A011004 owner;

			internal NodeRefView(CSceneMobil.Chunk0A011004 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}

		public override uint Id => 167841796u;

		/// <summary>
		/// Only four version flags, while 0x0A011003 and 0x0A011005 list all eleven.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC;

		public CMwNod? U01
		{
			get
			{
				// Null when no reference was read or set.
				return U01Ref?.Resolve();
			}
			set
			{
				// Goes through NodeRef.SetEmbedded so the node sits in the same reference slot the
				// reader fills.
				NodeRef.SetEmbedded(ref U01Ref, value);
			}
		}

		public NodeRefView References => new NodeRefView(this);

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (KeyValuePair<string, NodeRef> item in base.EnumerateReferences())
			{
				yield return item;
			}
			// Listed after the base chunk's references.
			yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk0A011004)clone).U01Ref = context.Clone(U01Ref);
		}

		public override void ReadWrite(CSceneMobil n, GbxReaderWriter rw)
		{
			// Reads into the chunk's own field; the node argument is not touched by this chunk.
			rw.NodeRef(ref U01Ref);
		}
	}

	public class Chunk0A011005 : Chunk<CSceneMobil>
	{
		public override uint Id => 167841797u;

		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// For a CControlBase node a boolean comes before the item and a false value ends the
		/// chunk; any other node carries the item directly. Example: a control node whose flag is
		/// false reads one boolean and nothing more.
		/// </summary>
		public override void ReadWrite(CSceneMobil n, GbxReaderWriter rw)
		{
			if (n is CControlBase cControlBase)
			{
				// On write the stored flag decides whether the item is written at all, so a set
				// Item is dropped while HasHmsItem is false.
				cControlBase.HasHmsItem = rw.Boolean(cControlBase.HasHmsItem);
				if (!cControlBase.HasHmsItem)
				{
					return;
				}
			}
			rw.Node(ref n.item);
		}
	}

	public class Chunk0A011006 : Chunk<CSceneMobil>
	{
		public override uint Id => 167841798u;

		/// <summary>
		/// Seven flags, none of them MP3, TMT, MP4 or TM2020, which matches the absence of message
		/// handler members for those versions below.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CSceneMobil n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.messageHandlerRef);
		}
	}

	public partial class MobilPtr : IReadableWritable, IReadable, IWritable, IDeepCloneable
	{
		/// <summary>
		/// Whether this is null, internal or external decides the rest of the layout in ReadWrite.
		/// </summary>
		private NodeRef<CSceneMobil>? modelRef;
		private NodeRefList<CSceneObjectLink>? objectLinks;
		private NodeRef<CMwCmdBlockMain>? onBeforeShowScriptRef;
		private NodeRef<CMwCmdBlockMain>? onShowScriptRef;
		private NodeRef<CMwCmdBlockMain>? onHideScriptRef;
		/// <summary>
		/// Read or written only when there is no model; ModelFileTypes also uses its class as a
		/// hint.
		/// </summary>
		private NodeRef<CSceneMobil>? mobilRef;
		private int dataVersion;
		private int u01;
		/// <summary>
		/// Serialized with rw.Id, as is u02.
		/// </summary>
		private string name;
		private int legacyContainerDataVersion;
		private int legacyContainerDataCount;
		private int legacyMenuFrameDataVersion;
		/// <summary>
		/// Present only in the menu-frame part of the legacy block.
		/// </summary>
		private string u02;

		public readonly partial struct NodeRefView
		{
			private readonly MobilPtr owner;

			internal NodeRefView(CSceneMobil.MobilPtr owner)
			{
				this.owner = owner;
			}

			public NodeRef<CSceneMobil> Model => NodeRef.GetOrCreate(ref owner.modelRef);

			public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLinks => owner.objectLinks?.References;

			public NodeRef<CMwCmdBlockMain> OnBeforeShowScript => NodeRef.GetOrCreate(ref owner.onBeforeShowScriptRef);

			public NodeRef<CMwCmdBlockMain> OnShowScript => NodeRef.GetOrCreate(ref owner.onShowScriptRef);

			public NodeRef<CMwCmdBlockMain> OnHideScript => NodeRef.GetOrCreate(ref owner.onHideScriptRef);

			public NodeRef<CSceneMobil> Mobil => NodeRef.GetOrCreate(ref owner.mobilRef);
		}

		/// <summary>
		/// The class of the model node when that node is already in memory (read or set), found
		/// without loading a file; null otherwise.
		/// </summary>
		private global::System.Type? ModelType => modelRef?.CachedNode?.GetType();

		/// <summary>
		/// An in-memory model decides by its class. Otherwise every candidate from ModelFileTypes
		/// must be a container and at least one must exist, so an empty candidate list gives false
		/// instead of the empty-set true of All.
		/// </summary>
		internal bool IsContainerModel
		{
			get
			{
				global::System.Type? modelType = ModelType;
				if (modelType == null)
				{
					// Example: an external file whose class id maps to a container, plus a mobil
					// reference whose class is not one, yields two types and gives false.
					return ModelFileTypes().All((global::System.Type type) => typeof(CControlContainer).IsAssignableFrom(type)) && ModelFileTypes().Any();
				}
				return typeof(CControlContainer).IsAssignableFrom(modelType);
			}
		}

		/// <summary>
		/// Only an in-memory model counts, so a model known only as a file or through a mobil
		/// reference gives false and the menu-frame fields are skipped.
		/// </summary>
		internal bool IsMenuFrameModel
		{
			get
			{
				global::System.Type? modelType = ModelType;
				return modelType != null && typeof(CGameMenuFrame).IsAssignableFrom(modelType);
			}
		}

		/// <summary>
		/// Finds a reference-table file's class from the file on disk. Returns null when the table
		/// has no file system path, when the file is missing, or when reading fails with an I/O,
		/// access or not-GBX error; any other exception propagates.
		/// </summary>
		private static global::System.Type? GetExternalModelType(GbxRefTableFile file)
		{
			if (file.RefTable.FileSystemPath is null)
			{
				return null;
			}
			string fullFilePath = file.RefTable.GetFullFilePath(file);
			if (!File.Exists(fullFilePath))
			{
				return null;
			}
			try
			{
				return ClassManager.GetType(Gbx.ParseClassId(fullFilePath, true));
			}
			catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is NotAGbxException)
			{
				return null;
			}
		}

		/// <summary>
		/// Lists candidate classes for a model that is not in memory; IsContainerModel enumerates
		/// the sequence twice, once for All and once for Any.
		/// </summary>
		private IEnumerable<global::System.Type> ModelFileTypes()
		{
			// During a read mobilRef is normally still null here, because it is only read when
			// there is no model, so an internal model gives CSceneMobil.
			if (modelRef is not null && modelRef.Kind == NodeRefKind.Internal)
			{
				if (dataVersion == 1 || mobilRef is null)
				{
					yield return typeof(CSceneMobil);
				}
				else
				{
					yield return mobilRef.Class;
				}
				yield break;
			}
			NodeRefExternal? externalRef = this.modelRef as NodeRefExternal;
			// An embedded external entry decides on its own, falling back to CSceneMobil when its
			// U02 type is null.
			if (externalRef?.Embedded is not null)
			{
				yield return externalRef.Embedded.Value.U02 ?? typeof(CSceneMobil);
				yield break;
			}
			// The file class and the mobil class can both be yielded, and IsContainerModel then
			// needs both of them to be containers.
			if (externalRef?.File is not null)
			{
				global::System.Type? externalModelType = GetExternalModelType(externalRef.File);
				if (externalModelType is not null)
				{
					yield return externalModelType;
				}
			}
			if (mobilRef is not null)
			{
				yield return mobilRef.Class;
			}
		}

		/// <summary>
		/// Model to display
		/// </summary>
		public CSceneMobil? Model
		{
			get
			{
				return modelRef?.Resolve();
			}
			set
			{
				NodeRef.SetEmbedded(ref modelRef, value);
			}
		}

		/// <summary>
		/// Version of this node.
		/// </summary>
		/// <remarks>
		/// | Value | Meaning |
		/// |--|--|
		/// | 1 | Doesn't have <see cref="U01"/> |
		/// | 2 | Has <see cref="U01"/> |
		/// </remarks>
		public int DataVersion
		{
			get
			{
				return dataVersion;
			}
			set
			{
				dataVersion = value;
			}
		}

		/// <summary>
		/// Unknown
		/// </summary>
		/// <remarks>
		/// Only read if <see cref="DataVersion"/> is 2.
		/// </remarks>
		public int U01
		{
			get
			{
				return u01;
			}
			set
			{
				u01 = value;
			}
		}

		/// <summary>
		/// Name of the model to reference in GBX scripts, GameBox menu scripts and Openplanet
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// A list of messages to receive from
		/// </summary>
		public NodeRefList<CSceneObjectLink>? ObjectLinks
		{
			get
			{
				return objectLinks;
			}
			set
			{
				objectLinks = value;
			}
		}

		/// <summary>
		/// Required to be 1, if model is a <see cref="CControlContainer"/>
		/// </summary>
		// if model type is CControlContainer -> Int32
		public int LegacyContainerDataVersion
		{
			get
			{
				return legacyContainerDataVersion;
			}
			set
			{
				legacyContainerDataVersion = value;
			}
		}

		/// <summary>
		/// Required to be 0, if model is a <see cref="CControlContainer"/>
		/// </summary>
		// if model type is CControlContainer -> Int32
		public int LegacyContainerDataCount
		{
			get
			{
				return legacyContainerDataCount;
			}
			set
			{
				legacyContainerDataCount = value;
			}
		}

		/// <summary>
		/// Required to be 1, if model is a <see cref="CGameMenuFrame"/>
		/// </summary>
		// if model type is CGameMenuFrame -> Int32
		public int LegacyMenuFrameDataVersion
		{
			get
			{
				return legacyMenuFrameDataVersion;
			}
			set
			{
				legacyMenuFrameDataVersion = value;
			}
		}

		/// <summary>
		/// Script executed before the model is shown. The name of the model is available as <c>__MENUITEMMODEL__</c>.
		/// </summary>
		/// <remarks>Deprecated in ManiaPlanet 3.0.0</remarks>
		// if model type is CGameMenuFrame -> CMwCmdBlockMain ref
		public CMwCmdBlockMain? OnBeforeShowScript
		{
			get
			{
				return onBeforeShowScriptRef?.Resolve();
			}
			set
			{
				NodeRef.SetEmbedded(ref onBeforeShowScriptRef, value);
			}
		}

		/// <summary>
		/// Script executed when the model is shown. The name of the model is available as <c>__MENUITEMMODEL__</c>.
		/// </summary>
		/// <remarks>Deprecated in ManiaPlanet 3.0.0</remarks>
		// if model type is CGameMenuFrame -> CMwCmdBlockMain ref
		public CMwCmdBlockMain? OnShowScript
		{
			get
			{
				return onShowScriptRef?.Resolve();
			}
			set
			{
				NodeRef.SetEmbedded(ref onShowScriptRef, value);
			}
		}

		/// <summary>
		/// Script executed when <c>MENU.HIDE</c> is called
		/// </summary>
		/// <remarks>Deprecated in ManiaPlanet 3.0.0</remarks>
		// if model type is CGameMenuFrame -> CMwCmdBlockMain ref
		public CMwCmdBlockMain? OnHideScript
		{
			get
			{
				return onHideScriptRef?.Resolve();
			}
			set
			{
				NodeRef.SetEmbedded(ref onHideScriptRef, value);
			}
		}

		/// <summary>
		/// Used to reference the model internally for updating in scene
		/// </summary>
		public string U02
		{
			get
			{
				return u02;
			}
			set
			{
				u02 = value;
			}
		}

		/// <summary>
		/// Scene mobile that was used to add the model to a scene if loaded in such way
		/// </summary>
		public CSceneMobil? Mobil
		{
			get
			{
				return mobilRef?.Resolve();
			}
			set
			{
				NodeRef.SetEmbedded(ref mobilRef, value);
			}
		}

		public NodeRefView References => new NodeRefView(this);

		/// <summary>
		/// Always yields Model, the three scripts and Mobil, plus one entry per link. Example with
		/// two links: Model, ObjectLinks[0], ObjectLinks[1], OnBeforeShowScript, OnShowScript,
		/// OnHideScript, Mobil.
		/// </summary>
		public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			yield return new KeyValuePair<string, NodeRef>("Model", NodeRef.GetOrCreate(ref modelRef));
			if (objectLinks is not null)
			{
				for (int i = 0; i < objectLinks.Count; i++)
				{
					yield return new KeyValuePair<string, NodeRef>("ObjectLinks[" + i + "]", objectLinks.Get(i));
				}
			}
			yield return new KeyValuePair<string, NodeRef>("OnBeforeShowScript", NodeRef.GetOrCreate(ref onBeforeShowScriptRef));
			yield return new KeyValuePair<string, NodeRef>("OnShowScript", NodeRef.GetOrCreate(ref onShowScriptRef));
			yield return new KeyValuePair<string, NodeRef>("OnHideScript", NodeRef.GetOrCreate(ref onHideScriptRef));
			yield return new KeyValuePair<string, NodeRef>("Mobil", NodeRef.GetOrCreate(ref mobilRef));
		}

		object IDeepCloneable.DeepClone(DeepCloneContext context)
		{
			// MemberwiseClone copies every field first; the reference fields are then replaced by
			// deep clones below.
			MobilPtr mobilPtr = (MobilPtr)MemberwiseClone();
			// Registering before the fields are cloned lets nested clones that refer back to this
			// object map to the copy.
			context.Register(this, mobilPtr);
			DeepCloneArchiveFields(mobilPtr, context);
			return mobilPtr;
		}

		internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
		{
			((MobilPtr)clone).modelRef = context.Clone(modelRef);
			((MobilPtr)clone).dataVersion = context.Clone(dataVersion);
			((MobilPtr)clone).u01 = context.Clone(u01);
			((MobilPtr)clone).name = context.Clone(name);
			((MobilPtr)clone).objectLinks = context.Clone(objectLinks);
			((MobilPtr)clone).legacyContainerDataVersion = context.Clone(legacyContainerDataVersion);
			((MobilPtr)clone).legacyContainerDataCount = context.Clone(legacyContainerDataCount);
			((MobilPtr)clone).legacyMenuFrameDataVersion = context.Clone(legacyMenuFrameDataVersion);
			((MobilPtr)clone).onBeforeShowScriptRef = context.Clone(onBeforeShowScriptRef);
			((MobilPtr)clone).onShowScriptRef = context.Clone(onShowScriptRef);
			((MobilPtr)clone).onHideScriptRef = context.Clone(onHideScriptRef);
			((MobilPtr)clone).u02 = context.Clone(u02);
			((MobilPtr)clone).mobilRef = context.Clone(mobilRef);
		}

		/// <summary>
		/// With these defaults a new instance that has a model writes the reference, 2, -1, the
		/// name and the links, with no legacy block.
		/// </summary>
		public MobilPtr()
		{
			dataVersion = 2;
			u01 = -1;
			legacyContainerDataVersion = 1;
			legacyMenuFrameDataVersion = 1;
		}

		/// <summary>
		/// Layout depends on the model reference, so it must be read first. A model, in this file
		/// or in a file of the reference table, carries its data inline: version, optional U01,
		/// name, links and, for old container models, the legacy block. With no model only the
		/// mobil reference follows. Read and write share this path, so both stay in step.
		/// </summary>
		public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
		{
			// Everything after this depends on the reference, so it must be serialized first.
			rw.NodeRef(ref modelRef);
			// Both a null field and a reference of kind Null take the else branch, where only
			// mobilRef follows.
			if (modelRef is not null && modelRef.Kind != NodeRefKind.Null)
			{
				rw.Int32(ref dataVersion);
				// Versions 1 and 0 carry no U01.
				if (DataVersion == 2)
				{
					rw.Int32(ref u01);
				}
				rw.Id(ref name);
				// Version 0 has no link list, and objectLinks keeps whatever it held before.
				if (DataVersion >= 1)
				{
					objectLinks = rw.ListNodeRef(objectLinks);
				}
				// The legacy container block exists only below version 2 and only for container
				// models. The default version 2 therefore never writes it. IsContainerModel is
				// evaluated mid-read, so it can only use what is known at this point: the model
				// node, or for a file model the class id read from that file on disk (a file that
				// is missing or unreadable counts as no container), and any mobil reference
				// already set.
				if (DataVersion >= 2 || !IsContainerModel)
				{
					return;
				}
				// Example, a version 1 container model that is not a menu frame: after the links
				// come 1 and 0, and nothing else.
				rw.Int32(ref legacyContainerDataVersion);
				rw.Int32(ref legacyContainerDataCount);
				// The menu-frame part sits inside the container part, so a menu frame that is not
				// judged a container reads or writes none of it.
				if (IsMenuFrameModel)
				{
					rw.Int32(ref legacyMenuFrameDataVersion);
					rw.NodeRef(ref onBeforeShowScriptRef);
					rw.NodeRef(ref onShowScriptRef);
					rw.NodeRef(ref onHideScriptRef);
					// The u02 id is present only when the menu-frame version handled just above is
					// at least 1.
					if (LegacyMenuFrameDataVersion >= 1)
					{
						rw.Id(ref u02);
					}
				}
			}
			else
			{
				// mobilRef is serialized only on this path, which ModelFileTypes relies on when it
				// runs mid-read.
				rw.NodeRef(ref mobilRef);
			}
		}

		/// <summary>
		/// Read and Write both wrap the given reader or writer and hand it to ReadWrite.
		/// </summary>
		public virtual void Read(GbxReader r, int v = 0)
		{
			using GbxReaderWriter rw = new GbxReaderWriter(r, true);
			ReadWrite(rw, v);
		}

		public virtual void Write(GbxWriter w, int v = 0)
		{
			using GbxReaderWriter rw = new GbxReaderWriter(w, true);
			ReadWrite(rw, v);
		}
	}

	/// <summary>
	/// Class ID <c>0x0A011000</c> (<c>167841792</c>)
	/// </summary>
	public static uint Id => 167841792u;

	/// <summary>
	/// A list of messages to receive from
	/// </summary>
	public NodeRefList<CSceneObjectLink>? ObjectLink
	{
		get
		{
			return objectLink;
		}
		set
		{
			objectLink = value;
		}
	}

	/// <summary>
	/// Serialized by Chunk0A011005; for CControlBase nodes only while HasHmsItem is true.
	/// </summary>
	public CHmsItem? Item
	{
		get
		{
			return item;
		}
		set
		{
			item = value;
		}
	}

	/// <summary>
	/// The getter resolves the stored reference and gives null when there is none.
	/// </summary>
	public CSceneMessageHandler? MessageHandler
	{
		get
		{
			return messageHandlerRef?.Resolve();
		}
		set
		{
			NodeRef.SetEmbedded(ref messageHandlerRef, value);
		}
	}

	/// <summary>
	/// Builds a new view on each read; the view holds only the node.
	/// </summary>
	public NodeRefView References => new NodeRefView(this);

	/// <summary>
	/// The getter returns a ScopedNodeList typed to the interface and bound to
	/// GetObjectLinkInterfaceReferences, or null when there is no list.
	/// </summary>
	IReadOnlyList<ISceneObjectLink>? ISceneMobil.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLink>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			// Assigning copies the given items into a new list that keeps null entries.
			// Assigning null clears the links.
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLink>(original: false)));
		}
	}

	/// <summary>
	/// Each version-specific MessageHandler setter takes null or a CSceneMessageHandler; any other
	/// implementation throws ArgumentException before the assignment, so the current handler stays
	/// unchanged.
	/// </summary>
	ISceneMessageHandlerTM10? ISceneMobilMembers1<ISceneMessageHandlerTM10>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	/// <summary>
	/// Each version-specific Motion setter applies the same rule with CMotion, and all of them
	/// share the one Motion property.
	/// </summary>
	IMotionTM10? ISceneMobilTM10.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	/// <summary>
	/// Each version-specific ObjectLink member wraps the same underlying list, differing only in
	/// the element interface.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? ISceneMobilMembers2<ISceneObjectLinkTM10>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(original: false)));
		}
	}

	ISceneMessageHandlerTMPU? ISceneMobilMembers1<ISceneMessageHandlerTMPU>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionTMPU? ISceneMobilTMPU.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? ISceneMobilMembers2<ISceneObjectLinkTMPU>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(original: false)));
		}
	}

	ISceneMessageHandlerTMSX? ISceneMobilMembers1<ISceneMessageHandlerTMSX>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionTMSX? ISceneMobilTMSX.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? ISceneMobilMembers2<ISceneObjectLinkTMSX>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(original: false)));
		}
	}

	ISceneMessageHandlerTMNESWC? ISceneMobilMembers1<ISceneMessageHandlerTMNESWC>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionTMNESWC? ISceneMobilTMNESWC.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? ISceneMobilMembers2<ISceneObjectLinkTMNESWC>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(original: false)));
		}
	}

	ISceneMessageHandlerTMU? ISceneMobilMembers1<ISceneMessageHandlerTMU>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionTMU? ISceneMobilTMU.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMU>? ISceneMobilMembers2<ISceneObjectLinkTMU>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(original: false)));
		}
	}

	ISceneMessageHandlerVSK5? ISceneMobilMembers1<ISceneMessageHandlerVSK5>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionVSK5? ISceneMobilVSK5.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? ISceneMobilMembers2<ISceneObjectLinkVSK5>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(original: false)));
		}
	}

	ISceneMessageHandlerTMF? ISceneMobilMembers1<ISceneMessageHandlerTMF>.MessageHandler
	{
		get
		{
			return MessageHandler;
		}
		set
		{
			MessageHandler = ((value is null) ? null : (value as CSceneMessageHandler) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IMotionTMF? ISceneMobilTMF.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMF>? ISceneMobilMembers2<ISceneObjectLinkTMF>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(original: false)));
		}
	}

	/// <summary>
	/// MP3 has Motion and ObjectLink members but no MessageHandler member, matching chunk
	/// 0x0A011006, which does not list MP3.
	/// </summary>
	IMotionMP3? ISceneMobilMP3.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkMP3>? ISceneMobilMembers2<ISceneObjectLinkMP3>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(original: false)));
		}
	}

	IMotionTMT? ISceneMobilTMT.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkTMT>? ISceneMobilMembers2<ISceneObjectLinkTMT>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(original: false)));
		}
	}

	IMotionMP4? ISceneMobilMP4.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	IReadOnlyList<ISceneObjectLinkMP4>? ISceneMobilMembers2<ISceneObjectLinkMP4>.ObjectLink
	{
		get
		{
			if (ObjectLink is not null)
			{
				return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
			}
			return null;
		}
		set
		{
			ObjectLink = ((value is null) ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(original: false)));
		}
	}

	/// <summary>
	/// TM2020 has only Motion among these explicit members.
	/// </summary>
	IMotionTM2020? ISceneMobilTM2020.Motion
	{
		get
		{
			return Motion;
		}
		set
		{
			Motion = ((value is null) ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
		}
	}

	/// <summary>
	/// Returns the static class id 167841792 (0x0A011000).
	/// </summary>
	internal override uint GetId()
	{
		return Id;
	}

	/// <summary>
	/// Base references come first, then ObjectLink[i] for each link, then MessageHandler. Example
	/// with no link list: the base entries, then MessageHandler alone.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (KeyValuePair<string, NodeRef> item in base.EnumerateReferences())
		{
			yield return item;
		}
		if (objectLink is not null)
		{
			for (int i = 0; i < objectLink.Count; i++)
			{
				yield return new KeyValuePair<string, NodeRef>("ObjectLink[" + i + "]", objectLink.Get(i));
			}
		}
		yield return new KeyValuePair<string, NodeRef>("MessageHandler", NodeRef.GetOrCreate(ref messageHandlerRef));
	}

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// The base fields are cloned first, then this class's three fields.
		base.DeepCloneFields(clone, context);
		((CSceneMobil)clone).objectLink = context.Clone(objectLink);
		((CSceneMobil)clone).item = context.Clone(item);
		((CSceneMobil)clone).messageHandlerRef = context.Clone(messageHandlerRef);
	}

	/// <summary>
	/// Example: 167841797 (0x0A011005) gives Chunk0A011005; an id outside 167841795 to 167841798 is
	/// passed to the base class.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId)
	{
		return chunkId switch
		{
			167841795u => new Chunk0A011003(), 
			167841796u => new Chunk0A011004(), 
			167841797u => new Chunk0A011005(), 
			167841798u => new Chunk0A011006(), 
			_ => base.NewChunk(chunkId), 
		};
	}

	/// <summary>
	/// Passed as a delegate to ScopedNodeList, so the wrapper fetches the list through the node
	/// instead of being handed the list itself.
	/// </summary>
	internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences()
	{
		return ObjectLink;
	}
}
