/*
 * Implements the StreamModel member of the general vertex stream interface and of each
 * game-specific IPlugVertexStreamMembers2 view. Every one forwards to the class's own StreamModel
 * property. Getters hand back the stored node unchanged. Setters accept null to clear the
 * reference or a CPlugVertexStream to store it. They throw ArgumentException for any other object
 * implementing the interface, because the underlying NodeRef field holds only CPlugVertexStream.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

using IPlugVertexStream = GBX.NET.Interfaces.Plug.IPlugVertexStream;
using IPlugVertexStreamTMSX = GBX.NET.Interfaces.Plug.IPlugVertexStreamTMSX;
using IPlugVertexStreamTMNESWC = GBX.NET.Interfaces.Plug.IPlugVertexStreamTMNESWC;
using IPlugVertexStreamTMU = GBX.NET.Interfaces.Plug.IPlugVertexStreamTMU;
using IPlugVertexStreamVSK5 = GBX.NET.Interfaces.Plug.IPlugVertexStreamVSK5;
using IPlugVertexStreamTMF = GBX.NET.Interfaces.Plug.IPlugVertexStreamTMF;
using IPlugVertexStreamMP3 = GBX.NET.Interfaces.Plug.IPlugVertexStreamMP3;
using IPlugVertexStreamTMT = GBX.NET.Interfaces.Plug.IPlugVertexStreamTMT;
using IPlugVertexStreamMP4 = GBX.NET.Interfaces.Plug.IPlugVertexStreamMP4;
using IPlugVertexStreamTM2020 = GBX.NET.Interfaces.Plug.IPlugVertexStreamTM2020;

public partial class CPlugVertexStream
{
	IPlugVertexStream? IPlugVertexStream.StreamModel
	{
		get => StreamModel;
		// Null clears the reference, a CPlugVertexStream is stored as is, and any other
		// implementation is rejected.
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// Same forwarding as the general interface, seen through the TMSX view.
	/// </summary>
	IPlugVertexStreamTMSX? IPlugVertexStreamMembers2<IPlugVertexStreamTMSX>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IPlugVertexStreamTMNESWC? IPlugVertexStreamMembers2<IPlugVertexStreamTMNESWC>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IPlugVertexStreamTMU? IPlugVertexStreamMembers2<IPlugVertexStreamTMU>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// The VSK5 view follows the same null, node or throw rule.
	/// </summary>
	IPlugVertexStreamVSK5? IPlugVertexStreamMembers2<IPlugVertexStreamVSK5>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IPlugVertexStreamTMF? IPlugVertexStreamMembers2<IPlugVertexStreamTMF>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IPlugVertexStreamMP3? IPlugVertexStreamMembers2<IPlugVertexStreamMP3>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IPlugVertexStreamTMT? IPlugVertexStreamMembers2<IPlugVertexStreamTMT>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// The MP4 view also writes through to the one shared StreamModel, so every view sees the same
	/// value.
	/// </summary>
	IPlugVertexStreamMP4? IPlugVertexStreamMembers2<IPlugVertexStreamMP4>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// The TM2020 view follows the same null, node or throw rule.
	/// </summary>
	IPlugVertexStreamTM2020? IPlugVertexStreamMembers2<IPlugVertexStreamTM2020>.StreamModel
	{
		get => StreamModel;
		set => StreamModel = value switch
		{
			null => null,
			CPlugVertexStream node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

}
