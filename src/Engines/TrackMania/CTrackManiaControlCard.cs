/*
 * Defines the GBX node with class ID 0x2408F000, derived from CGameControlCard. NewChunk turns a
 * chunk ID into a chunk object. IDs 0x2408F000 and 0x2408F001 are handled by the nested chunk
 * classes, and any other ID goes to the base class. Chunk2408F000 moves one Boolean to and from
 * UseDelays, while Chunk2408F001 moves no data. The rest of the class explicitly implements eleven
 * game-version interfaces. Each of their properties reads and writes the same shared properties of
 * this node, so a value set through one version's view is seen through every other view that
 * exposes it.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Serialization.Helpers;
using GBX.NET.Serialization.Helpers.Compat;
using GBX.NET.Serialization.Helpers.Discriminators;
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.TrackMania;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

[Node(0x2408F000)]
public partial class CTrackManiaControlCard : CGameControlCard, IClass, ITrackManiaControlCardTM10, ITrackManiaControlCardTMPU, ITrackManiaControlCardTMSX, ITrackManiaControlCardTMNESWC, ITrackManiaControlCardTMU, ITrackManiaControlCardVSK5, ITrackManiaControlCardTMF, ITrackManiaControlCardMP3, ITrackManiaControlCardTMT, ITrackManiaControlCardMP4, ITrackManiaControlCardTM2020
{
    /// <summary>
    /// Hides the base class's static Id with this node's class ID. It matches the number in the
    /// Node attribute, and GetId below returns it, so the two values must be changed together.
    /// </summary>
    public static new uint Id => 0x2408F000;

    /// <summary>
    /// Instance route to the class ID. Code holding a base-typed reference calls GetId and, through
    /// this override, gets 0x2408F000 instead of the base class's value.
    /// </summary>
    internal override uint GetId() => Id;

    // ---------------------------------------------------------- //

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Only the base copy runs. This override adds no copy step of its own for this type.
        base.DeepCloneFields(clone, context);
    }

    // ---------------------------------------------------------- //

    public CTrackManiaControlCard()
    {
    }

    /// <summary>
    /// Selects a new chunk object for a chunk ID, building a fresh instance on every call. For
    /// example, 0x2408F001 yields a Chunk2408F001. An ID such as 0x2408F002 matches neither arm, so
    /// it falls to base.NewChunk, which lets chunks inherited from parent classes still resolve.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x2408F000 => new Chunk2408F000(),
        0x2408F001 => new Chunk2408F001(),
        _ => base.NewChunk(chunkId),
    };

    #region ITrackManiaControlCard Interfaces

    #region TM10

    /// <summary>
    /// TM10 view of CreateScript. The getter hands back the concrete CMwCmdBlockMain as its
    /// interface type, and the setter narrows the interface back to the concrete class.
    /// </summary>
    IMwCmdBlockMainTM10 ITrackManiaControlCardTM10.CreateScript
    {
        get => CreateScript;
        set
        {
            // The pattern lets null through to the else branch. It rejects only a non-null object
            // that implements the interface without being a CMwCmdBlockMain, because the backing
            // property can hold only the concrete node type.
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                // Once the check has passed, this cast cannot throw. A null value is cast to null
                // and clears CreateScript.
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    /// <summary>
    /// Same guard as CreateScript, but the value must be a CControlLayout or null.
    /// </summary>
    IControlLayoutTM10 ITrackManiaControlCardTM10.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                // The exception names the setter's value parameter, so callers can tell which
                // argument was refused.
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    /// <summary>
    /// Same guard again, here requiring a CControlStyle. The interface property keeps the
    /// LegacyStyle name of the backing property.
    /// </summary>
    IControlStyleTM10 ITrackManiaControlCardTM10.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    /// <summary>
    /// Guarded like the others, requiring a CMotion. Assigning null through this view clears Motion
    /// for every version's view at once.
    /// </summary>
    IMotionTM10 ITrackManiaControlCardTM10.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// TM10 view of the ObjectLink list, typed to ISceneObjectLinkTM10 elements.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ITrackManiaControlCardTM10.ObjectLink
    {
        // A null ObjectLink gives null here, not an empty list. Otherwise every read builds a new
        // ScopedNodeList that receives GetObjectLinkInterfaceReferences, true and the property
        // name. Two reads therefore return two different wrapper objects, so comparing them by
        // reference will not match.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Assigning null clears the list. Any other sequence is turned into CSceneObjectLink nodes
        // by ToNodes with original: false and stored as a new list, which replaces the previous
        // list instead of adding to it.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(original: false));
    }

    #endregion

    #region TMPU

    /// <summary>
    /// TMPU view of CreateScript. It writes the same backing property as the TM10 view, so a script
    /// set through either one is returned by both.
    /// </summary>
    IMwCmdBlockMainTMPU ITrackManiaControlCardTMPU.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    /// <summary>
    /// TMPU Layout follows the TM10 rule: null or a CControlLayout is accepted, and anything else
    /// throws before Layout is touched.
    /// </summary>
    IControlLayoutTMPU ITrackManiaControlCardTMPU.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTMPU ITrackManiaControlCardTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    /// <summary>
    /// A rejected Motion value throws ArgumentException and leaves the current Motion in place,
    /// because the assignment sits only in the else branch.
    /// </summary>
    IMotionTMPU ITrackManiaControlCardTMPU.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ITrackManiaControlCardTMPU.ObjectLink
    {
        // Typed to ISceneObjectLinkTMPU but wrapping the same ObjectLink list as the TM10 getter.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Replaces the whole ObjectLink list, so the TM10 view reflects the new contents too.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(original: false));
    }

    #endregion

    #region TMSX

    /// <summary>
    /// TMSX members repeat the pattern: four reference properties with type guards, plus ObjectLink
    /// with list conversion.
    /// </summary>
    IMwCmdBlockMainTMSX ITrackManiaControlCardTMSX.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    IControlLayoutTMSX ITrackManiaControlCardTMSX.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    /// <summary>
    /// Because both branches end the setter, no later line depends on the guard except the
    /// assignment in the else branch.
    /// </summary>
    IControlStyleTMSX ITrackManiaControlCardTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionTMSX ITrackManiaControlCardTMSX.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ITrackManiaControlCardTMSX.ObjectLink
    {
        // The null-in, null-out rule applies here as in the earlier ObjectLink getters.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(original: false));
    }

    #endregion

    #region TMNESWC

    /// <summary>
    /// TMNESWC uses the same five members, all backed by the shared properties.
    /// </summary>
    IMwCmdBlockMainTMNESWC ITrackManiaControlCardTMNESWC.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    IControlLayoutTMNESWC ITrackManiaControlCardTMNESWC.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTMNESWC ITrackManiaControlCardTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionTMNESWC ITrackManiaControlCardTMNESWC.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// This is the fourth ObjectLink view over one list. Setting it through any view discards what
    /// was set through the others.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ITrackManiaControlCardTMNESWC.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(original: false));
    }

    #endregion

    #region TMU

    /// <summary>
    /// TMU view, guarded like the earlier versions. TMU is also one of the versions listed on
    /// Chunk2408F001 below.
    /// </summary>
    IMwCmdBlockMainTMU ITrackManiaControlCardTMU.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    IControlLayoutTMU ITrackManiaControlCardTMU.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTMU ITrackManiaControlCardTMU.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionTMU ITrackManiaControlCardTMU.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// ObjectLink for TMU. The element interface type is the only thing that changes from the
    /// earlier views.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ITrackManiaControlCardTMU.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(original: false));
    }

    #endregion

    #region VSK5

    /// <summary>
    /// VSK5 members begin here and keep the same guard and conversion rules.
    /// </summary>
    IMwCmdBlockMainVSK5 ITrackManiaControlCardVSK5.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    IControlLayoutVSK5 ITrackManiaControlCardVSK5.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleVSK5 ITrackManiaControlCardVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionVSK5 ITrackManiaControlCardVSK5.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// The VSK5 list view builds its wrapper with the same reference callback as the other
    /// versions.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ITrackManiaControlCardVSK5.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(original: false));
    }

    #endregion

    #region TMF

    /// <summary>
    /// TMF is the last version whose interface exposes all five members, CreateScript included.
    /// </summary>
    IMwCmdBlockMainTMF ITrackManiaControlCardTMF.CreateScript
    {
        get => CreateScript;
        set
        {
            if (value is not null and not CMwCmdBlockMain)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                CreateScript = (CMwCmdBlockMain?)value;
            }
        }
    }

    IControlLayoutTMF ITrackManiaControlCardTMF.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTMF ITrackManiaControlCardTMF.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionTMF ITrackManiaControlCardTMF.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// TMF ObjectLink, converted with ToNodes on assignment like the earlier views.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ITrackManiaControlCardTMF.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(original: false));
    }

    #endregion

    #region MP3

    /// <summary>
    /// The MP3 interface has no CreateScript or Layout, so this region starts at LegacyStyle. Those
    /// two properties stay reachable through the class itself or through the versions that list
    /// them.
    /// </summary>
    IControlStyleMP3 ITrackManiaControlCardMP3.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    /// <summary>
    /// MP3 Motion, with the same CMotion requirement as elsewhere.
    /// </summary>
    IMotionMP3 ITrackManiaControlCardMP3.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    /// <summary>
    /// MP3 ObjectLink shares the list with every other version's view.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ITrackManiaControlCardMP3.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(original: false));
    }

    #endregion

    #region TMT

    /// <summary>
    /// TMT drops CreateScript but keeps Layout, LegacyStyle, Motion and ObjectLink.
    /// </summary>
    IControlLayoutTMT ITrackManiaControlCardTMT.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTMT ITrackManiaControlCardTMT.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionTMT ITrackManiaControlCardTMT.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ITrackManiaControlCardTMT.ObjectLink
    {
        // Returns a ScopedNodeList typed to ISceneObjectLinkTMT, or null when no list is set.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(original: false));
    }


    #endregion

    #region MP4

    /// <summary>
    /// MP4 exposes the same four members as TMT.
    /// </summary>
    IControlLayoutMP4 ITrackManiaControlCardMP4.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleMP4 ITrackManiaControlCardMP4.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    IMotionMP4 ITrackManiaControlCardMP4.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkMP4>? ITrackManiaControlCardMP4.ObjectLink
    {
        // MP4 ObjectLink read, which builds a fresh wrapper as in the other versions.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(original: false));
    }

    #endregion

    #region TM2020

    /// <summary>
    /// TM2020 exposes only Layout, LegacyStyle and Motion. There is no TM2020 ObjectLink view in
    /// this class.
    /// </summary>
    IControlLayoutTM2020 ITrackManiaControlCardTM2020.Layout
    {
        get => Layout;
        set
        {
            if (value is not null and not CControlLayout)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Layout = (CControlLayout?)value;
            }
        }
    }

    IControlStyleTM2020 ITrackManiaControlCardTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                LegacyStyle = (CControlStyle?)value;
            }
        }
    }

    /// <summary>
    /// The last explicit member. A TM2020 caller can change Motion but cannot reach CreateScript or
    /// ObjectLink through this interface.
    /// </summary>
    IMotionTM2020 ITrackManiaControlCardTM2020.Motion
    {
        get => Motion;
        set
        {
            if (value is not null and not CMotion)
            {
                throw new ArgumentException("A GBX.NET node is required.", nameof(value));
            }
            else
            {
                Motion = (CMotion?)value;
            }
        }
    }

    #endregion

    #endregion

    #region Nested Types

    /// <summary>
    /// The Versions attribute and the GameVersion override below list the same six flags, and they
    /// should stay identical.
    /// </summary>
    [Versions(GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020)]
    public class Chunk2408F001 : Chunk<CTrackManiaControlCard>
    {
        /// <summary>
        /// Must equal the 0x2408F001 arm in NewChunk, which creates this class.
        /// </summary>
        public override uint Id => 0x2408F001;

        /// <summary>
        /// Runtime counterpart of the Versions attribute: TMU, VSK5, TMF, TMT, MP4 and TM2020
        /// combined with bitwise OR.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Moves no data in either direction, so handling this chunk leaves every property of the
        /// node as it was.
        /// </summary>
        public override void ReadWrite(CTrackManiaControlCard n, GbxReaderWriter rw)
        {
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Only the base chunk copy runs, because this chunk holds no fields of its own.
            base.DeepCloneFields(clone, context);
        }
    }

    /// <summary>
    /// Chunk whose ID equals the class ID. Unlike Chunk2408F001, it declares no Versions attribute
    /// and no GameVersion override.
    /// </summary>
    public class Chunk2408F000 : Chunk<CTrackManiaControlCard>
    {
        /// <summary>
        /// Must match the 0x2408F000 arm in NewChunk.
        /// </summary>
        public override uint Id => 0x2408F000;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The chunk holds no state of its own, so the base copy is enough.
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CTrackManiaControlCard n, GbxReaderWriter rw)
        {
            // One call serves both directions. Its result is assigned back, so reading stores the
            // Boolean taken from the stream in UseDelays, and writing passes the current UseDelays
            // in and keeps it.
            n.UseDelays = rw.Boolean(n.UseDelays);
        }
    }

    #endregion
}
