/*
 * Exposes the node properties of CPlugSolid and CPlugSolid2Model through interfaces made of
 * default members. Each member casts this to the concrete class and reads or writes that class's
 * property directly, so the interfaces keep no state of their own and work only on instances of
 * those classes. Single-node setters store a value only when it is the matching concrete node
 * class or null, and throw ArgumentException for any other implementation. List getters return
 * null when the backing list is null and otherwise a new ScopedNodeList over the class's
 * interface-reference method. List setters convert the given list with
 * NodeInterfaceReferences.ToNodes into a new NodeRefList.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugSolid
{
    /// <summary>
    /// Reads CPlugSolid.Model and casts it to IPlugSolid, so a null model reads as null.
    /// </summary>
    IPlugSolid? Model
    {
        get => (IPlugSolid?)((CPlugSolid)this).Model;
        // The concrete-class test runs before the null test, so an IPlugSolid implemented by any
        // other type is rejected with ArgumentException instead of being stored; because the throw
        // happens inside the expression, Model is left unchanged in that case.
        set
        {
            ((CPlugSolid)this).Model = value is CPlugSolid cPlugSolid
                ? cPlugSolid
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Tree uses the same conversion with CPlugTree: for example, setting null clears Tree, while
    /// passing a different IPlugTree implementation throws.
    /// </summary>
    IPlugTree? Tree
    {
        get => (IPlugTree?)((CPlugSolid)this).Tree;
        set
        {
            ((CPlugSolid)this).Tree = value is CPlugTree cPlugTree
                ? cPlugTree
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

/// <summary>
/// Path is declared apart from IPlugSolid, but it still casts this to CPlugSolid and therefore
/// applies only to CPlugSolid instances.
/// </summary>
public interface IPlugSolidTM2020
{
    IPlugPathTM2020? Path
    {
        get => (IPlugPathTM2020?)((CPlugSolid)this).Path;
        set
        {
            ((CPlugSolid)this).Path = value is CPlugPath cPlugPath
                ? cPlugPath
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

/// <summary>
/// Generic form of the CPlugSolid2Model members, where each type parameter chooses the interface
/// type a member is exposed as. The class constraints allow the getters to cast through object and
/// the setters to compare with null. EditorBrowsable(Never) hides the interface from IntelliSense.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSolid2ModelMembers1<TIPlugLightUserModel, TIPlugMaterialUserInst, TIPlugMaterial, TIPlugSkel, TIPlugVisual>
    where TIPlugLightUserModel : class
    where TIPlugMaterialUserInst : class
    where TIPlugMaterial : class
    where TIPlugSkel : class
    where TIPlugVisual : class
{
    IReadOnlyList<TIPlugLightUserModel>? LightUserModels
    {
        // Each read allocates a new ScopedNodeList over GetLightUserModelsInterfaceReferences, so
        // two reads return distinct wrapper objects.
        get => ((CPlugSolid2Model)this).LightUserModels is null ? null : new ScopedNodeList<CPlugLightUserModel, TIPlugLightUserModel>(((CPlugSolid2Model)this).GetLightUserModelsInterfaceReferences, true, nameof(LightUserModels));
        // Writing replaces the backing list with a new NodeRefList built by ToNodes instead of
        // editing the existing list; writing null clears the property.
        set => ((CPlugSolid2Model)this).LightUserModels = value is null ? null : new NodeRefList<CPlugLightUserModel>(NodeInterfaceReferences.ToNodes<CPlugLightUserModel, TIPlugLightUserModel>(value, false));
    }

    IReadOnlyList<TIPlugMaterialUserInst>? MaterialInsts
    {
        get => ((CPlugSolid2Model)this).MaterialInsts is null ? null : new ScopedNodeList<CPlugMaterialUserInst, TIPlugMaterialUserInst>(((CPlugSolid2Model)this).GetMaterialInstsInterfaceReferences, true, nameof(MaterialInsts));
        set => ((CPlugSolid2Model)this).MaterialInsts = value is null ? null : new NodeRefList<CPlugMaterialUserInst>(NodeInterfaceReferences.ToNodes<CPlugMaterialUserInst, TIPlugMaterialUserInst>(value, false));
    }

    IReadOnlyList<TIPlugMaterial>? Materials
    {
        get => ((CPlugSolid2Model)this).Materials is null ? null : new ScopedNodeList<CPlugMaterial, TIPlugMaterial>(((CPlugSolid2Model)this).GetMaterialsInterfaceReferences, true, nameof(Materials));
        set => ((CPlugSolid2Model)this).Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, TIPlugMaterial>(value, false));
    }

    TIPlugSkel? Skel
    {
        // The cast goes through object because C# allows no direct conversion from CPlugSkel to a
        // type parameter. It then fails at runtime if the stored skeleton does not implement
        // TIPlugSkel.
        get => (TIPlugSkel?)(object?)((CPlugSolid2Model)this).Skel;
        set
        {
            ((CPlugSolid2Model)this).Skel = value is CPlugSkel cPlugSkel
                ? cPlugSkel
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IReadOnlyList<TIPlugVisual>? Visuals
    {
        get => ((CPlugSolid2Model)this).Visuals is null ? null : new ScopedNodeList<CPlugVisual, TIPlugVisual>(((CPlugSolid2Model)this).GetVisualsInterfaceReferences, true, nameof(Visuals));
        set => ((CPlugSolid2Model)this).Visuals = value is null ? null : new NodeRefList<CPlugVisual>(NodeInterfaceReferences.ToNodes<CPlugVisual, TIPlugVisual>(value, false));
    }
}

/// <summary>
/// Non-generic counterpart of IPlugSolid2ModelMembers1 with the element types fixed to the IPlug
/// interfaces, so the single-node cast needs no detour through object.
/// </summary>
public interface IPlugSolid2Model
{
    IReadOnlyList<IPlugLightUserModel>? LightUserModels
    {
        get => ((CPlugSolid2Model)this).LightUserModels is null ? null : new ScopedNodeList<CPlugLightUserModel, IPlugLightUserModel>(((CPlugSolid2Model)this).GetLightUserModelsInterfaceReferences, true, nameof(LightUserModels));
        set => ((CPlugSolid2Model)this).LightUserModels = value is null ? null : new NodeRefList<CPlugLightUserModel>(NodeInterfaceReferences.ToNodes<CPlugLightUserModel, IPlugLightUserModel>(value, false));
    }

    IReadOnlyList<IPlugMaterialUserInst>? MaterialInsts
    {
        get => ((CPlugSolid2Model)this).MaterialInsts is null ? null : new ScopedNodeList<CPlugMaterialUserInst, IPlugMaterialUserInst>(((CPlugSolid2Model)this).GetMaterialInstsInterfaceReferences, true, nameof(MaterialInsts));
        set => ((CPlugSolid2Model)this).MaterialInsts = value is null ? null : new NodeRefList<CPlugMaterialUserInst>(NodeInterfaceReferences.ToNodes<CPlugMaterialUserInst, IPlugMaterialUserInst>(value, false));
    }

    IReadOnlyList<IPlugMaterial>? Materials
    {
        get => ((CPlugSolid2Model)this).Materials is null ? null : new ScopedNodeList<CPlugMaterial, IPlugMaterial>(((CPlugSolid2Model)this).GetMaterialsInterfaceReferences, true, nameof(Materials));
        set => ((CPlugSolid2Model)this).Materials = value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterial>(value, false));
    }

    IPlugSkel? Skel
    {
        get => (IPlugSkel?)((CPlugSolid2Model)this).Skel;
        set
        {
            ((CPlugSolid2Model)this).Skel = value is CPlugSkel cPlugSkel
                ? cPlugSkel
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    IReadOnlyList<IPlugVisual>? Visuals
    {
        // A null backing list reads as null, not as an empty list, so callers must check for null
        // before enumerating.
        get => ((CPlugSolid2Model)this).Visuals is null ? null : new ScopedNodeList<CPlugVisual, IPlugVisual>(((CPlugSolid2Model)this).GetVisualsInterfaceReferences, true, nameof(Visuals));
        set => ((CPlugSolid2Model)this).Visuals = value is null ? null : new NodeRefList<CPlugVisual>(NodeInterfaceReferences.ToNodes<CPlugVisual, IPlugVisual>(value, false));
    }
}
