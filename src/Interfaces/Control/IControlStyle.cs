/*
 * Exposes the node references of a CControlStyle under the library's interface types, as default
 * interface members that forward to the concrete class. Every getter reinterprets this as
 * CControlStyle through object, reads the matching property and casts the stored node to the
 * interface type, so a null reference comes back as null. Every setter works the other way: null
 * clears the property, and a value of the matching concrete engine class is stored. Any other
 * implementation of the interface is rejected with ArgumentException. The cast of this succeeds
 * only when the implementing object really is a CControlStyle; otherwise it throws
 * InvalidCastException.
 */
namespace GBX.NET.Interfaces.Control;

public partial interface IControlStyle
{
    /// <summary>
    /// The explicit null case is needed because a type pattern such as case CPlugShader never
    /// matches null, so without it clearing the shader would fall to the default branch and throw.
    /// Example: assigning null stores null, assigning a CPlugShader stores it, and assigning some
    /// other IPlugShader implementation throws ArgumentException.
    /// </summary>
    public GBX.NET.Interfaces.Plug.IPlugShader DefaultShader { get => (GBX.NET.Interfaces.Plug.IPlugShader)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).DefaultShader; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.DefaultShader = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.DefaultShader = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.Plug.IPlugSound EntrySound { get => (GBX.NET.Interfaces.Plug.IPlugSound)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EntrySound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EntrySound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.EntrySound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// Unlike the shader and sound members, this one is backed by CFuncEnum, and only that concrete
    /// class passes the setter's type check.
    /// </summary>
    public GBX.NET.Interfaces.Function.IFuncEnum EnumForceIcons { get => (GBX.NET.Interfaces.Function.IFuncEnum)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumForceIcons; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumForceIcons = null; break; case GBX.NET.Engines.Function.CFuncEnum node1___: vthis.EnumForceIcons = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.Plug.IPlugShader EnumListShader { get => (GBX.NET.Interfaces.Plug.IPlugShader)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumListShader; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumListShader = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.EnumListShader = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.Plug.IPlugSound EnumSound { get => (GBX.NET.Interfaces.Plug.IPlugSound)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.EnumSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// The only concrete class this setter accepts is CPlugSolid; null clears the reference and
    /// anything else throws.
    /// </summary>
    public GBX.NET.Interfaces.Plug.IPlugSolid FocusAreaSolid { get => (GBX.NET.Interfaces.Plug.IPlugSolid)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaSolid; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaSolid = null; break; case GBX.NET.Engines.Plug.CPlugSolid node4___: vthis.FocusAreaSolid = node4___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// FocusGainedScript and FocusLostScript share the script node type CMwCmdBlockMain and follow
    /// the same pattern in their setters: null clears, the concrete class is stored, and anything
    /// else throws.
    /// </summary>
    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMain FocusGainedScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMain)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusGainedScript; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusGainedScript = null; break; case GBX.NET.Engines.MwFoundations.CMwCmdBlockMain node40___: vthis.FocusGainedScript = node40___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMain FocusLostScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMain)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusLostScript; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusLostScript = null; break; case GBX.NET.Engines.MwFoundations.CMwCmdBlockMain node40___: vthis.FocusLostScript = node40___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// The sound members FocusSound, SliderSound, EntrySound and EnumSound all accept only
    /// CPlugSound when assigned.
    /// </summary>
    public GBX.NET.Interfaces.Plug.IPlugSound FocusSound { get => (GBX.NET.Interfaces.Plug.IPlugSound)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.FocusSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public GBX.NET.Interfaces.Plug.IPlugSound SliderSound { get => (GBX.NET.Interfaces.Plug.IPlugSound)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).SliderSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.SliderSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.SliderSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}
