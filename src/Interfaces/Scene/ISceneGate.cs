/*
 * Gate portal access, generic interface narrowing both portals to one type.
 */
using GBX.NET.Interfaces.Hms;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneGate
{
    IHmsPortal? FirstPortal { get; set; }
    IHmsPortal? SecondPortal { get; set; }
}

public interface ISceneGateMembers1<TPortal> : ISceneGate
    where TPortal : IHmsPortal
{
    /// <summary>
    /// Hides base members; implementers supply both property sets.
    /// </summary>
    new TPortal? FirstPortal { get; set; }
    new TPortal? SecondPortal { get; set; }
}
