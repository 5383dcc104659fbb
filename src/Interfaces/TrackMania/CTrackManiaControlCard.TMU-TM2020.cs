/*
 * Exposes one control-card node through several per-game interface views, where each property
 * casts this to CTrackManiaControlCard and forwards to the matching member of that class. Getters
 * convert the stored node to the game-specific interface type. Setters accept null, or a value
 * that is also the matching concrete node class, and raise ArgumentException for anything else.
 * The ObjectLink views build a fresh ScopedNodeList from GetObjectLinkInterfaceReferences on every
 * read, and an assigned list is rebuilt through NodeInterfaceReferences.ToNodes. Every view reads
 * and writes the same instance, so a value set through one interface is what the others and the
 * concrete class read back. A hidden generic interface at the end applies the same pattern to
 * CardModel of CTrackManiaControlCheckPointList.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.TrackMania;

#region Interfaces

#region TMU

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU"]/*' />
public interface ITrackManiaControlCardTMU
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU.Layout"]/*' />
    IControlLayoutTMU? Layout
    {
        // Casting this works only when the implementing object is a CTrackManiaControlCard; any
        // other implementer gets InvalidCastException. The outer cast leaves a null Layout as
        // null, but a stored node that doesn't implement IControlLayoutTMU throws
        // InvalidCastException instead of yielding null.
        get => (IControlLayoutTMU?)((CTrackManiaControlCard)this).Layout;
        set
        {
            // The concrete card is taken once up front, so the validation below and the final
            // assignment act on the same object.
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                // The type pattern both rejects and binds in one step. A caller's own class
                // implementing IControlLayoutTMU without deriving from CControlLayout fails here
                // with an ArgumentException for "value", and the card's Layout keeps its previous
                // node.
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                // Passing null is allowed and clears the reference, so null never reaches the type
                // check above.
                newValue = null;
            }

            // The store comes only after validation has passed, so a rejected value leaves the
            // card untouched rather than half-updated.
            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU.LegacyStyle"]/*' />
    IControlStyleTMU? LegacyStyle
    {
        // The getter follows the same shape as Layout, here for the card's LegacyStyle node. A
        // null style returns null, while a stored CControlStyle lacking IControlStyleTMU throws on
        // the cast.
        get => (IControlStyleTMU?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                // Only a CControlStyle instance is accepted. Being assignable to IControlStyleTMU
                // alone is not enough, because the card stores the concrete class.
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            // Writes the card's LegacyStyle directly, so reading it afterwards through any other
            // game view returns this same node, cast to that view's type.
            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU.CreateScript"]/*' />
    IMwCmdBlockMainTMU? CreateScript
    {
        // The stored CMwCmdBlockMain is exposed as IMwCmdBlockMainTMU; a node without that
        // interface makes the read throw rather than return null.
        get => (IMwCmdBlockMainTMU?)((CTrackManiaControlCard)this).CreateScript;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMwCmdBlockMain? newValue;

            if (value is not null)
            {
                // This is the same guard as the other setters: null skips it, and a non-null value
                // must be a CMwCmdBlockMain or ArgumentException stops the assignment.
                if (value is not CMwCmdBlockMain nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            // Replaces the card's CreateScript reference with the validated node or with null.
            baseValue.CreateScript = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU.Motion"]/*' />
    IMotionTMU? Motion
    {
        // Reads the card's CMotion and presents it as IMotionTMU, with null passing through
        // unchanged.
        get => (IMotionTMU?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                // For example, assigning an IMotionTMU backed by a plain user class throws
                // ArgumentException, while assigning a CMotion that implements it succeeds.
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMU.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get
        {
            // This check separates an absent collection from an empty one. If the card holds no
            // list, the property returns null. If it holds a list, even one with no entries, the
            // caller still gets a wrapper.
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                // A new ScopedNodeList is made on every read, so two reads give two distinct
                // wrapper objects. The wrapper receives the GetObjectLinkInterfaceReferences
                // method group rather than the list itself, along with the flag true and the name
                // "ObjectLink".
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        // Null clears the card's collection. Otherwise ToNodes turns the interface elements into
        // CSceneObjectLink nodes, with false as its flag, and a new collection built from that
        // result replaces the card's ObjectLink.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

#endregion

#region VSK5

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5"]/*' />
public interface ITrackManiaControlCardVSK5
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5.Layout"]/*' />
    IControlLayoutVSK5? Layout
    {
        // The VSK5 view mirrors the TMU one with VSK5 interface types. Both write the same
        // concrete Layout, so a node stored through either view is read back through both, as long
        // as it implements the interface each cast needs.
        get => (IControlLayoutVSK5?)((CTrackManiaControlCard)this).Layout;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                // Here the check also tests only for CControlLayout, so which game-specific
                // interfaces the node implements is not checked on assignment, only later on a
                // read.
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5.LegacyStyle"]/*' />
    IControlStyleVSK5? LegacyStyle
    {
        // Returns null for an unset style. Otherwise the CControlStyle must implement
        // IControlStyleVSK5, or the cast throws.
        get => (IControlStyleVSK5?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5.CreateScript"]/*' />
    IMwCmdBlockMainVSK5? CreateScript
    {
        // CreateScript is read from the shared card, so a script set through the TMU view appears
        // here too, provided it implements IMwCmdBlockMainVSK5.
        get => (IMwCmdBlockMainVSK5?)((CTrackManiaControlCard)this).CreateScript;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMwCmdBlockMain? newValue;

            if (value is not null)
            {
                if (value is not CMwCmdBlockMain nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.CreateScript = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5.Motion"]/*' />
    IMotionVSK5? Motion
    {
        // The getter for the motion node under the VSK5 view behaves the same way: null is kept,
        // and an incompatible node throws InvalidCastException.
        get => (IMotionVSK5?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardVSK5.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            // An empty but present list still produces a wrapper, so callers can't use null to
            // test for emptiness.
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        // Assigning a VSK5 list replaces whatever any view stored before, because every view's
        // setter writes the same ObjectLink member.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}

#endregion

#region TMF

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF"]/*' />
public interface ITrackManiaControlCardTMF
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF.Layout"]/*' />
    IControlLayoutTMF? Layout
    {
        // The TMF view exposes the same five properties as TMU and VSK5, and each one forwards to
        // the same concrete card members.
        get => (IControlLayoutTMF?)((CTrackManiaControlCard)this).Layout;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                // A rejected value throws before baseValue.Layout is touched, so an earlier layout
                // survives the failed set.
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF.LegacyStyle"]/*' />
    IControlStyleTMF? LegacyStyle
    {
        // The explicit interface cast here is what makes a mismatched stored style fail at read
        // time instead of at write time.
        get => (IControlStyleTMF?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF.CreateScript"]/*' />
    IMwCmdBlockMainTMF? CreateScript
    {
        // CreateScript is exposed here and in the TMU and VSK5 views. The later views in this file
        // don't declare it, so from there the script is only reachable through the concrete card.
        get => (IMwCmdBlockMainTMF?)((CTrackManiaControlCard)this).CreateScript;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMwCmdBlockMain? newValue;

            if (value is not null)
            {
                if (value is not CMwCmdBlockMain nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.CreateScript = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF.Motion"]/*' />
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                // Again, null bypasses the check, and a value must be a CMotion instance to be
                // stored.
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMF.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                // This gives each caller a fresh wrapper over the same underlying references.
                // Holding one wrapper does not keep later reads from making new ones.
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        // ToNodes receives the caller's sequence with false. A null list maps to null rather than
        // to an empty collection.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

#endregion

#region MP3

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP3"]/*' />
public interface ITrackManiaControlCardMP3
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP3.LegacyStyle"]/*' />
    IControlStyleMP3? LegacyStyle
    {
        // The MP3 view declares three properties: LegacyStyle, Motion and ObjectLink. The card's
        // Layout and CreateScript are not reachable through this interface.
        get => (IControlStyleMP3?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                // A value that is an IControlStyleMP3 but not a CControlStyle raises
                // ArgumentException, and the card's style is left as it was.
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP3.Motion"]/*' />
    IMotionMP3? Motion
    {
        // The stored motion must implement IMotionMP3 for this read to succeed. A null motion
        // reads as null.
        get => (IMotionMP3?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP3.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get
        {
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                // The MP3 element type only changes the interface that the wrapper presents. The
                // references still come from the same card method used by every other view.
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        // This replaces the card's list with one built from MP3-typed elements, and those same
        // nodes are then visible through the other ObjectLink views.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

#endregion

#region TMT

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMT"]/*' />
public interface ITrackManiaControlCardTMT
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMT.Layout"]/*' />
    IControlLayoutTMT? Layout
    {
        // The TMT view declares Layout, LegacyStyle, Motion and ObjectLink. Its Layout getter
        // casts the shared CControlLayout to IControlLayoutTMT.
        get => (IControlLayoutTMT?)((CTrackManiaControlCard)this).Layout;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMT.LegacyStyle"]/*' />
    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                // Both CControlStyle subclasses and exact instances pass this pattern, because
                // type patterns match derived classes as well.
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMT.Motion"]/*' />
    IMotionTMT? Motion
    {
        // This reads the same Motion member as every other view, cast to IMotionTMT.
        get => (IMotionTMT?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTMT.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get
        {
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                // A new wrapper is returned only when the card has a list, and each call allocates
                // one.
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

#endregion

#region MP4

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP4"]/*' />
public interface ITrackManiaControlCardMP4
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP4.Layout"]/*' />
    IControlLayoutMP4? Layout
    {
        // MP4 has the same four properties as TMT. Its Layout getter gives null when no layout is
        // set and throws when the node lacks IControlLayoutMP4.
        get => (IControlLayoutMP4?)((CTrackManiaControlCard)this).Layout;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP4.LegacyStyle"]/*' />
    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                // The setter validates against the concrete class, then stores the node as
                // CControlStyle so that every view can read it back.
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP4.Motion"]/*' />
    IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            // Assigning null here clears the motion for all views at once, since they share the
            // card's Motion member.
            baseValue.Motion = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardMP4.ObjectLink"]/*' />
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get
        {
            if (((CTrackManiaControlCard)this).ObjectLink is not null)
            {
                return new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
            }
            return null;
        }
        // Null clears the collection. Any other list is converted element by element through
        // ToNodes before it is stored.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

#endregion

#region TM2020

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="I:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTM2020"]/*' />
public interface ITrackManiaControlCardTM2020
{
/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTM2020.Layout"]/*' />
    IControlLayoutTM2020? Layout
    {
        // The TM2020 view declares only Layout, LegacyStyle and Motion. The card's ObjectLink and
        // CreateScript can't be reached through it.
        get => (IControlLayoutTM2020?)((CTrackManiaControlCard)this).Layout;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlLayout? newValue;

            if (value is not null)
            {
                if (value is not CControlLayout nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.Layout = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTM2020.LegacyStyle"]/*' />
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CTrackManiaControlCard)this).LegacyStyle;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CControlStyle? newValue;

            if (value is not null)
            {
                // The rule matches every other setter: null or a CControlStyle instance, and
                // anything else throws ArgumentException for "value".
                if (value is not CControlStyle nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            baseValue.LegacyStyle = newValue;
        }
    }

/// <include file='Docs/CTrackManiaControlCard.xml' path='doc/members/member[@name="P:GBX.NET.Interfaces.TrackMania.ITrackManiaControlCardTM2020.Motion"]/*' />
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CTrackManiaControlCard)this).Motion;
        set
        {
            var baseValue = (CTrackManiaControlCard)this;
            CMotion? newValue;

            if (value is not null)
            {
                if (value is not CMotion nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            // Stores the validated motion on the card, replacing whatever any view set before.
            baseValue.Motion = newValue;
        }
    }
}

#endregion

/// <summary>
/// EditorBrowsableState.Never hides this interface from editor completion lists, but it stays
/// public and usable.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ITrackManiaControlCheckPointListMembers1<T0> where T0 : class
{
    T0? CardModel
    {
        // The cast goes through object because C# has no direct conversion from CControlFrame to
        // an arbitrary type parameter. If the stored frame is not a T0, the cast throws
        // InvalidCastException.
        get => (T0?)(object?)((CTrackManiaControlCheckPointList)this).CardModel;
        set
        {
            var baseValue = (CTrackManiaControlCheckPointList)this;
            CControlFrame? newValue;

            if (value is not null)
            {
                // T0 is only constrained to class, so any reference type compiles, and the real
                // check happens here at run time. With T0 as string, assigning "x" throws
                // ArgumentException.
                if (value is not CControlFrame nodeCastedValue) throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                newValue = nodeCastedValue;
            }
            else
            {
                newValue = null;
            }

            // The frame reaches the checkpoint list only after the type check succeeds, or null is
            // stored when the value was null.
            baseValue.CardModel = newValue;
        }
    }
}

#endregion
