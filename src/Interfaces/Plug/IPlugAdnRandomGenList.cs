/*
 * Gives two version-specific read/write views of a CPlugAdnRandomGenList's Datas through default
 * interface members. Each accessor casts this to CPlugAdnRandomGenList, so an implementer of any
 * other type gets an InvalidCastException. Both interfaces read and write the same Datas list.
 */
namespace GBX.NET.Interfaces.Plug;

using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

public interface IPlugAdnRandomGenList
{
    public IReadOnlyList<IPlugAdnRandomGen>? Datas
    {
        // A null Datas yields null. Otherwise every read builds a new ScopedNodeList over
        // GetDatasInterfaceReferences, so two reads return distinct objects.
        get => ((CPlugAdnRandomGenList)this).Datas is null
            ? null
            : new ScopedNodeList<CPlugAdnRandomGen, IPlugAdnRandomGen>(((CPlugAdnRandomGenList)this).GetDatasInterfaceReferences, original: true, propertyName: nameof(Datas));
        set => ((CPlugAdnRandomGenList)this).Datas =
            value is null ? null : new NodeRefList<CPlugAdnRandomGen>(NodeInterfaceReferences.ToNodes<CPlugAdnRandomGen, IPlugAdnRandomGen>(value));
    }
}

public interface IPlugAdnRandomGenListTM2020
{
    public IReadOnlyList<IPlugAdnRandomGenTM2020>? Datas
    {
        get => ((CPlugAdnRandomGenList)this).Datas is null
            ? null
            : new ScopedNodeList<CPlugAdnRandomGen, IPlugAdnRandomGenTM2020>(((CPlugAdnRandomGenList)this).GetDatasInterfaceReferences, original: true, propertyName: nameof(Datas));
        set => ((CPlugAdnRandomGenList)this).Datas =
            value is null ? null : new NodeRefList<CPlugAdnRandomGen>(NodeInterfaceReferences.ToNodes<CPlugAdnRandomGen, IPlugAdnRandomGenTM2020>(value));
    }
}
