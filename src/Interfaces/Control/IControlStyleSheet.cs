/*
 * Exposes CControlStyleSheet references under interface types, both as fixed interface types and
 * as generic member interfaces that EditorBrowsable Never hides from IntelliSense. Each member
 * forwards to the property of the same name on CControlStyleSheet. Reads cast the stored node
 * through object, and writes check that the value is the concrete engine class.
 */
namespace GBX.NET.Interfaces.Control;

public partial interface IControlStyleSheet
{
    /// <summary>
    /// Setting null clears the buffer; only a CMwRefBuffer is stored, and any other IMwRefBuffer
    /// implementation throws ArgumentException.
    /// </summary>
    public GBX.NET.Interfaces.MwFoundations.IMwRefBuffer Buffer { get => (GBX.NET.Interfaces.MwFoundations.IMwRefBuffer)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).Buffer; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.Buffer = null; break; case GBX.NET.Engines.MwFoundations.CMwRefBuffer node1___: vthis.Buffer = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// MasterStyle links this sheet to a CControlStyle, and that style's own interface members
    /// forward to the concrete class in the same way.
    /// </summary>
    public GBX.NET.Interfaces.Control.IControlStyle MasterStyle { get => (GBX.NET.Interfaces.Control.IControlStyle)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).MasterStyle; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.MasterStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node0___: vthis.MasterStyle = node0___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleSheetMembers1<T0, T1> where T0 : class where T1 : class
{
    /// <summary>
    /// The generic variant leaves the exposed type open. The getter's cast to T0 happens at run
    /// time, so reading throws InvalidCastException if the stored CMwRefBuffer does not implement
    /// the chosen T0, while a null reference reads as null for any T0. The class constraint lets
    /// the setter's switch test value against null.
    /// </summary>
    public T0 Buffer { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).Buffer; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.Buffer = null; break; case GBX.NET.Engines.MwFoundations.CMwRefBuffer node1___: vthis.Buffer = node1___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    /// <summary>
    /// T1 is independent of T0, so one sheet can expose the buffer and the master style under
    /// unrelated types.
    /// </summary>
    public T1 MasterStyle { get => (T1)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).MasterStyle; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.MasterStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node0___: vthis.MasterStyle = node0___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IControlStyleSheetMembers2<T0> where T0 : class
{
    /// <summary>
    /// The three pager members share one type parameter because all three are backed by
    /// CControlStyle, so a single closed T0 serves each of them. Assigning a value that is not a
    /// CControlStyle at run time throws ArgumentException.
    /// </summary>
    public T0 PagerIconStyle { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).PagerIconStyle; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.PagerIconStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node0___: vthis.PagerIconStyle = node0___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T0 PagerTextBackgroundStyle { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).PagerTextBackgroundStyle; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.PagerTextBackgroundStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node0___: vthis.PagerTextBackgroundStyle = node0___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
    public T0 PagerTextStyle { get => (T0)(object)((GBX.NET.Engines.Control.CControlStyleSheet)(object)this).PagerTextStyle; set { var vthis = (GBX.NET.Engines.Control.CControlStyleSheet)(object)this; switch (value) { case null: vthis.PagerTextStyle = null; break; case GBX.NET.Engines.Control.CControlStyle node0___: vthis.PagerTextStyle = node0___; break; default: throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); } } }
}
