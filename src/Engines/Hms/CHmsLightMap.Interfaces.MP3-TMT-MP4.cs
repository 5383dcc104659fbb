/*
 * CHmsLightMap exposes its node-valued properties through version-specific interface views for the
 * MP3, TMT and MP4 families, using explicit interface implementations so that each view sees the
 * interface types of its own family. Each property forwards to one shared class property, so
 * several views read and write the same stored node; setting BitmapShadow through the MP3 view is
 * seen through the TMT and MP4 views too. Getters hand back the stored concrete node, converted
 * implicitly to the interface type. Setters accept either null or the matching concrete node class
 * and throw ArgumentException for any other implementation of the interface, which keeps the
 * backing property typed as a concrete node. There is no required call order and no other shared
 * state.
 */
using System;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap : CMwNod, IClass,
    IHmsLightMapMembers1<IPlugBitmapMP3>,
    IHmsLightMapMembers4<IHmsLightMapMoodMP3, IPlugPointsInSphereOptMP3>,
    IHmsLightMapMembers3<IPlugBitmapArrayTMT>,
    IHmsLightMapMembers1<IPlugBitmapTMT>,
    IHmsLightMapMembers4<IHmsLightMapMoodTMT, IPlugPointsInSphereOptTMT>,
    IHmsLightMapMembers3<IPlugBitmapArrayMP4>,
    IHmsLightMapMembers1<IPlugBitmapMP4>,
    IHmsLightMapMembers2<IPlugBitmapMP4>
{
    /// <summary>
    /// MP3 bitmap view of the shared BitmapLM_LListW property. The TMT and MP4 views of the same
    /// name point at the same storage, so a value set here is returned by them as well.
    /// </summary>
    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapLM_LListW
    {
        get => BitmapLM_LListW;
        // The pattern `value is not null and not CPlugBitmap` is true only for a non-null object
        // of some other class that implements IPlugBitmapMP3, and then the throw expression fires.
        // For example, a user-written IPlugBitmapMP3 class throws, a CPlugBitmap is stored as is,
        // and null passes through the cast unchanged and clears the property. Because of this
        // check, the cast in the false branch cannot fail.
        set => BitmapLM_LListW = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Same guarded forwarding as the other bitmap views: null clears the shared property, a
    /// CPlugBitmap is stored, and anything else throws before any assignment, so a failed set
    /// leaves the old value in place.
    /// </summary>
    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapLM_LocalDirect
    {
        get => BitmapLM_LocalDirect;
        set => BitmapLM_LocalDirect = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
    {
        get => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce;
        set => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Shares storage with the TMT and MP4 BitmapSM_ColorPeeled views, so a value assigned through
    /// any of the three is read back by the others.
    /// </summary>
    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapSM_ColorPeeled
    {
        get => BitmapSM_ColorPeeled;
        set => BitmapSM_ColorPeeled = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapSM_DepthToPeel
    {
        get => BitmapSM_DepthToPeel;
        set => BitmapSM_DepthToPeel = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Backs the same BitmapShadow property as the TMT and MP4 views later in the class. Only the
    /// declared interface type of the returned value differs between the three views.
    /// </summary>
    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapShadow
    {
        get => BitmapShadow;
        set => BitmapShadow = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapSprite3x3_Light
    {
        get => BitmapSprite3x3_Light;
        set => BitmapSprite3x3_Light = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapSprite_ILightDir
    {
        get => BitmapSprite_ILightDir;
        set => BitmapSprite_ILightDir = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP3 IHmsLightMapMembers1<IPlugBitmapMP3>.BitmapSprite_PosAndRadius
    {
        get => BitmapSprite_PosAndRadius;
        set => BitmapSprite_PosAndRadius = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// The mood view checks against CHmsLightMapMood instead of CPlugBitmap. A foreign
    /// IHmsLightMapMoodMP3 implementation throws, and null clears Mood.
    /// </summary>
    IHmsLightMapMoodMP3 IHmsLightMapMembers4<IHmsLightMapMoodMP3, IPlugPointsInSphereOptMP3>.Mood
    {
        get => Mood;
        set => Mood = value is not null and not CHmsLightMapMood
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CHmsLightMapMood?)value;
    }

    /// <summary>
    /// PointsInSphereOpt is shared with the TMT view. Its setter requires a CPlugPointsInSphereOpt
    /// or null, following the same rule as the bitmap setters.
    /// </summary>
    IPlugPointsInSphereOptMP3 IHmsLightMapMembers4<IHmsLightMapMoodMP3, IPlugPointsInSphereOptMP3>.PointsInSphereOpt
    {
        get => PointsInSphereOpt;
        set => PointsInSphereOpt = value is not null and not CPlugPointsInSphereOpt
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugPointsInSphereOpt?)value;
    }

    /// <summary>
    /// The bitmap-array views check against CPlugBitmapArray, not CPlugBitmap. A plain bitmap node
    /// cannot be stored here unless it is also a CPlugBitmapArray.
    /// </summary>
    IPlugBitmapArrayTMT IHmsLightMapMembers3<IPlugBitmapArrayTMT>.BitmapArrayLightSH
    {
        get => BitmapArrayLightSH;
        set => BitmapArrayLightSH = value is not null and not CPlugBitmapArray
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmapArray?)value;
    }

    /// <summary>
    /// BitmapLM_ILightDir is exposed only through the TMT and MP4 views. The MP3 bitmap view has no
    /// member of this name, so MP3-typed callers cannot reach it.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapLM_ILightDir
    {
        get => BitmapLM_ILightDir;
        set => BitmapLM_ILightDir = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Like every setter in this class, the type check runs before assignment. An ArgumentException
    /// therefore leaves the previously stored node untouched.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapLM_ILightInput
    {
        get => BitmapLM_ILightInput;
        set => BitmapLM_ILightInput = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapLM_LListUV
    {
        get => BitmapLM_LListUV;
        set => BitmapLM_LListUV = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Same storage as the MP3 BitmapLM_LListW view. Only the interface type callers see differs.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapLM_LListW
    {
        get => BitmapLM_LListW;
        set => BitmapLM_LListW = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapLM_LocalDirect
    {
        get => BitmapLM_LocalDirect;
        set => BitmapLM_LocalDirect = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// TMT bitmap-array view for BitmapLightSumBump. Null is allowed and clears the shared
    /// property, which the MP4 view reads too.
    /// </summary>
    IPlugBitmapArrayTMT IHmsLightMapMembers3<IPlugBitmapArrayTMT>.BitmapLightSumBump
    {
        get => BitmapLightSumBump;
        set => BitmapLightSumBump = value is not null and not CPlugBitmapArray
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmapArray?)value;
    }

    /// <summary>
    /// The probe bounce bitmap is shared by all three version views; a node set through any view is
    /// returned by every view.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
    {
        get => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce;
        set => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapSM_ColorPeeled
    {
        get => BitmapSM_ColorPeeled;
        set => BitmapSM_ColorPeeled = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapSM_DepthToPeel
    {
        get => BitmapSM_DepthToPeel;
        set => BitmapSM_DepthToPeel = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Same shared BitmapShadow storage as the MP3 view, returned typed as IPlugBitmapTMT.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapShadow
    {
        get => BitmapShadow;
        set => BitmapShadow = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapSprite3x3_Light
    {
        get => BitmapSprite3x3_Light;
        set => BitmapSprite3x3_Light = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapSprite_ILightDir
    {
        get => BitmapSprite_ILightDir;
        set => BitmapSprite_ILightDir = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// The sprite position and radius bitmap is shared with the MP3 view only; the MP4 view in this
    /// class has no member of this name.
    /// </summary>
    IPlugBitmapTMT IHmsLightMapMembers1<IPlugBitmapTMT>.BitmapSprite_PosAndRadius
    {
        get => BitmapSprite_PosAndRadius;
        set => BitmapSprite_PosAndRadius = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// TMT mood view over the same Mood property as the MP3 view. Assigning a CHmsLightMapMood
    /// through either view replaces the node for both.
    /// </summary>
    IHmsLightMapMoodTMT IHmsLightMapMembers4<IHmsLightMapMoodTMT, IPlugPointsInSphereOptTMT>.Mood
    {
        get => Mood;
        set => Mood = value is not null and not CHmsLightMapMood
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CHmsLightMapMood?)value;
    }

    /// <summary>
    /// Writes the same PointsInSphereOpt backing as the MP3 view. The setter follows the same
    /// null-or-concrete rule.
    /// </summary>
    IPlugPointsInSphereOptTMT IHmsLightMapMembers4<IHmsLightMapMoodTMT, IPlugPointsInSphereOptTMT>.PointsInSphereOpt
    {
        get => PointsInSphereOpt;
        set => PointsInSphereOpt = value is not null and not CPlugPointsInSphereOpt
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugPointsInSphereOpt?)value;
    }

    /// <summary>
    /// MP4 bitmap-array view. It shares BitmapArrayLightSH with the TMT view and applies the same
    /// CPlugBitmapArray check.
    /// </summary>
    IPlugBitmapArrayMP4 IHmsLightMapMembers3<IPlugBitmapArrayMP4>.BitmapArrayLightSH
    {
        get => BitmapArrayLightSH;
        set => BitmapArrayLightSH = value is not null and not CPlugBitmapArray
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmapArray?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapLM_ILightDir
    {
        get => BitmapLM_ILightDir;
        set => BitmapLM_ILightDir = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// BitmapLM_ILightInput is shared with the TMT view. Setting it to null here clears it for the
    /// TMT view too.
    /// </summary>
    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapLM_ILightInput
    {
        get => BitmapLM_ILightInput;
        set => BitmapLM_ILightInput = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapLM_LListUV
    {
        get => BitmapLM_LListUV;
        set => BitmapLM_LListUV = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapLM_LListW
    {
        get => BitmapLM_LListW;
        set => BitmapLM_LListW = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapLM_LocalDirect
    {
        get => BitmapLM_LocalDirect;
        set => BitmapLM_LocalDirect = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// MP4 view of BitmapLightSumBump. It has the same storage and the same
    /// CPlugBitmapArray-or-null rule as the TMT view.
    /// </summary>
    IPlugBitmapArrayMP4 IHmsLightMapMembers3<IPlugBitmapArrayMP4>.BitmapLightSumBump
    {
        get => BitmapLightSumBump;
        set => BitmapLightSumBump = value is not null and not CPlugBitmapArray
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmapArray?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
    {
        get => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce;
        set => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// The probe-grid bitmaps come through IHmsLightMapMembers2, which this class implements only
    /// for the MP4 bitmap type. They are therefore reachable through no MP3 or TMT view here.
    /// </summary>
    IPlugBitmapMP4 IHmsLightMapMembers2<IPlugBitmapMP4>.BitmapProbeGridAmbSV
    {
        get => BitmapProbeGridAmbSV;
        set => BitmapProbeGridAmbSV = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// The Spread1 probe-grid bitmap follows the same guarded setter as its sibling and is also
    /// exposed only through the MP4 view.
    /// </summary>
    IPlugBitmapMP4 IHmsLightMapMembers2<IPlugBitmapMP4>.BitmapProbeGridAmbSV_Spread1
    {
        get => BitmapProbeGridAmbSV_Spread1;
        set => BitmapProbeGridAmbSV_Spread1 = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapSM_ColorPeeled
    {
        get => BitmapSM_ColorPeeled;
        set => BitmapSM_ColorPeeled = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    /// <summary>
    /// Shares BitmapSM_DepthToPeel with the MP3 and TMT views. A foreign IPlugBitmapMP4
    /// implementation throws, and null clears the property for all three.
    /// </summary>
    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapSM_DepthToPeel
    {
        get => BitmapSM_DepthToPeel;
        set => BitmapSM_DepthToPeel = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }

    IPlugBitmapMP4 IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapShadow
    {
        get => BitmapShadow;
        // Final view of BitmapShadow. After `BitmapShadow = someBitmap` through the MP4 interface,
        // the MP3 and TMT BitmapShadow getters return the same node instance.
        set => BitmapShadow = value is not null and not CPlugBitmap
            ? throw new ArgumentException($"A GBX.NET node is required.", nameof(value))
            : (CPlugBitmap?)value;
    }
}
