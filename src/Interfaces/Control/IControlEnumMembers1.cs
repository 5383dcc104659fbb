using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Hidden from editor listings; T is the per-version function view, reached only through the object
/// casts below.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlEnumMembers1<T> where T : class
{
    /// <summary>
    /// 400:    This function uses an InterfaceRef<br/>
    /// 400:    If value is not of type <see cref="CFuncEnum"/>, an exception will be thrown
    /// </summary>
    public new T? FuncEnum
    {
        // Going through object lets the generic T be cast from the concrete node; if the node does
        // not implement T, InvalidCastException is thrown.
        get => (T?)(object?)((CControlEnum)this).FuncEnum;
        // The value goes through object because T is not known to relate to CFuncEnum; null clears
        // it and any other type throws.
        set => ((CControlEnum)this).FuncEnum = (object?)value is null ? null :
                                               (object?)value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }
}
