/*
 * Declares generic member interfaces over CControlStyle that expose its node references under
 * types the caller chooses, each hidden from IntelliSense by EditorBrowsable Never. Type
 * parameters are shared by concrete class rather than by member: within one interface, every
 * property backed by the same engine class uses the same parameter. Each getter casts the stored
 * node to its type parameter at run time. Each setter stores null, stores a value of the expected
 * concrete engine class, or throws ArgumentException. Because this is cast to CControlStyle, these
 * members work only on a CControlStyle instance.
 */
namespace GBX.NET.Interfaces.Control;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers5<T0, T1, T2, T3> where T0 : class where T1 : class where T2 : class where T3 : class
{
    /// <summary>
    /// T0 covers both DefaultShader and EnumListShader, since both are CPlugShader. Example: with
    /// T0 closed as an interface the shader implements, reading returns the shader. If T0 is a type
    /// the shader does not implement, the read throws InvalidCastException, and writing anything
    /// that is not a CPlugShader throws ArgumentException.
    /// </summary>
    public T0 DefaultShader { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).DefaultShader; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.DefaultShader = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.DefaultShader = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// T1 is reused by EntrySound, EnumSound, FocusSound and SliderSound, all backed by CPlugSound,
    /// so one closed type argument fixes the view of every sound in this interface.
    /// </summary>
    public T1 EntrySound { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EntrySound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EntrySound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.EntrySound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// EnumForceIcons is the only CFuncEnum member here, so T2 appears once.
    /// </summary>
    public T2 EnumForceIcons { get => (T2)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumForceIcons; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumForceIcons = null; break; case GBX.NET.Engines.Function.CFuncEnum node1___: vthis.EnumForceIcons = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// EnumListShader reads and writes the same way as DefaultShader. Because both use T0, a value
    /// read from one can be assigned to the other, provided it is a CPlugShader at run time.
    /// </summary>
    public T0 EnumListShader { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumListShader; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumListShader = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.EnumListShader = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T1 EnumSound { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EnumSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EnumSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.EnumSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// FocusAreaSolid alone uses T3 and accepts only CPlugSolid or null.
    /// </summary>
    public T3 FocusAreaSolid { get => (T3)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaSolid; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaSolid = null; break; case GBX.NET.Engines.Plug.CPlugSolid node4___: vthis.FocusAreaSolid = node4___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T1 FocusSound { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.FocusSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// As with the other sound members, the getter returns null for a null reference whatever T1
    /// is, because casting null to a reference type always succeeds.
    /// </summary>
    public T1 SliderSound { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).SliderSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.SliderSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.SliderSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers6<T0, T1> where T0 : class where T1 : class
{
    /// <summary>
    /// ActionSound maps to CPlugSound through T0 and ButtonDefaultIcons maps to CFuncEnum through
    /// T1. These are the same classes as T1 and T2 in the interface above, but in different
    /// parameter positions.
    /// </summary>
    public T0 ActionSound { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).ActionSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.ActionSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.ActionSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// A value of T1 passes the setter only if it is a CFuncEnum at run time; the class constraint
    /// on T1 is what allows the case null test.
    /// </summary>
    public T1 ButtonDefaultIcons { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).ButtonDefaultIcons; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.ButtonDefaultIcons = null; break; case GBX.NET.Engines.Function.CFuncEnum node1___: vthis.ButtonDefaultIcons = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers9<T0> where T0 : class
{
    /// <summary>
    /// Single-member interface: reading returns the stored CPlugShader cast to T0, and the setter
    /// accepts only a CPlugShader or null.
    /// </summary>
    public T0 TimeLineShaderBackground { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).TimeLineShaderBackground; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.TimeLineShaderBackground = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.TimeLineShaderBackground = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers12<T0> where T0 : class
{
    /// <summary>
    /// Same shape as TimeLineShaderBackground, backed by a separate CPlugShader property on
    /// CControlStyle.
    /// </summary>
    public T0 FocusAreaShaderFocused { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaShaderFocused; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaShaderFocused = null; break; case GBX.NET.Engines.Plug.CPlugShader node1___: vthis.FocusAreaShaderFocused = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers13<T0> where T0 : class
{
    /// <summary>
    /// Only a CControlEffectMaster may be assigned; any value other than that class or null throws
    /// ArgumentException.
    /// </summary>
    public T0 EffectMaster { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).EffectMaster; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.EffectMaster = null; break; case GBX.NET.Engines.Control.CControlEffectMaster node1___: vthis.EffectMaster = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers14<T0> where T0 : class
{
    /// <summary>
    /// Backed by CPlugSound like the other sound members; null clears it.
    /// </summary>
    public T0 ActionBackSound { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).ActionBackSound; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.ActionBackSound = null; break; case GBX.NET.Engines.Plug.CPlugSound node1___: vthis.ActionBackSound = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleMembers15<T0, T1> where T0 : class where T1 : class
{
    /// <summary>
    /// T0 spans the four focus area material members, all CPlugMaterial. Assigning a value that is
    /// not a CPlugMaterial to any of them throws ArgumentException, whereas null clears the member.
    /// </summary>
    public T0 FocusAreaMaterial { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaMaterial; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaMaterial = null; break; case GBX.NET.Engines.Plug.CPlugMaterial node1___: vthis.FocusAreaMaterial = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T0 FocusAreaMaterialFocused { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaMaterialFocused; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaMaterialFocused = null; break; case GBX.NET.Engines.Plug.CPlugMaterial node1___: vthis.FocusAreaMaterialFocused = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T0 FocusAreaMaterialReadOnly { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaMaterialReadOnly; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaMaterialReadOnly = null; break; case GBX.NET.Engines.Plug.CPlugMaterial node1___: vthis.FocusAreaMaterialReadOnly = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// Like its siblings, FocusAreaMaterialSelected stores only a CPlugMaterial; the switch pattern
    /// binds the value as that class before assigning it.
    /// </summary>
    public T0 FocusAreaMaterialSelected { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).FocusAreaMaterialSelected; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.FocusAreaMaterialSelected = null; break; case GBX.NET.Engines.Plug.CPlugMaterial node1___: vthis.FocusAreaMaterialSelected = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// T1 covers SliderBarIcons and SliderCursorIcons, both backed by CFuncEnum, so a single type
    /// argument chooses how both icon sets are exposed.
    /// </summary>
    public T1 SliderBarIcons { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).SliderBarIcons; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.SliderBarIcons = null; break; case GBX.NET.Engines.Function.CFuncEnum node3___: vthis.SliderBarIcons = node3___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T1 SliderCursorIcons { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyle)(object)this).SliderCursorIcons; set { var vthis = (GBX.NET.Engines.Control.CControlStyle)(object)this; switch (value) { case null: vthis.SliderCursorIcons = null; break; case GBX.NET.Engines.Function.CFuncEnum node3___: vthis.SliderCursorIcons = node3___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}
